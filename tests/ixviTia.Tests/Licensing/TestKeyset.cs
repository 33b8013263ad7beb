using System;
using System.IO;
using System.Xml.Linq;
using DraroTix.InstallKey.ClientSide;
using DraroTix.InstallKey.Common;

namespace ixviTia.Tests.Licensing
{
    /// <summary>
    /// A keyset configuration made for the tests as a calling program's deployment makes one
    /// (vendor "42", name unique to the test), and a temporary licence folder that Dispose removes.
    /// </summary>
    internal sealed class TestKeyset : IDisposable
    {
        public const string Password = "Password of the test keyset";
        public const string Factor = "Factor of the test keyset";
        public readonly string Name = "Licensing test " + Guid.NewGuid().ToString("N");
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "LicensingTest" + Guid.NewGuid().ToString("N"));

        public string ConfigXml
        {
            get { return Config(Name, Name); }
        }

        /// <summary>A configuration named <paramref name="name"/> whose validation code holds the hash of <paramref name="hashedName"/>.</summary>
        public string Config(string name, string hashedName)
        {
            Hasher hasher = new Hasher(EnumHashSize.HashSize128);
            return new XElement("Keyset",
                new XElement("Name", name),
                new XElement("Vendor", "42"),
                new XElement("Voucher", string.Empty),
                new XElement("ValidationCode", hasher.ComputeHash(Password) + hasher.ComputeHash(hashedName)),
                new XElement("FactorCode", new Crypter(Password, KeysetFactor.KeysetVector).Encrypt(Factor))).ToString();
        }

        public ClientLicense License()
        {
            return new ClientLicense(Password, ConfigXml) { LicenseFolder = Folder };
        }

        /// <summary>The registrar reads its default licence folder once while it is made (the test keyset has no file there).</summary>
        public Registrar Registrar()
        {
            return new Registrar(ConfigXml, Password) { LicenseFolder = Folder };
        }

        public string Key(Guid installGuid)
        {
            return new KeysetFactor(Factor).ConvertToInstallKey(installGuid);
        }

        public void Dispose()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }
}
