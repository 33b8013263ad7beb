namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The laying of the riser, as that of the single cable.
    /// </summary>
    public class PnlVerlegungSteigleitung : PnlVerlegungKabel
    {
        public PnlVerlegungSteigleitung(ListValues listVals)
            : base(listVals)
        {
        }
    }
}
