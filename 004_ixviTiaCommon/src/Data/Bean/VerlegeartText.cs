/*
 * Row type for table verlegeart_text, holding a text for one verlegeart and verlegeart_detail
 * pair; TextDAO reads it.
 */
namespace ixviTia.Common.Data.Bean
{
    public class VerlegeartText
    {
        public virtual int verlegeart_text_id { get; set; }

        public virtual int verlegeart { get; set; }

        public virtual int verlegeart_detail { get; set; }

        public virtual string verlegeart_text { get; set; }
    }
}
