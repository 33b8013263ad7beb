using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// Inputs of the riser calculation: those of the single cable without the fire section; its
    /// circuit is a distribution network or a main supply.
    /// </summary>
    public class PnlEingabenSteigleitung : PnlEingabenKabel
    {
        public PnlEingabenSteigleitung(ListValues listVals)
            : base(listVals, false)
        {
            foreach (AddValue stromkreis in listVals.stromkreis)
                if (stromkreis.id == (long)Stromkreis.Endstromkreis)
                    this.cboStromkreisart.Items.Remove(stromkreis);
            this.cboStromkreisart.SelectedIndex = this.cboStromkreisart.Items.Count > 0 ? 0 : -1;
        }
    }
}
