using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ixviTia.Common.Gui;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// What the panels of the calculation modules share: rows of caption, field and unit, number
    /// fields filtered and shown with FunctionAndHandlerCollection, and the button that ends the
    /// panel.
    /// </summary>
    public class PnlBase : UserControl
    {
        protected readonly FunctionAndHandlerCollection handler = new FunctionAndHandlerCollection();
        protected readonly PanelRows rows;

        public PnlBase()
        {
            this.Size = new Size(640, 660);
            this.AutoScroll = true;
            this.rows = new PanelRows(this, 12, 8, 230);
        }

        /// <summary>
        /// A text box for a number, named for the Tag "Tab/Field" of the links that lead to it
        /// (txt + field).
        /// </summary>
        protected TextBox Zahl(string name, bool ganzzahl)
        {
            TextBox text = new TextBox { Name = name, Width = 90, TextAlign = HorizontalAlignment.Right };
            if (ganzzahl)
                text.KeyPress += this.handler.validateInteger_KeyPress;
            else
                text.KeyPress += this.handler.validateDouble_KeyPress;
            return text;
        }

        protected static ComboBox Auswahl(string name, System.Collections.Generic.IEnumerable<ixviTia.Common.AddValue> werte)
        {
            ComboBox combo = ComboValues.Create(werte, 260);
            combo.Name = name;
            return combo;
        }

        protected Button Schaltflaeche(string text, System.EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(12, this.rows.Top + 10), Size = new Size(150, 26) };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        /// <summary>
        /// The number in the field (current culture, as the key filters and doubleToString have
        /// it); 0 when it is empty or no number.
        /// </summary>
        protected static double Wert(TextBox text)
        {
            double wert;
            return double.TryParse(text.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out wert) ? wert : 0;
        }

        /// <summary>
        /// A number for a field: up to two decimals, empty for 0.
        /// </summary>
        protected string Zeige(double wert)
        {
            return wert == 0 ? string.Empty : this.handler.doubleToString(wert, 2, false);
        }
    }
}
