/*
 * Checks, stores and generates license keys tied to this machine. A key is "EDS", then a digit
 * block, then "XXX", then serial digits, then two check digits. checkPruefziffer recomputes the
 * check digits from both blocks. checkLicense compares the serial block with a value derived from
 * a network adapter's MAC address through GetSerial. getLicense chains readLicenseKey,
 * checkLicense and the LicenseKey constructor. The key and the start count are kept as plain text
 * files under Settings.AppDataDir.
 */
using System;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using ixviTia.Common;


namespace Common
{
    public class LicenseUtil
    {
        /// <summary>
        /// Any exception, such as one from a malformed key, becomes null, as does an unreadable key
        /// file, which reads back as an empty key. Callers therefore see only a LicenseKey or null.
        /// </summary>
        public static LicenseKey getLicense(string brand)
        {
            try
            {
                string key = readLicenseKey();
                bool licence = checkLicense(key, brand);
                if (licence == true)
                {
                    return new LicenseKey(key);
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// A null brand becomes "eds" and takes the non-"OVE" path. The key must start with the
        /// prefix that matches the brand and pass the check-digit test. Its serial block must equal
        /// the machine-derived value or a fixed literal.
        /// </summary>
        public static bool checkLicense(string key, string brand)
        {
            bool retVal = false;
            if(brand == null)
            {
                brand = "eds"; 
            }
            if ((key.StartsWith("EDS1726") && !brand.Equals("OVE")) || ((key.StartsWith("EDS5689") && brand.Equals("OVE"))))
            {
                if (checkPruefziffer(key))
                {
                    // Takes everything after the last 'X' and drops the final two check digits,
                    // leaving the serial block; for example "...XXX12345" gives "123".
                    string Seriennummer = key.Substring(key.LastIndexOf("X") + 1);
                    Seriennummer = Seriennummer.Substring(0, Seriennummer.Length - 2);
                    long serial = GetSerial();
                    // Uses integer arithmetic: with serial 8 this is 64 + 53/8 (6) + 113*2 = 296.
                    // A serial of 0 makes 53/serial throw DivideByZeroException, which getLicense
                    // turns into null.
                    long calculatedSeriennummer = serial * serial + 53 / serial + 113 * (serial / 4);
                    
                    // long.Parse throws on an empty or non-numeric serial block; only getLicense
                    // catches that exception.
                    if (long.Parse(Seriennummer) == calculatedSeriennummer || Seriennummer.Equals("912873465")) 
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Runs the same test as checkLicense but accepts only the OVE prefix and takes no brand.
        /// </summary>
        public static bool checkOVELicense(string key)
        {
            bool retVal = false;
            if (key.StartsWith("EDS5689"))
            {
                if (checkPruefziffer(key))
                {
                    string Seriennummer = key.Substring(key.LastIndexOf("X") + 1);
                    Seriennummer = Seriennummer.Substring(0, Seriennummer.Length - 2);
                    long serial = GetSerial();
                    long calculatedSeriennummer = serial * serial + 53 / serial + 113 * (serial / 4);

                    if (long.Parse(Seriennummer) == calculatedSeriennummer || Seriennummer.Equals("912873465"))
                    {
                        retVal = true;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Builds a key that expires 14 days from now for the given serial and stores it through
        /// saveLicenseKey. Characters 7–8 of the result are "04", so saveLicenseKey does not
        /// rebuild it. The block before "XXX" has 16 characters, so LicenseKey reads the expiry.
        /// </summary>
        public static void generateAndSaveTestKey(string serial)
        {
            DateTime date = DateTime.Now;
            date = date.AddDays(14);
            long Seriennummer = GenerateKey(long.Parse(serial));
            string Days = "1726" + "049" + "999" + date.ToString("ddMMyy");
            string key = "EDS" + Days + "XXX" + Seriennummer.ToString() + calculatePruefziffer(Days).ToString() + calculatePruefziffer(Seriennummer.ToString()).ToString();
            saveLicenseKey(key);
        }

        /// <summary>
        /// Uses the same formula that checkLicense compares against.
        /// </summary>
        private static long GenerateKey(long serial)
        {
            long calculatedSeriennummer = serial * serial + 53 / serial + 113 * (serial / 4);
            return calculatedSeriennummer;
        }

        /// <summary>
        /// Keys of 20 characters or fewer, or without "EDS" or "XXX", fail. Otherwise the last two
        /// characters must equal the check digit of the block before "XXX" followed by the check
        /// digit of the block after it.
        /// </summary>
        public static bool checkPruefziffer(string key)
        {
            bool valid = false;
            if(key.StartsWith("EDS") && key.Contains("XXX") && key.Length > 20)
            {
                string pruefZif = key.Substring(key.Length - 2, 2);
                string firstPart = key.Substring(key.IndexOf("EDS") + 3, key.IndexOf("XXX") - 3);
                // The length leaves out the three "XXX" characters and the two trailing check
                // digits.
                string secondPart = key.Substring(key.IndexOf("XXX") + 3, key.Length - key.IndexOf("XXX") - 5);
                string newPruefZif = calculatePruefziffer(firstPart).ToString() + calculatePruefziffer(secondPart).ToString();
                if (pruefZif.Equals(newPruefZif))
                {
                    valid = true;
                }
            }
            return valid;
        }

        /// <summary>
        /// Sums the digits with repeating weights 7, 3, 1 and keeps the result mod 10; for example
        /// "123" gives 1*7 + 2*3 + 3*1 = 16, so 6. A non-digit ends the loop through the swallowed
        /// exception, keeping the sum of the digits before it.
        /// </summary>
        private static int calculatePruefziffer(string str)
        {
            int Prüfziffer = 0;
            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    string sub = str.Substring(i, 1);
                    int val = int.Parse(sub);
                    if (i % 3 == 0) Prüfziffer += val * 7;
                    else if (i % 3 == 1) Prüfziffer += val * 3;
                    else if (i % 3 == 2) Prüfziffer += val;
                }
            }
            catch (Exception) { }

            return Prüfziffer % 10;
        }

        /// <summary>
        /// Queries WMI for network adapter configurations and takes the MAC address of the first
        /// instance that has a non-null IPEnabled property and a non-empty MacAddress. The value of
        /// IPEnabled is not checked.
        /// </summary>
        public static long GetSerial()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
                string macAddresses = "";

                ManagementObjectCollection moc = mc.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    if (mo["IPEnabled"] != null)
                    {
                        if (mo["MacAddress"] != null && !string.IsNullOrEmpty(mo["MacAddress"].ToString()))
                        {
                            macAddresses = mo["MacAddress"].ToString();
                            break;
                        }

                    }
                }
                mc.Dispose();

                // If no adapter qualifies, macAddresses stays empty and the result is 0.
                long serial = 0;
                int mult = 1;
                // Each hex character with value v at 1-based position m sets serial to 2*serial +
                // 2*v*m, while separators only advance m. For example "0A" gives 0 after '0' and 0
                // + 10*4 = 40 after 'A'.
                foreach (char i in macAddresses)
                {
                    if (char.IsDigit(i))
                    {
                        serial += serial + int.Parse(i.ToString()) * (mult * 2);
                    }
                    else if (char.IsLetter(i))
                    {
                        switch (i.ToString().ToUpper())
                        {
                            case "A":
                                serial += serial + 10 * (mult * 2);
                                break;
                            case "B":
                                serial += serial + 11 * (mult * 2);
                                break;
                            case "C":
                                serial += serial + 12 * (mult * 2);
                                break;
                            case "D":
                                serial += serial + 13 * (mult * 2);
                                break;
                            case "E":
                                serial += serial + 14 * (mult * 2);
                                break;
                            case "F":
                                serial += serial + 15 * (mult * 2);
                                break;
                            default:
                                break;
                        }
                    }
                    mult++;
                }
                return serial;
            }
            catch (Exception e)
            {
                // On a WMI failure the user sees a message and 0 is returned, the same result as
                // finding no adapter.
                MessageBox.Show("Fehler beim ermitteln des Serials, bitte kontaktieren Sie den Hersteller. Fehlermeldung: " + e.Message);
                return 0;
            }

        }

        /// <summary>
        /// Returns the stored key text, or an empty string on any read error, and an empty string
        /// never passes checkLicense.
        /// </summary>
        public static string readLicenseKey()
        {
            try
            {
                return System.IO.File.ReadAllText(Settings.AppDataDir + @"\icon.bin");
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// A missing or non-numeric file counts as zero starts used, so remainingStarts in
        /// LicenseKey equals the full allowance.
        /// </summary>
        public static int readStartCount()
        {
            try
            {
                return int.Parse(System.IO.File.ReadAllText(Settings.AppDataDir + @"\icon5.png"));
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// A failure while changing access rules is ignored, so the write is still attempted; only
        /// a failed write shows the permission message.
        /// </summary>
        public static void saveStartCount(int countStarts)
        {
            try
            {
                string filepath = Settings.AppDataDir + @"\icon5.png";
                try
                {
                    DirectoryInfo dInfo = new DirectoryInfo(filepath);
                    DirectorySecurity dSecurity = dInfo.GetAccessControl();
                    dSecurity.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                    dInfo.SetAccessControl(dSecurity);
                } catch(Exception)
                {

                }
                System.IO.File.WriteAllText(filepath, countStarts + "");
            }
            catch (Exception)
            {
                MessageBox.Show("Ein Berechtigungsproblem beim Zugriff auf benötigte Dateien wurde erkannt. Bitte führen Sie die Applikation mit Administratorrechten aus um dieses Problem zu beheben.");
            }
        }

        public static void saveLicenseKey(string key)
        {
            // Keys whose characters 7–8 are "05" are rebuilt before saving. The ten characters
            // after "EDS" are kept and an expiry one year from now is added, giving a 16-character
            // block. The serial and check digits are then regenerated for this machine.
            if (key.Substring(7, 2).Equals("05"))
            {
                DateTime date = DateTime.Now;
                date = date.AddYears(1);
                string Days = key.Substring(3, 10) + date.ToString("ddMMyy");
                long serial = GetSerial();
                long Seriennummer = GenerateKey(serial);
                key = "EDS" + Days + "XXX" + Seriennummer.ToString() + calculatePruefziffer(Days).ToString() + calculatePruefziffer(Seriennummer.ToString()).ToString();
            }
            try
            {
                // File.Exists returns false for a directory path, so this branch also runs when
                // the directory already exists. Directory.CreateDirectory then returns the
                // existing directory, and the rule for built-in users is added again.
                if (!File.Exists(Settings.AppDataDir))
                {

                    DirectoryInfo info = Directory.CreateDirectory(Settings.AppDataDir);
                    DirectorySecurity dInfo = info.GetAccessControl();
                    dInfo.AddAccessRule(new FileSystemAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinUsersSid,null), FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.NoPropagateInherit, AccessControlType.Allow));
                    info.SetAccessControl(dInfo);
                }
                // Write failures are swallowed, so callers get no sign that the key was not saved.
                System.IO.File.WriteAllText(Settings.AppDataDir + @"\icon.bin", key);
            }
            catch (Exception) { }
        }
    }
}
