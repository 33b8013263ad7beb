/*
 * Holds fourteen rating tables, seven laying variants for each of two groups named _BCD and _LUgG,
 * and chooses one table from a characteristic id and a laying id. kennlinieId 1 to 3 selects a
 * _BCD table and 4 to 7 a _LUgG table, and verlegungId then picks the variant. getQuerStrom_Ib
 * forwards a load current to getQuerVal_Value. getQuerSicherung_Iz forwards an Iz value to the
 * collection method of the same name. Both pass the core count along and both use exactly the same
 * routing.
 */
using System;

namespace ixviTia.Common {
    [Serializable]
    public class Nennstrom {
        /// <summary>
        /// verlegungId 1 to 5 map to A, A2, B, B2 and C in declaration order. However, id 6 selects
        /// Erde and id 7 selects Luft, the reverse of the order the last two fields are declared
        /// in.
        /// </summary>
        public QuerschnittValueCollection verlegungA_BCD;
        public QuerschnittValueCollection verlegungA2_BCD;
        public QuerschnittValueCollection verlegungB_BCD;
        public QuerschnittValueCollection verlegungB2_BCD;
        public QuerschnittValueCollection verlegungC_BCD;
        public QuerschnittValueCollection verlegungLuft_BCD;
        public QuerschnittValueCollection verlegungErde_BCD;

        /// <summary>
        /// The _LUgG group mirrors the _BCD group field for field and uses the same verlegungId
        /// mapping, with 6 for Erde and 7 for Luft.
        /// </summary>
        public QuerschnittValueCollection verlegungA_LUgG;
        public QuerschnittValueCollection verlegungA2_LUgG;
        public QuerschnittValueCollection verlegungB_LUgG;
        public QuerschnittValueCollection verlegungB2_LUgG;
        public QuerschnittValueCollection verlegungC_LUgG;
        public QuerschnittValueCollection verlegungLuft_LUgG;
        public QuerschnittValueCollection verlegungErde_LUgG;

        /// <summary>
        /// Every table starts as its own empty collection, so routing never dereferences a null
        /// field on a new object.
        /// </summary>
        public Nennstrom() {
            this.verlegungA_BCD = new QuerschnittValueCollection();
            this.verlegungA2_BCD = new QuerschnittValueCollection();
            this.verlegungB_BCD = new QuerschnittValueCollection();
            this.verlegungB2_BCD = new QuerschnittValueCollection();
            this.verlegungC_BCD = new QuerschnittValueCollection();
            this.verlegungLuft_BCD = new QuerschnittValueCollection();
            this.verlegungErde_BCD = new QuerschnittValueCollection();

            this.verlegungA_LUgG = new QuerschnittValueCollection();
            this.verlegungA2_LUgG = new QuerschnittValueCollection();
            this.verlegungB_LUgG = new QuerschnittValueCollection();
            this.verlegungB2_LUgG = new QuerschnittValueCollection();
            this.verlegungC_LUgG = new QuerschnittValueCollection();
            this.verlegungLuft_LUgG = new QuerschnittValueCollection();
            this.verlegungErde_LUgG = new QuerschnittValueCollection();
        }

        #region Querschnitt Ib
        /// <summary>
        /// Example: bStrom 20, verlegungId 3, anzAdern 3 and kennlinieId 5 go to the _LUgG group
        /// and call verlegungB_LUgG.getQuerVal_Value(20, 3).
        /// </summary>
        public double[] getQuerStrom_Ib(double bStrom, long verlegungId, int anzAdern, long kennlinieId) {
            // This zero-filled two-element array is returned unchanged when kennlinieId or
            // verlegungId is outside 1 to 7. Such input does not raise an exception.
            double[] result = new double[2];
            switch (kennlinieId) {
                case 1:
                case 2:
                case 3: {
                    switch (verlegungId) {
                        case 1:
                            result = this.verlegungA_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 2:
                            result = this.verlegungA2_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 3:
                            result = this.verlegungB_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 4:
                            result = this.verlegungB2_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 5:
                            result = this.verlegungC_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        // Case 6 reads the Erde table and case 7 the Luft table, not the fields in
                        // the order they are declared.
                        case 6:
                            result = this.verlegungErde_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 7:
                            result = this.verlegungLuft_BCD.getQuerVal_Value(bStrom, anzAdern);
                            break;
                    }
                    break;
                }
                // Ids 4 to 7 share the _LUgG tables, in the same way that 1 to 3 share the _BCD
                // tables.
                case 4:
                case 5:
                case 6:
                case 7: {
                    switch (verlegungId) {
                        case 1:
                            result = this.verlegungA_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 2:
                            result = this.verlegungA2_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 3:
                            result = this.verlegungB_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 4:
                            result = this.verlegungB2_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 5:
                            result = this.verlegungC_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 6:
                            result = this.verlegungErde_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                        case 7:
                            result = this.verlegungLuft_LUgG.getQuerVal_Value(bStrom, anzAdern);
                            break;
                    }
                    break;
                }
            }
            return result;
        }
        #endregion
        #region Querschnitt Sicherung
        /// <summary>
        /// Same two-level routing as getQuerStrom_Ib, with Iz and anzAdern handed to each
        /// collection's getQuerSicherung_Iz. Any change to the id mapping has to be made in both
        /// methods, in both inner switches, to keep them in step.
        /// </summary>
        public double[] getQuerSicherung_Iz(double Iz, long verlegungId, int anzAdern, long kennlinieId) {
            // Returned as a zero-filled two-element array for any kennlinieId or verlegungId
            // outside 1 to 7.
            double[] result = new double[2];
            switch (kennlinieId) {
                case 1:
                case 2:
                case 3: {
                    switch (verlegungId) {
                        case 1:
                            result = this.verlegungA_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 2:
                            result = this.verlegungA2_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 3:
                            result = this.verlegungB_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 4:
                            result = this.verlegungB2_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 5:
                            result = this.verlegungC_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 6:
                            result = this.verlegungErde_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 7:
                            result = this.verlegungLuft_BCD.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                    }
                    break;
                }
                case 4:
                case 5:
                case 6:
                case 7:{
                    switch (verlegungId) {
                        case 1:
                            result = this.verlegungA_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 2:
                            result = this.verlegungA2_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 3:
                            result = this.verlegungB_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 4:
                            result = this.verlegungB2_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 5:
                            result = this.verlegungC_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 6:
                            result = this.verlegungErde_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                        case 7:
                            result = this.verlegungLuft_LUgG.getQuerSicherung_Iz(Iz, anzAdern);
                            break;
                    }
                    break;
                }
            }
            return result;
        }
        #endregion
    }
}
