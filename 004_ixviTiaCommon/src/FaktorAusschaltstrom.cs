/*
 * Stores id/value factor lists and returns the value whose id matches a request. There are two
 * six-entry lists for final circuits, split by whether nennStrom exceeds 32, and one three-entry
 * list for other factors. Every lookup returns the first match and 0 when nothing matches.
 */
using System;

namespace ixviTia.Common {
    [Serializable]
    public class FaktorAusschaltstrom {
        public ListValue[] ab32AEndstromkreis;
        public ListValue[] bis32AEndstromkreis;
        public ListValue[] sonstigeFaktoren;

        /// <summary>
        /// Fills every slot with a ListValue so the foreach scans never meet a null element. One
        /// loop serves both six-entry arrays because they share that length.
        /// </summary>
        public FaktorAusschaltstrom() {
            this.ab32AEndstromkreis = new ListValue[6];
            this.bis32AEndstromkreis = new ListValue[6];
            this.sonstigeFaktoren = new ListValue[3];
            for (int i = 0; i < this.sonstigeFaktoren.Length; i++)
                this.sonstigeFaktoren[i] = new ListValue();
            for (int i = 0; i < this.ab32AEndstromkreis.Length; i++) {
                this.ab32AEndstromkreis[i] = new ListValue();
                this.bis32AEndstromkreis[i] = new ListValue();
            }
        }

        /// <summary>
        /// A nennStrom of exactly 32 uses bis32AEndstromkreis; 33 and above use ab32AEndstromkreis.
        /// kennlinieId is compared with each entry's id.
        /// </summary>
        public double getFaktorEndstrom(int nennStrom, long kennlinieId) {
            if (nennStrom > 32) {
                foreach (ListValue lv in this.ab32AEndstromkreis) {
                    if (lv.id == kennlinieId)
                        return lv.value;
                }
            }
            else {
                foreach (ListValue lv in this.bis32AEndstromkreis) {
                    if (lv.id == kennlinieId)
                        return lv.value;
                }
            }
            return 0;
        }

        /// <summary>
        /// spannungKurz above 400 looks up id 2, and anything up to and including 400 looks up id
        /// 1. For example, 400 gives id 1 and 690 gives id 2.
        /// </summary>
        public double getFaktorVerteilungsNetz(int spannungKurz) {
            long id = 0;
            if (spannungKurz > 400)
                id = 2;
            else
                id = 1;
            foreach (ListValue lv in this.sonstigeFaktoren) {
                if (lv.id == id) {
                    return lv.value;                   
                }
            }
            return 0;
        }

        /// <summary>
        /// Reads id 3 from sonstigeFaktoren, the same three-entry list whose ids 1 and 2 serve
        /// getFaktorVerteilungsNetz.
        /// </summary>
        public double getFaktorHauptstrom() {
            foreach (ListValue lv in this.sonstigeFaktoren) {
                if (lv.id == 3)
                    return lv.value;
            }
            return 0;
        }
    }
}
