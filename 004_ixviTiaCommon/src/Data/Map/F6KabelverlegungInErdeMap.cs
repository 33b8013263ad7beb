/*
 * Fluent NHibernate mapping of F6KabelverlegungInErde to table f6_kabelverlegung_in_erde: f6_id is
 * the identifier, and the other properties map to columns that share their names.
 */
using ixviTia.Common.Data.Bean;
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class F6KabelverlegungInErdeMap : ClassMap<F6KabelverlegungInErde>
    {
        public F6KabelverlegungInErdeMap()
        {
            Table("f6_kabelverlegung_in_erde");
            Id(x => x.f6_id);
            Map(x => x.verlegeart);
            Map(x => x.verlegung);
            Map(x => x.anzahl_stromkreise);
            Map(x => x.faktor);
        }
    }
}
