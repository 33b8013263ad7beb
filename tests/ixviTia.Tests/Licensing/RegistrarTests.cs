/*
 * Checks the registrar with no valid licence: it answers not licensed and shows a registration
 * dialog, reports a test version, and RemoveLicense deletes a stored licence file. Each registrar
 * comes from the per-instance TestKeyset and is disposed within its test.
 */
using System;
using System.IO;
using DraroTix.InstallKey.ClientSide;
using Xunit;

namespace ixviTia.Tests.Licensing
{
    /// <summary>What a calling program asks the registrar, with no licence and the refusing licence server stand-in.</summary>
    public class RegistrarTests : IDisposable
    {
        private readonly TestKeyset keyset = new TestKeyset();

        public void Dispose()
        {
            this.keyset.Dispose();
        }

        [Fact]
        public void IsLicensedWithoutLicenceDoesNotAnswerTrue()
        {
            using (Registrar registrar = this.keyset.Registrar())
            using (DialogCloser closer = new DialogCloser())
            {
                Assert.False(registrar.IsLicensed());
                // The registration dialog is recognised by the caption DialogCloser recorded.
                Assert.Contains("Registrierung erforderlich", closer.Captions);
            }
        }

        [Fact]
        public void IsTestVersionWithoutLicence()
        {
            using (Registrar registrar = this.keyset.Registrar())
                Assert.True(registrar.IsTestVersion());
        }

        [Fact]
        public void RemoveLicenseDeletesTheLicenceFile()
        {
            string key = this.keyset.Key(Guid.NewGuid());
            ClientLicense license = this.keyset.License();
            // An unvalidated surety is stored, giving one file in the keyset folder that a fresh
            // client reads back with its install key but not validated.
            license.PersistLocalSurety(license.GetUnvalidatedSurety(key));
            Assert.Single(Directory.GetFiles(this.keyset.Folder));
            ClientLicense reader = this.keyset.License();
            Assert.False(reader.IsValidated);
            Assert.Equal(key, reader.InstallKey);

            using (Registrar registrar = this.keyset.Registrar())
                registrar.RemoveLicense();

            Assert.Empty(Directory.GetFiles(this.keyset.Folder));
        }
    }
}
