using System;
using ixviTia.Calculation;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Calculation
{
    /// <summary>
    /// The single-cable calculation in the window, on the shipped norm data (Normen.xml,
    /// DefaultValues.xml). Expected values are read off those tables by hand.
    /// </summary>
    public class CalcKabelTests : IDisposable
    {
        private readonly Window w = new Window(CalculationType.Kabel);

        public void Dispose()
        {
            this.w.Dispose();
        }

        /// <summary>
        /// Spannung id (1 AC 230 V, 3 three-phase 400 V), IB, Kennlinie id, Verlegung id,
        /// Anordnung id, circuits, temperature; copper, PVC, laying type 1, arrangement kind 1.
        /// </summary>
        private void Enter(int spannung, string bStrom, int kennlinie, string laenge, int verlegung, int anordnung, string stromkreise, string temperatur)
        {
            this.w.Set(this.w.Eingabe, "cboSpannung", spannung);
            this.w.Set(this.w.Eingabe, "txtLeitungslaenge", laenge);
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", bStrom);
            this.w.Set(this.w.Eingabe, "cboLeiter", 2);
            this.w.Set(this.w.Eingabe, "cboIsolierung", 1);
            this.w.Set(this.w.Eingabe, "cboKennlinie", kennlinie);
            this.w.Click(this.w.Eingabe, "Weiter");
            this.w.Set(this.w.Verlegung, "cboVerlegung", verlegung);
            this.w.Set(this.w.Verlegung, "cboAnordnung", anordnung);
            this.w.Set(this.w.Verlegung, "txtAnzStromkreise", stromkreise);
            this.w.Set(this.w.Verlegung, "txtTemperatur", temperatur);
        }

        private void Berechnen()
        {
            this.w.Click(this.w.Verlegung, "Berechnen");
        }

        [Fact]
        public void TwoCables_AreSizedInTheWindow()
        {
            // 400 V, 20 A, LS B, laying C, one circuit at 30 °C: table C (3 cores) gives 2.5 mm²
            // (24 A); the largest B breaker for 2.5 mm² is 20 A; factors 1.
            this.Enter(3, "20", 1, "", 5, 1, "1", "30");
            Assert.Same(this.w.Verlegung.Parent, this.w.SelectedTab);
            this.Berechnen();
            Assert.Same(this.w.Ergebnis.Parent, this.w.SelectedTab);
            Projekt p = this.w.Projekt;
            Assert.Equal(2.5, p.ergQuerNorm);
            Assert.Equal(20, p.ergIn);
            Assert.Equal(24, p.ergIz, 6);
            Assert.Equal("2,5", this.w.Text(this.w.Ergebnis, "lblQuerNorm"));
            Assert.Equal("20", this.w.Text(this.w.Ergebnis, "lblIn"));

            // 230 V, 16 A, LS C, 60 m at 3 %, laying B1, single layer on the floor touching, two
            // circuits at 25 °C: 1.5 mm² carries 17.5 A and takes a 16 A breaker, but the voltage
            // drop needs 2 · 60 · 16 / (56 · 6.9) = 4.97 mm², so 6 mm² (41 A); f1 0.85, f4 1.06.
            this.Enter(1, "16", 2, "60", 3, 4, "2", "25");
            this.Berechnen();
            Assert.Equal(6, p.ergQuerNorm);
            Assert.Equal(16, p.ergIn);
            Assert.Equal(0.85, p.v_faktorHaeufung);
            Assert.Equal(1.06, p.v_faktorTemp);
            Assert.Equal(41 * 0.85 * 1.06, p.ergIz, 6);
            Assert.Equal(4.969, p.ergQuerSpann, 3);
            Assert.Equal("6", this.w.Text(this.w.Ergebnis, "lblQuerNorm"));
            Assert.Equal("0,85", this.w.Text(this.w.Ergebnis, "lblFaktorHaeufung"));
        }

        [Fact]
        public void EmptyOperatingCurrent_GivesTheMessage_AndNoCalculation()
        {
            using (var closer = new DialogCloser())
            {
                this.w.Set(this.w.Eingabe, "txtBetriebsstrom", "");
                this.w.Click(this.w.Eingabe, "Weiter");
                Assert.Equal("Bitte geben Sie den Betriebsstrom ein.", Assert.Single(closer.Texts));
            }
            Assert.NotSame(this.w.Verlegung.Parent, this.w.SelectedTab);
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", "20");
            this.w.Click(this.w.Eingabe, "Weiter");
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", "");
            using (var closer = new DialogCloser())
            {
                this.w.Click(this.w.Verlegung, "Berechnen");
                Assert.Single(closer.Texts);
            }
            Assert.Equal(0, this.w.Projekt.ergQuerNorm);
            Assert.Equal("---", this.w.Text(this.w.Ergebnis, "lblQuerNorm"));
        }
    }
}
