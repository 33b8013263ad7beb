/*
 * Row type for table f6_kabelverlegung_in_erde, with the same shape as F5Erdbodenwaermewiderstand;
 * its virtual properties allow NHibernate proxies.
 */
namespace ixviTia.Common.Data.Bean
{
    public class F6KabelverlegungInErde
    {
        public virtual int f6_id { get; set; }

        public virtual string verlegeart { get; set; }

        public virtual string verlegung { get; set; }

        public virtual int anzahl_stromkreise { get; set; }

        public virtual decimal faktor { get; set; }
    }
}
