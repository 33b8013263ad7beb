/*
 * Fluent NHibernate mapping of F4Umgebungstemperaturen to table f4_umgebungstemperaturen: f4_id is
 * the identifier, and the other properties map to columns that share their names.
 */
using ixviTia.Common.Data.Bean;
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class F4UmgebungstemperaturenMap : ClassMap<F4Umgebungstemperaturen>
    {
        public F4UmgebungstemperaturenMap()
        {
            Table("f4_umgebungstemperaturen");
            Id(x => x.f4_id);
            Map(x => x.verlegtin);
            Map(x => x.mantelmaterial);
            Map(x => x.umgebungstemperatur);
            Map(x => x.faktor);
        }
    }
}
