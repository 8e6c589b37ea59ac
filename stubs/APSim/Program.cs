// Stand-in for APSim.exe, the HMI panel simulator that the PSTX window starts beside itself
// and kills when it closes. The real program cannot be had: this one only opens an empty
// window titled "APSim" until it is closed or killed.
using System;
using System.Windows.Forms;

namespace APSim
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form { Text = "APSim" });
        }
    }
}
