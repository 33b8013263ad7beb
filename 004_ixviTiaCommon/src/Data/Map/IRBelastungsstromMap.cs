/*
 * Fluent NHibernate mapping of IRBelastungsstrom to table ir_belastungsstrom:
 * ir_belastungsstrom_id is the identifier, and the six other properties map to columns that share
 * their names.
 */
using ixviTia.Common.Data.Bean;
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class IRBelastungsstromMap : ClassMap<IRBelastungsstrom>
    {
        public IRBelastungsstromMap()
        {
            Table("ir_belastungsstrom");
            Id(x => x.ir_belastungsstrom_id);
            Map(x => x.spannung);
            Map(x => x.material_leiter);
            Map(x => x.verlegeart);
            Map(x => x.material_isolierung);
            Map(x => x.belastungsstrom);
            Map(x => x.durchmesser);
        }
    }
}
