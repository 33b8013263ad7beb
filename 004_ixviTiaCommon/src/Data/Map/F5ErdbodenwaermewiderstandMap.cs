/*
 * Fluent NHibernate mapping of F5Erdbodenwaermewiderstand to table f5_erdbodenwaermewiderstaende:
 * f5_id is the identifier, and the other properties map to columns that share their names.
 */
using ixviTia.Common.Data.Bean;
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class F5ErdbodenwaermewiderstandMap : ClassMap<F5Erdbodenwaermewiderstand>
    {
        public F5ErdbodenwaermewiderstandMap()
        {
            Table("f5_erdbodenwaermewiderstaende");
            Id(x => x.f5_id);
            Map(x => x.verlegeart);
            Map(x => x.verlegung);
            Map(x => x.anzahl_stromkreise);
            Map(x => x.faktor);
        }
    }
}
