/*
 * Holds fifteen current-rating tables, one QuerschnittValueCollection for each combination of the
 * papier_, kunst_ and gleichstrom groups, conductor metal, core layout and laying, and picks the
 * right table for a request. Every public method is a router. It branches on leiterId, then on
 * spannungId or a core count, then on verlegungId. It forwards either a current or a cross-section
 * to one lookup on the chosen collection and returns that collection's array as it is. The tables
 * start empty and are filled elsewhere, so results depend on what has been stored in them.
 */
using System;

namespace ixviTia.Common
{
    [Serializable]
    public class BemessungsstromEnergiekabel
    {
        /// <summary>
        /// In the current-based routers, the fields with 34 in the name are read only through
        /// getVal3adrig. The fields with 2 and the four gleichstrom fields are read only through
        /// getVal2adrig. The cross-section routers read the same fields through
        /// getQuerVal_Querschnitt or getNewQuerschnitt.
        /// </summary>
        public QuerschnittValueCollection papier_cu34Erde;
        public QuerschnittValueCollection papier_cu34Luft;
        public QuerschnittValueCollection papier_al34Erde;
        public QuerschnittValueCollection papier_al34Luft;
        public QuerschnittValueCollection papier_cu2Erde;
        public QuerschnittValueCollection kunst_cu2Luft;
        public QuerschnittValueCollection kunst_cu34Erde;
        public QuerschnittValueCollection kunst_cu34Luft;
        public QuerschnittValueCollection kunst_al34Erde;
        public QuerschnittValueCollection kunst_al34Luft;
        public QuerschnittValueCollection kunst_cu2Erde;
        public QuerschnittValueCollection gleichstromCuErde;
        public QuerschnittValueCollection gleichstromCuLuft;
        public QuerschnittValueCollection gleichstromAlErde;
        public QuerschnittValueCollection gleichstromAlLuft;

        /// <summary>
        /// Gives every table its own empty collection, so no router can pick a null field on a
        /// freshly constructed object. Until entries are added, each lookup runs against an empty
        /// collection.
        /// </summary>
        public BemessungsstromEnergiekabel()
        {
            this.papier_cu34Erde = new QuerschnittValueCollection();
            this.papier_cu34Luft = new QuerschnittValueCollection();
            this.papier_al34Erde = new QuerschnittValueCollection();
            this.papier_al34Luft = new QuerschnittValueCollection();
            this.papier_cu2Erde = new QuerschnittValueCollection();
            this.kunst_cu2Luft = new QuerschnittValueCollection();
            this.kunst_cu34Erde = new QuerschnittValueCollection();
            this.kunst_cu34Luft = new QuerschnittValueCollection();
            this.kunst_al34Erde = new QuerschnittValueCollection();
            this.kunst_al34Luft = new QuerschnittValueCollection();
            this.kunst_cu2Erde = new QuerschnittValueCollection();
            this.gleichstromCuErde = new QuerschnittValueCollection();
            this.gleichstromCuLuft = new QuerschnittValueCollection();
            this.gleichstromAlErde = new QuerschnittValueCollection();
            this.gleichstromAlLuft = new QuerschnittValueCollection();
        }

        #region Get QuerStrom

        /// <summary>
        /// Looks up a result from a current bStrom in the kunst_ and gleichstrom tables. Example:
        /// leiterId 2, spannungId 3 and verlegungId 4 end at kunst_cu34Luft.getVal3adrig(bStrom).
        /// leiterId 1, spannungId 2 and verlegungId 6 end at
        /// gleichstromAlErde.getVal2adrig(bStrom).
        /// </summary>
        public double[] getQuerStromKunst(long leiterId, long spannungId, long verlegungId, double bStrom)
        {
            // This zero-filled array of length 2 is what the method returns when no branch
            // matches. That happens for Cu with a spannungId other than 1, 2 or 3, and for Al with
            // any spannungId other than 2 or 3.
            double[] resultVal = new double[2];
            // Only the value 2 counts as Cu. Every other leiterId, including 0 or an id not used
            // anywhere, falls into the Al branch.
            if(leiterId == 2)//Cu
            {
                switch (spannungId)
                {
                    case 1: //Wechselstrom
                        {
                            // Only verlegungId 6 picks the Erde table. Every other id, not just
                            // one particular Luft id, selects the Luft table. The same test is
                            // used throughout this class.
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.kunst_cu2Erde.getVal2adrig(bStrom);
                            }
                            else//Luft
                            {
                                resultVal = this.kunst_cu2Luft.getVal2adrig(bStrom);
                            }
                        }
                        break;
                    // The AC case (1) and the DC case (2) both use the two-core lookup
                    // getVal2adrig, each on its own pair of tables.
                    case 2: //Gleichstrom
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.gleichstromCuErde.getVal2adrig(bStrom);
                            }
                            else //Luft
                            {
                                resultVal = this.gleichstromCuLuft.getVal2adrig(bStrom);
                            }
                        }
                        break;
                    // Only the three-phase case uses the 34 tables, and with them getVal3adrig.
                    case 3: //3Phase
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.kunst_cu34Erde.getVal3adrig(bStrom);
                            }
                            else //Luft
                            {
                                resultVal = this.kunst_cu34Luft.getVal3adrig(bStrom);
                            }
                        }
                        break;
                }
            }
            else //Al
            {
                // The Al side routes only spannungId 2 and 3. Al with spannungId 1 keeps the zero
                // array from above.
                if (spannungId == 2)//Gleichstrom
                {
                    if (verlegungId == 6) //Erde
                    {
                        resultVal = this.gleichstromAlErde.getVal2adrig(bStrom);
                    }
                    else//Luft
                    {
                        resultVal = this.gleichstromAlLuft.getVal2adrig(bStrom);
                    }
                }
                else if (spannungId == 3)//3Phase
                {
                    if (verlegungId == 6) //Erde
                    {
                        resultVal = this.kunst_al34Erde.getVal3adrig(bStrom);
                    }
                    else //Luft
                    {
                        resultVal = this.kunst_al34Luft.getVal3adrig(bStrom);
                    }
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Same kind of routing for the papier_ tables, except that it branches on the core count
        /// adern instead of spannungId. Example: leiterId 2, adern 3, verlegungId 6 gives
        /// papier_cu34Erde.getVal3adrig(bStrom). leiterId 2 with adern 2 gives
        /// papier_cu2Erde.getVal2adrig(bStrom).
        /// </summary>
        public double[] getQuerStromPapier(long leiterId, int adern, long verlegungId, double bStrom)
        {
            double[] resultVal = new double[2];
            // A leiterId of 2 takes the Cu path; any other value, including unknown ids, takes the
            // Al path below.
            if(leiterId == 2)//Cu
            {
                if(adern == 3)
                {
                    if(verlegungId == 6)//Erde
                    {
                        resultVal = this.papier_cu34Erde.getVal3adrig(bStrom);
                    }
                    else //Luft
                    {
                        resultVal = this.papier_cu34Luft.getVal3adrig(bStrom);
                    }
                }
                else
                {
                    // Every Cu adern value other than 3 lands here, and verlegungId is not checked
                    // on this path.
                    resultVal = this.papier_cu2Erde.getVal2adrig(bStrom);
                }
            }
            else //Al
            {
                // The Al path does not look at adern. Whatever the core count, it reads a 34 table
                // through getVal3adrig.
                if (verlegungId == 6)//Erde
                {
                    resultVal = this.papier_al34Erde.getVal3adrig(bStrom);
                }
                else // Luft
                {
                    resultVal = this.papier_al34Luft.getVal3adrig(bStrom);
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Same branch tree as getQuerStromKunst, but keyed by a cross-section querschnitt instead
        /// of a current. The table is chosen by leiterId, spannungId and verlegungId only. adern
        /// plays no part in that choice and is simply passed on to getQuerVal_Querschnitt together
        /// with querschnitt.
        /// </summary>
        public double[] getNextQuerStromKunst(long leiterId, int adern, long spannungId, long verlegungId, double querschnitt)
        {
            // Returned unchanged on the same unrouted combinations as in getQuerStromKunst, for
            // example Al with spannungId 1.
            double[] resultVal = new double[2];
            if (leiterId == 2)//Cu
            {
                switch (spannungId)
                {
                    case 1: //Wechselstrom
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.kunst_cu2Erde.getQuerVal_Querschnitt(querschnitt, adern);
                            }
                            else//Luft
                            {
                                resultVal = this.kunst_cu2Luft.getQuerVal_Querschnitt(querschnitt, adern);
                            }
                        }
                        break;
                    case 2: //Gleichstrom
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.gleichstromCuErde.getQuerVal_Querschnitt(querschnitt, adern);
                            }
                            else //Luft
                            {
                                resultVal = this.gleichstromCuLuft.getQuerVal_Querschnitt(querschnitt, adern);
                            }
                        }
                        break;
                    case 3://3Phase
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.kunst_cu34Erde.getQuerVal_Querschnitt(querschnitt, adern);
                            }
                            else //Luft
                            {
                                resultVal = this.kunst_cu34Luft.getQuerVal_Querschnitt(querschnitt, adern);
                            }
                        }
                        break;
                }
            }
            else //Al
            {
                // As in getQuerStromKunst, the Al side has no branch for spannungId 1.
                if (spannungId == 2)//Gleichstrom
                {
                    if (verlegungId == 6) //Erde
                    {
                        resultVal = this.gleichstromAlErde.getQuerVal_Querschnitt(querschnitt, adern);
                    }
                    else//Luft
                    {
                        resultVal = this.gleichstromAlLuft.getQuerVal_Querschnitt(querschnitt, adern);
                    }
                }
                else if (spannungId == 3)//3Phase
                {
                    if (verlegungId == 6) //Erde
                    {
                        resultVal = this.kunst_al34Erde.getQuerVal_Querschnitt(querschnitt, adern);
                    }
                    else //Luft
                    {
                        resultVal = this.kunst_al34Luft.getQuerVal_Querschnitt(querschnitt, adern);
                    }
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Uses the same table choice as getQuerStromPapier: adern 3 versus any other count on the
        /// Cu side, verlegungId for the rest. It then forwards querschnitt and adern to
        /// getQuerVal_Querschnitt.
        /// </summary>
        public double[] getNextQuerStromPapier(long leiterId, int adern, long verlegungId, double querschnitt)
        {
            double[] resultVal = new double[2];
            if (leiterId == 2)//Cu
            {
                // adern is used twice here, once to pick the Cu table and once as an argument to
                // the collection. On the Al side it is only passed on.
                if (adern == 3)
                {
                    if (verlegungId == 6)//Erde
                    {
                        resultVal = this.papier_cu34Erde.getQuerVal_Querschnitt(querschnitt, adern);
                    }
                    else //Luft
                    {
                        resultVal = this.papier_cu34Luft.getQuerVal_Querschnitt(querschnitt, adern);
                    }
                }
                else
                    resultVal = this.papier_cu2Erde.getQuerVal_Querschnitt(querschnitt, adern);
            }
            else //Al
            {
                if (verlegungId == 6)//Erde
                {
                    resultVal = this.papier_al34Erde.getQuerVal_Querschnitt(querschnitt, adern);
                }
                else // Luft
                {
                    resultVal = this.papier_al34Luft.getQuerVal_Querschnitt(querschnitt, adern);
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Same table choice as getNextQuerStromPapier, ending in getNewQuerschnitt instead of
        /// getQuerVal_Querschnitt. A change to the branching in one of these papier routers has to
        /// be repeated in the others to keep them choosing the same table.
        /// </summary>
        public double[] getNewQuerStromPapier(long leiterId, int adern, long verlegungId, double querschnitt)
        {
            // Falls back to a zero-filled array of length 2 only if no branch assigns it. In this
            // papier tree every path assigns a result.
            double[] resultVal = new double[2];
            if (leiterId == 2)//Cu
            {
                if (adern == 3)
                {
                    if (verlegungId == 6)//Erde
                    {
                        resultVal = this.papier_cu34Erde.getNewQuerschnitt(querschnitt, adern);
                    }
                    else //Luft
                    {
                        resultVal = this.papier_cu34Luft.getNewQuerschnitt(querschnitt, adern);
                    }
                }
                else
                    resultVal = this.papier_cu2Erde.getNewQuerschnitt(querschnitt, adern);
            }
            else //Al
            {
                if (verlegungId == 6)//Erde
                {
                    resultVal = this.papier_al34Erde.getNewQuerschnitt(querschnitt, adern);
                }
                else // Luft
                {
                    resultVal = this.papier_al34Luft.getNewQuerschnitt(querschnitt, adern);
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Same branch tree as getNextQuerStromKunst, ending in getNewQuerschnitt. The same
        /// unrouted cases, Cu outside spannungId 1 to 3 and Al outside 2 and 3, return the zero
        /// array.
        /// </summary>
        public double[] getNewQuerStromKunst(long leiterId, int adern, long spannungId, long verlegungId, double querschnitt)
        {
            double[] resultVal = new double[2];
            if (leiterId == 2)//Cu
            {
                switch (spannungId)
                {
                    case 1: //Wechselstrom
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.kunst_cu2Erde.getNewQuerschnitt(querschnitt, adern);
                            }
                            else//Luft
                            {
                                resultVal = this.kunst_cu2Luft.getNewQuerschnitt(querschnitt, adern);
                            }
                        }
                        break;
                    case 2: //Gleichstrom
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.gleichstromCuErde.getNewQuerschnitt(querschnitt, adern);
                            }
                            else //Luft
                            {
                                resultVal = this.gleichstromCuLuft.getNewQuerschnitt(querschnitt, adern);
                            }
                        }
                        break;
                    case 3://3Phase
                        {
                            if (verlegungId == 6) //Erde
                            {
                                resultVal = this.kunst_cu34Erde.getNewQuerschnitt(querschnitt, adern);
                            }
                            else //Luft
                            {
                                resultVal = this.kunst_cu34Luft.getNewQuerschnitt(querschnitt, adern);
                            }
                        }
                        break;
                }
            }
            else //Al
            {
                if (spannungId == 2)//Gleichstrom
                {
                    if (verlegungId == 6) //Erde
                    {
                        resultVal = this.gleichstromAlErde.getNewQuerschnitt(querschnitt, adern);
                    }
                    else//Luft
                    {
                        resultVal = this.gleichstromAlLuft.getNewQuerschnitt(querschnitt, adern);
                    }
                }
                else if (spannungId == 3)//3Phase
                {
                    if (verlegungId == 6) //Erde
                    {
                        resultVal = this.kunst_al34Erde.getNewQuerschnitt(querschnitt, adern);
                    }
                    else //Luft
                    {
                        resultVal = this.kunst_al34Luft.getNewQuerschnitt(querschnitt, adern);
                    }
                }
            }
            return resultVal;
        }

        /// <summary>
        /// Skips all routing and always asks kunst_cu34Erde. The answer therefore comes from that
        /// one table, whatever metal, voltage kind or laying the caller has in mind.
        /// </summary>
        public double[] getNewQuerschnitt(double querschnitt, int adern)
        {
            return this.kunst_cu34Erde.getNewQuerschnitt(querschnitt, adern);
        }

        /// <summary>
        /// Like getNewQuerschnitt, this is fixed to kunst_cu34Erde, but it calls getNextQuerschnitt
        /// on it.
        /// </summary>
        public double[] getNextQuerschnitt(double querschnitt, int adern)
        {
            return this.kunst_cu34Erde.getNextQuerschnitt(querschnitt, adern);
        }
        #endregion
    }
}
