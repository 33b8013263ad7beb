using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Common.Gui;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The fields of the calculation panels: number fields filtered and shown with
    /// FunctionAndHandlerCollection, selections of the default values, and results.
    /// </summary>
    internal static class Felder
    {
        private static readonly FunctionAndHandlerCollection handler = new FunctionAndHandlerCollection();

        /// <summary>
        /// A text box for a number, named for the Tag "Tab/Field" of the links that lead to it
        /// (txt + field).
        /// </summary>
        internal static TextBox Zahl(string name, bool ganzzahl)
        {
            TextBox text = new TextBox { Name = name, Width = 90, TextAlign = HorizontalAlignment.Right };
            if (ganzzahl)
                text.KeyPress += handler.validateInteger_KeyPress;
            else
                text.KeyPress += handler.validateDouble_KeyPress;
            return text;
        }

        internal static ComboBox Auswahl(string name, IEnumerable<AddValue> werte)
        {
            ComboBox combo = ComboValues.Create(werte, 260);
            combo.Name = name;
            return combo;
        }

        /// <summary>
        /// The number in the field (current culture, as the key filters and doubleToString have
        /// it); 0 when it is empty or no number.
        /// </summary>
        internal static double Wert(TextBox text)
        {
            double wert;
            return double.TryParse(text.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out wert) ? wert : 0;
        }

        /// <summary>
        /// A number for a field: up to two decimals, empty for 0.
        /// </summary>
        internal static string Zeige(double wert)
        {
            return wert == 0 ? string.Empty : handler.doubleToString(wert, 2, false);
        }

        /// <summary>
        /// A result: up to two decimals, "---" when it is 0 (not found or not asked for).
        /// </summary>
        internal static string Ergebnis(double wert)
        {
            return wert == 0 ? "---" : handler.doubleToString(wert, 2, false);
        }

        /// <summary>
        /// The name of the entry with this id.
        /// </summary>
        internal static string NameVon(AddValue[] werte, long? id)
        {
            foreach (AddValue wert in werte)
                if (id.HasValue && wert.id == id.Value)
                    return wert.name;
            return string.Empty;
        }
    }
}
