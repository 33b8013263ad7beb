using System;
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Calculation.ContextSensitveHelp.Calc;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// Inputs of the new-installation calculation: those of PnlEingabenBasis and the load (power
    /// given off, efficiency, simultaneity, harmonics), from which the operating current follows
    /// when a power is given. "Weiter" raises Change with the panel as sender; the help icon
    /// raises HelpIconEnter and HelpIconLeave with the icon as sender.
    /// </summary>
    public partial class PnlNeuerrichtungEingabenKabel : PnlEingabenBasis
    {
        /// <summary>
        /// No event data; only the sender is passed.
        /// </summary>
        public delegate void ChangeHandler(object sender);
        /// <summary>
        /// Sender is typed as Control, unlike ChangeHandler.
        /// </summary>
        public delegate void HelpIconEnterHandler(Control sender, System.EventArgs e);
        public delegate void HelpIconLeaveHandler(Control sender, System.EventArgs e);

        public event ChangeHandler Change;
        public event HelpIconEnterHandler HelpIconEnter;
        public event HelpIconLeaveHandler HelpIconLeave;

        protected TextBox txtLeistung, txtWirkungsgrad, txtGZF, txtOberwelle;
        protected Label lblLeistungsEinheit;

        public PnlNeuerrichtungEingabenKabel(ListValues listVals)
            : base(listVals, true)
        {
            this.rows.Heading("Last");
            this.lblLeistungsEinheit = this.rows.Add("Abgegebene Leistung Pab:", this.txtLeistung = Felder.Zahl("txtLeistung", false), "kW");
            this.rows.Add("Wirkungsgrad η:", this.txtWirkungsgrad = Felder.Zahl("txtWirkungsgrad", false), null);
            this.rows.Add("Gleichzeitigkeitsfaktor:", this.txtGZF = Felder.Zahl("txtGZF", false), null);
            this.rows.Add("Oberwellen (3. Harmonische):", this.txtOberwelle = Felder.Zahl("txtOberwelle", false), "%");
            this.btnWeiter.Top = this.rows.Top + 10;
            this.Controls.Add(HelpTags.Icon(HelpTags.Eingabe, new Point(600, 10), this.OnHelpIconEnter, this.OnHelpIconLeave));
        }

        public override string leistungsEinheit
        {
            get { return this.lblLeistungsEinheit.Text; }
            set { this.lblLeistungsEinheit.Text = value; }
        }

        protected override void OnChange()
        {
            if (this.Change != null)
                this.Change(this);
        }

        protected void OnHelpIconEnter(Control sender, EventArgs e)
        {
            if (this.HelpIconEnter != null)
                this.HelpIconEnter(sender, e);
        }

        protected void OnHelpIconLeave(Control sender, EventArgs e)
        {
            if (this.HelpIconLeave != null)
                this.HelpIconLeave(sender, e);
        }

        public override void setValues(Projekt p)
        {
            base.setValues(p);
            this.txtLeistung.Text = Felder.Zeige(p.eingabeLeistung);
            this.txtWirkungsgrad.Text = Felder.Zeige(p.eingabeWirkungsgrad);
            this.txtGZF.Text = Felder.Zeige(p.eingabeGZF);
            this.txtOberwelle.Text = Felder.Zeige(p.eingabeOberwelle);
        }

        /// <summary>
        /// With a power given, the operating current follows from it and is shown:
        /// IB = Pzu · g / (k · U · cos φ) with Pzu = Pab / η, k = √3 for three-phase, else 1.
        /// </summary>
        public override void getValues(Projekt p)
        {
            base.getValues(p);
            p.eingabeLeistung = Felder.Wert(this.txtLeistung);
            p.eingabeWirkungsgrad = Felder.Wert(this.txtWirkungsgrad);
            p.eingabeGZF = Felder.Wert(this.txtGZF);
            p.eingabeOberwelle = Felder.Wert(this.txtOberwelle);
            if (p.eingabeLeistung > 0 && p.eingabeWirkungsgrad > 0 && p.eingabeCosPhi > 0 && p.eingabeSpannung != null)
            {
                double watt = p.eingabeLeistung * (this.leistungsEinheit == "W" ? 1 : this.leistungsEinheit == "MW" ? 1e6 : 1e3);
                double k = p.eingabeSpannung.id == 3 ? Math.Sqrt(3) : 1;
                double cosPhi = p.eingabeSpannung.id == 2 ? 1 : p.eingabeCosPhi;
                p.eingabeBStrom = watt / p.eingabeWirkungsgrad * p.eingabeGZF / (k * p.eingabeSpannung.value * cosPhi);
                this.txtBetriebsstrom.Text = Felder.Zeige(p.eingabeBStrom);
            }
        }

        /// <summary>
        /// A power takes the place of the operating current; efficiency and simultaneity lie
        /// above 0 and at most 1.
        /// </summary>
        protected override string pruefeBetriebsstrom()
        {
            double wirkungsgrad = Felder.Wert(this.txtWirkungsgrad);
            double gzf = Felder.Wert(this.txtGZF);
            if (wirkungsgrad <= 0 || wirkungsgrad > 1)
                return "Der Wirkungsgrad muss größer als 0 und höchstens 1 sein.";
            if (gzf <= 0 || gzf > 1)
                return "Der Gleichzeitigkeitsfaktor muss größer als 0 und höchstens 1 sein.";
            if (Felder.Wert(this.txtLeistung) > 0)
                return string.Empty;
            if (this.txtBetriebsstrom.Text.Trim().Length == 0)
                return "Bitte geben Sie die Leistung oder den Betriebsstrom ein.";
            return base.pruefeBetriebsstrom();
        }
    }
}
