using SourceSDK;
using System;
using System.Windows.Forms;

namespace source2mod
{
    static class Program
    {
        /// <summary>
        /// Starts the launcher on the mod folder given as the first argument, else on the folder the
        /// program runs from.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            var modFolder = args.Length > 0 ? args[0] : Application.StartupPath;
            Application.Run(new Main(new Launcher(modFolder)));
        }
    }
}
