/*
 * Extends the shared results top with the circuit count and three result sections: cross-sections
 * by rule, current-carrying capacity and short circuit. setValues first lets the base class fill
 * the inputs and the message, then copies the results from Projekt into the value labels. Rows for
 * checks that were not selected show "---" instead of a number.
 */
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The results of the single-cable calculation: cross-sections by each rule, current-carrying
    /// capacity and the short-circuit check.
    /// </summary>
    public class PnlErgebnisseKabel : PnlErgebnisBase
    {
        protected LinkLabel liLaAnzStromkreise;
        protected Label lblQuerBStrom, lblQuerSicherung, lblQuerSpann, lblQuerBrand, lblQuerKurz, lblQuerNorm,
            lblBemessungsstrom, lblFaktorHaeufung, lblFaktorTemp, lblIz, lblIn, lblImpedanz, lblZs, lblFaktorKurz;

        public PnlErgebnisseKabel(ListValues listVals)
            : this(listVals, true)
        {
        }

        /// <summary>
        /// Without the fire-section check its row stays off the panel.
        /// </summary>
        protected PnlErgebnisseKabel(ListValues listVals, bool brandabschnitt)
            : base(listVals)
        {
            // Added right after the base class's links, so it appears as the last entry under the
            // "Eingaben" heading.
            this.liLaAnzStromkreise = this.link("Anzahl der Stromkreise:", "EingabeVerlegung/AnzStromkreise", null);
            this.rows.Heading("Querschnitte");
            this.lblQuerBStrom = this.wert("nach Betriebsstrom:", "mm²");
            this.lblQuerSicherung = this.wert("nach Schutzeinrichtung:", "mm²");
            this.lblQuerSpann = this.wert("nach Spannungsfall:", "mm²");
            // Without the fire-section check, a detached label takes the row's place, so setValues
            // can still write to it without a null check.
            this.lblQuerBrand = brandabschnitt ? this.wert("nach Brandabschnitt:", "mm²") : new Label();
            this.lblQuerKurz = this.wert("nach Kurzschlussprüfung:", "mm²");
            this.lblQuerNorm = this.wert("Normquerschnitt:", "mm²");
            // The bold font marks the chosen standard cross-section as the main result of the
            // list.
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
        }

        public override void setValues(Projekt p)
        {
            base.setValues(p);
            this.liLaAnzStromkreise.Text = p.eingabeAnzStromkreise.ToString();
            this.lblQuerBStrom.Text = Felder.Ergebnis(p.ergQuerBstrom);
            this.lblQuerSicherung.Text = Felder.Ergebnis(p.ergQuerSicherung);
            this.lblQuerSpann.Text = Felder.Ergebnis(p.ergQuerSpann);
            // "---" replaces the value whenever the check was not selected in the inputs, whatever
            // the result field holds.
            this.lblQuerBrand.Text = p.eingabeCheckBrand ? Felder.Ergebnis(p.ergQuerBrand) : "---";
            this.lblQuerKurz.Text = p.eingabeCheckKurz ? Felder.Ergebnis(p.ergQuerKurz) : "---";
            this.lblQuerNorm.Text = Felder.Ergebnis(p.ergQuerNorm);
            this.lblBemessungsstrom.Text = Felder.Ergebnis(p.v_bemessungsstrom);
            this.lblFaktorHaeufung.Text = Felder.Ergebnis(p.v_faktorHaeufung);
            this.lblFaktorTemp.Text = Felder.Ergebnis(p.v_faktorTemp);
            this.lblIz.Text = Felder.Ergebnis(p.ergIz);
            this.lblIn.Text = Felder.Ergebnis(p.ergIn);
            this.lblImpedanz.Text = Felder.Ergebnis(p.v_impedanz);
            this.lblZs.Text = Felder.Ergebnis(p.ergZs);
            this.lblFaktorKurz.Text = Felder.Ergebnis(p.v_FaktorKurz);
        }
    }
}
