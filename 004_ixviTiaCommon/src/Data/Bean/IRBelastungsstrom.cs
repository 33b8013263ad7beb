/*
 * Row type for table ir_belastungsstrom: each row holds a decimal belastungsstrom and a
 * durchmesser for one spannung, material_leiter, verlegeart and material_isolierung, and its
 * virtual properties let NHibernate proxy it.
 */
namespace ixviTia.Common.Data.Bean
{
    public class IRBelastungsstrom
    {
        public virtual int ir_belastungsstrom_id { get; set; }

        public virtual int spannung { get; set; }

        public virtual string material_leiter { get; set; }

        public virtual string verlegeart { get; set; }

        public virtual string material_isolierung { get; set; }

        public virtual decimal belastungsstrom { get; set; }

        public virtual decimal durchmesser { get; set; }
    }
}
