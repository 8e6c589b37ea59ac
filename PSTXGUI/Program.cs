/*
 * Runs the board's main() on a worker thread and the PSTX window on this STA thread, then disposes
 * the wrapper.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using PSTXWrapper;

namespace PSTXGUI
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            WrappedMain wrappedMain = new WrappedMain();
            Thread controlBoard = new Thread(() => wrappedMain.main());
            // Background, so a main() still running cannot keep the process alive after the window
            // closes.
            controlBoard.IsBackground = true;
            controlBoard.Start();
            Application.Run(new PSTX(wrappedMain));
            wrappedMain.Dispose();
        }
    }
}
