using MachineManager.Classes;
using MachineManager.Forms;
using System;
using System.IO;
using System.Windows.Forms;

namespace MachineManager
{
    static class Program
    {
        private const string ARG_SELVODEX = "-selvodex";

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Startup stops here, before any window or controller exists, when the old
            // installation folder is found.
            if (Directory.Exists("C:\\ObroRix"))
            {
                MessageBox.Show("Upgrade your system to ObroRix 4.x!", "Information",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Array.Find returns null when no argument matches; the comparison ignores case, so
            // "-SELVODEX" also counts.
            bool isSelvodex = Array.Find(args, selvodexArg) != null;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain(new Controller(isSelvodex)));
        }

        private static bool selvodexArg(string s)
        {
            return s.ToLower().Equals(ARG_SELVODEX);
        }
    }
}
