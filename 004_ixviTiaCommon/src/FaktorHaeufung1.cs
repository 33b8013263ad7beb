/*
 * Holds six eight-entry FaktorValue tables and returns the factor for a count anzahl under an
 * arrangement id. getValue maps the arrangement id onto one table and hands the count to that
 * table's scan, which looks for an exact kennung match. Unlike FaktorGehaeufteVerlegung and
 * FaktorUmgTemperatur, every path here yields 0 when the arrangement id or the count is not found.
 */
using System;

namespace ixviTia.Common
{
    [Serializable]
    public class FaktorHaeufung1
    {
        public FaktorValue[] gebuendelt;
        public FaktorValue[] mitBeruehrungBoden;
        public FaktorValue[] ohneBeruehrungBoden;
        public FaktorValue[] mitBeruehrungDecke;
        public FaktorValue[] ohneBeruehrungDecke;
        public FaktorValue[] mitBeruehrungWand;

        /// <summary>
        /// Fills every slot with a FaktorValue so no scan meets a null element. All six arrays
        /// share one loop, which relies on them having the same length of 8.
        /// </summary>
        public FaktorHaeufung1()
        {
            this.gebuendelt = new FaktorValue[8];
            this.mitBeruehrungBoden = new FaktorValue[8];
            this.ohneBeruehrungBoden = new FaktorValue[8];
            this.mitBeruehrungDecke = new FaktorValue[8];
            this.ohneBeruehrungDecke = new FaktorValue[8];
            this.mitBeruehrungWand = new FaktorValue[8];
            for (int i = 0; i < this.gebuendelt.Length; i++)
            {
                this.gebuendelt[i] = new FaktorValue();
                this.mitBeruehrungBoden[i] = new FaktorValue();
                this.ohneBeruehrungBoden[i] = new FaktorValue();
                this.mitBeruehrungDecke[i] = new FaktorValue();
                this.ohneBeruehrungDecke[i] = new FaktorValue();
                this.mitBeruehrungWand[i] = new FaktorValue();
            }
        }

        /// <summary>
        /// Arrangement ids 1, 2 and 3 all share the gebuendelt table, while 4 to 7 and 11 each have
        /// their own. Ids 8, 9, 10 and any other value leave result at 0. Example: anordnung 6 with
        /// anzahl 3 returns the value of the mitBeruehrungDecke entry whose kennung is 3.
        /// </summary>
        public double getValue(int anzahl, long anordnung)
        {
            double result = 0;
            switch (anordnung)
            {
                case 1:
                case 2:
                case 3:
                    {
                        result = this.getGebuendeltVal(anzahl);
                    }
                    break;
                case 4:
                    {
                        result = this.getMitBeruehrungBodenVal(anzahl);
                    }
                    break;
                case 5:
                    {
                        result = this.getOhneBeruehrungBodenVal(anzahl);
                    }
                    break;
                case 6:
                    {
                        result = this.getMitBeruehrungDeckeVal(anzahl);
                    }
                    break;
                case 7:
                    {
                        result = this.getOhneBeruehrungDeckeVal(anzahl);
                    }
                    break;
                case 11:
                    {
                        result = this.getMitBeruehrungWandVal(anzahl);
                    }
                    break;
            }
            return result;
        }

        /// <summary>
        /// The first exact match wins, because i = Length stops the loop. Returns 0 if no entry has
        /// that kennung, for example anzahl 0 or a count above every stored one.
        /// </summary>
        public double getGebuendeltVal(int anzahl)
        {
            double val = 0;
            for (int i = 0; i < this.gebuendelt.Length; i++)
            {
                if (this.gebuendelt[i].kennung == anzahl)
                {
                    val = this.gebuendelt[i].value;
                    i = this.gebuendelt.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan as getGebuendeltVal over mitBeruehrungWand, reached from getValue only with
        /// anordnung 11.
        /// </summary>
        public double getMitBeruehrungWandVal(int anzahl)
        {
            double val = 0;
            for (int i = 0; i < this.mitBeruehrungWand.Length; i++)
            {
                if (this.mitBeruehrungWand[i].kennung == anzahl)
                {
                    val = this.mitBeruehrungWand[i].value;
                    i = this.mitBeruehrungWand.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over mitBeruehrungBoden, reached from getValue with anordnung 4; a missing
        /// count gives 0.
        /// </summary>
        public double getMitBeruehrungBodenVal(int anzahl)
        {
            double val = 0;
            for (int i = 0; i < this.mitBeruehrungBoden.Length; i++)
            {
                if (this.mitBeruehrungBoden[i].kennung == anzahl)
                {
                    val = this.mitBeruehrungBoden[i].value;
                    i = this.mitBeruehrungBoden.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over ohneBeruehrungBoden, reached with anordnung 5.
        /// </summary>
        public double getOhneBeruehrungBodenVal(int anzahl)
        {
            double val = 0;
            for (int i = 0; i < this.ohneBeruehrungBoden.Length; i++)
            {
                if (this.ohneBeruehrungBoden[i].kennung == anzahl)
                {
                    val = this.ohneBeruehrungBoden[i].value;
                    i = this.ohneBeruehrungBoden.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over mitBeruehrungDecke, reached with anordnung 6.
        /// </summary>
        public double getMitBeruehrungDeckeVal(int anzahl)
        {
            double val = 0;
            for (int i = 0; i < this.mitBeruehrungDecke.Length; i++)
            {
                if (this.mitBeruehrungDecke[i].kennung == anzahl)
                {
                    val = this.mitBeruehrungDecke[i].value;
                    i = this.mitBeruehrungDecke.Length;
                }
            }
            return val;
        }

        /// <summary>
        /// Same scan over ohneBeruehrungDecke, reached with anordnung 7.
        /// </summary>
        public double getOhneBeruehrungDeckeVal(int anzahl)
        {
            double val = 0;
            for (int i = 0; i < this.ohneBeruehrungDecke.Length; i++)
            {
                if (this.ohneBeruehrungDecke[i].kennung == anzahl)
                {
                    val = this.ohneBeruehrungDecke[i].value;
                    i = this.ohneBeruehrungDecke.Length;
                }
            }
            return val;
        }
    }
}
