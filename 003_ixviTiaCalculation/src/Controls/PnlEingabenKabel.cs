namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// Inputs of the single-cable calculation (PnlEingabenBasis). "Weiter" raises Change with the
    /// panel as sender.
    /// </summary>
    public class PnlEingabenKabel : PnlEingabenBasis
    {
        public delegate void ChangeHandler(object sender);
        public event ChangeHandler Change;

        public PnlEingabenKabel(ListValues listVals)
            : this(listVals, true)
        {
        }

        protected PnlEingabenKabel(ListValues listVals, bool brandabschnitt)
            : base(listVals, brandabschnitt)
        {
        }

        protected override void OnChange()
        {
            if (this.Change != null)
                this.Change(this);
        }
    }
}
