using System;
using System.Windows.Forms;

namespace File_Checksum_Utility
{
    internal static class Program
    {
        // The start: runs the program's default MainForm instance.
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(My.MyProject.Forms.MainForm);
        }
    }
}
