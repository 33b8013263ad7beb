using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The results of the single-cable calculation with the inputs they rest on. The inputs are
    /// links: a click raises LinkClick with the link, whose Tag "Tab/Field" names the input.
    /// </summary>
    public class PnlErgebnisseKabel : PnlBase
    {
        public delegate void LinkClickHandler(Control sender);
        public event LinkClickHandler LinkClick;

        protected readonly ListValues listVals;
        protected LinkLabel liLaSpannung, liLaBstrom, liLaLeiter, liLaIsolierung, liLaKennlinie, liLaLeitungsLaenge,
            liLaVerlegung, liLaAnordnung, liLaUmgTemp, liLaAnzStromkreise;
        protected Label lblQuerBStrom, lblQuerSicherung, lblQuerSpann, lblQuerBrand, lblQuerKurz, lblQuerNorm,
            lblBemessungsstrom, lblFaktorHaeufung, lblFaktorTemp, lblIz, lblIn, lblImpedanz, lblZs, lblFaktorKurz,
            lblMessage, lblLaengenEinheit;

        public PnlErgebnisseKabel(ListValues listVals)
        {
            this.listVals = listVals;
            this.rows.Heading("Eingaben");
            this.liLaSpannung = this.link("Spannung:", "Eingabe/Spannung", null);
            this.liLaBstrom = this.link("Betriebsstrom IB:", "Eingabe/Betriebsstrom", "A");
            this.liLaLeiter = this.link("Leitermaterial:", "Eingabe/Leiter", null);
            this.liLaIsolierung = this.link("Isolierung:", "Eingabe/Isolierung", null);
            this.liLaKennlinie = this.link("Schutzeinrichtung:", "Eingabe/Kennlinie", null);
            this.lblLaengenEinheit = this.rows.Add("Leitungslänge:", this.liLaLeitungsLaenge = this.neuerLink("Eingabe/Laenge"), "m");
            this.liLaVerlegung = this.link("Verlegeart:", "EingabeVerlegung/Verlegung", null);
            this.liLaAnordnung = this.link("Anordnung:", "EingabeVerlegung/Anordnung", null);
            this.liLaUmgTemp = this.link("Umgebungstemperatur:", "EingabeVerlegung/UmgTemperatur", "°C");
            this.liLaAnzStromkreise = this.link("Anzahl der Stromkreise:", "EingabeVerlegung/AnzStromkreise", null);
            this.rows.Heading("Querschnitte");
            this.lblQuerBStrom = this.wert("nach Betriebsstrom:", "mm²");
            this.lblQuerSicherung = this.wert("nach Schutzeinrichtung:", "mm²");
            this.lblQuerSpann = this.wert("nach Spannungsfall:", "mm²");
            this.lblQuerBrand = this.wert("nach Brandabschnitt:", "mm²");
            this.lblQuerKurz = this.wert("nach Kurzschlussprüfung:", "mm²");
            this.lblQuerNorm = this.wert("Normquerschnitt:", "mm²");
            this.lblQuerNorm.Font = new Font(this.lblQuerNorm.Font, FontStyle.Bold);
            this.rows.Heading("Strombelastbarkeit");
            this.lblBemessungsstrom = this.wert("Bemessungsstrom Ir:", "A");
            this.lblFaktorHaeufung = this.wert("Faktor Häufung:", null);
            this.lblFaktorTemp = this.wert("Faktor Umgebungstemperatur:", null);
            this.lblIz = this.wert("Zulässiger Strom Iz:", "A");
            this.lblIn = this.wert("Nennstrom der Schutzeinrichtung In:", "A");
            this.rows.Heading("Kurzschluss");
            this.lblImpedanz = this.wert("Impedanz der Leitung:", "Ω/km");
            this.lblZs = this.wert("Schleifenimpedanz Zs:", "Ω");
            this.lblFaktorKurz = this.wert("Abschaltfaktor m (Ia = m · In):", null);
            this.lblMessage = new Label { Location = new Point(12, this.rows.Top + 6), Size = new Size(610, 60), ForeColor = Color.DarkRed };
            this.Controls.Add(this.lblMessage);
        }

        public string laengenEinheit
        {
            set { this.lblLaengenEinheit.Text = value; }
        }

        public string leistungsEinheit { get; set; }

        protected LinkLabel link(string caption, string tag, string unit)
        {
            LinkLabel link = this.neuerLink(tag);
            this.rows.Add(caption, link, unit);
            return link;
        }

        private LinkLabel neuerLink(string tag)
        {
            LinkLabel link = new LinkLabel { Tag = tag, Width = 260 };
            link.LinkClicked += delegate(object sender, LinkLabelLinkClickedEventArgs e) { this.OnLinkClick((Control)sender); };
            return link;
        }

        protected Label wert(string caption, string unit)
        {
            Label label = new Label { Width = 90, TextAlign = ContentAlignment.TopRight };
            this.rows.Add(caption, label, unit);
            return label;
        }

        protected void OnLinkClick(Control sender)
        {
            if (this.LinkClick != null)
                this.LinkClick(sender);
        }

        /// <summary>
        /// The name of the entry with this id.
        /// </summary>
        protected static string NameVon(AddValue[] werte, long? id)
        {
            foreach (AddValue wert in werte)
                if (id.HasValue && wert.id == id.Value)
                    return wert.name;
            return string.Empty;
        }

        /// <summary>
        /// A result: "---" when it is 0 (not found or not asked for).
        /// </summary>
        protected string Ergebnis(double wert)
        {
            return wert == 0 ? "---" : this.handler.doubleToString(wert, 2, false);
        }

        public virtual void setValues(Projekt p)
        {
            this.liLaSpannung.Text = p.eingabeSpannung == null ? string.Empty : p.eingabeSpannung.name;
            this.liLaBstrom.Text = this.Ergebnis(p.eingabeBStrom);
            this.liLaLeiter.Text = p.eingabeLeiter == null ? string.Empty : p.eingabeLeiter.name;
            this.liLaIsolierung.Text = NameVon(this.listVals.isolierung, p.eingabeIsolierung);
            this.liLaKennlinie.Text = NameVon(this.listVals.kennlinie, p.eingabeKennlinie);
            this.liLaLeitungsLaenge.Text = this.Ergebnis(p.eingabeLaenge);
            this.liLaVerlegung.Text = NameVon(this.listVals.verlegung, p.eingabeVerlegung);
            this.liLaAnordnung.Text = NameVon(this.listVals.anordnung, p.eingabeAnordnung);
            this.liLaUmgTemp.Text = p.eingabeUmgTemperatur.ToString();
            this.liLaAnzStromkreise.Text = p.eingabeAnzStromkreise.ToString();

            this.lblQuerBStrom.Text = this.Ergebnis(p.ergQuerBstrom);
            this.lblQuerSicherung.Text = this.Ergebnis(p.ergQuerSicherung);
            this.lblQuerSpann.Text = this.Ergebnis(p.ergQuerSpann);
            this.lblQuerBrand.Text = p.eingabeCheckBrand ? this.Ergebnis(p.ergQuerBrand) : "---";
            this.lblQuerKurz.Text = p.eingabeCheckKurz ? this.Ergebnis(p.ergQuerKurz) : "---";
            this.lblQuerNorm.Text = this.Ergebnis(p.ergQuerNorm);
            this.lblBemessungsstrom.Text = this.Ergebnis(p.v_bemessungsstrom);
            this.lblFaktorHaeufung.Text = this.Ergebnis(p.v_faktorHaeufung);
            this.lblFaktorTemp.Text = this.Ergebnis(p.v_faktorTemp);
            this.lblIz.Text = this.Ergebnis(p.ergIz);
            this.lblIn.Text = this.Ergebnis(p.ergIn);
            this.lblImpedanz.Text = this.Ergebnis(p.v_impedanz);
            this.lblZs.Text = this.Ergebnis(p.ergZs);
            this.lblFaktorKurz.Text = this.Ergebnis(p.v_FaktorKurz);
            this.lblMessage.Text = p.showMessage ? p.message : string.Empty;
        }
    }
}
