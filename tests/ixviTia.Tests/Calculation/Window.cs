using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using ixviTia.Calculation;
using ixviTia.Common;

namespace ixviTia.Tests.Calculation
{
    /// <summary>
    /// The main window with a calculation type chosen, as a user fills its panels: created
    /// directly (behind the licence check), with the German number format the program sets.
    /// </summary>
    public sealed class Window : IDisposable
    {
        public readonly frmMain Form;
        private readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public Window(CalculationType type)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            this.Form = new frmMain();
            Reflect.Field<ComboBox>(this.Form, "cboBerechnungsart").SelectedItem = type;
        }

        public void Dispose()
        {
            this.Form.Dispose();
            Thread.CurrentThread.CurrentCulture = this.culture;
        }

        public ICalculation Calculation { get { return Reflect.Field<ICalculation>(this.Form, "calculation"); } }

        public Projekt Projekt { get { return Reflect.Field<Projekt>(this.Form, "projekt"); } }

        public TabPage SelectedTab { get { return Reflect.Field<TabControl>(this.Form, "tabControlMain").SelectedTab; } }

        public UserControl Eingabe { get { return this.Calculation.GetEingabePanel; } }

        public UserControl Verlegung { get { return this.Calculation.GetVerlegungsPanel; } }

        public UserControl Kontrolle { get { return this.Calculation.GetKontrollPanel; } }

        public UserControl Ergebnis { get { return this.Calculation.GetErgebnisPanel; } }

        /// <summary>
        /// Types into a text box, picks the combo-box entry with this id or name, or sets a check box.
        /// </summary>
        public void Set(Control panel, string field, object value)
        {
            Control control = Reflect.Field<Control>(panel, field);
            if (control is ComboBox)
            {
                ComboBox combo = (ComboBox)control;
                combo.SelectedItem = combo.Items.Cast<object>().First(item =>
                    item is AddValue ? ((AddValue)item).id == Convert.ToInt64(value) : item.ToString() == value.ToString());
            }
            else if (control is CheckBox)
                ((CheckBox)control).Checked = (bool)value;
            else
                control.Text = value.ToString();
        }

        public string Text(Control panel, string field)
        {
            return Reflect.Field<Control>(panel, field).Text;
        }

        /// <summary>
        /// Clicks the panel's button with this text.
        /// </summary>
        public void Click(Control panel, string text)
        {
            Reflect.Raise(panel.Controls.OfType<Button>().First(b => b.Text == text), "OnClick", EventArgs.Empty);
        }
    }
}
