/*
 * Copies a managed string into unmanaged memory as null-terminated UTF-16 and frees that memory
 * when the object is disposed.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



namespace msclr.interop
{
    internal class NativeUnicodeString : context_node_base, IDisposable
    {
        private IntPtr _ip;
        /// <summary>
        /// Writes the new buffer's address through _to_object, so the caller's char* stays valid
        /// until this object is disposed. A null string gives IntPtr.Zero, which finalizer then
        /// skips.
        /// </summary>
        public unsafe NativeUnicodeString(char** _to_object, string _from_object)
        {
            _ip = Marshal.StringToHGlobalUni(_from_object);
            *_to_object = (char*)_ip.ToPointer();
        }

        private void destructor()
        {
            finalizer();
        }

        private void finalizer()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                finalizer();
                return;
            }
            this.finalizer();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
