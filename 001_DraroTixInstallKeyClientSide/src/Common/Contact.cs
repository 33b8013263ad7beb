/*
 * Holds a licensee's contact data and maps it to and from XML by reflection over the public
 * fields, so a field added here is written and read with no further code. ToElement writes one
 * child per field, named after that field. FromElement reads children by the same names with
 * invariant-culture conversion and leaves absent ones at their defaults; a null string comes back
 * as an empty one.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace DraroTix.InstallKey.Common
{
    /// <summary>The licensee's contact data, sent with a key request and kept in the surety.</summary>
    public class Contact
    {
        public string Company;
        public string Title;
        public string Name;
        public string Surname;
        public string Street;
        public string PostCode;
        public string City;
        public string Country;
        public string Email;
        public string Phone;
        public string VATno;
        public bool Newsletter;

        public string ToXml()
        {
            return ToElement().ToString(SaveOptions.DisableFormatting);
        }

        internal XElement ToElement()
        {
            return new XElement("Contact", typeof(Contact).GetFields().Select(field => new XElement(field.Name, field.GetValue(this))));
        }

        internal static Contact FromElement(XElement element)
        {
            Contact contact = new Contact();
            foreach (FieldInfo field in typeof(Contact).GetFields())
            {
                XElement value = element.Element(field.Name);
                if (value != null)
                    field.SetValue(contact, Convert.ChangeType(value.Value, field.FieldType, CultureInfo.InvariantCulture));
            }
            return contact;
        }

        public static bool isValidEmailAddressSyntax(string email)
        {
            return email != null && Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s.]+$");
        }
    }
}
