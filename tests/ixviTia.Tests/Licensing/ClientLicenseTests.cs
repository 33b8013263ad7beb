/*
 * Tests the licence client on the paths that reject or report: wrong password or keyset name in
 * the constructor, install keys that do not belong to the keyset, sureties whose keyset, key or
 * status does not fit, and the activation request built from this machine. Each test instance
 * creates a TestKeyset and disposes it; its License builds a client from the keyset configuration,
 * and Key(guid) makes an install key for a given install GUID. Sureties are serialized and read
 * with the keyset password, so a test can change one field and hand it back.
 */
using System;
using System.IO;
using System.Linq;
using DraroTix.InstallKey.ClientSide;
using DraroTix.InstallKey.Common;
using Xunit;

namespace ixviTia.Tests.Licensing
{
    /// <summary>
    /// The licence client with no licence and the refusing licence server stand-in. No test makes a
    /// licence that passes: every surety here is unvalidated or has a status other than Valid.
    /// </summary>
    public class ClientLicenseTests : IDisposable
    {
        private readonly TestKeyset keyset = new TestKeyset();

        public void Dispose()
        {
            this.keyset.Dispose();
        }

        [Fact]
        public void ConstructorRefusesWrongPassword()
        {
            // The configuration is the keyset's own, so only the password differs.
            ArgumentException e = Assert.Throws<ArgumentException>(() => new ClientLicense("Wrong password", this.keyset.ConfigXml));
            Assert.Equal("password", e.ParamName);
        }

        [Fact]
        public void ConstructorRefusesKeysetNameThatDoesNotMatch()
        {
            // Only the keyset name differs from a working configuration.
            string config = this.keyset.Config("Another product", this.keyset.Name);
            ArgumentException e = Assert.Throws<ArgumentException>(() => new ClientLicense(TestKeyset.Password, config));
            Assert.Equal("keysetName", e.ParamName);
        }

        [Fact]
        public void MalformedKeyDoesNotMatchKeyset()
        {
            ClientLicense license = this.keyset.License();
            Guid installGuid = new Guid("0f1e2d3c-4b5a-6978-8796-a5b4c3d2e1f0");
            string key = this.keyset.Key(installGuid);
            // The unchanged key must match first, so each later refusal comes from its one change.
            Assert.True(license.DoesInstallKeyMatchKeyset(key));

            char[] typo = key.ToCharArray();
            // One character changes while length and format stay; 'Q' or 'R' is chosen so the
            // character really differs.
            typo[7] = typo[7] == 'Q' ? 'R' : 'Q';
            Assert.False(license.DoesInstallKeyMatchKeyset(new string(typo)));
            // A well-formed key of arbitrary letters and digits is refused too.
            Assert.False(license.DoesInstallKeyMatchKeyset("ABCDE-FGHJK-LMNPQ-RSTUV-WXYZ2-34567"));
            // A key made by another keyset's factor for the same GUID does not match.
            Assert.False(license.DoesInstallKeyMatchKeyset(new KeysetFactor("Factor of another keyset").ConvertToInstallKey(installGuid)));
            // Matching is case-sensitive, separators must be hyphens, and a shortened key or the
            // empty string fails.
            Assert.False(license.DoesInstallKeyMatchKeyset(key.ToLowerInvariant()));
            Assert.False(license.DoesInstallKeyMatchKeyset(key.Replace('-', '+')));
            Assert.False(license.DoesInstallKeyMatchKeyset(key.Substring(6)));
            Assert.False(license.DoesInstallKeyMatchKeyset(string.Empty));
        }

        [Fact]
        public void ApplyValidatedSuretyAnswersVoidForAnotherKeyset()
        {
            ClientLicense license = this.keyset.License();
            string key = this.keyset.Key(Guid.NewGuid());
            Surety surety = Surety.DeserializeSurety(license.GetUnvalidatedSurety(key), TestKeyset.Password);
            // Only the keyset is changed, and the surety is serialized again with the right
            // password, so that field alone is wrong.
            surety.Keyset = "Another product";

            Assert.Equal(EnumValidationStatus.Void, license.ApplyValidatedSurety(key, Surety.SerializeSurety(surety, TestKeyset.Password)));
            // A void answer stores nothing: the keyset folder is not created.
            Assert.False(Directory.Exists(this.keyset.Folder));
        }

        [Fact]
        public void ApplyValidatedSuretyAnswersVoidForAnotherKey()
        {
            ClientLicense license = this.keyset.License();
            string suretyXml = license.GetUnvalidatedSurety(this.keyset.Key(Guid.NewGuid()));

            // The surety was issued for one GUID's key and is applied with another GUID's key.
            Assert.Equal(EnumValidationStatus.Void, license.ApplyValidatedSurety(this.keyset.Key(Guid.NewGuid()), suretyXml));
            Assert.False(Directory.Exists(this.keyset.Folder));
        }

        [Theory]
        [InlineData(EnumValidationStatus.Revoked)]
        [InlineData(EnumValidationStatus.Violation)]
        [InlineData(EnumValidationStatus.Invalid)]
        public void ApplyValidatedSuretyAnswersTheFilesStatusWhenNotValid(EnumValidationStatus status)
        {
            ClientLicense license = this.keyset.License();
            string key = this.keyset.Key(Guid.NewGuid());
            Surety surety = Surety.DeserializeSurety(license.GetUnvalidatedSurety(key), TestKeyset.Password);
            // The status is set on an otherwise genuine surety, so the method's answer is the
            // status it reads from the surety.
            surety.ValidationStatus = status;

            Assert.Equal(status, license.ApplyValidatedSurety(key, Surety.SerializeSurety(surety, TestKeyset.Password)));
            Assert.False(license.IsValidated);
            Assert.False(Directory.Exists(this.keyset.Folder));
        }

        [Fact]
        public void ActivationRequestReadsBackWithThisMachinesIdentifiers()
        {
            ClientLicense license = this.keyset.License();
            Guid installGuid = Guid.NewGuid();

            // The unvalidated surety is the activation request, serialized and readable only with
            // the keyset password.
            string request = license.GetUnvalidatedSurety(this.keyset.Key(installGuid));

            Surety surety = Surety.DeserializeSurety(request, TestKeyset.Password);
            Assert.Equal(this.keyset.Name, surety.Keyset);
            Assert.Equal(installGuid, surety.InstallGuid);
            Assert.NotEqual(EnumValidationStatus.Valid, surety.ValidationStatus);
            // MasterFinder collects hashed identifiers of this machine; the request must carry the
            // same types and hashes in the same order.
            MasterFinder finder = new MasterFinder();
            finder.Find();
            Assert.True(finder.InstallIdentifiers.Count >= 3);
            Assert.Equal(
                finder.InstallIdentifiers.Select(i => i.IdentifierType + "=" + i.HashedValue),
                surety.InstallIdentifiers.Select(i => i.IdentifierType + "=" + i.HashedValue));
            // A different password fails to read the request with a SuretyException.
            Assert.Throws<SuretyException>(() => Surety.DeserializeSurety(request, "Wrong password"));
        }
    }
}
