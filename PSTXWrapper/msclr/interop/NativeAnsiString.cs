using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



namespace msclr.interop
{
    internal unsafe class NativeAnsiString : context_node_base, IDisposable
    {
        private sbyte* _ptr;

        private void _Destructor_0()
        {
            PSTXWrapper.Module1.free_ansi_string((void*)_ptr);
        }

        private void _Delete_0()
        {
            PSTXWrapper.Module1.free_ansi_string((void*)_ptr);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                PSTXWrapper.Module1.free_ansi_string((void*)_ptr);
                return;
            }
            this._Delete_0();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
