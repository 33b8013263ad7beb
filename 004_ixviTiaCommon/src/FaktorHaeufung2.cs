/*
 * Holds four arrays of tableValues, each entry pairing an anzWannen count with its own faktoren
 * collection, and returns a factor for a number of Wannen and a number of cables. getValue picks
 * one array from verlegeAnordnung and anordnung. The scan then finds the first entry with a
 * matching anzWannen and asks its faktoren for anzKabel.
 */
using System;

namespace ixviTia.Common
{
    [Serializable]
    public class FaktorHaeufung2
    {
        public tableValues[] kabelwannenMitBeruehrung;
        public tableValues[] kabelwannenOhneBeruehrung;
        public tableValues[] kabelrosteMitBeruehrung;
        public tableValues[] kabelrosteOhneBeruehrung;

        /// <summary>
        /// Only the arrays are created, so their four slots stay null. The scans read anzWannen
        /// from each slot in turn, so every slot a scan reaches must hold an object before a getter
        /// runs.
        /// </summary>
        public FaktorHaeufung2()
        {
            this.kabelwannenMitBeruehrung = new tableValues[4];
            this.kabelwannenOhneBeruehrung = new tableValues[4];
            this.kabelrosteMitBeruehrung = new tableValues[4];
            this.kabelrosteOhneBeruehrung = new tableValues[4];
        }

        /// <summary>
        /// verlegeAnordnung 4 selects the kabelwannen arrays, where anordnung 8 picks mit
        /// Beruehrung and every other anordnung picks ohne. Any other verlegeAnordnung selects the
        /// kabelroste arrays, where only anordnung 8 and 9 are routed.
        /// </summary>
        public double getValue(long verlegeAnordnung, long anordnung, int anzWannen, int anzKabel)
        {
            if (verlegeAnordnung == 4)
            {
                if (anordnung == 8)
                    return this.getKabelwannenMitBeruehrungVal(anzWannen, anzKabel);
                else
                    return this.getKabelwannenOhneBeruehrungVal(anzWannen, anzKabel);
            }
            else
            {
                switch (anordnung)
                {
                    case 8:
                    {
                        return this.getKabelrostMitBeruehrungVal(anzWannen, anzKabel);
                    }
                    case 9:
                    {
                        return this.getKabelrostOhneBeruehrungVal(anzWannen, anzKabel);
                    }
                }
                // An unrouted anordnung on the kabelroste side yields 1, whereas an anzWannen with
                // no entry in a routed array yields 0.
                return 1;
            }
        }

        /// <summary>
        /// Returns as soon as anzWannen matches, so a duplicate count later in the array is never
        /// read. The value for anzKabel comes entirely from that entry's faktoren.getValue.
        /// </summary>
        public double getKabelwannenMitBeruehrungVal(int anzWannen, int anzKabel)
        {
            for (int i = 0; i < this.kabelwannenMitBeruehrung.Length; i++)
            {
                if (this.kabelwannenMitBeruehrung[i].anzWannen == anzWannen)
                    return (this.kabelwannenMitBeruehrung[i].faktoren.getValue(anzKabel));
            }
            return 0;
        }

        /// <summary>
        /// Same scan as getKabelwannenMitBeruehrungVal over kabelwannenOhneBeruehrung, reached for
        /// verlegeAnordnung 4 with any anordnung other than 8.
        /// </summary>
        public double getKabelwannenOhneBeruehrungVal(int anzWannen, int anzKabel)
        {
            for (int i = 0; i < this.kabelwannenOhneBeruehrung.Length; i++)
            {
                if (this.kabelwannenOhneBeruehrung[i].anzWannen == anzWannen)
                    return (this.kabelwannenOhneBeruehrung[i].faktoren.getValue(anzKabel));
            }
            return 0;
        }

        /// <summary>
        /// Same scan over the kabelroste arrays; here anzWannen is matched against the kabelrost
        /// entries.
        /// </summary>
        public double getKabelrostMitBeruehrungVal(int anzWannen, int anzKabel)
        {
            for (int i = 0; i < this.kabelrosteMitBeruehrung.Length; i++)
            {
                if (this.kabelrosteMitBeruehrung[i].anzWannen == anzWannen)
                    return (this.kabelrosteMitBeruehrung[i].faktoren.getValue(anzKabel));
            }
            return 0;
        }

        public double getKabelrostOhneBeruehrungVal(int anzWannen, int anzKabel)
        {
            for (int i = 0; i < this.kabelrosteOhneBeruehrung.Length; i++)
            {
                if (this.kabelrosteOhneBeruehrung[i].anzWannen == anzWannen)
                    return (this.kabelrosteOhneBeruehrung[i].faktoren.getValue(anzKabel));
            }
            return 0;
        }
    }
}
