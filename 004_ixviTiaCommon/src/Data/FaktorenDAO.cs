/*
 * Reads factor rows through the NHibernate session passed to the constructor. Each simple lookup
 * matches its keys exactly and returns one row, or null when none matches. getHaeufungFaktor
 * instead falls back through up to four queries. It first tries the exact verlegeart and
 * verlegeartDetail, then rows with both set to 0, then each of those again with the largest
 * stromkreisanzahl not above the requested count. Every stage adds the anzahl_kabelwannen filter
 * only when anzahlPritschen is positive.
 */
using ixviTia.Common.Data.Bean;
using NHibernate;
using NHibernate.Criterion;

namespace ixviTia.Common.Data
{
    public class FaktorenDAO
    {
        public ISession session
        {
            get;
            set;
        }

        public FaktorenDAO(NHibernate.ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Matches art_der_anlage exactly, so a spelling or case difference in the key yields null.
        /// </summary>
        public F7Gleichzeitigkeitsfaktoren getGleichzeitigkeitsFaktor( string artDerAnlage)
        {
            return session.CreateCriteria<F7Gleichzeitigkeitsfaktoren>()
               .Add(Restrictions.Eq("art_der_anlage", artDerAnlage))
               .SetMaxResults(1)
               .UniqueResult<F7Gleichzeitigkeitsfaktoren>();
        }

        /// <summary>
        /// The materialIsolierung argument is compared against the mantelmaterial column, not a
        /// column named after insulation.
        /// </summary>
        public F4Umgebungstemperaturen getUmgebungstemperaturenFaktor(string verlegtin, string materialIsolierung,
            int umgebungstemperatur)
        {
            return session.CreateCriteria<F4Umgebungstemperaturen>()
               .Add(Restrictions.Eq("verlegtin", verlegtin))
               .Add(Restrictions.Eq("mantelmaterial", materialIsolierung))
               .Add(Restrictions.Eq("umgebungstemperatur", umgebungstemperatur))
               .SetMaxResults(1)
               .UniqueResult<F4Umgebungstemperaturen>();
        }

        public F5Erdbodenwaermewiderstand getErdbodenwaermewiderstandFaktor(string verlegeart, string verlegung,
            int anzahlstromkreise)
        {
            return session.CreateCriteria<F5Erdbodenwaermewiderstand>()
               .Add(Restrictions.Eq("verlegeart", verlegeart))
               .Add(Restrictions.Eq("verlegung", verlegung))              
               .Add(Restrictions.Eq("anzahl_stromkreise", anzahlstromkreise))
               .SetMaxResults(1)
               .UniqueResult<F5Erdbodenwaermewiderstand>();
        }

        /// <summary>
        /// Returns null only when all four stages find no row.
        /// </summary>
        public F1Haeufung getHaeufungFaktor(int verlegeart, int verlegeartDetail, int anzahlstromkreise, 
            int anzahlPritschen)
        {
            ICriteria criteria = session.CreateCriteria<F1Haeufung>()
                .Add(Restrictions.Eq("verlegeart", verlegeart))
                .Add(Restrictions.Eq("verlegeartDetail", verlegeartDetail))
                .Add(Restrictions.Eq("stromkreisanzahl", anzahlstromkreise));

            // A zero or negative anzahlPritschen leaves the tray count unconstrained. Several rows
            // can then match, and SetMaxResults(1) takes one of them without any ordering.
            if (anzahlPritschen > 0)
            {
                criteria.Add(Restrictions.Eq("anzahl_kabelwannen", anzahlPritschen));
            }

            F1Haeufung result = criteria
                .SetMaxResults(1)
                .UniqueResult<F1Haeufung>();


            // First fallback: rows with verlegeart 0 and verlegeartDetail 0 serve as generic
            // entries, still for the exact circuit count.
            if (result == null)
            {
                criteria = session.CreateCriteria<F1Haeufung>()
                    .Add(Restrictions.Eq("verlegeart", 0))
                    .Add(Restrictions.Eq("verlegeartDetail", 0))
                    .Add(Restrictions.Eq("stromkreisanzahl", anzahlstromkreise));

                if (anzahlPritschen > 0)
                {
                    criteria.Add(Restrictions.Eq("anzahl_kabelwannen", anzahlPritschen));
                }

                result = criteria.SetMaxResults(1).UniqueResult<F1Haeufung>();

                if (result == null)
                {

                    // Second fallback takes the nearest lower circuit count. For example, with 5
                    // circuits requested and rows for 1, 2, 3, 4, 6 and 9, Le keeps 1 to 4 and the
                    // descending order returns the 4 row.
                    criteria = session.CreateCriteria<F1Haeufung>()
                   .Add(Restrictions.Eq("verlegeart", verlegeart))
                   .Add(Restrictions.Eq("verlegeartDetail", verlegeartDetail))
                   .Add(Restrictions.Le("stromkreisanzahl", anzahlstromkreise));

                    if (anzahlPritschen > 0)
                    {
                        criteria.Add(Restrictions.Eq("anzahl_kabelwannen", anzahlPritschen));
                    }

                     result = criteria
                   .SetMaxResults(1).AddOrder(Order.Desc("stromkreisanzahl"))
                   .UniqueResult<F1Haeufung>();


                    if (result == null)
                    {

                        // Last fallback applies the same nearest-lower-count rule to the generic
                        // 0/0 rows. If this also finds nothing, result stays null.
                        criteria = session.CreateCriteria<F1Haeufung>()
           
                   .Add(Restrictions.Eq("verlegeart", 0))
                   .Add(Restrictions.Eq("verlegeartDetail", 0))
                   .Add(Restrictions.Le("stromkreisanzahl", anzahlstromkreise));

                        if (anzahlPritschen > 0)
                        {
                            criteria.Add(Restrictions.Eq("anzahl_kabelwannen", anzahlPritschen));
                        }

                        result = criteria
                       .SetMaxResults(1).AddOrder(Order.Desc("stromkreisanzahl"))
                       .UniqueResult<F1Haeufung>();
                    }
                }
            }

            return result;
        }
    }
}
