/*
 * Shows the check results of a new-installation calculation and collects the cross-section and
 * cable type that are actually laid. setValues fills every label and field from a Projekt, while
 * getValues writes back only the two editable fields, so the check lines are read-only text. The
 * panel does no navigation of its own. Its links and its help icon pass their clicks and hovers on
 * through the events, and the host decides which tab to show. A Projekt without a calculated
 * cross-section leaves every check line at "---".
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Calculation.ContextSensitveHelp.Calc;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The control tab of the new installation: the calculated cross-section, the cross-section
    /// chosen to be laid and its cable type, and the values of the checks IB ≤ In ≤ Iz,
    /// I2 ≤ 1.45 · Iz and of the disconnection condition. Its links raise LinkClick with the link,
    /// whose Tag names the tab (and field) to bring forward; the help icon raises HelpIconEnter and
    /// HelpIconLeave with the icon as sender.
    /// </summary>
    public class PnlNeuerrichtungKontrolleKabel : PnlBase
    {
        /// <summary>
        /// LinkClick passes the clicked LinkLabel, not the panel, so a handler reads that link's
        /// Tag to learn the target.
        /// </summary>
        public delegate void LinkClickHandler(Control sender);
        public delegate void HelpIconEnterHandler(Control sender, EventArgs e);
        public delegate void HelpIconLeaveHandler(Control sender, EventArgs e);
        public event LinkClickHandler LinkClick;
        public event HelpIconEnterHandler HelpIconEnter;
        public event HelpIconLeaveHandler HelpIconLeave;

        /// <summary>
        /// The labels are rewritten on every setValues; only the two text boxes are read back into
        /// the Projekt.
        /// </summary>
        protected Label lblQuerschnittBerechnet, lblNennstrom, lblSchaltstrom, lblNullungsbedingung, lblSpannungsfall;
        protected TextBox txtQuerschnittGewaehlt, txtKabelart;

        public PnlNeuerrichtungKontrolleKabel(ListValues listVals)
        {
            this.rows.Heading("Querschnitt");
            this.rows.Add("Berechneter Querschnitt:", this.lblQuerschnittBerechnet = new Label { Width = 90 }, "mm²");
            this.rows.Add("Gewählter (verlegter) Querschnitt:", this.txtQuerschnittGewaehlt = Felder.Zahl("txtQuerschnittGewaehlt", false), "mm²");
            this.rows.Add("Kabelart:", this.txtKabelart = new TextBox { Name = "txtKabelart", Width = 160 }, null);
            this.rows.Heading("Prüfungen");
            this.rows.Add("IB ≤ In ≤ Iz:", this.lblNennstrom = this.pruefung("lblNennstrom"), null);
            this.rows.Add("I2 ≤ 1,45 · Iz:", this.lblSchaltstrom = this.pruefung("lblSchaltstrom"), null);
            this.rows.Add("Abschaltbedingung Zs · Ia ≤ U0:", this.lblNullungsbedingung = this.pruefung("lblNullungsbedingung"), null);
            this.rows.Add("Spannungsfall:", this.lblSpannungsfall = this.pruefung("lblSpannungsfall"), null);
            // A tag of the form "tab/field" lets the receiver switch the tab and also focus the
            // named field; the second link names only a tab.
            this.rows.Add(string.Empty, this.link("Eingaben ändern", "NeuerrichtungEingabe/Betriebsstrom"), null);
            this.rows.Add(string.Empty, this.link("Weiter zum Ergebnis", TabType.NeuerrichtungErgebnis.ToString()), null);
            // The icon hands its enter and leave events to this panel's handlers, which pass them
            // on with the icon as sender.
            this.Controls.Add(HelpTags.Icon(HelpTags.Kontrolle, new Point(600, 10), this.OnHelpIconEnter, this.OnHelpIconLeave));
        }

        private Label pruefung(string name)
        {
            return new Label { Name = name, Width = 360 };
        }

        private LinkLabel link(string text, string tag)
        {
            LinkLabel link = new LinkLabel { Text = text, Tag = tag, Width = 200 };
            // The handler never looks at the event args, so a click raised with a null link still
            // reaches LinkClick.
            link.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e)
            {
                if (this.LinkClick != null)
                    this.LinkClick((Control)sender);
            };
            return link;
        }

        /// <summary>
        /// The null check drops the hover when nobody has subscribed, instead of invoking an empty
        /// event.
        /// </summary>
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

        /// <summary>
        /// Every check line ends in one of these two suffixes, after its values.
        /// </summary>
        private static string Erfuellt(bool erfuellt)
        {
            return erfuellt ? ": erfüllt" : ": nicht erfüllt";
        }

        public void setValues(Projekt p)
        {
            this.lblQuerschnittBerechnet.Text = Felder.Ergebnis(p.ergQuerNorm);
            // A chosen cross-section of 0 or less counts as none, so the calculated one is offered
            // instead. For example, chosen 0 and calculated 2.5 shows 2.5.
            this.txtQuerschnittGewaehlt.Text = Felder.Zeige(p.eingabeQuerschnittGewaehlt > 0 ? p.eingabeQuerschnittGewaehlt : p.ergQuerNorm);
            this.txtKabelart.Text = p.eingabeKabelart;
            // 0 means the calculation produced no cross-section. The check values would then mean
            // nothing, so all four show "---" and the method returns before reading them.
            if (p.ergQuerNorm == 0)
            {
                this.lblNennstrom.Text = this.lblSchaltstrom.Text = this.lblNullungsbedingung.Text = this.lblSpannungsfall.Text = "---";
                return;
            }
            this.lblNennstrom.Text = Felder.Ergebnis(p.eingabeBStrom) + " A ≤ " + Felder.Ergebnis(p.ergIn) + " A ≤ "
                + Felder.Ergebnis(p.ergIz) + " A" + Erfuellt(p.pruefungNennstrom);
            // The calculation ends with a cross-section only where I2 ≤ 1.45 · Iz holds.
            this.lblSchaltstrom.Text = "1,45 · Iz = " + Felder.Ergebnis(1.45 * p.ergIz) + " A" + Erfuellt(true);
            // Without eingabeCheckKurz the line only says "nicht geprüft". Otherwise it sets the
            // comparison voltage against eingabeSpannungKurz and takes the verdict from the stored
            // pruefungAbschaltung flag.
            this.lblNullungsbedingung.Text = !p.eingabeCheckKurz ? "nicht geprüft"
                : Felder.Ergebnis(p.v_VergleichsspannungEndstromkreis) + " V ≤ " + Felder.Ergebnis(p.eingabeSpannungKurz) + " V"
                + Erfuellt(p.pruefungAbschaltung);
            // The allowed drop is entered as a percentage of the supply voltage and converted
            // here. For example, 5 % of 400 V gives 20 V, so an 18 V drop passes and a 22 V drop
            // fails.
            this.lblSpannungsfall.Text = Felder.Ergebnis(p.ergSpannungsfall) + " V ≤ " + Felder.Ergebnis(p.eingabeSpannungsabfall) + " %"
                + " von " + Felder.Ergebnis(p.eingabeSpannung.value) + " V" + Erfuellt(p.ergSpannungsfall <= p.eingabeSpannungsabfall / 100 * p.eingabeSpannung.value);
        }

        /// <summary>
        /// Reads back only what the user may change. It has to run before recalculating or leaving
        /// the tab, or an edited cross-section is lost.
        /// </summary>
        public void getValues(Projekt p)
        {
            p.eingabeQuerschnittGewaehlt = Felder.Wert(this.txtQuerschnittGewaehlt);
            p.eingabeKabelart = this.txtKabelart.Text;
        }
    }
}
