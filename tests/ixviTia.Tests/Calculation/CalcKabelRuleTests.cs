using System;
using System.IO;
using System.Linq;
using ixviTia.Calculation;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Calculation
{
    /// <summary>
    /// The rules the single-cable calculation rests on, run by the module on a project, with the
    /// shipped norm data and default values.
    /// </summary>
    public class CalcKabelRuleTests
    {
        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly Norm norm = NormCollection.LoadFromFile(Path.Combine(Dir, "Normen.xml")).Latest;
        private readonly DefaultValues defaults = DefaultValues.LoadFromFile(Path.Combine(Dir, "DefaultValues.xml"));
        private readonly CalcKabel calc = new CalcKabel();
        private readonly Projekt p = new Projekt();

        /// <summary>
        /// Copper, PVC, laying C, one bundled circuit at 30 °C.
        /// </summary>
        public CalcKabelRuleTests()
        {
            this.calc.Init(this.p, this.defaults);
            this.p.eingabeLeiter = this.defaults.leiter.First(l => l.id == 2);
            this.p.eingabeIsolierung = 1;
            this.p.eingabeVerlegung = 5;
            this.p.eingabeVerlegeart = 1;
            this.p.eingabeVerlegeAnordnung = 1;
            this.p.eingabeAnordnung = 1;
            this.p.eingabeStromkreis = 1;
        }

        private void Input(long spannung, double bStrom, long kennlinie)
        {
            this.p.eingabeSpannung = this.defaults.spannung.First(s => s.id == spannung);
            this.p.eingabeBStrom = bStrom;
            this.p.eingabeKennlinie = kennlinie;
        }

        /// <summary>
        /// 400 V, 20 A, LS B, 150 m at 10 %, U0 230 V, with the short-circuit check.
        /// </summary>
        private void ShortCircuitCheck(double vorwiderstand)
        {
            this.Input(3, 20, 1);
            this.p.eingabeLaenge = 150;
            this.p.eingabeSpannungsabfall = 10;
            this.p.eingabeVorwiderstand = vorwiderstand;
            this.p.eingabeSpannungKurz = 230;
            this.p.eingabeCheckKurz = true;
        }

        [Fact]
        public void FuseRule_I2NotAbove145Iz_EnlargesTheCrossSection()
        {
            // 230 V, 30 A, gG NH, B1, three bundled circuits at 40 °C (f 0.7 · 0.87): 4 mm² takes
            // a 32 A fuse; 10 mm² reaches Iz 34.7 A >= 32 A, but 1.6 · 32 = 51.2 A > 1.45 · 34.7,
            // so 16 mm² (Iz 46.3 A).
            this.Input(1, 30, 5);
            this.p.eingabeVerlegung = 3;
            this.p.eingabeAnzStromkreise = 3;
            this.p.eingabeUmgTemperatur = 40;
            Assert.True(this.calc.CalculateCable(this.norm));
            Assert.Equal(32, this.p.ergIn);
            Assert.Equal(16, this.p.ergQuerNorm);
            Assert.Equal(76 * 0.7 * 0.87, this.p.ergIz, 6);

            // the same load on a circuit breaker (no fuse constant rule) stays at 10 mm²
            this.p.eingabeKennlinie = 1;
            Assert.True(this.calc.CalculateCable(this.norm));
            Assert.Equal(10, this.p.ergQuerNorm);
        }

        [Fact]
        public void FireSectionCheck_WhenAskedFor_TakesTheLargerCrossSection()
        {
            // 400 V, 20 A, 50 m at 5 %: 2.5 mm²; 20 m of it in an E 30 fire section count with the
            // resistance at 842 °C (4.29-fold): 3.58 mm² needed, so 4 mm².
            this.Input(3, 20, 1);
            this.p.eingabeLaenge = 50;
            this.p.eingabeSpannungsabfall = 5;
            this.p.eingabeBrandLaenge = 20;
            this.p.eingabeBrandklasse = 30;
            Assert.True(this.calc.CalculateCable(this.norm));
            Assert.Equal(2.5, this.p.ergQuerNorm);
            this.p.eingabeCheckBrand = true;
            this.calc.CalculateCable(this.norm);
            Assert.Equal(3.58, this.p.ergQuerBrand, 2);
            Assert.Equal(4, this.p.ergQuerNorm);
        }

        [Fact]
        public void ShortCircuitCheck_WhenAskedFor_EnlargesUntilZsTimesIaReachesU0()
        {
            // 400 V, 20 A, LS B (m = 5), 150 m, Zv 0.3 Ω: 2.5 mm² gives Zs = 0.3 + 0.3 · 7.41 =
            // 2.52 Ω and 2.52 · 5 · 20 = 252 V > 230 V; 4 mm²: 1.68 Ω, 168 V.
            this.ShortCircuitCheck(0.3);
            Assert.True(this.calc.CalculateCable(this.norm));
            Assert.Equal(5, this.p.v_FaktorKurz);
            Assert.Equal(4, this.p.ergQuerKurz);
            Assert.Equal(4, this.p.ergQuerNorm);
            Assert.Equal(0.3 + 0.3 * 4.61, this.p.ergZs, 6);
        }

        [Fact]
        public void ShortCircuitCheckBeyondTheTables_FailsTheCalculation()
        {
            // Zv 3 Ω alone gives 3 · 5 · 20 = 300 V > 230 V: no cross-section is enough.
            this.ShortCircuitCheck(3);
            using (var closer = new DialogCloser())
            {
                Assert.False(this.calc.CalculateCable(this.norm));
                Assert.Single(closer.Texts);
            }
            Assert.Equal(0, this.p.ergQuerNorm);
        }

        [Fact]
        public void DistributionCircuit_WithoutTheImpedanceOfTheNextCrossSection_FailsTheCheck()
        {
            // 2.5 mm², Zv 4 Ω: 6.22 Ω · 5 · 20 A = 622 V > 400 V steps to 4 mm², which this
            // resistance table lacks.
            this.ShortCircuitCheck(4);
            this.p.eingabeStromkreis = 2;
            this.norm.kupferWiderstaende.RemoveAll(w => w.querschnitt == 4);
            using (var closer = new DialogCloser())
            {
                Assert.False(this.calc.CalculateCable(this.norm));
                Assert.Single(closer.Texts);
            }
            Assert.Contains("Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.", this.p.message);
            Assert.Equal(0, this.p.ergQuerNorm);
        }

        [Fact]
        public void LoadBeyondTheTables_GivesTheMessage()
        {
            this.Input(3, 600, 1);
            using (var closer = new DialogCloser())
            {
                Assert.False(this.calc.CalculateCable(this.norm));
                Assert.Single(closer.Texts);
            }
            Assert.True(this.p.showMessage);
            Assert.Contains("außerhalb des vom Programm berücksichtigten Tabellenbereichs", this.p.message);
            Assert.Equal(0, this.p.ergQuerNorm);
        }
    }
}
