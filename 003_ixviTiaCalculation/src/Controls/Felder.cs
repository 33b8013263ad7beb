using System.Collections.Generic;
using System.Drawing;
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

        /// <summary>Picture names of the laying methods 1 to 8 (A1, A2, B1, B2, C, D, E, F).</summary>
        private static readonly string[] verlegungBilder = { "_1_A1", "_2_A2", "_3_B1", "_4_B2", "_5_C", "_6_D", "_7_E", "_8_F" };
        /// <summary>Picture names of the arrangements 1 to 11.</summary>
        private static readonly string[] anordnungBilder = { "_1_gebuendelt_Wand_direkt", "_2_gebuendelt_Kanal_inWand",
            "_3_gebuendelt_Kanal___aufWand", "_4_einl_Boden_Beruehrung", "_5_einl_Boden_Abstand", "_6_einl_Decke_Beruehrung",
            "_7_einl_Decke_Abstand", "_8_horiz_Wanne_Beruehrung", "_9_horiz_Wanne_Abstand", "_10_horiz_Rost_Abstand2xd",
            "_11_einl_Wand_Beruehrung" };

        /// <summary>
        /// The picture of a laying method for two or three loaded cores; null without one.
        /// </summary>
        internal static Image VerlegungBild(long? verlegung, int adern)
        {
            return verlegung >= 1 && verlegung <= verlegungBilder.Length
                ? Bild(verlegungBilder[verlegung.Value - 1] + "_" + adern + "adrig") : null;
        }

        /// <summary>
        /// The picture of an arrangement; null without one.
        /// </summary>
        internal static Image AnordnungBild(long? anordnung)
        {
            return anordnung >= 1 && anordnung <= anordnungBilder.Length ? Bild(anordnungBilder[anordnung.Value - 1]) : null;
        }

        private static Image Bild(string name)
        {
            return (Image)Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture);
        }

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
