/*
 * Lets objects created during marshalling be disposed together. marshal_context keeps them in a
 * list and, when disposed, calls Dispose on every entry that implements IDisposable.
 * context_node_base is the common base of the ANSI and Unicode string holders.
 */
using System;
using System.Collections.Generic;



namespace msclr.interop
{
    internal class context_node_base
    {
        public context_node_base()
        {
        }

        public static bool _Needs_Context = true;
    }

    internal class marshal_context : IDisposable
    {
        internal readonly LinkedList<object> _clean_up_list = new LinkedList<object>();

        public marshal_context()
        {
        }

        private void clean_up()
        {
            // LinkedList enumerates from first to last, so entries are disposed in the order they
            // were added. Entries that are not IDisposable are skipped.
            foreach (object node in _clean_up_list)
            {
                IDisposable disposable = node as IDisposable;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                clean_up();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
