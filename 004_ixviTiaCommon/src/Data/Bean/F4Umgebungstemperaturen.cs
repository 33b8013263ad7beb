/*
 * Row type for table f4_umgebungstemperaturen; every property is virtual so NHibernate can create
 * proxies that override it.
 */
namespace ixviTia.Common.Data.Bean
{
    public class F4Umgebungstemperaturen
    {
        public virtual int f4_id { get; set; }

        public virtual string verlegtin { get; set; }

        public virtual string mantelmaterial { get; set; }

        public virtual int umgebungstemperatur { get; set; }

        public virtual decimal faktor { get; set; }
    }
}
