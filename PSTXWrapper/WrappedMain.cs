/*
 * Wraps a native ThreadInit object and the native start-up sequence. The constructor allocates and
 * constructs the object, main hands it to the native main wrapper between initialising and
 * starting the kernel, and Dispose deletes it. cb_version exposes a native version string as a
 * managed string.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;


namespace PSTXWrapper
{
    public unsafe partial class WrappedMain : IDisposable
    {
        private ThreadInit* ptr;

        /// <summary>
        /// Runs vos_init, main_wrapper and vos_kernel_start in that order, passing the ThreadInit
        /// pointer as a Thread*, and returns 0 once they have returned.
        /// </summary>
        public int main()
        {
            PSTXWrapper.Module1.vos_init();
            PSTXWrapper.Module1.main_wrapper((Thread*)ptr);
            PSTXWrapper.Module1.vos_kernel_start();
            return 0;
        }
        public string cb_version { get
        {
            return PSTXWrapper.Module1.marshal_as(PSTXWrapper.Module1.version_string);
        } }
        public WrappedMain()
        {
            ThreadInit* memory = (ThreadInit*)PSTXWrapper.Module1.@new(48u);
            bool ownPtr = false;
            ThreadInit* threadInit;
            try
            {
                if (memory != null)
                {
                    threadInit = PSTXWrapper.Module1.construct_ThreadInit(memory);
                    ownPtr = true;
                }
                else
                {
                    threadInit = null;
                    ownPtr = true;
                }
            }
            finally
            {
                // ownPtr becomes true in both branches, so this frees the 48-byte block only when
                // construct_ThreadInit throws. A null allocation simply leaves ptr null.
                if (!ownPtr)
                {
                    PSTXWrapper.Module1.delete(memory, 48u);
                }
            }
            this.ptr = threadInit;
        }
        private void class_destructor()
        {
            PSTXWrapper.Module1.delete(ptr, 48u);
            ptr = null;
        }
        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                class_destructor();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
