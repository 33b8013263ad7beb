/*
 * Looks up IRBelastungsstrom rows through the NHibernate session passed to the constructor. Both
 * queries match spannung, conductor material, verlegeart and insulation material exactly. One
 * query then matches a given durchmesser. The other uses a calculated current to pick the first
 * row whose belastungsstrom reaches it, so a caller can go from a required current to a row.
 */
using ixviTia.Common.Data.Bean;
using NHibernate;
using NHibernate.Criterion;


namespace ixviTia.Common.Data
{
    public class BelastungsstromDAO
    {
        public ISession session
        {
            get;
            set;
        }

        public BelastungsstromDAO(NHibernate.ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Every key must match exactly, including durchmesser as a decimal. With SetMaxResults(1),
        /// UniqueResult returns that row, or null when no row matches.
        /// </summary>
        public IRBelastungsstrom getNormBelastungsstrom(int spannung, string materialLeiter,
            string verlegeart, string materialIsolierung, decimal durchmesser)
        {
            return session.CreateCriteria<IRBelastungsstrom>()
               .Add(Restrictions.Eq("spannung", spannung))
               .Add(Restrictions.Eq("material_leiter", materialLeiter))
               .Add(Restrictions.Eq("verlegeart", verlegeart))
               .Add(Restrictions.Eq("material_isolierung", materialIsolierung))
               .Add(Restrictions.Eq("durchmesser", durchmesser))
               .SetMaxResults(1)
               .UniqueResult<IRBelastungsstrom>();
        }

        /// <summary>
        /// Returns the row for these keys with the smallest belastungsstrom that is at least
        /// calcBelastungsstrom, i.e. the next cable, or null if none reaches it.
        /// </summary>
        public IRBelastungsstrom getNextNormKabelDurchmesser(int spannung, string materialLeiter,
            string verlegeart, string materialIsolierung, decimal calcBelastungsstrom)
        {

            // Ge keeps only rows at or above the calculated current, and the ascending order puts
            // the lowest of them first. For example, rows at 20, 27 and 36 with
            // calcBelastungsstrom 25 give the 27 row.
            return session.CreateCriteria<IRBelastungsstrom>()
                .Add(Restrictions.Eq("spannung", spannung))
                .Add(Restrictions.Eq("material_leiter", materialLeiter))
                .Add(Restrictions.Eq("verlegeart", verlegeart))
                .Add(Restrictions.Eq("material_isolierung", materialIsolierung))
                .Add(Restrictions.Ge("belastungsstrom", calcBelastungsstrom))
                .AddOrder(Order.Asc("belastungsstrom"))
                .SetMaxResults(1)
                .UniqueResult<IRBelastungsstrom>();
        }
    }
}
