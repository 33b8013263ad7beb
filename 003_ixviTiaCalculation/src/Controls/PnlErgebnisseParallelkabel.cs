/*
 * Lays out the parallel-cable results under the shared inputs. First come the cables already laid
 * (their largest cross-section Amax, its rating and the grouping factor without the new cable).
 * Then come the computed and chosen new cable with the new Amax and the group's permitted current.
 * Last come the final result, the protective device and the short-circuit check. setValues lets
 * the base class fill the inputs first and then copies each result from Projekt into its label.
 */
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The results of the parallel-cable calculation: the cables already laid, the new cable and
    /// the group's current-carrying capacity, fuse and short-circuit check.
    /// </summary>
    public class PnlErgebnisseParallelkabel : PnlErgebnisBase
    {
        protected LinkLabel liLaParaKabel;
        protected Label lblMaxA, lblBemessungsstromAmax, lblFaktorHaeufungVorhanden, lblParaQuerGerechnet,
            lblParaQuerBestimmt, lblMaxAneu, lblBemessungsstromAmaxNeu, lblIznNeu, lblQuerSpannPara, lblQuerNorm,
            lblBemessungsstrom, lblFaktorHaeufung, lblFaktorTemp, lblIz, lblIn, lblQuerSicherung, lblQuerKurz,
            lblFaktorKurz, lblImpedanz, lblZs;

        public PnlErgebnisseParallelkabel(ListValues listVals)
            : base(listVals)
        {
            // The Tag points at the first cross-section box, so a click on the summary link leads
            // to box 1 whichever cables are listed.
            this.liLaParaKabel = this.link("Bereits verlegte Leitungen:", "Eingabe/ParaKabel1", "mm²");
            this.rows.Heading("Bereits verlegte Leitungen");
            this.lblMaxA = this.wert("Größter Querschnitt Amax:", "mm²");
            this.lblBemessungsstromAmax = this.wert("Bemessungsstrom von Amax:", "A");
            this.lblFaktorHaeufungVorhanden = this.wert("Faktor Häufung ohne neue Leitung:", null);
            this.rows.Heading("Neue Leitung");
            this.lblParaQuerGerechnet = this.wert("Berechneter Querschnitt:", "mm²");
            this.lblParaQuerBestimmt = this.wert("Gewählter Querschnitt:", "mm²");
            this.lblMaxAneu = this.wert("Neuer größter Querschnitt:", "mm²");
            this.lblBemessungsstromAmaxNeu = this.wert("Bemessungsstrom des neuen Amax:", "A");
            this.lblIznNeu = this.wert("Zulässiger Strom der Gruppe:", "A");
            this.lblQuerSpannPara = this.wert("nach Spannungsfall:", "mm²");
            // The fuse minimum cross-section is shown under "Ergebnis" here, after the current
            // values.
            this.rows.Heading("Ergebnis");
            this.lblQuerNorm = this.wert("Querschnitt der neuen Leitung:", "mm²");
            // The bold font marks the cross-section finally chosen for the new cable.
            this.lblQuerNorm.Font = new Font(this.lblQuerNorm.Font, FontStyle.Bold);
            this.lblBemessungsstrom = this.wert("Bemessungsstrom Ir:", "A");
            this.lblFaktorHaeufung = this.wert("Faktor Häufung:", null);
            this.lblFaktorTemp = this.wert("Faktor Umgebungstemperatur:", null);
            this.lblIz = this.wert("Zulässiger Strom Iz:", "A");
            this.lblIn = this.wert("Nennstrom der Schutzeinrichtung In:", "A");
            this.lblQuerSicherung = this.wert("Mindestquerschnitt der Schutzeinrichtung:", "mm²");
            this.rows.Heading("Kurzschluss");
            this.lblQuerKurz = this.wert("nach Kurzschlussprüfung:", "mm²");
            this.lblFaktorKurz = this.wert("Abschaltfaktor m (Ia = m · In):", null);
            this.lblImpedanz = this.wert("Impedanz der Leitung:", "Ω/km");
            this.lblZs = this.wert("Schleifenimpedanz Zs:", "Ω");
        }

        public override void setValues(Projekt p)
        {
            base.setValues(p);
            // Each stored cross-section is formatted by Felder.Ergebnis and the results are joined
            // with " + ". For example, [16, 25] becomes the two formatted values with " + "
            // between them. An empty array gives an empty link text.
            this.liLaParaKabel.Text = string.Join(" + ", System.Array.ConvertAll(p.eingabeParaKabel, Felder.Ergebnis));
            this.lblMaxA.Text = Felder.Ergebnis(p.v_maxA);
            this.lblBemessungsstromAmax.Text = Felder.Ergebnis(p.v_bemessungsstromAmax);
            this.lblFaktorHaeufungVorhanden.Text = Felder.Ergebnis(p.v_faktorHaeufung_vorhanden);
            this.lblParaQuerGerechnet.Text = Felder.Ergebnis(p.ergParaQuerGerechnet);
            this.lblParaQuerBestimmt.Text = Felder.Ergebnis(p.ergParaQuerBestimmt);
            this.lblMaxAneu.Text = Felder.Ergebnis(p.v_maxAneu);
            this.lblBemessungsstromAmaxNeu.Text = Felder.Ergebnis(p.v_bemessungsstromAmax_neu);
            this.lblIznNeu.Text = Felder.Ergebnis(p.v_Izn_neu);
            this.lblQuerSpannPara.Text = Felder.Ergebnis(p.ergQuerSpannPara);
            this.lblQuerNorm.Text = Felder.Ergebnis(p.ergQuerNorm);
            this.lblBemessungsstrom.Text = Felder.Ergebnis(p.v_bemessungsstrom);
            this.lblFaktorHaeufung.Text = Felder.Ergebnis(p.v_faktorHaeufung);
            this.lblFaktorTemp.Text = Felder.Ergebnis(p.v_faktorTemp);
            this.lblIz.Text = Felder.Ergebnis(p.ergIz);
            this.lblIn.Text = Felder.Ergebnis(p.ergIn);
            this.lblQuerSicherung.Text = Felder.Ergebnis(p.ergQuerSicherung);
            // "---" replaces the value whenever the short-circuit check was not selected.
            this.lblQuerKurz.Text = p.eingabeCheckKurz ? Felder.Ergebnis(p.ergQuerKurz) : "---";
            this.lblFaktorKurz.Text = Felder.Ergebnis(p.v_FaktorKurz);
            this.lblImpedanz.Text = Felder.Ergebnis(p.v_impedanz);
            this.lblZs.Text = Felder.Ergebnis(p.ergZs);
        }
    }
}
