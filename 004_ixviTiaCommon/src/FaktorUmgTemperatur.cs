/*
 * Keeps one temperature-factor table per insulation id and returns the factor stored for an exact
 * temperature. getValue dispatches on isolierungId to one of four scans. Each scan matches kennung
 * against the temperature and returns 1 when no entry matches, as getValue does for an unknown
 * insulation id.
 */
using System;

namespace ixviTia.Common
{
    [Serializable]
    public class FaktorUmgTemperatur
    {
        public FaktorValue[] papierIsolierung;
        public FaktorValue[] gummiIsolierung;
        public FaktorValue[] pvcIsolierung;
        public FaktorValue[] vpeIsolierung;

        /// <summary>
        /// The four tables have different lengths (9, 10, 12 and 16), so each one is filled in its
        /// own loop. Every slot gets a FaktorValue so the scans never meet null.
        /// </summary>
        public FaktorUmgTemperatur()
        {
            this.papierIsolierung = new FaktorValue[9];
            this.gummiIsolierung = new FaktorValue[10];
            this.pvcIsolierung = new FaktorValue[12];
            this.vpeIsolierung = new FaktorValue[16];
            for (int i = 0; i < this.papierIsolierung.Length; i++)
                this.papierIsolierung[i] = new FaktorValue();
            for (int i = 0; i < this.gummiIsolierung.Length; i++)
                this.gummiIsolierung[i] = new FaktorValue();
            for (int i = 0; i < this.pvcIsolierung.Length; i++)
                this.pvcIsolierung[i] = new FaktorValue();
            for (int i = 0; i < this.vpeIsolierung.Length; i++)
                this.vpeIsolierung[i] = new FaktorValue();
        }

        /// <summary>
        /// Ids 1 to 4 map to PVC, Gummi, Papier and VPE in that order, which is not the order the
        /// fields are declared in. Any other id returns 1. Example: isolierungId 4 with temperatur
        /// 40 returns the vpeIsolierung entry whose kennung is 40.
        /// </summary>
        public double getValue(int temperatur, long isolierungId)
        {
            if (isolierungId == 1)
                return (this.getValuePVC(temperatur));
            else if (isolierungId == 2)
                return (this.getValueGummi(temperatur));
            else if (isolierungId == 3)
                return (this.getValuePapier(temperatur));
            else if (isolierungId == 4)
                return (this.getValueVPE(temperatur));
            else
                return 1;
        }

        /// <summary>
        /// Matching is exact on an int, so a temperature that falls between two stored kennung
        /// values returns 1, not an interpolated factor. The first matching entry wins because i is
        /// set to Length.
        /// </summary>
        public double getValuePVC(int temperatur)
        {
            double val = 1;
            for (int i = 0; i < this.pvcIsolierung.Length; i++)
            {
                if (this.pvcIsolierung[i].kennung == temperatur)
                {
                    val = this.pvcIsolierung[i].value;
                    i = this.pvcIsolierung.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over gummiIsolierung, reached with isolierungId 2.
        /// </summary>
        public double getValueGummi(int temperatur)
        {
            double val = 1;
            for (int i = 0; i < this.gummiIsolierung.Length; i++)
            {
                if (this.gummiIsolierung[i].kennung == temperatur)
                {
                    val = this.gummiIsolierung[i].value;
                    i = this.gummiIsolierung.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over papierIsolierung, reached with isolierungId 3.
        /// </summary>
        public double getValuePapier(int temperatur)
        {
            double val = 1;
            for (int i = 0; i < this.papierIsolierung.Length; i++)
            {
                if (this.papierIsolierung[i].kennung == temperatur)
                {
                    val = this.papierIsolierung[i].value;
                    i = this.papierIsolierung.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over vpeIsolierung, reached with isolierungId 4; vpeIsolierung is the longest
        /// of the four tables at 16 entries.
        /// </summary>
        public double getValueVPE(int temperatur)
        {
            double val = 1;
            for (int i = 0; i < this.vpeIsolierung.Length; i++)
            {
                if (this.vpeIsolierung[i].kennung == temperatur)
                {
                    val = this.vpeIsolierung[i].value;
                    i = this.vpeIsolierung.Length;
                }
            }
            return val;
        }
    }
}
