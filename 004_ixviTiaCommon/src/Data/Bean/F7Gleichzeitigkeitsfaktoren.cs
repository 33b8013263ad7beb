/*
 * Row type for table f7_gleichzeitigkeitsfaktoren, pairing anzahl_weh and art_der_anlage with a
 * decimal gleichzeitigkeitsfaktor for NHibernate.
 */
namespace ixviTia.Common.Data.Bean
{
    public class F7Gleichzeitigkeitsfaktoren
    {
        public virtual int f7_id { get; set; }

        public virtual int anzahl_weh { get; set; }

        public virtual string art_der_anlage { get; set; }

        public virtual decimal gleichzeitigkeitsfaktor { get; set; }
    }
}
