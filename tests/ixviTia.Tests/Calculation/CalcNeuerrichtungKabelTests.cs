/*
 * Drives the new-installation calculation through a Window helper: it sets fields, clicks buttons
 * and links, and reads back labels, the selected tab and the Projekt. One test calls the
 * calculation class directly on loaded norm data, bypassing the window, to reach a failure that
 * the shipped tables do not produce. Protected event methods are raised through Reflect so that
 * the panels' own handlers run as they would on a real click or hover.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using ixviTia.Calculation;
using ixviTia.Common;
using Xunit;

namespace ixviTia.Tests.Calculation
{
    /// <summary>
    /// The new-installation calculation in the window, through its four tabs, on the shipped norm
    /// data: copper, three-phase 400 V, one circuit.
    /// </summary>
    public class CalcNeuerrichtungKabelTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with a fresh window,
        /// and Dispose releases it.
        /// </summary>
        private readonly Window w = new Window(CalculationType.NeuerrichtungKabel);

        public void Dispose()
        {
            this.w.Dispose();
        }

        /// <summary>
        /// Searches only the panel's direct children; First throws when none matches.
        /// </summary>
        private T Control<T>(Control panel, Func<T, bool> which) where T : Control
        {
            return panel.Controls.OfType<T>().First(which);
        }

        private void Links(Control panel, string tag)
        {
            LinkLabel link = this.Control<LinkLabel>(panel, l => (string)l.Tag == tag);
            // The panel's LinkClicked handler ignores the event args, so the null link argument is
            // harmless.
            Reflect.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
        }

        /// <summary>
        /// Efficiency and cos φ are fixed at 0.9 and 0.85; a caller passes either a power or an
        /// operating current and leaves the other empty.
        /// </summary>
        private void Enter(string leistung, string bStrom, int isolierung, int kennlinie)
        {
            this.w.Set(this.w.Eingabe, "cboSpannung", 3);
            this.w.Set(this.w.Eingabe, "txtLeistung", leistung);
            this.w.Set(this.w.Eingabe, "txtWirkungsgrad", "0,9");
            this.w.Set(this.w.Eingabe, "txtCosPhi", "0,85");
            this.w.Set(this.w.Eingabe, "txtBetriebsstrom", bStrom);
            this.w.Set(this.w.Eingabe, "cboLeiter", 2);
            this.w.Set(this.w.Eingabe, "cboIsolierung", isolierung);
            this.w.Set(this.w.Eingabe, "cboKennlinie", kennlinie);
            this.w.Click(this.w.Eingabe, "Weiter");
        }

        [Fact]
        public void NewInstallation_GoesThroughItsFourTabs()
        {
            // 10 kW given off at η 0.9 and cos φ 0.85: IB = 11 111 W / (√3 · 400 V · 0.85) =
            // 18.87 A; LS C, laying B1, bundled at 30 °C: 2.5 mm² (21 A), breaker 20 A.
            this.w.Form.Show();
            this.Enter("10", "", 1, 2);
            // A panel's Parent is its tab page, so comparing it with the selected tab shows which
            // tab is in front.
            Assert.Same(this.w.Verlegung.Parent, this.w.SelectedTab);
            this.w.Set(this.w.Verlegung, "cboVerlegung", 3);
            this.w.Click(this.w.Verlegung, "Berechnen");
            Assert.Same(this.w.Kontrolle.Parent, this.w.SelectedTab);
            Projekt p = this.w.Projekt;
            Assert.Equal(18.87, p.eingabeBStrom, 2);
            // The current derived from the power is also written back into the input field, in
            // comma-decimal form.
            Assert.Equal("18,87", this.w.Text(this.w.Eingabe, "txtBetriebsstrom"));
            Assert.Equal(2.5, p.ergQuerNorm);
            Assert.Equal(20, p.ergIn);
            Assert.Equal("2,5", this.w.Text(this.w.Kontrolle, "lblQuerschnittBerechnet"));
            Assert.EndsWith(": erfüllt", this.w.Text(this.w.Kontrolle, "lblNennstrom"));

            // Following the link stores the chosen cross-section through getValues, so the result
            // tab shows 4 beside the calculated 2.5.
            this.w.Set(this.w.Kontrolle, "txtQuerschnittGewaehlt", "4");
            this.Links(this.w.Kontrolle, "NeuerrichtungErgebnis");
            Assert.Same(this.w.Ergebnis.Parent, this.w.SelectedTab);
            Assert.Equal(4, p.eingabeQuerschnittGewaehlt);
            Assert.Equal("2,5", this.w.Text(this.w.Ergebnis, "lblNormQuer"));
            Assert.Equal("4", this.w.Text(this.w.Ergebnis, "lblKontrolleGewaehlterQuerschnitt"));
            Assert.Equal("20", this.w.Text(this.w.Ergebnis, "lblIn"));
            Assert.Equal("1", this.w.Text(this.w.Ergebnis, "lblF1"));
            Assert.NotNull(Reflect.Field<PictureBox>(this.w.Ergebnis, "pictureBox5").Image);

            // 50 A, VPE power cable in air (E), gG NH, on two trays touching with three circuits at
            // 35 °C: 6 mm² carries 54 A, the fuse table asks 10 mm² for 50 A; 75 A · 0.8 · 0.96 =
            // 57.6 A >= 50 A and 1.6 · 50 <= 1.45 · 57.6.
            this.Enter("", "50", 4, 5);
            this.w.Set(this.w.Verlegung, "cboVerlegung", 7);
            // Arrangement 4 requires a tray count of at least 1 under validateValues; 2 is given
            // here.
            this.w.Set(this.w.Verlegung, "cboVerlegeAnordnung", 4);
            this.w.Set(this.w.Verlegung, "cboAnordnung", 8);
            this.w.Set(this.w.Verlegung, "txtWannen", "2");
            this.w.Set(this.w.Verlegung, "txtAnzStromkreise", "3");
            this.w.Set(this.w.Verlegung, "txtTemperatur", "35");
            this.w.Click(this.w.Verlegung, "Berechnen");
            this.Links(this.w.Kontrolle, "NeuerrichtungErgebnis");
            Assert.Equal(10, p.ergQuerNorm);
            Assert.Equal(50, p.ergIn);
            Assert.Equal(57.6, p.ergIz, 6);
            Assert.Equal("0,8", this.w.Text(this.w.Ergebnis, "lblF1"));
            Assert.Equal("0,96", this.w.Text(this.w.Ergebnis, "lblF4"));
            Assert.Equal("10", this.w.Text(this.w.Ergebnis, "lblNormQuer"));
            Assert.Equal("57,6", this.w.Text(this.w.Ergebnis, "lblEingabeIz"));
        }

        [Fact]
        public void DistributionCircuit_WithoutTheImpedanceOfTheNextCrossSection_FailsTheCalculation()
        {
            // 400 V, 20 A, LS B, laying C: 2.5 mm²; Zv 4 Ω: 6.22 Ω · 5 · 20 A = 622 V > 400 V
            // steps to 4 mm², which this resistance table lacks.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            DefaultValues defaults = DefaultValues.LoadFromFile(Path.Combine(dir, "DefaultValues.xml"));
            Norm norm = NormCollection.LoadFromFile(Path.Combine(dir, "Normen.xml")).Latest;
            // Removing the 4 mm² resistance row leaves no impedance for the next cross-section the
            // short-circuit check steps up to.
            norm.kupferWiderstaende.RemoveAll(r => r.querschnitt == 4);
            Projekt p = new Projekt
            {
                eingabeSpannung = defaults.spannung.First(s => s.id == 3),
                eingabeLeiter = defaults.leiter.First(l => l.id == 2),
                eingabeBStrom = 20,
                eingabeIsolierung = 1,
                eingabeKennlinie = 1,
                eingabeVerlegung = 5,
                eingabeVerlegeart = 1,
                eingabeVerlegeAnordnung = 1,
                eingabeAnordnung = 1,
                eingabeStromkreis = 2,
                eingabeLaenge = 150,
                eingabeSpannungsabfall = 10,
                eingabeVorwiderstand = 4,
                eingabeSpannungKurz = 230,
                eingabeCheckKurz = true
            };
            CalcNeuerrichtungKabel calc = new CalcNeuerrichtungKabel();
            calc.Init(p, defaults);
            using (var closer = new DialogCloser())
            {
                Assert.False(calc.CalculateCable(norm));
                // Exactly one dialog text was collected during the failing calculation.
                Assert.Single(closer.Texts);
            }
            Assert.Contains("Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.", p.message);
            // A cross-section of 0 is what makes the control panel show "---" for every check.
            Assert.Equal(0, p.ergQuerNorm);
        }

        [Fact]
        public void WrongEfficiency_GivesTheValidationMessage()
        {
            using (var closer = new DialogCloser())
            {
                // 1.2 lies outside the accepted range for efficiency, which must be greater than 0
                // and at most 1.
                this.w.Set(this.w.Eingabe, "txtWirkungsgrad", "1,2");
                this.w.Click(this.w.Eingabe, "Weiter");
                Assert.Equal("Der Wirkungsgrad muss größer als 0 und höchstens 1 sein.", Assert.Single(closer.Texts));
            }
            // A rejected input keeps the user on the input tab.
            Assert.NotSame(this.w.Verlegung.Parent, this.w.SelectedTab);
        }

        [Fact]
        public void HoveringAHelpIconOfTheInputPanel_ChangesTheHelpPicture()
        {
            // Finds the input panel's help icon whose Tag is "W1".
            PictureBox icon = this.Control<PictureBox>(this.w.Eingabe, b => (string)b.Tag == "W1");
            Size hilfe = ((Image)new ResourceManager("ixviTia.Properties.Resources", typeof(frmMain).Assembly).GetObject("Hilfe_W1")).Size;
            Reflect.Raise(icon, "OnMouseEnter", EventArgs.Empty);
            // The help picture is compared by size, because the resource manager returns a new
            // image object on each call.
            Assert.Equal(hilfe, Reflect.Field<PictureBox>(this.w.Form, "pbHelpContentW").Image.Size);
            Reflect.Raise(icon, "OnMouseLeave", EventArgs.Empty);
            // Leaving the icon puts a different picture back.
            Assert.NotEqual(hilfe, Reflect.Field<PictureBox>(this.w.Form, "pbHelpContentW").Image.Size);
        }

        [Fact]
        public void AResultLink_BringsItsInputFieldForward()
        {
            // The form is shown because a control reports Focused only when it is visible.
            this.w.Form.Show();
            // The result tab is selected directly, so the link must really switch tabs for the
            // final check to pass.
            Reflect.Field<TabControl>(this.w.Form, "tabControlMain").SelectedTab = (TabPage)this.w.Ergebnis.Parent;
            LinkLabel link = Reflect.Field<LinkLabel>(this.w.Ergebnis, "liLaBstrom");
            Assert.Equal("NeuerrichtungEingabe/Betriebsstrom", link.Tag);
            Reflect.Raise(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(null));
            Assert.Same(this.w.Eingabe.Parent, this.w.SelectedTab);
            Assert.True(Reflect.Field<TextBox>(this.w.Eingabe, "txtBetriebsstrom").Focused);
        }
    }
}
