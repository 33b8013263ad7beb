using System;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Calculation
{
    /// <summary>
    /// The parallel-cable calculation in the window, on the shipped norm data: 400 V, copper, VPE
    /// power cable in the ground, gG NH fuse, bundled at 20 °C (f4 1.08).
    /// </summary>
    public class CalcParallelkabelTests : IDisposable
    {
        private readonly Window w = new Window(CalculationType.Parallelkabel);

        public void Dispose()
        {
            this.w.Dispose();
        }

        private void Calculate(string bStrom, string vorhanden1, string vorhanden2)
        {
            this.w.Set(this.w.Eingabe, "cboSpannung", 3);
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", bStrom);
            this.w.Set(this.w.Eingabe, "cboLeiter", 2);
            this.w.Set(this.w.Eingabe, "cboIsolierung", 4);
            this.w.Set(this.w.Eingabe, "cboKennlinie", 5);
            ((System.Windows.Forms.TextBox[])Reflect.Field<object>(this.w.Eingabe, "txtParaKabel"))[0].Text = vorhanden1;
            ((System.Windows.Forms.TextBox[])Reflect.Field<object>(this.w.Eingabe, "txtParaKabel"))[1].Text = vorhanden2;
            this.w.Click(this.w.Eingabe, "Weiter");
            this.w.Set(this.w.Verlegung, "cboVerlegung", 6);
            this.w.Set(this.w.Verlegung, "cboAnordnung", 1);
            this.w.Set(this.w.Verlegung, "txtTemperatur", "20");
            this.w.Click(this.w.Verlegung, "Berechnen");
        }

        [Fact]
        public void NewParallelCable_IsSizedInTheWindow()
        {
            // 95 mm² laid (197 A), 300 A: with the new cable two bundled circuits (f1 0.8), the
            // group carries 197 · 0.8 · 1.08 · ΣA / 95, so the new cable needs 72.4 mm²: 95 mm²,
            // fused with 160 A (Iz 170.2 A).
            this.Calculate("300", "95", "");
            Projekt p = this.w.Projekt;
            Assert.Same(this.w.Ergebnis.Parent, this.w.SelectedTab);
            Assert.Equal(72.44, p.ergParaQuerGerechnet, 2);
            Assert.Equal(95, p.ergQuerNorm);
            Assert.Equal(160, p.ergIn);
            Assert.Equal(95, p.ergQuerSicherung);
            Assert.Equal("95", this.w.Text(this.w.Ergebnis, "lblQuerNorm"));

            // 25 mm² laid (96 A), 200 A: 35.3 mm² computed, 50 mm² is larger than the cable laid
            // and becomes the group's largest: 50 (group 175 A) and 70 (195.8 A) fall short, 95 mm²
            // (197 A) lets the group carry 197 · 0.864 · 120 / 95 = 215 A.
            this.Calculate("200", "25", "");
            Assert.Equal(35.28, p.ergParaQuerGerechnet, 2);
            Assert.Equal(95, p.v_maxAneu);
            Assert.Equal(95, p.ergQuerNorm);
            Assert.Equal(215.0, p.v_Izn_neu, 1);
            Assert.Equal("215", this.w.Text(this.w.Ergebnis, "lblIznNeu"));
        }

        [Fact]
        public void CablesAlreadyLaidThatSuffice_GiveTheMessage()
        {
            // 95 + 95 mm², three bundled circuits (f1 0.7): 250 A needs no further cable
            using (var closer = new DialogCloser())
            {
                this.Calculate("250", "95", "95");
                Assert.Contains("vorhandenen Leitungen ausreichend", Assert.Single(closer.Texts));
            }
            Assert.True(this.w.Projekt.ergParaQuerGerechnet < 0);
            Assert.Equal(0, this.w.Projekt.ergQuerNorm);
            Assert.Contains("Es muss keine weitere Leitung verlegt werden.", this.w.Text(this.w.Ergebnis, "lblMessage"));
        }

        [Fact]
        public void NoCableLaid_GivesTheValidationMessage()
        {
            using (var closer = new DialogCloser())
            {
                this.Calculate("100", "", "");
                Assert.Equal("Bitte geben Sie den Querschnitt mindestens einer bereits verlegten Leitung ein.", closer.Texts[0]);
            }
            Assert.NotSame(this.w.Ergebnis.Parent, this.w.SelectedTab);
        }
    }
}
