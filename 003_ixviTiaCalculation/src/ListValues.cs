using System.Linq;
using Microsoft.Win32;
using ixviTia.Common;

namespace ixviTia.Calculation
{
    /// <summary>
    /// The lists the panels offer, taken from the default values (entries without an id are
    /// empty slots and left out), and the units the program keeps in the registry.
    /// </summary>
    public class ListValues
    {
        public ListValue[] spannung;
        public ListValue[] leiter;
        public AddValue[] kennlinie;
        public AddValue[] isolierung;
        public AddValue[] verlegeArt;
        public AddValue[] verlegung;
        public AddValue[] verlegeAnordnung;
        public AddValue[] anordnung;
        public AddValue[] stromkreis;

        public ListValues(DefaultValues dflt)
        {
            this.spannung = vorhanden(dflt.spannung);
            this.leiter = vorhanden(dflt.leiter);
            this.kennlinie = vorhanden(dflt.kennlinie);
            this.isolierung = vorhanden(dflt.isolierung);
            this.verlegeArt = vorhanden(dflt.verlegeArt);
            this.verlegung = vorhanden(dflt.verlegung);
            this.verlegeAnordnung = vorhanden(dflt.verlegeAnordnung);
            this.anordnung = vorhanden(dflt.anordnung);
            this.stromkreis = vorhanden(dflt.stromkreis);
        }

        /// <summary>
        /// {power unit, length unit} from the program's registry key HKCU\Software\ixviTia
        /// (values "Leistungseinheit", "Laengeneinheit"); "kW" and "m" when absent.
        /// </summary>
        public string[] getRegistryKeys()
        {
            string[] keys = { "kW", "m" };
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\" + Settings.ProgramType))
            {
                if (key != null)
                {
                    keys[0] = (string)key.GetValue("Leistungseinheit", keys[0]);
                    keys[1] = (string)key.GetValue("Laengeneinheit", keys[1]);
                }
            }
            return keys;
        }

        private static T[] vorhanden<T>(T[] werte) where T : AddValue
        {
            return werte.Where(w => w != null && w.id != 0).ToArray();
        }
    }
}
