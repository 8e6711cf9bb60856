using System;
using System.Globalization;
using System.Windows.Forms;

namespace FreeWedge
{
    static class Program
    {
        /// <summary>
        /// Starts FreeWedge; a Spanish user interface language switches the texts to Spanish, and
        /// an argument such as -COM3 connects to that port.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            FormMain.language = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "es";
            FormMain formMain = new FormMain();
            formMain.LoadArgs(args);
            Application.Run(formMain);
        }
    }
}
