using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The results of the riser calculation: those of the single cable without the fire section,
    /// and the utilisation factors of the riser.
    /// </summary>
    public class PnlErgebnisseSteigleitung : PnlErgebnisseKabel
    {
        protected Label lblFaktorAWE, lblFaktorVWE, lblFaktorDLE, lblFaktorNacht;

        public PnlErgebnisseSteigleitung(ListValues listVals)
            : base(listVals, false)
        {
            this.rows.Heading("Nutzungsfaktoren");
            this.lblFaktorAWE = this.wert("Allgemeine Wohnungseinheiten:", null);
            this.lblFaktorVWE = this.wert("Vollelektrifizierte Wohnungseinheiten:", null);
            this.lblFaktorDLE = this.wert("Durchlauferhitzer:", null);
            this.lblFaktorNacht = this.wert("Nachtspeicher:", null);
        }

        public override void setValues(Projekt p)
        {
            base.setValues(p);
            this.lblFaktorAWE.Text = Felder.Ergebnis(p.v_FaktorNutzungAWE);
            this.lblFaktorVWE.Text = Felder.Ergebnis(p.v_FaktorNutzungVWE);
            this.lblFaktorDLE.Text = Felder.Ergebnis(p.v_FaktorNutzungDLE);
            this.lblFaktorNacht.Text = Felder.Ergebnis(p.v_FaktorNutzungNacht);
        }
    }
}
