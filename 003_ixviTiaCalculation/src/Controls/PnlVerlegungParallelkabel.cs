namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The laying of the parallel cables; the circuits in the group are the cables already laid.
    /// </summary>
    public class PnlVerlegungParallelkabel : PnlVerlegungKabel
    {
        public PnlVerlegungParallelkabel(ListValues listVals)
            : base(listVals, false)
        {
        }
    }
}
