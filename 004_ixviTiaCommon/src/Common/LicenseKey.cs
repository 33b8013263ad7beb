/*
 * Turns a license key string into its type, its start allowance and an optional expiry date by
 * reading fixed character positions, and subtracts the stored start count for start-limited keys.
 */
using System;
using System.Linq;

namespace Common
{
    public class LicenseKey
    {
        public int licensetype;
        public int countStarts;
        public int remainingStarts;
        public DateTime? validto;
        /// <summary>
        /// Characters 7–8 give the type, and for type 3 characters 9–12 give the allowed starts. An
        /// expiry is read only when the text between index 3 and "XXX" has 16 characters; its last
        /// six are parsed as ddMMyy, and a bad date leaves validto null.
        /// </summary>
        public LicenseKey(string key)
        {
            licensetype = int.Parse(key.Substring(7, 2));
            if (licensetype == 3)
            {
                countStarts = int.Parse(key.Substring(9, 4));
                remainingStarts = countStarts - LicenseUtil.readStartCount();
            }
            if (key.Contains("EDS") && key.Contains("XXX"))
            {
                string tmp = key.Substring(3, key.IndexOf("XXX") - 3);
                if (tmp.Length == 16)
                {
                    try
                    {
                        string val = tmp.Substring(10);
                        validto = DateTime.ParseExact(val, "ddMMyy", System.Globalization.CultureInfo.InvariantCulture);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
    }
}
