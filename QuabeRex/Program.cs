using System;
using System.Windows.Forms;

namespace QuabeRex
{
    static class Program
    {
        /// <summary>
        /// The first argument, if any, is a schedule file to open.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new QuabeRexForm(args));
        }
    }
}
