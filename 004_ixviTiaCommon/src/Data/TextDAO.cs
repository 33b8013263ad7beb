/*
 * Looks up VerlegeartText rows through an NHibernate session supplied by the caller, which owns
 * it.
 */
using ixviTia.Common.Data.Bean;
using NHibernate;
using NHibernate.Criterion;

namespace ixviTia.Common.Data
{
    public class TextDAO
    {
        public ISession session { get; set; }

        public TextDAO(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// Narrows both long keys to int before comparing them with the int columns; because
        /// SetMaxResults(1) caps the query at one row, duplicates do not make UniqueResult throw,
        /// and it returns null when no row matches.
        /// </summary>
        public VerlegeartText getVerlegeartText(long verlegeart, long verlegeartDetail)
        {
            return session.CreateCriteria<VerlegeartText>()
                .Add(Restrictions.Eq("verlegeart", (int)verlegeart))
                .Add(Restrictions.Eq("verlegeart_detail", (int)verlegeartDetail))
                .SetMaxResults(1)
                .UniqueResult<VerlegeartText>();
        }
    }
}
