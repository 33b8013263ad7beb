using System;
using System.IO;
using System.Linq;
using ixviTia.Calculation;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Calculation
{
    /// <summary>
    /// The riser calculation in the window, on the shipped norm data: 400 V, copper, gG NH fuse,
    /// one circuit.
    /// </summary>
    public class CalcSteigleitungTests : IDisposable
    {
        private readonly Window w = new Window(CalculationType.Versorgungsleitung);

        public void Dispose()
        {
            this.w.Dispose();
        }

        [Fact]
        public void Riser_IsSizedInTheWindow()
        {
            // VPE power cable in the ground, 100 A at 20 °C: 35 mm² (115 A, Iz 124.2 A); the fuse
            // table gives 100 A from 35 mm² (103 A); 1.6 · 100 <= 1.45 · 124.2.
            this.w.Set(this.w.Eingabe, "cboSpannung", 3);
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", "100");
            this.w.Set(this.w.Eingabe, "cboLeiter", 2);
            this.w.Set(this.w.Eingabe, "cboIsolierung", 4);
            this.w.Set(this.w.Eingabe, "cboKennlinie", 5);
            this.w.Click(this.w.Eingabe, "Weiter");
            this.w.Set(this.w.Verlegung, "cboVerlegung", 6);
            this.w.Set(this.w.Verlegung, "txtTemperatur", "20");
            this.w.Click(this.w.Verlegung, "Berechnen");
            Projekt p = this.w.Projekt;
            Assert.Same(this.w.Ergebnis.Parent, this.w.SelectedTab);
            Assert.Equal(35, p.ergQuerNorm);
            Assert.Equal(100, p.ergIn);
            Assert.Equal(35, p.ergQuerSicherung);
            Assert.Equal(1.08, p.v_faktorTemp);

            // main supply, 100 m at 5 %, Zv 0.4 Ω, U0 230 V (m 5): Zs · 5 · 100 is 252 V for
            // 35 mm², 239 V for 50 mm² and 227 V for 70 mm².
            this.w.Set(this.w.Eingabe, "txtLeitungslaenge", "100");
            this.w.Set(this.w.Eingabe, "txtSpannungsabfall", "5");
            this.w.Set(this.w.Eingabe, "chkKurz", true);
            this.w.Set(this.w.Eingabe, "cboStromkreisart", 3);
            this.w.Set(this.w.Eingabe, "txtSpannungKurz", "230");
            this.w.Set(this.w.Eingabe, "txtVorwiderstand", "0,4");
            this.w.Click(this.w.Eingabe, "Weiter");
            this.w.Click(this.w.Verlegung, "Berechnen");
            Assert.Equal(70, p.ergQuerKurz);
            Assert.Equal(70, p.ergQuerNorm);
            Assert.Equal(0.4 + 0.2 * 0.268, p.ergZs, 6);
            Assert.Equal("70", this.w.Text(this.w.Ergebnis, "lblQuerKurz"));
        }

        [Fact]
        public void WrongPowerFactor_GivesTheValidationMessage()
        {
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", "100");
            this.w.Set(this.w.Eingabe, "txtCosPhi", "1,2");
            using (var closer = new DialogCloser())
            {
                this.w.Click(this.w.Eingabe, "Weiter");
                Assert.Equal("Der Leistungsfaktor cos φ muss größer als 0 und höchstens 1 sein.", Assert.Single(closer.Texts));
            }
        }

        private static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        private readonly DefaultValues defaults = DefaultValues.LoadFromFile(Path.Combine(Dir, "DefaultValues.xml"));
        private readonly Norm norm = NormCollection.LoadFromFile(Path.Combine(Dir, "Normen.xml")).Latest;

        /// <summary>
        /// 30 A, copper, PVC, gG NH, laying C at 40 °C.
        /// </summary>
        private Projekt Riser(CalcSteigleitung calc)
        {
            Projekt p = new Projekt
            {
                eingabeSpannung = this.defaults.spannung.First(s => s.id == 3),
                eingabeLeiter = this.defaults.leiter.First(l => l.id == 2),
                eingabeBStrom = 30,
                eingabeIsolierung = 1,
                eingabeKennlinie = 5,
                eingabeVerlegung = 5,
                eingabeVerlegeart = 2,
                eingabeVerlegeAnordnung = 1,
                eingabeAnordnung = 1,
                eingabeUmgTemperatur = 40
            };
            calc.Init(p, this.defaults);
            return p;
        }

        [Fact]
        public void TemperatureFactor_IsTakenByInsulation()
        {
            // PVC at 40 °C is 0.87 (rubber would be 0.82) whatever the laying type: 30 A on
            // laying C needs 6 mm² (Iz 35.7 A, In 32 A, 1.6 · 32 <= 1.45 · 35.7).
            CalcSteigleitung calc = new CalcSteigleitung();
            Projekt p = this.Riser(calc);
            Assert.True(calc.CalculateCable(this.norm));
            Assert.Equal(0.87, p.v_faktorTemp);
            Assert.Equal(6, p.ergQuerNorm);
            Assert.Equal(32, p.ergIn);
        }

        [Fact]
        public void DistributionCircuit_WithoutTheImpedanceOfTheNextCrossSection_FailsTheCalculation()
        {
            // 6 mm², In 32 A, Zv 2 Ω: 2.62 Ω · 5 · 32 A > 230 V steps to 10 mm², which this
            // resistance table lacks.
            CalcSteigleitung calc = new CalcSteigleitung();
            Projekt p = this.Riser(calc);
            p.eingabeLaenge = 100;
            p.eingabeSpannungsabfall = 5;
            p.eingabeVorwiderstand = 2;
            p.eingabeSpannungKurz = 230;
            p.eingabeStromkreis = 2;
            p.eingabeCheckKurz = true;
            this.norm.kupferWiderstaende.RemoveAll(w => w.querschnitt == 10);
            using (var closer = new DialogCloser())
            {
                Assert.False(calc.CalculateCable(this.norm));
                Assert.Single(closer.Texts);
            }
            Assert.Contains("Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.", p.message);
            Assert.Equal(0, p.ergQuerNorm);
        }
    }
}
