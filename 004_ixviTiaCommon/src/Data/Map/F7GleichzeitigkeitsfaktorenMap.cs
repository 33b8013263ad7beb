/*
 * Fluent NHibernate mapping of F7Gleichzeitigkeitsfaktoren to table f7_gleichzeitigkeitsfaktoren:
 * f7_id is the identifier, and the other properties map to columns that share their names.
 */
using ixviTia.Common.Data.Bean;
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class F7GleichzeitigkeitsfaktorenMap : ClassMap<F7Gleichzeitigkeitsfaktoren>
    {
        public F7GleichzeitigkeitsfaktorenMap()
        {
            Table("f7_gleichzeitigkeitsfaktoren");
            Id(x => x.f7_id);
            Map(x => x.anzahl_weh);
            Map(x => x.art_der_anlage);
            Map(x => x.gleichzeitigkeitsfaktor);
        }
    }
}
