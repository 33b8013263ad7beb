/*
 * Returns a factor for a number of cables from one of two seven-entry FaktorValue tables. One
 * table serves verlegeartId 3, the other every other laying id. getValue remaps some cable counts
 * before delegating. The table scans match kennung exactly and fall back to 1.
 */
using System;

namespace ixviTia.Common
{
    [Serializable]
    public class FaktorGehaeufteVerlegung
    {
        public FaktorValue[] verlegungLuft;
        public FaktorValue[] verlegungErde;

        /// <summary>
        /// Both arrays have length 7 and are filled in one loop, so every slot holds a FaktorValue
        /// before any scan.
        /// </summary>
        public FaktorGehaeufteVerlegung()
        {
            this.verlegungLuft = new FaktorValue[7];
            this.verlegungErde = new FaktorValue[7];
            for (int i = 0; i < this.verlegungLuft.Length; i++)
            {
                this.verlegungLuft[i] = new FaktorValue();
                this.verlegungErde[i] = new FaktorValue();
            }
        }

        public double getValue(int anzKabel, long verlegeartId)
        {
            // Counts are remapped before lookup: 7 becomes 8, and 9 or anything above 10 becomes
            // 10, so 12 becomes 10. Other counts, including 0 or negatives, pass through unchanged
            // and fall back to 1 unless an entry has that kennung.
            if (anzKabel == 7) anzKabel = 8;
            if (anzKabel == 9 || anzKabel > 10) anzKabel = 10;
            if (verlegeartId == 3)
                return (this.getValueVerlegungErde(anzKabel));
            else
                return (this.getValueVerlegungLuft(anzKabel));
        }

        /// <summary>
        /// Exact match on kennung. Setting i to Length ends the loop at the first hit, and a count
        /// with no entry returns 1.
        /// </summary>
        public double getValueVerlegungLuft(int anzKabel)
        {
            double val = 1;
            for (int i = 0; i < this.verlegungLuft.Length; i++)
            {
                if (this.verlegungLuft[i].kennung == anzKabel)
                {
                    val = this.verlegungLuft[i].value;
                    i = this.verlegungLuft.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan as getValueVerlegungLuft over verlegungErde, reached from getValue only with
        /// verlegeartId 3.
        /// </summary>
        public double getValueVerlegungErde(int anzKabel)
        {
            double val = 1;
            for (int i = 0; i < this.verlegungErde.Length; i++)
            {
                if (this.verlegungErde[i].kennung == anzKabel)
                {
                    val = this.verlegungErde[i].value;
                    i = this.verlegungErde.Length;
                }
            }
            return val;
        }
    }
}
