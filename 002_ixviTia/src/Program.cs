using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Common;
using ixviTia.Common;

namespace ixviTia
{
    static class Program
    {
        /// <summary>
        /// Starts the main window behind the licence check: without a licence, with one whose
        /// valid-to date has passed or with no starts left the program ends; a start-limited
        /// licence counts this start.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The program reads and shows numbers the German way (decimal comma), as its input filters expect.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            LicenseKey license = LicenseUtil.getLicense(null);
            string refusal = null;
            if (license == null)
                refusal = "Es wurde keine gültige Lizenz gefunden.";
            else if (license.validto.HasValue && license.validto.Value < DateTime.Today)
                refusal = "Die Lizenz ist am " + license.validto.Value.ToShortDateString() + " abgelaufen.";
            else if (license.licensetype == 3 && license.remainingStarts <= 0)
                refusal = "Die Anzahl der erlaubten Programmstarts ist erreicht.";
            if (refusal != null)
            {
                MessageBox.Show(refusal + "\nDas Programm wird beendet.", Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (license.licensetype == 3)
                LicenseUtil.saveStartCount(LicenseUtil.readStartCount() + 1);

            Application.Run(new frmMain());
        }
    }
}
