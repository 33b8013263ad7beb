/*
 * Builds small tables by hand and checks each lookup class of the norm data: rated-current tables
 * by cross-section, fuse tables, grouping and temperature factors, fuse constants, disconnection
 * factors and impedance. The helpers Table and Faktoren turn flat number lists into rows, so each
 * assertion can be traced to a few numbers. A missing match mostly answers 0, and 1.0 for the
 * temperature factor.
 */
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Common
{
    /// <summary>
    /// The norm-table lookups, on small tables the tests fill.
    /// </summary>
    public class NormTableTests
    {
        /// <summary>
        /// Reads the numbers three at a time as cross-section, two-core and three-core value, so
        /// the count must be a multiple of three.
        /// </summary>
        private static QuerschnittValueCollection Table(params double[] rows)
        {
            var t = new QuerschnittValueCollection();
            for (int i = 0; i < rows.Length; i += 3)
                t.Add(new QuerschnittValue { querschnitt = rows[i], value2adrig = rows[i + 1], value3adrig = rows[i + 2] });
            return t;
        }

        /// <summary>
        /// Takes (kennung, value) pairs two at a time into an array of the given length; slots
        /// beyond the pairs stay default FaktorValue instances, so arrays match a table's size
        /// while holding few entries.
        /// </summary>
        private static FaktorValue[] Faktoren(int length, params double[] pairs)
        {
            var result = new FaktorValue[length];
            for (int i = 0; i < length; i++)
                result[i] = i * 2 < pairs.Length ? new FaktorValue { kennung = (int)pairs[i * 2], value = pairs[i * 2 + 1] } : new FaktorValue();
            return result;
        }

        [Fact]
        public void Bemessungsstrom_FindsSmallestCrossSectionForTheLoad_AndZeroBeyondTheTable()
        {
            var b = new Bemessungsstrom();
            // rows out of order on purpose
            b.verlegungB = Table(4, 32, 28, 1.5, 17.5, 15.5, 2.5, 24, 21);
            // Three cores read the three-core column: 1.5 carries only 15.5, below 16, so 2.5 with
            // 21 is the smallest that fits, though rows are unsorted; two cores read 17.5 at 1.5.
            Assert.Equal(new[] { 2.5, 21 }, b.getQuerStrom_Value(3, 3, 16));
            Assert.Equal(new[] { 1.5, 17.5 }, b.getQuerStrom_Value(2, 3, 16));
            // 29 exceeds the largest three-core value, 28, so both results are 0.
            Assert.Equal(new[] { 0.0, 0.0 }, b.getQuerStrom_Value(3, 3, 29));
            // Laying code 9 reaches no table, so zeros.
            Assert.Equal(new[] { 0.0, 0.0 }, b.getQuerStrom_Value(3, 9, 16));
            // a cross-section rounds up to the table's, the next one is strictly above
            Assert.Equal(new[] { 2.5, 21 }, b.getQuerStrom_Querschnitt(2, 3, 3));
            // From 2.5 the next row is 4 with its three-core 28; from 4, the largest, none
            // follows.
            Assert.Equal(new[] { 4.0, 28 }, b.getNewQuerVal(2.5, 3, 3));
            Assert.Equal(new[] { 0.0, 0.0 }, b.getNewQuerVal(4, 3, 3));
        }

        [Fact]
        public void BemessungsstromEnergiekabel_PicksTableByConductorAndCurrent_AndOneColumnServesBothCoreCounts()
        {
            var e = new BemessungsstromEnergiekabel();
            // Only the three-core column is filled, and two-core queries still get its values.
            e.kunst_cu34Erde = Table(16, 0, 102, 25, 0, 133);
            e.kunst_cu34Luft = Table(16, 0, 80, 25, 0, 106);
            // Code 6 reads the Erde table, where 16 carries only 102 for 110, so 25 with 133; code
            // 7 reads the Luft table, where 25 gives 106 for 90.
            Assert.Equal(new[] { 25.0, 133 }, e.getQuerStromKunst(2, 3, 6, 110));
            Assert.Equal(new[] { 25.0, 106 }, e.getQuerStromKunst(2, 3, 7, 90));
            // With the first two arguments at 1 no filled table is read.
            Assert.Equal(new[] { 0.0, 0.0 }, e.getQuerStromKunst(1, 1, 6, 10));
            // Both results come from the Erde table: 16 steps to the next row, 25, and 20 rounds
            // up to 25.
            Assert.Equal(new[] { 25.0, 133 }, e.getNewQuerschnitt(16, 2));
            Assert.Equal(new[] { 25.0, 133 }, e.getNextQuerschnitt(20, 3));
        }

        [Fact]
        public void Nennstrom_GivesMinimumCrossSectionAndFuse_AndLargestFuseForIz()
        {
            var n = new Nennstrom();
            n.verlegungC_LUgG = Table(1.5, 16, 16, 2.5, 25, 20, 4, 35, 25, 6, 40, 35);
            n.verlegungC_BCD = Table(1.5, 20, 16);
            // 1.5 is too small for 18, so the 2.5 row is returned with its fuse, 20.
            Assert.Equal(new[] { 2.5, 20 }, n.getQuerStrom_Ib(18, 5, 3, 5));
            Assert.Equal(new[] { 1.5, 16 }, n.getQuerStrom_Ib(13, 5, 3, 2));
            // The last argument picks the fuse table; code 9 picks none.
            Assert.Equal(new[] { 0.0, 0.0 }, n.getQuerStrom_Ib(13, 5, 3, 9));
            // The largest fuse not above 30 is 25, in the 4 row; for 10 no fuse qualifies, so
            // zeros.
            Assert.Equal(new[] { 4.0, 25 }, n.getQuerSicherung_Iz(30, 5, 3, 4));
            Assert.Equal(new[] { 0.0, 0.0 }, n.getQuerSicherung_Iz(10, 5, 3, 4));
        }

        [Fact]
        public void GroupingFactors_ByLayingArrangementAndTrays()
        {
            var g = new FaktorGehaeufteVerlegung();
            g.verlegungErde = Faktoren(7, 2, 0.8, 8, 0.6, 10, 0.55);
            g.verlegungLuft = Faktoren(7, 2, 0.9);
            // A count of 7 has no entry and takes the next listed, 8; 12 lies beyond the last, 10,
            // and takes its value. Code 3 reads the soil array, code 1 the air array.
            Assert.Equal(0.6, g.getValue(7, 3));
            Assert.Equal(0.55, g.getValue(12, 3));
            Assert.Equal(0.9, g.getValue(2, 1));

            var h = new FaktorHaeufung1();
            h.gebuendelt = Faktoren(8, 1, 1.0, 2, 0.8, 3, 0.7);
            h.mitBeruehrungWand = Faktoren(8, 2, 0.85);
            // Code 2 reads the bundled array and 11 the wall array, here by exact count; code 9
            // gives 0.
            Assert.Equal(0.7, h.getValue(3, 2));
            Assert.Equal(0.85, h.getValue(2, 11));
            Assert.Equal(0.0, h.getValue(2, 9));

            var w = new FaktorHaeufung2();
            var row = new tableValues { anzWannen = 2 };
            row.faktoren.AddRange(Faktoren(3, 1, 1.0, 3, 0.8, 6, 0.73));
            // Both tray arrays share the one row, so either pair of leading arguments, 4, 8 or 5,
            // 9, finds it.
            w.kabelwannenMitBeruehrung = new[] { row };
            w.kabelrosteOhneBeruehrung = new[] { row };
            Assert.Equal(0.8, w.getValue(4, 8, 2, 2));     // 2 cables use the next listed count, 3
            Assert.Equal(0.73, w.getValue(4, 8, 2, 9));    // beyond the table: its last count
            Assert.Equal(0.0, w.getValue(4, 8, 1, 2));     // no row for one tray
            Assert.Equal(0.73, w.getValue(5, 9, 2, 6));
        }

        [Fact]
        public void TemperatureFactor_ByInsulation_ExactTemperatureOnly()
        {
            var t = new FaktorUmgTemperatur();
            t.pvcIsolierung = Faktoren(12, 35, 0.94);
            t.gummiIsolierung = Faktoren(10, 35, 0.96);
            // Only 35 degrees has an entry; 32 has none and 7 selects no insulation, both giving
            // the neutral 1.0.
            Assert.Equal(0.94, t.getValue(35, 1));
            Assert.Equal(0.96, t.getValue(35, 2));
            Assert.Equal(1.0, t.getValue(32, 1));
            Assert.Equal(1.0, t.getValue(35, 7));
        }

        [Fact]
        public void FuseConstants_DisconnectionFactors_AndImpedance()
        {
            var k = new NennstromKonstanten();
            k.gGNH.AddRange(Faktoren(3, 4, 2.1, 13, 1.9, 1250, 1.6));
            // A rating takes the first listed entry at or above it: 10 falls to 13, 16 to 1250;
            // 2000 lies above all, so 0, unlike the grouping tables.
            Assert.Equal(2.1, k.getGGNHvalue(4));
            Assert.Equal(1.9, k.getGGNHvalue(10));
            Assert.Equal(1.6, k.getGGNHvalue(16));
            Assert.Equal(0.0, k.getGGNHvalue(2000));

            var a = new FaktorAusschaltstrom();
            a.bis32AEndstromkreis[0] = new ListValue { id = 6, value = 5 };
            a.ab32AEndstromkreis[0] = new ListValue { id = 6, value = 10 };
            a.sonstigeFaktoren[0] = new ListValue { id = 1, value = 2.5 };
            a.sonstigeFaktoren[1] = new ListValue { id = 2, value = 3.5 };
            // Up to 32 A the first list is read and above it the second, so 32 gives 5 and 35
            // gives 10; id 4 has no entry.
            Assert.Equal(5, a.getFaktorEndstrom(32, 6));
            Assert.Equal(10, a.getFaktorEndstrom(35, 6));
            Assert.Equal(0, a.getFaktorEndstrom(16, 4));
            // 400 V reads id 1 and 690 V id 2 of the other factors.
            Assert.Equal(2.5, a.getFaktorVerteilungsNetz(400));
            Assert.Equal(3.5, a.getFaktorVerteilungsNetz(690));

            var z = new WiderstaendeValueCollection();
            z.Add(new WiderstaendeValue { querschnitt = 2.5, impedanz = 7.41 });
            // Only an exact cross-section matches; 4 is not listed and gives 0.
            Assert.Equal(7.41, z.getImpedanz(2.5));
            Assert.Equal(0.0, z.getImpedanz(4));
        }
    }
}
