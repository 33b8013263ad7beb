/*
 * Lays out the shared top of every results panel: a red message area, then the inputs the results
 * rest on as link labels, then rows of read-only values added by subclasses through wert. Each
 * link carries a Tag naming the input it came from. A click raises LinkClick with the link as
 * sender, so a listener can read the Tag and jump to that input. setValues copies input values and
 * the message from a Projekt into these controls; subclasses call it first and then fill their own
 * rows.
 */
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// What the results panels share: the message of the calculation at the top, the inputs the
    /// results rest on as links (a click raises LinkClick with the link, whose Tag "Tab/Field"
    /// names the input), and rows of results.
    /// </summary>
    public class PnlErgebnisBase : PnlBase
    {
        /// <summary>
        /// Listeners receive the clicked link itself and find the target input in its Tag.
        /// </summary>
        public delegate void LinkClickHandler(Control sender);
        public event LinkClickHandler LinkClick;

        protected readonly ListValues listVals;
        protected LinkLabel liLaSpannung, liLaBstrom, liLaLeiter, liLaIsolierung, liLaKennlinie, liLaLeitungsLaenge,
            liLaVerlegung, liLaAnordnung, liLaUmgTemp;
        protected Label lblMessage, lblLaengenEinheit;

        public PnlErgebnisBase(ListValues listVals)
        {
            this.listVals = listVals;
            // The message label takes the first 34 px. rows.Top is then moved down by the same
            // amount so the "Eingaben" heading starts below it instead of under it.
            this.lblMessage = new Label { Location = new Point(12, this.rows.Top), Size = new Size(600, 34), ForeColor = Color.DarkRed };
            this.Controls.Add(this.lblMessage);
            this.rows.Top += 34;
            this.rows.Heading("Eingaben");
            this.liLaSpannung = this.link("Spannung:", "Eingabe/Spannung", null);
            this.liLaBstrom = this.link("Betriebsstrom IB:", "Eingabe/Betriebsstrom", "A");
            this.liLaLeiter = this.link("Leitermaterial:", "Eingabe/Leiter", null);
            this.liLaIsolierung = this.link("Isolierung:", "Eingabe/Isolierung", null);
            this.liLaKennlinie = this.link("Schutzeinrichtung:", "Eingabe/Kennlinie", null);
            // Built from neuerLink and rows.Add directly instead of link, because the unit label
            // returned by rows.Add has to be kept for laengenEinheit.
            this.lblLaengenEinheit = this.rows.Add("Leitungslänge:", this.liLaLeitungsLaenge = this.neuerLink("Eingabe/Leitungslaenge"), "m");
            this.liLaVerlegung = this.link("Verlegeart:", "EingabeVerlegung/Verlegung", null);
            this.liLaAnordnung = this.link("Anordnung:", "EingabeVerlegung/Anordnung", null);
            this.liLaUmgTemp = this.link("Umgebungstemperatur:", "EingabeVerlegung/Temperatur", "°C");
        }

        public string laengenEinheit
        {
            set { this.lblLaengenEinheit.Text = value; }
        }

        public string leistungsEinheit { get; set; }

        /// <summary>
        /// Creates a tagged link and adds it as the next row. The row order on the panel is the
        /// call order.
        /// </summary>
        protected LinkLabel link(string caption, string tag, string unit)
        {
            LinkLabel link = this.neuerLink(tag);
            this.rows.Add(caption, link, unit);
            return link;
        }

        private LinkLabel neuerLink(string tag)
        {
            LinkLabel link = new LinkLabel { Tag = tag, Width = 260 };
            // Every link reports through OnLinkClick. The sender is cast to Control, and only the
            // Tag tells the links apart.
            link.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e) { this.OnLinkClick((Control)sender); };
            return link;
        }

        protected Label wert(string caption, string unit)
        {
            // Results are right-aligned in a 90 px label, so values of different lengths end at
            // the same x before their unit.
            Label label = new Label { Width = 90, TextAlign = ContentAlignment.TopRight };
            this.rows.Add(caption, label, unit);
            return label;
        }

        protected void OnLinkClick(Control sender)
        {
            // With no subscriber a click does nothing.
            if (this.LinkClick != null)
                this.LinkClick(sender);
        }

        public virtual void setValues(Projekt p)
        {
            // The message is shown only when showMessage is set; otherwise any previous message is
            // cleared.
            this.lblMessage.Text = p.showMessage ? p.message : string.Empty;
            this.liLaSpannung.Text = p.eingabeSpannung == null ? string.Empty : p.eingabeSpannung.name;
            this.liLaBstrom.Text = Felder.Ergebnis(p.eingabeBStrom);
            this.liLaLeiter.Text = p.eingabeLeiter == null ? string.Empty : p.eingabeLeiter.name;
            this.liLaIsolierung.Text = Felder.NameVon(this.listVals.isolierung, p.eingabeIsolierung);
            this.liLaKennlinie.Text = Felder.NameVon(this.listVals.kennlinie, p.eingabeKennlinie);
            this.liLaLeitungsLaenge.Text = Felder.Ergebnis(p.eingabeLaenge);
            this.liLaVerlegung.Text = Felder.NameVon(this.listVals.verlegung, p.eingabeVerlegung);
            this.liLaAnordnung.Text = Felder.NameVon(this.listVals.anordnung, p.eingabeAnordnung);
            // The temperature is shown with plain ToString and not through Felder.Ergebnis like
            // the other numbers.
            this.liLaUmgTemp.Text = p.eingabeUmgTemperatur.ToString();
        }
    }
}
