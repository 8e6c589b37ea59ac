using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;



namespace msclr.interop
{
    internal class NativeUnicodeString : context_node_base, IDisposable
    {
        private IntPtr _ip;
        public unsafe NativeUnicodeString(char** _to_object, string _from_object)
        {
            IntPtr ip = Marshal.StringToHGlobalUni(_from_object);
            _ip = ip;
            *_to_object = (char*)_ip.ToPointer();
        }

        private void _Destructor_0()
        {
            _Delete_0();
        }

        private void _Delete_0()
        {
            if (_ip != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(_ip);
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
            {
                _Delete_0();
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
