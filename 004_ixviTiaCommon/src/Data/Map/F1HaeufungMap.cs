/*
 * Fluent NHibernate mapping of F1Haeufung to table f1_haeufung: f1_id is the identifier, and every
 * other listed property maps by convention to a column of the same name.
 */
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class F1HaeufungMap : ClassMap<F1Haeufung>
    {
        public F1HaeufungMap()
        {
            Table("f1_haeufung");
            Id(x => x.f1_id);
            Map(x => x.verlegeart);
            Map(x => x.verlegeartDetail);
            Map(x => x.stromkreisanzahl);
            Map(x => x.mantelmaterial);
            Map(x => x.anzahl_kabelwannen);
            Map(x => x.faktor);
        }
    }
}
