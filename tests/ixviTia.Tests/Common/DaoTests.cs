/*
 * Opens a session over the database for each test, because xUnit builds a new instance per test,
 * and checks the DAO lookups against known rows: load current per cable size, the grouping factor
 * with its fallback steps, temperature, soil and simultaneity factors, and the laying texts. The
 * constructor must set the working folder before the session factory runs, and Dispose closes the
 * session.
 */
using System;
using ixviTia.Common.Data;
using ixviTia.Common.Data.Bean;
using NHibernate;
using Xunit;

namespace ixviTia.Tests.Common
{
    /// <summary>
    /// Each DAO lookup against the shipped idim.sqlite, which lies beside the assemblies.
    /// </summary>
    public class DaoTests : IDisposable
    {
        private readonly ISession session;

        public DaoTests()
        {
            // The session factory opens "idim.sqlite" relative to the working folder, as the
            // program does from its own folder.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            this.session = SQLiteSessionFactory.CreateSessionFactory().OpenSession();
        }

        public void Dispose()
        {
            this.session.Dispose();
        }

        [Fact]
        public void Belastungsstrom_ExactRow_AndTheNextCableUp()
        {
            var dao = new BelastungsstromDAO(this.session);
            Assert.Equal(32m, dao.getNormBelastungsstrom(400, "Cu", "C", "PVC", 4m).belastungsstrom);
            // A size with no row gives null rather than the nearest row.
            Assert.Null(dao.getNormBelastungsstrom(400, "Cu", "C", "PVC", 3m));

            // Size 4 carries only 32, below 33, so the lookup moves up to 6 with 41.
            IRBelastungsstrom next = dao.getNextNormKabelDurchmesser(400, "Cu", "C", "PVC", 33m);
            Assert.Equal(6m, next.durchmesser);
            Assert.Equal(41m, next.belastungsstrom);
            // The voltage selects another table: at 230 a load of 20 already fits 2.5.
            Assert.Equal(2.5m, dao.getNextNormKabelDurchmesser(230, "Cu", "C", "PVC", 20m).durchmesser);
            // No cable in the 400 table carries 145, so the answer is null.
            Assert.Null(dao.getNextNormKabelDurchmesser(400, "Cu", "C", "PVC", 145m));
        }

        [Fact]
        public void HaeufungFaktor_FallsBackInFourSteps()
        {
            var dao = new FaktorenDAO(this.session);
            Assert.Equal(0.79m, dao.getHaeufungFaktor(5, 4, 3, 0).faktor);   // exact
            Assert.Equal(0.60m, dao.getHaeufungFaktor(5, 4, 5, 0).faktor);   // generic layout, exact count
            Assert.Equal(0.70m, dao.getHaeufungFaktor(5, 4, 25, 0).faktor);  // own layout, largest count below
            Assert.Equal(0.50m, dao.getHaeufungFaktor(3, 1, 10, 0).faktor);  // generic layout, largest count below
            // The last argument selects the row by tray count: 2 gives 0.77 and 1 gives 0.79 for
            // the same layout.
            Assert.Equal(0.77m, dao.getHaeufungFaktor(7, 8, 4, 2).faktor);   // per tray count
            Assert.Equal(0.79m, dao.getHaeufungFaktor(7, 8, 4, 1).faktor);
        }

        [Fact]
        public void TemperatureSoilAndSimultaneityFactors_AndLayingTexts()
        {
            var dao = new FaktorenDAO(this.session);
            Assert.Equal(0.94m, dao.getUmgebungstemperaturenFaktor("Luft", "PVC", 35).faktor);
            Assert.Equal(0.96m, dao.getUmgebungstemperaturenFaktor("Erde", "VPE", 25).faktor);
            // Only listed temperatures have a row: 33 lies between entries and gives null, with no
            // interpolation.
            Assert.Null(dao.getUmgebungstemperaturenFaktor("Luft", "PVC", 33));
            // The soil resistance is matched as the string "2,0", with a decimal comma.
            Assert.Equal(1.12m, dao.getErdbodenwaermewiderstandFaktor("Erde", "2,0", 1).faktor);
            Assert.Equal(0.60m, dao.getGleichzeitigkeitsFaktor("Hotel").gleichzeitigkeitsfaktor);
            // An unknown building type gives null.
            Assert.Null(dao.getGleichzeitigkeitsFaktor("Bahnhof"));

            var text = new TextDAO(this.session);
            Assert.StartsWith("C: einlagig", text.getVerlegeartText(5, 4).verlegeart_text);
            // Laying code 9 has no text, so the result is null.
            Assert.Null(text.getVerlegeartText(9, 0));
        }
    }
}
