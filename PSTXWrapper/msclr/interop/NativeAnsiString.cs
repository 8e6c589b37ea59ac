/*
 * Holds a pointer to a native ANSI string and frees it with free_ansi_string, whether disposal
 * comes through Dispose() or the non-disposing path.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



namespace msclr.interop
{
    internal unsafe class NativeAnsiString : context_node_base, IDisposable
    {
        private sbyte* _ptr;

        private void destructor()
        {
            PSTXWrapper.Module1.free_ansi_string(_ptr);
        }

        private void finalizer()
        {
            PSTXWrapper.Module1.free_ansi_string(_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches free the same pointer. The disposing branch only returns early instead
            // of going through finalizer.
            if (disposing)
            {
                PSTXWrapper.Module1.free_ansi_string(_ptr);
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
