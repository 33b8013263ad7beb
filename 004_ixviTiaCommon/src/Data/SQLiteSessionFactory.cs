/*
 * Builds one NHibernate session factory for the SQLite file idim.sqlite and hands the same
 * instance back on every later call. It registers the fluent mappings of the bean tables, and on
 * Mono it switches the driver. Callers open sessions from the factory and pass them to DAOs such
 * as TextDAO.
 */
using NHibernate;
using FluentNHibernate;
using FluentNHibernate.Cfg;
using FluentNHibernate.Cfg.Db;
using ixviTia.Common.Data.Map;

namespace ixviTia.Common.Data
{
    public class SQLiteSessionFactory
    {
        /// <summary>
        /// Cached factory; it stays null until the first successful build, and because it is
        /// public, code outside the class can also read or replace it.
        /// </summary>
        public static ISessionFactory _instance = null;

        /// <summary>
        /// Returns the cached factory if one exists; otherwise it configures, builds and caches a
        /// new one, so the costly build runs only while _instance is null.
        /// </summary>
        public static ISessionFactory CreateSessionFactory()
        {
            if (_instance != null)
            {
                return _instance;
            }
            else
            {
                // The relative file name is resolved when SQLite opens the connection, so the file
                // that is used depends on the process's working directory.
                SQLiteConfiguration database = SQLiteConfiguration.Standard.UsingFile("idim.sqlite");
                // On Mono, System.Data.SQLite is missing: Mono's own provider takes its place.
                if (System.Type.GetType("Mono.Runtime") != null)
                    database = database.Driver<MonoSqliteDriver>();
                // Each AddFromAssemblyOf scans the whole assembly of the given map type, so a new
                // ClassMap in a scanned assembly is registered without a new line here; if
                // BuildSessionFactory throws, _instance stays null.
                _instance = Fluently.Configure()
                .Database(database)
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<F1HaeufungMap>())
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<F4UmgebungstemperaturenMap>())
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<F5ErdbodenwaermewiderstandMap>())
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<F6KabelverlegungInErdeMap>())
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<F7GleichzeitigkeitsfaktorenMap>())
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<IRBelastungsstromMap>())
                .Mappings(m => m.FluentMappings.AddFromAssemblyOf<VerlegeartTextMap>())
                .BuildSessionFactory();

                return _instance;
            }

        }
    }
}
