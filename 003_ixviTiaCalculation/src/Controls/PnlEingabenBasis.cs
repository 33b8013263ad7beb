/*
 * Builds the shared input form as rows of caption, field and unit, and moves its values between
 * the controls and a Projekt. setValues fills the controls, getValues writes them back, and
 * validateValues returns the first complaint or an empty string. Subclasses add their own rows
 * after this constructor has run, and they supply OnChange, which the Weiter button calls. The
 * conductor choice and the two conductivities passed to changeLeitfaehigkeit together decide the κ
 * text beside the conductor row. That text stays empty until a known conductor is selected and its
 * value is not zero.
 */
using System;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Common.Gui;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The inputs the calculations share: network, operating current, conductor, insulation,
    /// protective device, length and permitted voltage drop, and the fire-section and
    /// short-circuit checks. "Weiter" calls OnChange, which raises the panel's Change event.
    /// The fields are named for the Tags "Tab/Field" of the result links (prefix + field).
    /// </summary>
    public abstract class PnlEingabenBasis : PnlBase
    {
        protected ComboBox cboSpannung, cboLeiter, cboIsolierung, cboKennlinie, cboStromkreisart, cboSchutzklasse;
        protected TextBox txtBetriebsstrom, txtLeitungslaenge, txtSpannungsabfall, txtCosPhi, txtBrandlaenge, txtSpannungKurz, txtVorwiderstand;
        protected CheckBox chkBrand, chkKurz;
        protected Label lblLeitfaehigkeit, lblLaengenEinheit, lblBrandLaengenEinheit;
        protected Button btnWeiter;
        /// <summary>
        /// Both start at 0, so until changeLeitfaehigkeit runs, zeigeLeitfaehigkeit finds κ = 0 for
        /// either metal and leaves the κ text empty.
        /// </summary>
        private double leitfaehigkeitAl, leitfaehigkeitCu;

        /// <summary>
        /// Without the fire-section check its fields stay off the panel (and unchecked).
        /// </summary>
        protected PnlEingabenBasis(ListValues listVals, bool brandabschnitt)
        {
            this.rows.Heading("Netz und Last");
            this.rows.Add("Spannung:", this.cboSpannung = Felder.Auswahl("cboSpannung", listVals.spannung), null);
            this.rows.Add("Betriebsstrom IB:", this.txtBetriebsstrom = Felder.Zahl("txtBetriebsstrom", false), "A");
            this.rows.Add("Leistungsfaktor cos φ:", this.txtCosPhi = Felder.Zahl("txtCosPhi", false), null);
            this.rows.Heading("Leitung");
            // rows.Add returns the label it creates for the unit text. Here the unit is empty, and
            // that label is kept as lblLeitfaehigkeit so the κ text appears where a unit would
            // stand.
            this.lblLeitfaehigkeit = this.rows.Add("Leitermaterial:", this.cboLeiter = Felder.Auswahl("cboLeiter", listVals.leiter), "");
            this.rows.Add("Isolierung:", this.cboIsolierung = Felder.Auswahl("cboIsolierung", listVals.isolierung), null);
            this.rows.Add("Schutzeinrichtung:", this.cboKennlinie = Felder.Auswahl("cboKennlinie", listVals.kennlinie), null);
            // The returned unit label starts as "m" and is kept so that laengenEinheit can replace
            // the unit later.
            this.lblLaengenEinheit = this.rows.Add("Leitungslänge:", this.txtLeitungslaenge = Felder.Zahl("txtLeitungslaenge", false), "m");
            this.rows.Add("Zulässiger Spannungsfall:", this.txtSpannungsabfall = Felder.Zahl("txtSpannungsabfall", false), "%");
            this.rows.Heading("Prüfungen");
            // The fire-section controls are always created, even when they are not placed on the
            // panel. setValues, getValues and validateValues can then use them without null
            // checks. When they are not shown, chkBrand is never checked by the user, so its test
            // in validateValues does not fire.
            this.chkBrand = new CheckBox { Name = "chkBrand", Width = 20 };
            this.txtBrandlaenge = Felder.Zahl("txtBrandlaenge", false);
            this.cboSchutzklasse = new ComboBox { Name = "cboSchutzklasse", DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
            // The item order is the mapping used by setValues and getValues: index 0, 1 and 2
            // stand for 30, 60 and 90.
            this.cboSchutzklasse.Items.AddRange(new object[] { "E 30", "E 60", "E 90" });
            // A detached label is the target of laengenEinheit when the fire rows are left out, so
            // the setter never meets null. The if-branch below replaces it with the real unit
            // label of the fire-length row.
            this.lblBrandLaengenEinheit = new Label();
            if (brandabschnitt)
            {
                this.rows.Add("Brandabschnitt prüfen:", this.chkBrand, null);
                this.lblBrandLaengenEinheit = this.rows.Add("Länge im Brandabschnitt:", this.txtBrandlaenge, "m");
                this.rows.Add("Funktionserhalt:", this.cboSchutzklasse, null);
            }
            this.rows.Add("Kurzschluss prüfen:", this.chkKurz = new CheckBox { Name = "chkKurz", Width = 20 }, null);
            this.rows.Add("Art des Stromkreises:", this.cboStromkreisart = Felder.Auswahl("cboStromkreisart", listVals.stromkreis), null);
            this.rows.Add("Spannung gegen Erde U0:", this.txtSpannungKurz = Felder.Zahl("txtSpannungKurz", false), "V");
            this.rows.Add("Vorwiderstand Zv:", this.txtVorwiderstand = Felder.Zahl("txtVorwiderstand", false), "Ω");
            // The button only forwards to OnChange; what "Weiter" does next is decided by the
            // subclass.
            this.btnWeiter = this.Schaltflaeche("Weiter", delegate { this.OnChange(); });
            // The κ text is redrawn on every change of the conductor selection. Without this
            // handler it would only change when changeLeitfaehigkeit is called.
            this.cboLeiter.SelectedIndexChanged += delegate { this.zeigeLeitfaehigkeit(); };
        }

        /// <summary>
        /// Write-only. It sets both length units at once so that the cable length and the length in
        /// the fire section always show the same unit.
        /// </summary>
        public string laengenEinheit
        {
            set { this.lblLaengenEinheit.Text = value; this.lblBrandLaengenEinheit.Text = value; }
        }

        /// <summary>
        /// A virtual auto-property that nothing in this class reads. Subclasses can override it to
        /// react to the unit.
        /// </summary>
        public virtual string leistungsEinheit { get; set; }

        protected abstract void OnChange();

        /// <summary>
        /// Conductivities of aluminium (id 1) and copper (id 2), shown for the chosen conductor.
        /// </summary>
        public void changeLeitfaehigkeit(double alValue, double cuValue)
        {
            this.leitfaehigkeitAl = alValue;
            this.leitfaehigkeitCu = cuValue;
            this.zeigeLeitfaehigkeit();
        }

        private void zeigeLeitfaehigkeit()
        {
            // Id 1 selects the aluminium value and id 2 the copper value. Any other id, or no
            // selection (null), gives 0. For example, id 2 with a stored copper value of 56 gives
            // "κ = 56 m/(Ω·mm²)", formatted by Felder.Zeige. A stored value of 0 blanks the label
            // just like an unknown conductor does.
            long? id = ComboValues.SelectedId(this.cboLeiter);
            double kappa = id == 1 ? this.leitfaehigkeitAl : id == 2 ? this.leitfaehigkeitCu : 0;
            this.lblLeitfaehigkeit.Text = kappa == 0 ? string.Empty : "κ = " + Felder.Zeige(kappa) + " m/(Ω·mm²)";
        }

        public virtual void setValues(Projekt p)
        {
            // Spannung and Leiter are kept in Projekt as ListValue objects, so their id is read
            // here. A null object passes a null id instead of being dereferenced.
            ComboValues.Select(this.cboSpannung, p.eingabeSpannung == null ? (long?)null : p.eingabeSpannung.id);
            ComboValues.Select(this.cboLeiter, p.eingabeLeiter == null ? (long?)null : p.eingabeLeiter.id);
            ComboValues.Select(this.cboIsolierung, p.eingabeIsolierung);
            ComboValues.Select(this.cboKennlinie, p.eingabeKennlinie);
            ComboValues.Select(this.cboStromkreisart, p.eingabeStromkreis);
            this.txtBetriebsstrom.Text = Felder.Zeige(p.eingabeBStrom);
            this.txtCosPhi.Text = Felder.Zeige(p.eingabeCosPhi);
            this.txtLeitungslaenge.Text = Felder.Zeige(p.eingabeLaenge);
            this.txtSpannungsabfall.Text = Felder.Zeige(p.eingabeSpannungsabfall);
            this.chkBrand.Checked = p.eingabeCheckBrand;
            this.txtBrandlaenge.Text = Felder.Zeige(p.eingabeBrandLaenge);
            // Turns the class in minutes back into a list index and clamps it to 0–2. For example,
            // 30 gives 0, 60 gives 1 and 90 gives 2. A stored 0 gives −1, which becomes 0 (E 30);
            // 120 gives 3, which becomes 2 (E 90).
            this.cboSchutzklasse.SelectedIndex = Math.Max(0, Math.Min(2, p.eingabeBrandklasse / 30 - 1));
            this.chkKurz.Checked = p.eingabeCheckKurz;
            this.txtSpannungKurz.Text = Felder.Zeige(p.eingabeSpannungKurz);
            this.txtVorwiderstand.Text = Felder.Zeige(p.eingabeVorwiderstand);
        }

        public virtual void getValues(Projekt p)
        {
            // The voltage and conductor combos must hold ListValue items, because the selected
            // object itself is stored. With nothing selected, SelectedItem is null and null is
            // stored. The other three combos store only the selected id.
            p.eingabeSpannung = (ListValue)this.cboSpannung.SelectedItem;
            p.eingabeLeiter = (ListValue)this.cboLeiter.SelectedItem;
            p.eingabeIsolierung = ComboValues.SelectedId(this.cboIsolierung);
            p.eingabeKennlinie = ComboValues.SelectedId(this.cboKennlinie);
            p.eingabeStromkreis = ComboValues.SelectedId(this.cboStromkreisart);
            p.eingabeBStrom = Felder.Wert(this.txtBetriebsstrom);
            p.eingabeCosPhi = Felder.Wert(this.txtCosPhi);
            p.eingabeLaenge = Felder.Wert(this.txtLeitungslaenge);
            p.eingabeSpannungsabfall = Felder.Wert(this.txtSpannungsabfall);
            p.eingabeCheckBrand = this.chkBrand.Checked;
            p.eingabeBrandLaenge = Felder.Wert(this.txtBrandlaenge);
            // The inverse of the mapping in setValues: index 0, 1 and 2 give 30, 60 and 90. With
            // no selection (index −1) the result is 0.
            p.eingabeBrandklasse = (this.cboSchutzklasse.SelectedIndex + 1) * 30;
            p.eingabeCheckKurz = this.chkKurz.Checked;
            p.eingabeSpannungKurz = Felder.Wert(this.txtSpannungKurz);
            p.eingabeVorwiderstand = Felder.Wert(this.txtVorwiderstand);
        }

        /// <summary>
        /// The message for the first missing or wrong input, "" when all are right.
        /// </summary>
        public virtual string validateValues()
        {
            // The checks run in a fixed order and the first failure is returned. For example, an
            // empty current together with cos φ = 0 reports only the missing current.
            string message = this.pruefeBetriebsstrom();
            if (message.Length > 0)
                return message;
            // The accepted range is greater than 0 and at most 1. For example, 0.9 and 1 pass,
            // while 0 and 1.05 fail.
            double cosPhi = Felder.Wert(this.txtCosPhi);
            if (cosPhi <= 0 || cosPhi > 1)
                return "Der Leistungsfaktor cos φ muss größer als 0 und höchstens 1 sein.";
            // A permitted voltage drop is only demanded when a length greater than 0 is entered.
            // With length 0 the drop field may stay empty.
            if (Felder.Wert(this.txtLeitungslaenge) > 0 && Felder.Wert(this.txtSpannungsabfall) <= 0)
                return "Bitte geben Sie den zulässigen Spannungsfall ein.";
            // The fire-section check needs both the whole length and the length inside the fire
            // section to be positive.
            if (this.chkBrand.Checked && (Felder.Wert(this.txtLeitungslaenge) <= 0 || Felder.Wert(this.txtBrandlaenge) <= 0))
                return "Für die Prüfung des Brandabschnitts werden die Leitungslänge und die Länge im Brandabschnitt benötigt.";
            if (this.chkKurz.Checked && Felder.Wert(this.txtSpannungKurz) <= 0)
                return "Für die Kurzschlussprüfung wird die Spannung gegen Erde benötigt.";
            return string.Empty;
        }

        /// <summary>
        /// Virtual so that subclasses can replace the current rule. An empty (or all-blank, because
        /// of Trim) field gets the "please enter" message. Text that yields a value of 0 or less
        /// gets the "must be greater than 0 A" message.
        /// </summary>
        protected virtual string pruefeBetriebsstrom()
        {
            if (this.txtBetriebsstrom.Text.Trim().Length == 0)
                return "Bitte geben Sie den Betriebsstrom ein.";
            if (Felder.Wert(this.txtBetriebsstrom) <= 0)
                return "Der Betriebsstrom muss größer als 0 A sein.";
            return string.Empty;
        }
    }
}
