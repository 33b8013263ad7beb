namespace ixviTia.Common.Data
{
    /// <summary>
    /// NHibernate driver for Mono's own SQLite provider (Mono.Data.Sqlite), used when the program
    /// runs on Mono, where System.Data.SQLite is not available.
    /// </summary>
    public class MonoSqliteDriver : NHibernate.Driver.ReflectionBasedDriver
    {
        public MonoSqliteDriver()
            : base("Mono.Data.Sqlite",
                "Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756",
                "Mono.Data.Sqlite.SqliteConnection",
                "Mono.Data.Sqlite.SqliteCommand")
        {
        }

        public override bool UseNamedPrefixInSql { get { return true; } }

        public override bool UseNamedPrefixInParameter { get { return true; } }

        public override string NamedPrefix { get { return "@"; } }

        public override bool SupportsMultipleOpenReaders { get { return false; } }
    }
}
