/*
 * Fluent NHibernate mapping of VerlegeartText to table verlegeart_text; the property names here
 * are the ones TextDAO's criteria use.
 */
using ixviTia.Common.Data.Bean;
using FluentNHibernate.Mapping;

namespace ixviTia.Common.Data.Map
{
    public class VerlegeartTextMap : ClassMap<VerlegeartText>
    {
        public VerlegeartTextMap()
        {
            Table("verlegeart_text");
            Id(x => x.verlegeart_text_id);
            Map(x => x.verlegeart);
            Map(x => x.verlegeart_detail);
            Map(x => x.verlegeart_text);
        }
    }
}
