/*
 * Turns a licence record into a signed, encrypted text and back. SerializeSurety builds XML from
 * the scalar values, the contact, the property bag and the machine identifiers, and passes it
 * through Crypter with the password. It then wraps the result in a ProtectedSurety element whose
 * Signature is an HMAC-SHA256 of that encrypted text under the same password. DeserializeSurety
 * reverses these steps, checks the signature before anything is decrypted, and turns every failure
 * into a SuretyException.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;

namespace DraroTix.InstallKey.Common
{
    /// <summary>
    /// What a licence says: keyset, install key (as GUID), status, contact and the identifiers of
    /// the machine it belongs to. Its text is XML encrypted with the password and signed with it
    /// (HMAC-SHA256), so that only who knows the password can read or make one.
    /// </summary>
    public class Surety
    {
        /// <summary>
        /// Given to Crypter together with the password in both SerializeSurety and
        /// DeserializeSurety.
        /// </summary>
        private const string Vector = "InstallKey.Surety";

        public Surety()
        {
            // The collections are filled here so serialization can enumerate them without null
            // checks. A surety written with a null Contact reads back with this empty Contact,
            // because the reader replaces it only when a Contact element exists.
            Contact = new Contact();
            PropertyBag = new Dictionary<string, object>();
            InstallIdentifiers = new List<InstallIdentifier>();
        }

        public EnumValidationStatus ValidationStatus { get; set; }
        public string Keyset { get; set; }
        public Guid InstallGuid { get; set; }
        public Contact Contact { get; set; }
        public Dictionary<string, object> PropertyBag { get; private set; }
        public List<InstallIdentifier> InstallIdentifiers { get; private set; }

        /// <summary>The following are set by the licence server only.</summary>
        public int InstallCount { get; private set; }
        /// <summary>
        /// Like InstallCount and CustomerInfo, only DeserializeSurety in this class assigns it, so
        /// a surety built in code writes 0 here.
        /// </summary>
        public int MaxInstalls { get; private set; }
        public string CustomerInfo { get; private set; }

        public static string SerializeSurety(Surety surety, string password)
        {
            // Property values are written as invariant-culture text with the runtime type's full
            // name. A null value gets no Type attribute and empty text, which the reader maps back
            // to null.
            XElement xml = new XElement("Surety",
                new XElement("Keyset", surety.Keyset),
                new XElement("InstallGuid", surety.InstallGuid),
                new XElement("ValidationStatus", surety.ValidationStatus),
                new XElement("InstallCount", surety.InstallCount),
                new XElement("MaxInstalls", surety.MaxInstalls),
                new XElement("CustomerInfo", surety.CustomerInfo),
                surety.Contact == null ? null : surety.Contact.ToElement(),
                new XElement("PropertyBag", surety.PropertyBag.Select(item => new XElement("Property",
                    new XAttribute("Name", item.Key),
                    item.Value == null ? null : new XAttribute("Type", item.Value.GetType().FullName),
                    Convert.ToString(item.Value, CultureInfo.InvariantCulture)))),
                new XElement("InstallIdentifiers", surety.InstallIdentifiers.Select(identifier => new XElement("InstallIdentifier",
                    new XAttribute("Type", identifier.IdentifierType),
                    new XAttribute("Value", identifier.HashedValue)))));
            string data = new Crypter(password, Vector).Encrypt(xml.ToString(SaveOptions.DisableFormatting));
            // The signature covers the encrypted text, not the plain XML, so a changed text can be
            // rejected without decrypting it.
            return new XElement("ProtectedSurety", new XAttribute("Signature", Sign(data, password)), data).ToString();
        }

        /// <summary>Throws SuretyException on a text that is no surety protected with this password.</summary>
        public static Surety DeserializeSurety(string suretyXml, string password)
        {
            try
            {
                XElement envelope = XElement.Parse(suretyXml);
                // A missing Signature attribute casts to null, which never equals the Base64 HMAC,
                // so it is rejected too.
                if (envelope.Name != "ProtectedSurety" || (string)envelope.Attribute("Signature") != Sign(envelope.Value, password))
                    throw new CryptographicException("The surety is not signed with this password");
                XElement xml = XElement.Parse(new Crypter(password, Vector).Decrypt(envelope.Value));
                Surety surety = new Surety();
                surety.Keyset = (string)xml.Element("Keyset");
                surety.InstallGuid = (Guid)xml.Element("InstallGuid");
                surety.ValidationStatus = (EnumValidationStatus)Enum.Parse(typeof(EnumValidationStatus), (string)xml.Element("ValidationStatus"));
                // These casts throw when an element is absent or malformed, for example a missing
                // InstallCount. A missing PropertyBag or InstallIdentifiers element also throws
                // when it is enumerated. The catch below wraps all of these.
                surety.InstallCount = (int)xml.Element("InstallCount");
                surety.MaxInstalls = (int)xml.Element("MaxInstalls");
                surety.CustomerInfo = (string)xml.Element("CustomerInfo");
                if (xml.Element("Contact") != null)
                    surety.Contact = Contact.FromElement(xml.Element("Contact"));
                foreach (XElement item in xml.Element("PropertyBag").Elements())
                {
                    // Type.GetType with a bare full name finds only types in this assembly or the
                    // core library. An unresolved name yields a null value, while a resolved type
                    // whose text does not convert throws. Example: Type "System.Int32" with text
                    // "5" reads back as the int 5.
                    Type type = item.Attribute("Type") == null ? null : Type.GetType((string)item.Attribute("Type"));
                    // Add throws on a repeated Name, so a text with duplicate properties is
                    // rejected as a whole.
                    surety.PropertyBag.Add((string)item.Attribute("Name"), type == null ? null : Convert.ChangeType(item.Value, type, CultureInfo.InvariantCulture));
                }
                foreach (XElement identifier in xml.Element("InstallIdentifiers").Elements())
                    surety.InstallIdentifiers.Add(new InstallIdentifier((string)identifier.Attribute("Type"), (string)identifier.Attribute("Value")));
                return surety;
            }
            catch (Exception e)
            {
                // The cause stays available as InnerException.
                throw new SuretyException("The text is no surety of this password", e);
            }
        }

        private static string Sign(string data, string password)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(password)))
                return Convert.ToBase64String(hmac.ComputeHash(Encoding.UTF8.GetBytes(data)));
        }
    }
}
