using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DraroTix.InstallKey.ClientSide;
using DraroTix.InstallKey.Common;

namespace RegistrarExample
{
    /// <summary>
    /// A calling program's part: it holds the keyset configuration its deployment made (built here
    /// the same way) and asks the library whether it is licensed. Without a licence the library
    /// shows its registration dialog; here a timer presses its cancel button after two seconds, as
    /// a user who cancels would. Like any Windows Forms program it reports the exceptions of its
    /// dialogs' events (under Mono the dialog's Load stops at the terms browser, which has no
    /// engine there; without a handler Mono would end the application's forms instead).
    /// </summary>
    internal static class Program
    {
        private const string Password = "Example password";

        [STAThread]
        private static int Main()
        {
            Application.ThreadException += (sender, e) =>
                Console.WriteLine("The dialog reported: " + e.Exception.GetType().Name + " in " + e.Exception.TargetSite.Name);
            Timer closer = new Timer { Interval = 2000 };
            closer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    Console.WriteLine("Cancelling the dialog \"" + form.Text + "\" as a user would.");
                    if (form.CancelButton != null)
                        form.CancelButton.PerformClick();
                    else
                        form.Close();
                }
            };
            closer.Start();

            bool licensed = Registrar.IsLicensed(KeysetConfiguration("RegistrarExample 1.0", "42"), Password);
            closer.Dispose();

            Console.WriteLine("Registrar.IsLicensed: " + licensed);
            Console.WriteLine(licensed ? "The program is licensed." : "The program is not licensed.");
            return 0;
        }

        /// <summary>
        /// The keyset configuration: product name, vendor, the hashes of password and name, and the
        /// keyset's factor encrypted with the password.
        /// </summary>
        private static string KeysetConfiguration(string name, string vendor)
        {
            Hasher hasher = new Hasher(EnumHashSize.HashSize128);
            string factor = "Factor of the example keyset";
            return new XElement("Keyset",
                new XElement("Name", name),
                new XElement("Vendor", vendor),
                new XElement("Voucher", string.Empty),
                new XElement("ValidationCode", hasher.ComputeHash(Password) + hasher.ComputeHash(name)),
                new XElement("FactorCode", new Crypter(Password, KeysetFactor.KeysetVector).Encrypt(factor))).ToString();
        }
    }
}
