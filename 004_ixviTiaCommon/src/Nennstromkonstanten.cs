/*
 * Holds three FaktorValueCollection tables, gGNH, gGDDo and LU, and offers one getter per table
 * that forwards a nennstrom to that table's getNextValue.
 */
using System;

namespace ixviTia.Common
{
    [Serializable]
    public class NennstromKonstanten
    {
        public FaktorValueCollection gGNH;
        public FaktorValueCollection gGDDo;
        public FaktorValueCollection LU;

        public NennstromKonstanten()
        {
            this.gGNH = new FaktorValueCollection();
            this.gGDDo = new FaktorValueCollection();
            this.LU = new FaktorValueCollection();
        }

        /// <summary>
        /// Nothing is computed here; the result is exactly what gGNH.getNextValue returns for this
        /// nennstrom.
        /// </summary>
        public double getGGNHvalue(double nennstrom)
        {
            return (this.gGNH.getNextValue(nennstrom));
        }

        public double getGGDDOvalue(double nennstrom)
        {
            return (this.gGDDo.getNextValue(nennstrom));
        }

        public double getLUvalue(double nennstrom)
        {
            return (this.LU.getNextValue(nennstrom));
        }
    }
}
