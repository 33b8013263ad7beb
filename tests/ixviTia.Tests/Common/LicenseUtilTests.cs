/*
 * Exercises the licence utilities: reading the stored key, the check-digit test, the brand check
 * and parsing a key into type, start count and expiry. The constructor points the app data folder
 * at the test folder before each test, and the start count saved there feeds remainingStarts.
 */
using System;
using System.IO;
using Common;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Common
{
    /// <summary>
    /// The licence utilities on their refusing paths. No key here passes the check.
    /// </summary>
    public class LicenseUtilTests
    {
        public LicenseUtilTests()
        {
            TestAppData.Use();
        }

        [Fact]
        public void NoKeyFile_GivesNoLicence()
        {
            // With the key file gone, both the default and the named brand give null.
            File.Delete(Path.Combine(Settings.AppDataDir, "icon.bin"));
            Assert.Null(LicenseUtil.getLicense(null));
            Assert.Null(LicenseUtil.getLicense("OVE"));
        }

        [Fact]
        public void KeyOfTheOtherBrand_OrWithAWrongCheckDigit_IsRefused()
        {
            // "EDS1726" + 03 (start-limited) + 0050 starts + valid to 31.12.27, serial 1234
            string body = "EDS1726030050311227XXX1234";
            // With correct check digits the key passes checkPruefziffer, so its refusals further
            // down cannot come from its digits.
            string key = body + CheckDigits(body);
            Assert.True(LicenseUtil.checkPruefziffer(key));
            Assert.False(LicenseUtil.checkPruefziffer(body + "00"));
            Assert.False(LicenseUtil.checkLicense(body + "00", null));
            Assert.False(LicenseUtil.checkLicense(key, "OVE"));
            Assert.False(LicenseUtil.checkOVELicense(key));
        }

        [Fact]
        public void LicenseKey_ReadsTypeStartCountAndValidTo()
        {
            // Twelve saved starts leave 50 - 12 = 38 for a key allowing 50.
            LicenseUtil.saveStartCount(12);
            var key = new LicenseKey("EDS1726030050311227XXX123400");
            Assert.Equal(3, key.licensetype);
            Assert.Equal(50, key.countStarts);
            Assert.Equal(38, key.remainingStarts);
            Assert.Equal(new DateTime(2027, 12, 31), key.validto);

            var unlimited = new LicenseKey("EDS1726049999010126XXX123400");
            // This type reports 0 counted starts.
            Assert.Equal(4, unlimited.licensetype);
            Assert.Equal(0, unlimited.countStarts);
            Assert.Equal(new DateTime(2026, 1, 1), unlimited.validto);
        }

        /// <summary>
        /// The check digits as the key format defines them (weights 7, 3, 1 over the digits of
        /// each part, modulo 10).
        /// </summary>
        private static string CheckDigits(string body)
        {
            // The body is split at "XXX": the digits after the three-character prefix up to the
            // marker, and the digits after it, each give one check digit.
            int x = body.IndexOf("XXX");
            return Digit(body.Substring(3, x - 3)) + Digit(body.Substring(x + 3));
        }

        private static string Digit(string part)
        {
            // Example: for "12" the sum is 1*7 + 2*3 = 13, giving "3"; the weights repeat every
            // three digits.
            int sum = 0;
            int[] weights = { 7, 3, 1 };
            for (int i = 0; i < part.Length; i++)
                sum += (part[i] - '0') * weights[i % 3];
            return (sum % 10).ToString();
        }
    }
}
