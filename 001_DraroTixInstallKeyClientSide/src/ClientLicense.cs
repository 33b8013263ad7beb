/*
 * Manages one product's client-side licence (a "surety") for a keyset described by a factor XML.
 * The constructor checks the password and keyset name against a validation code. It also decrypts
 * the factor code with the password, and every later install key conversion goes through that
 * factor. Sureties are built locally from the install key, the property bag and hashed machine
 * identifiers. They are then validated by the server through the Validator, or applied from server
 * XML, and persisted (optionally encrypted) through an ISuretyStorage. The cached surety is loaded
 * lazily from storage the first time its validation state is queried. Trial limits from a key's
 * GUID are tracked in the current user's registry.
 */
namespace DraroTix.InstallKey.ClientSide
{
    #region using statements

    using System;
    using System.IO;
    using System.Text;
    using Microsoft.Win32;
    using System.Xml;
    using System.Collections.Generic;
    using DraroTix.InstallKey.Common;
    using DraroTix.InstallKey.Common.ShellUtils;
    using System.Web;
    using System.Net;

    using InstallKeyValidator;
    using System.Threading;

    #endregion

    /// <summary>
    /// Most members depend on _surety. It is null until a validation call, IsValidated or
    /// SaveCurrentState creates or loads it, and several members read it without a null check.
    /// </summary>
    public class ClientLicense
    {
        /// <summary>
        /// The current licence. It is null until built, received from the server or loaded from
        /// local storage, and it is the source for InstallKey, status, contact and counts.
        /// </summary>
        private Surety _surety;
        private string _password;
        /// <summary>
        /// Holds property bag entries while no surety exists; PropertyBag falls back to it and each
        /// newly built surety copies them in.
        /// </summary>
        private Dictionary<string, object> _tempPropertyBag;
        private string _factorCode;
        private string _keysetName;
        private string _validationCode;
        /// <summary>
        /// Optional injected storage. When null, each read, write or remove creates a file storage
        /// rooted at _licenseFolder.
        /// </summary>
        private ISuretyStorage _persister;
        private bool _encryptLocalSurety;
        /// <summary>
        /// Cached terms text; an empty string means it has not been fetched yet.
        /// </summary>
        private string _agb;
        private Contact _contact;
        /// <summary>
        /// The raw factor XML, kept so Product, Vendor and Voucher can re-parse it on every access.
        /// </summary>
        private string _keysetFactorXml;
        private Validator _validator;
        private string _licenseFolder;



        /// <summary>
        /// All three values come from elements of the factor XML; a missing element yields null,
        /// and the checks in CommonConstructor then fail.
        /// </summary>
        public ClientLicense(string password, string keysetFactorXml)
        {
            _keysetFactorXml = keysetFactorXml;
            string factorCode = this.ReadFromFactorXml(keysetFactorXml, "FactorCode");
            string keysetName = this.ReadFromFactorXml(keysetFactorXml, "Name");
            string validationCode = this.ReadFromFactorXml(keysetFactorXml, "ValidationCode");
            CommonConstructor(password, keysetName, validationCode, factorCode);
        }

        /// <summary>
        /// Order matters: the validation code must be checked before ReadFactor, because the
        /// password that decrypts the factor is only trusted once its hash matches.
        /// </summary>
        private void CommonConstructor(string password, string keysetName, string validationCode, string factorCode)
        {
            // Default storage location is the shared Common Documents folder, which LicenseFolder
            // can override before the first read or write.
            _licenseFolder = KnownFolders.GetSpecialFolderPath(KnownFolders.CSIDL_COMMON_DOCUMENTS);
            _encryptLocalSurety = true;
            _validator = new Validator();
            _contact = new Contact();
            _agb = String.Empty;
            _surety = null;
            _keysetName = keysetName;
            _validationCode = validationCode;
            _factorCode = factorCode;

            //check passwordhash
            _password = password;
            Hasher hasher = new Hasher(EnumHashSize.HashSize128);
            bool isMatch;
            try
            {
                // The validation code is split in half: the first half is checked against the
                // password hash, the second half against the keyset name. For a 48-character code,
                // characters 0–23 check the password and 24–47 check the name. A null code throws
                // here and is rethrown as an argument error.
                isMatch = hasher.IsHashWithSaltMatch(_password, _validationCode.Substring(0, _validationCode.Length / 2));
            }
            catch (SystemException e)
            {
                throw new ArgumentException("Password is not valid for the keyset", "password", e);
            }
            if (!isMatch)
                throw new ArgumentException("Password is not valid for the keyset", "password");
            try
            {
                isMatch = hasher.IsHashWithSaltMatch(_keysetName, _validationCode.Substring(_validationCode.Length / 2));
            }
            catch (SystemException e)
            {
                throw new ArgumentException("KeysetName is not valid", "keysetName", e);
            }
            if (!isMatch)
                throw new ArgumentException("KeysetName is not valid", "keysetName");

            try
            {
                // The decrypted factor is discarded; this call only proves the password can
                // decrypt the factor code, and any decryption failure becomes an
                // ArgumentException.
                this.ReadFactor();
            }
            catch (SystemException e)
            {
                throw new ArgumentException("FactorCode is not valid", "factorCode", e);
            }
            // The temporary bag is created last, so a constructor that throws leaves no half-built
            // object in use.
            _tempPropertyBag = new Dictionary<string, object>();
            _persister = null;
        }

        private String Product
        {
            get
            {
                // Re-parses the whole XML on every access, with external resolution disabled. If
                // the element is missing, Item(0) is null and the property throws
                // NullReferenceException.
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(_keysetFactorXml);
                return doc.GetElementsByTagName("Name").Item(0).InnerText;
            }
        }
        public String Vendor
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(_keysetFactorXml);
                return doc.GetElementsByTagName("Vendor").Item(0).InnerText;
            }
        }

        private String Voucher
        {
            get
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(_keysetFactorXml);
                return doc.GetElementsByTagName("Voucher").Item(0).InnerText;
            }
        }

        /// <summary>
        /// Streams through the whole document and keeps the inner XML of the last element with the
        /// given name. It returns null when none exists, and inner markup is returned as-is, not as
        /// plain text.
        /// </summary>
        private string ReadFromFactorXml(string keysetFactorXml, string elementName)
        {

            string value = null;
            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(keysetFactorXml)))
            using (XmlTextReader reader = new XmlTextReader(memoryStream))
            {
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    if (reader.IsStartElement(elementName))
                    {
                        value = reader.ReadInnerXml();
                    }
                }
                reader.Close();
                memoryStream.Close();
            }
            return value;

        }

        /// <summary>
        /// Decrypts the factor code with the password and the shared KeysetVector; every
        /// install-key-to-GUID conversion builds its KeysetFactor from this result.
        /// </summary>
        private string ReadFactor()
        {
            Crypter crypter = new Crypter(_password, KeysetFactor.KeysetVector);
            string factor = crypter.Decrypt(_factorCode);
            return factor;
        }

        public string ValidatorUrl
        {
            get { return _validator.Url; }
            set { _validator.Url = value; }
        }

        public int Timeout
        {
            get { return _validator.Timeout; }
            set { _validator.Timeout = value; }
        }

        public string KeysetName
        {
            get { return _keysetName; }
        }

        /// <summary>
        /// Only an InstallKeyFormatException from the conversion counts as a mismatch; any other
        /// exception escapes to the caller.
        /// </summary>
        public bool DoesInstallKeyMatchKeyset(string installKey)
        {
            KeysetFactor keysetFactor = new KeysetFactor(ReadFactor());
            try
            {
                keysetFactor.ConvertFromInstallKey(installKey);
            }
            catch (InstallKeyFormatException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends a freshly built surety to the server for a status check. If the server does not
        /// say Valid and the server is unreachable, it falls back to the locally built surety,
        /// which may be marked Valid offline by PrivateGetUnvalidatedSurety. HTTP and web
        /// exceptions map to NoConnection; other exceptions propagate.
        /// </summary>
        public EnumValidationStatus GetValidationStatusFromServer(string installKey)
        {
            if (!this.DoesInstallKeyMatchKeyset(installKey))
            {
                // A key that does not decode for this keyset never reaches the server.
                return EnumValidationStatus.Unknown;
            }

            string unvalidatedSuretyXml = this.PrivateGetUnvalidatedSurety(installKey);
            try
            {
                string validatedSuretyXml = _validator.GetValidationStatus(unvalidatedSuretyXml);

                _surety = DraroTix.InstallKey.Common.Surety.DeserializeSurety(validatedSuretyXml, _password);

                if (_surety.ValidationStatus != EnumValidationStatus.Valid && !Connected)
                {
                    validatedSuretyXml = this.PrivateGetUnvalidatedSurety(installKey);
                    _surety = DraroTix.InstallKey.Common.Surety.DeserializeSurety(validatedSuretyXml, _password);
                }
                // Deserializes the chosen XML again for the return value; _surety already holds
                // the same content.
                return DraroTix.InstallKey.Common.Surety.DeserializeSurety(validatedSuretyXml, _password).ValidationStatus;
            }
            catch (HttpException lex)
            {
                string s = lex.GetHtmlErrorMessage();
                return EnumValidationStatus.NoConnection;

            }
            catch (WebException wex)
            {
                string s = wex.Message;
                return EnumValidationStatus.NoConnection;

            }
        }

        /// <summary>
        /// Like GetValidationStatusFromServer but swallows every server failure by deserializing
        /// the unvalidated local surety instead. A key that does not match the keyset gives a new
        /// surety marked Void.
        /// </summary>
        internal Surety SimulateValidationOnServer(string installKey)
        {
            if (!this.DoesInstallKeyMatchKeyset(installKey))
            {
                Surety result = new Surety();
                result.ValidationStatus = EnumValidationStatus.Void;
                return result;
            }

            string unvalidatedSuretyXml = this.PrivateGetUnvalidatedSurety(installKey);

            string validatedSuretyXml;
            try
            {
                validatedSuretyXml = _validator.GetValidationStatus(unvalidatedSuretyXml);
            }
            catch (Exception)
            {
                validatedSuretyXml = unvalidatedSuretyXml;
            }

            return DraroTix.InstallKey.Common.Surety.DeserializeSurety(validatedSuretyXml, _password);
        }

        /// <summary>
        /// Persists the current surety under the install key it already holds. Nothing is written
        /// when there is no surety or its GUID is empty, because InstallKey then returns an empty
        /// string.
        /// </summary>
        public void SaveCurrentState()
        {
            if (this.InstallKey.Equals(String.Empty))
                return;
            if (_surety == null)
                _surety = DraroTix.InstallKey.Common.Surety.DeserializeSurety(this.PrivateGetUnvalidatedSurety(this.InstallKey), _password);
            this.PersistLocalSurety(Surety.SerializeSurety(_surety, _password));
        }
        /// <summary>
        /// Builds a surety from the given key if none exists. SetInstallKey then stamps the key's
        /// GUID, resets the status to Unknown and saves through the parameterless overload, after
        /// which this method writes the surety again.
        /// </summary>
        public void SaveCurrentState(string installKey)
        {
            if (installKey.Equals(String.Empty))
                return;
            if (_surety == null)
                _surety = DraroTix.InstallKey.Common.Surety.DeserializeSurety(this.PrivateGetUnvalidatedSurety(installKey), _password);
            this.SetInstallKey(installKey);
            this.PersistLocalSurety(Surety.SerializeSurety(_surety, _password));
        }




        /// <summary>
        /// Asks the server to validate, caching and persisting the result. If the call or
        /// deserialization fails and the cached surety is not Valid while offline, it rebuilds the
        /// surety locally. The contact is then taken from whichever surety results.
        /// </summary>
        public EnumValidationStatus ValidateAgainstServer(String installKey)
        {
            string unvalidatedSuretyXml = this.PrivateGetUnvalidatedSurety(installKey);
            string validatedSuretyXml;
            try
            {
                validatedSuretyXml = _validator.ValidateSurety(unvalidatedSuretyXml);
                _surety = Surety.DeserializeSurety(validatedSuretyXml, _password);
            }
            catch
            {
                if (_surety.ValidationStatus != EnumValidationStatus.Valid && !Connected)
                {
                    validatedSuretyXml = this.PrivateGetUnvalidatedSurety(installKey);
                    _surety = DraroTix.InstallKey.Common.Surety.DeserializeSurety(validatedSuretyXml, _password);
                }
            }

            _contact = _surety.Contact;

            this.PersistLocalSurety(DraroTix.InstallKey.Common.Surety.SerializeSurety(_surety, _password));
            return _surety.ValidationStatus;
        }


        /// <summary>
        /// Returns the serialized, password-protected surety for this key, for example for an
        /// offline round trip that ends in ApplyValidatedSurety.
        /// </summary>
        public string GetUnvalidatedSurety(string installKey)
        {
            var unvalidatedSuretyXml = this.PrivateGetUnvalidatedSurety(installKey);
            return unvalidatedSuretyXml;
        }

        /// <summary>
        /// Accepts server XML only if it names this keyset, its GUID equals the one decoded from
        /// installKey, and at least three machine identifiers match. Any failure returns Void
        /// without touching the cached surety. A matching but non-Valid surety returns its status
        /// and is neither cached nor persisted.
        /// </summary>
        public EnumValidationStatus ApplyValidatedSurety(string installKey, string suretyXml)
        {
            Surety validatedSurety = DraroTix.InstallKey.Common.Surety.DeserializeSurety(suretyXml, _password);
            if (this._keysetName != validatedSurety.Keyset)
                return EnumValidationStatus.Void;

            KeysetFactor keysetFactor = new KeysetFactor(this.ReadFactor());
            if (keysetFactor.ConvertFromInstallKey(installKey) != validatedSurety.InstallGuid)
                return EnumValidationStatus.Void;

            if (!this.VerifyPartialIdentifierMatch(validatedSurety))
                return EnumValidationStatus.Void;

            if (validatedSurety.ValidationStatus != EnumValidationStatus.Valid)
                return validatedSurety.ValidationStatus;

            _surety = validatedSurety;

            this.PersistLocalSurety(DraroTix.InstallKey.Common.Surety.SerializeSurety(_surety, _password));
            return _surety.ValidationStatus;
        }


        /// <summary>
        /// Builds a surety from the key's GUID, the keyset name, the current contact, the property
        /// bag and the identifiers found on this machine, then serializes it with the password.
        /// Status is left at the type's default unless one of the two rules below applies.
        /// </summary>
        private string PrivateGetUnvalidatedSurety(string installKey)
        {
            Surety surety;

            KeysetFactor keysetFactor = new KeysetFactor(this.ReadFactor());
            surety = new Surety();
            surety.InstallGuid = keysetFactor.ConvertFromInstallKey(installKey);
            surety.Keyset = _keysetName;
            surety.Contact = _contact;

            if (!Connected && Vendor.Equals("13")) // load and test products are allowed without connection to server
            {
                surety.ValidationStatus = EnumValidationStatus.Valid;
            }

            // The keyset's test key is forced to Unknown even after the offline rule above set it
            // Valid, because this check runs second.
            if (!string.IsNullOrEmpty(TestKey()) && string.Equals(TestKey(), installKey))
            {
                surety.ValidationStatus = EnumValidationStatus.Unknown;
            }

            foreach (KeyValuePair<string, object> item in this.PropertyBag)
                surety.PropertyBag.Add(item.Key, item.Value);

            // The machine identifiers gathered here are what VerifyPartialIdentifierMatch later
            // compares against when the surety is read back.
            IdentifierFinder masterFinder = new MasterFinder();
            masterFinder.Find();
            surety.InstallIdentifiers.AddRange(masterFinder.InstallIdentifiers);

            return DraroTix.InstallKey.Common.Surety.SerializeSurety(surety, _password);

        }

        /// <summary>
        /// Compares against the install key of the cached surety, so it returns false when no
        /// surety is loaded or the keyset has no test key.
        /// </summary>
        public bool IsTestKey()
        {
            bool result = false;

            if (!string.IsNullOrEmpty(TestKey()) && string.Equals(TestKey(), this.InstallKey))
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Returns a fixed key for each known keyset name and null for any other keyset; IsTestKey
        /// and PrivateGetUnvalidatedSurety treat null as "no test key".
        /// </summary>
        public string TestKey()
        {
            string result;

            switch (this.KeysetName)
            {
                case "iVerteiler 2.0":
                    result = "ADYAR";
                    result = result + "-9BS9Z";
                    result = result + "-K6GP3";
                    result = result + "-K5LEA";
                    result = result + "-RK7W2";
                    result = result + "-ZBPKN";
                    break;
                case "iPlanG2":
                    result = "AA4AT";
                    result = result + "-QAADL";
                    result = result + "-LAPLE";
                    result = result + "-68AJ2";
                    result = result + "-ZAAHS";
                    result = result + "-S22KA";
                    break;
                case "iVerteiler 3.0":
                    result = "ADJCJ";
                    result = result + "-EBJTQ";
                    result = result + "-JC54J";
                    result = result + "-TKWAA";
                    result = result + "-9GEZC";
                    result = result + "-N4LHD";
                    break;
                case "iPlanG2 2.0":
                    result = "ADJAU";
                    result = result + "-TSE9C";
                    result = result + "-CHMGP";
                    result = result + "-FK4AA";
                    result = result + "-R9G7E";
                    result = result + "-LBJKG";
                    break;
                default:
                    result = null;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Lazily loads the stored surety on first use. Any storage error, a missing surety, a
        /// SuretyException while deserializing, or fewer than three matching identifiers all give
        /// false and leave _surety null, so the next call tries again.
        /// </summary>
        public bool IsValidated
        {
            get
            {
                if (_surety == null)
                {
                    string suretyXml;
                    try
                    {
                        suretyXml = this.ReadLocalSurety();
                    }
                    catch (Exception)
                    {

                        return false;
                    }


                    if (suretyXml == null)
                        return false;
                    Surety localsurety;
                    try
                    {
                        localsurety = Surety.DeserializeSurety(suretyXml, _password);
                        // The contact is taken before the identifier check, so it is adopted even
                        // when the surety itself is then rejected; the Contact setter ignores
                        // null.
                        this.Contact = localsurety.Contact;
                    }
                    catch (SuretyException)
                    {
                        return false;
                    }

                    if (!this.VerifyPartialIdentifierMatch(localsurety))
                        return false;
                    _surety = localsurety;
                }

                // Once a surety is cached, storage is not read again; later status changes come
                // only from the methods that replace or modify _surety.
                return _surety.ValidationStatus == EnumValidationStatus.Valid;
            }
        }

        public EnumValidationStatus ValidationStatus
        {
            get
            {
                // The result is unused; the call is made only so the stored surety gets loaded
                // into _surety.
                bool x = this.IsValidated;
                if (_surety != null)
                    return _surety.ValidationStatus;
                else
                    return EnumValidationStatus.Unknown;
            }
        }

        /// <summary>
        /// Converts the cached GUID back to key form through the factor; this is empty when no
        /// surety exists or the GUID is Guid.Empty.
        /// </summary>
        public string InstallKey
        {
            get
            {
                if (_surety == null)
                    return String.Empty;
                if (_surety.InstallGuid.Equals(Guid.Empty))
                    return String.Empty;
                KeysetFactor keysetFactor = new KeysetFactor(this.ReadFactor());
                return keysetFactor.ConvertToInstallKey(_surety.InstallGuid);
            }
        }

        /// <summary>
        /// Reads from the cached surety and requires one to be loaded.
        /// </summary>
        public int InstallCount
        {
            get { return _surety.InstallCount; }
        }

        public int MaxInstalls
        {
            get { return _surety.MaxInstalls; }
        }

        public string CustomerInfo
        {
            get
            {
                if (_surety == null)
                    return String.Empty;
                return _surety.CustomerInfo;
            }
        }

        /// <summary>
        /// Accessing the bag on a null surety throws NullReferenceException, which is used as the
        /// signal to return the temporary bag instead.
        /// </summary>
        public Dictionary<string, object> PropertyBag
        {
            get
            {
                try
                {
                    return _surety.PropertyBag;
                }
                catch (NullReferenceException)
                {
                    return _tempPropertyBag;
                }
            }
        }

        /// <summary>
        /// Counts every pair of a current identifier and a stored identifier with equal hashes,
        /// skipping stored identifiers of type AssemblyVersion. At least three matches are
        /// required. For example, if disk, CPU and MAC hashes match but the assembly version
        /// differs, the count is 3 and the check passes.
        /// </summary>
        private bool VerifyPartialIdentifierMatch(Surety surety)
        {
            IdentifierFinder finder = new MasterFinder();
            finder.Find();
            int numIdentifiersMatched = 0;
            foreach (InstallIdentifier installIdentifier in finder.InstallIdentifiers)
                foreach (InstallIdentifier validatedInstallIdentifier in surety.InstallIdentifiers)
                    if (validatedInstallIdentifier.IdentifierType != "AssemblyVersion" && validatedInstallIdentifier.HashedValue == installIdentifier.HashedValue)
                        numIdentifiersMatched++;

            return (numIdentifiersMatched < 3) ? false : true;
        }



        public ISuretyStorage SuretyStorage
        {
            get { return _persister; }
            set { _persister = value; }
        }

        public bool EncryptLocalSurety
        {
            get { return _encryptLocalSurety; }
            set { _encryptLocalSurety = value; }
        }

        /// <summary>
        /// Uses the injected storage or a new file storage for _licenseFolder, initialized with the
        /// keyset name so each keyset has its own entry. It returns the decrypted XML, or null when
        /// nothing is stored.
        /// </summary>
        private string ReadLocalSurety()
        {
            ISuretyStorage persister;
            if (_persister != null)
                persister = _persister;
            else
                persister = new SuretyStorageFile(_licenseFolder);

            persister.Initialize(this.KeysetName);
            return DecryptSurety(persister.RestoreSurety());
        }

        /// <summary>
        /// Writes through the same storage choice as ReadLocalSurety, encrypting first unless
        /// EncryptLocalSurety is false.
        /// </summary>
        public void PersistLocalSurety(string surety)
        {
            ISuretyStorage persister;
            if (_persister != null)
                persister = _persister;
            else
                persister = new SuretyStorageFile(_licenseFolder);

            persister.Initialize(this.KeysetName);
            persister.PersistSurety(this.EncryptSurety(surety));
        }
        public string LicenseFolder
        {
            get { return _licenseFolder; }
            set { _licenseFolder = value; }
        }


        /// <summary>
        /// Wraps the encrypted surety text in a single EncryptedSurety element, so DecryptSurety
        /// can tell encrypted data from plain surety XML.
        /// </summary>
        private string EncryptSurety(string surety)
        {

            if (!this.EncryptLocalSurety)
                return surety;

            Crypter crypter = new Crypter(_password, KeysetFactor.KeysetVector);

            // The writers are closed before ToArray; ToArray still works on a closed MemoryStream,
            // so the buffer holds everything that was flushed.
            MemoryStream memoryStream = new MemoryStream();

            using (StreamWriter streamWriter = new StreamWriter(memoryStream, Encoding.UTF8))
            using (XmlWriter writer = XmlWriter.Create(streamWriter))
            {
                writer.WriteStartDocument();
                writer.WriteStartElement("EncryptedSurety");
                writer.WriteString(crypter.Encrypt(surety));
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
                streamWriter.Flush();
                streamWriter.Close();
            }
            byte[] buffer = memoryStream.ToArray();
            return Encoding.UTF8.GetString(buffer);

        }

        /// <summary>
        /// Decrypts only when the root element is EncryptedSurety; any other XML is returned
        /// unchanged, so sureties saved with encryption off still load. Null input returns null.
        /// </summary>
        private string DecryptSurety(string surety)
        {
            if (surety == null)
                return null;

            string result = surety;

            using (StringReader stringReader = new StringReader(surety))
            using (XmlReader reader = XmlReader.Create(stringReader))
            {
                if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == "EncryptedSurety")
                {
                    Crypter crypter = new Crypter(_password, KeysetFactor.KeysetVector);
                    result = crypter.Decrypt(reader.ReadElementContentAsString());
                }
                reader.Close();
                stringReader.Close();
            }
            return result;
        }


        /// <summary>
        /// Requests an install key from the server for a voucher, sending product, vendor and
        /// contact XML; any failure, including a missing element, returns an empty string.
        /// </summary>
        public string GetAutoInstallKey(string voucherCode)
        {
            try
            {
                return this._validator.GetAutoInstallKeyNew(this.Product, this.Vendor, this.Contact.ToXml(), voucherCode);
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The getter fetches the terms once and caches them. If the fetch returns the timeout
        /// sentinel, the bundled resource text replaces it and is cached, so no retry happens
        /// afterwards.
        /// </summary>
        public string AGB
        {
            get
            {

                if (_agb.Equals(string.Empty))
                    _agb = AGBfromServer();
                if (_agb.Equals("Request timed out"))
                    _agb = Properties.Resources.DraroTixAGB;
                return _agb;
            }
            set
            {
                // Keeps only the text between body tags, matched without regard to case. For
                // "<html><body>Terms</body></html>", the start index 6 cuts to
                // "Terms</body></html>", then the end index 5 leaves "Terms".
                var response = value;
                var startOfBody = response.IndexOf("<body>", 0, StringComparison.InvariantCultureIgnoreCase);
                if (startOfBody > 0)
                    response = response.Substring(startOfBody + 6);
                var endOfBody = response.IndexOf("</body>", 0, StringComparison.InvariantCultureIgnoreCase);
                if (endOfBody > 0)
                    response = response.Substring(0, endOfBody);
                _agb = response;
            }
        }

        /// <summary>
        /// Any exception becomes the sentinel string that the AGB getter checks for.
        /// </summary>
        public String AGBfromServer()
        {
            try
            {
                return _validator.GetAGB(Vendor);
            }
            catch (Exception)
            {
                return "Request timed out";
            }
        }

        /// <summary>
        /// The trial length is stored in hex digits 29 and 30 of the key's 32-digit GUID. Values 1
        /// to 128 mean a day-based trial, anything else returns 0, and a key that does not decode
        /// also returns 0.
        /// </summary>
        public int TestDays(string key)
        {
            KeysetFactor keysetFactor = new KeysetFactor(this.ReadFactor());

            try
            {
                Guid guid = keysetFactor.ConvertFromInstallKey(key);
                string guidAsString = guid.ToString("N");
                // For example, digits "1E" parse to 30, so the day check below applies.
                string testDays = guidAsString.Substring(29, 2);
                int testCounter = Int32.Parse(testDays, System.Globalization.NumberStyles.HexNumber);
                RegistryKey rk = Registry.CurrentUser;
                if (testCounter > 0 && testCounter <= 128)
                {
                    string crypterKey = StaticHasher.HashPassword("DraroTix");
                    string crypterVector = StaticHasher.HashPassword("iRex");
                    Crypter testCrypter = new Crypter(crypterKey, crypterVector);
                    DateTime dateOfStart = DateTime.Today;
                    RegistryKey regKey;
                    try
                    {
                        // The first use of a GUID records today's date, encrypted, in a per-GUID
                        // registry subkey; later calls read that date back. If the subkey exists
                        // but lacks the value, today's date is used and nothing is written.
                        regKey = rk.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\RunData\" + guid.ToString("B"));
                    }
                    catch (Exception)
                    {
                        regKey = null;
                    }
                    if (regKey == null)
                    {
                        regKey = rk.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\RunData");
                        RegistryKey testKey = regKey.CreateSubKey(guid.ToString("B"));
                        string crypted = dateOfStart.ToShortDateString();
                        testKey.SetValue("DoS", testCrypter.Encrypt(crypted));
                        testKey.Close();
                    }
                    else
                        dateOfStart = Convert.ToDateTime(testCrypter.Decrypt((string)regKey.GetValue("DoS", DateTime.Today.ToShortDateString())));
                    regKey.Close();
                    // Four days are subtracted from the counter before the elapsed days. With a
                    // counter of 30 and a start 10 days ago, the result is 30 - 4 - 10 = 16, and
                    // it can go negative.
                    return testCounter - 4 - (DateTime.Today - dateOfStart).Days;
                }
                else
                    return 0;
            }
            catch (InstallKeyFormatException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Start-based trials use the same two GUID hex digits with values from 130 to 254. The
        /// remaining count is the value minus 130 minus the recorded starts, so 140 with 3 starts
        /// gives 7. Other values, and keys that do not decode, return 0.
        /// </summary>
        public int TestStarts(string key,bool decrease)
        {
            KeysetFactor keysetFactor = new KeysetFactor(this.ReadFactor());

            try
            {
                Guid guid = keysetFactor.ConvertFromInstallKey(key);
                string guidAsString = guid.ToString("N");
                string startsString = guidAsString.Replace("-","").Substring(29, 2);

                int testCounter = Int32.Parse(startsString, System.Globalization.NumberStyles.HexNumber);
                RegistryKey rk = Registry.CurrentUser;
                if (testCounter >= 130 && testCounter < 255)
                {
                    string crypterKey = StaticHasher.HashPassword("DraroTix");
                    string crypterVector = StaticHasher.HashPassword("iRex");
                    Crypter testCrypter = new Crypter(crypterKey, crypterVector);
                    int numberOfStarts = 0;
                    // The subkey is opened writable because the start counter is updated in place.
                    RegistryKey regKey = rk.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\RunData\" + guid.ToString("B"),true);
                    // With no subkey or no counter value, a zero counter is created and this call
                    // counts zero starts, even when decrease is true.
                    if (regKey == null || regKey.GetValue("NoS") == null)
                    {
                        regKey = rk.CreateSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\RunData");
                        RegistryKey testKey = regKey.CreateSubKey(guid.ToString("B"));
                        string crypted = numberOfStarts.ToString();
                        testKey.SetValue("NoS", testCrypter.Encrypt(crypted));
                        testKey.Close();
                    }
                    else
                    {
                        // The value read is the count before this start: the increment is written
                        // only when decrease is true, and the return uses the old count.
                        numberOfStarts = Convert.ToInt32(testCrypter.Decrypt((string)regKey.GetValue("NoS", numberOfStarts.ToString())));
                        if (decrease)
                        {
                            regKey.SetValue("NoS", testCrypter.Encrypt((numberOfStarts + 1).ToString()));
                        }
                    }
                    regKey.Close();
                    return testCounter - 130 - Convert.ToInt32(numberOfStarts);
                }
                else
                    return 0;
            }
            catch (InstallKeyFormatException)
            {
                return 0;
            }
        }

        /// <summary>
        /// Assigning null is ignored, so the contact is never null after construction.
        /// </summary>
        public Contact Contact
        {
            get { return _contact; }
            set {
                if (value != null)
                    _contact = value;
            }
        }

        /// <summary>
        /// Checks server availability using the ConnectTimeout setting, then restores the previous
        /// timeout. Any exception counts as offline. Each read makes a network call, and callers
        /// such as PrivateGetUnvalidatedSurety may read it more than once.
        /// </summary>
        public bool Connected
        {
            // ReSharper disable once InconsistentNaming
            get
            {
                bool resonoz = false;
                var oldValue = _validator.Timeout;
                try {
                    _validator.Timeout = Properties.Settings.Default.ConnectTimeout;
                    resonoz = _validator.Available();
                } catch(Exception x) { string s = x.Message; };
                _validator.Timeout = oldValue;
                return resonoz;
            }
        }



        /// <summary>
        /// Clears the GUID in memory so InstallKey reads empty; it requires a cached surety.
        /// </summary>
        public void ResetInstallKey()
        {
            _surety.InstallGuid = Guid.Empty;
            this.SaveCurrentState();

        }

        /// <summary>
        /// No-op without a cached surety. Otherwise it decodes the key, which throws
        /// InstallKeyFormatException for a foreign key, resets the status to Unknown and saves.
        /// </summary>
        private void SetInstallKey(string installKey)
        {
            if (_surety == null)
                return;
            KeysetFactor keysetFactor = new KeysetFactor(this.ReadFactor());
            _surety.InstallGuid = keysetFactor.ConvertFromInstallKey(installKey);
            _surety.ValidationStatus = EnumValidationStatus.Unknown;
            this.SaveCurrentState();
        }

        /// <summary>
        /// Marks the cached surety Unknown and saves it, so a reload no longer reports Valid;
        /// without a surety it does nothing.
        /// </summary>
        internal void Invalidate()
        {
            if (_surety == null)
            {
                return;
            }

            _surety.ValidationStatus = EnumValidationStatus.Unknown;
            this.SaveCurrentState();
        }

        /// <summary>
        /// Deletes the stored licence file after clearing its attributes, since a read-only file
        /// cannot be deleted. The cast requires the storage to be a SuretyStorageFile; an injected
        /// storage of any other type makes this throw. The cached _surety is left untouched.
        /// </summary>
        internal void RemoveLicense()
        {
            ISuretyStorage persister;
            string fileName;
            if (_persister != null)
                persister = _persister;
            else
                persister = new SuretyStorageFile(_licenseFolder);
            persister.Initialize(this.KeysetName);
            fileName = ((SuretyStorageFile)persister).FullFilePath;
            if (File.Exists(fileName))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
                File.Delete(fileName);
            }
        }
    }
}
