/*
 * One row of the Häufung factor table: a faktor keyed by verlegeart, verlegeartDetail,
 * stromkreisanzahl, mantelmaterial and anzahl_kabelwannen.
 */
namespace ixviTia.Common.Data
{
    public class F1Haeufung
    {
        public virtual int f1_id { get; set; }
        public virtual int verlegeart { get; set; }
        public virtual int verlegeartDetail { get; set; }
        public virtual int stromkreisanzahl { get; set; }
        public virtual string mantelmaterial { get; set; }
        public virtual int anzahl_kabelwannen { get; set; }
        public virtual decimal faktor { get; set; }

    }
}
