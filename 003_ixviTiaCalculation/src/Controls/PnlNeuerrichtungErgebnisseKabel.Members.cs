/*
 * Fills a results panel from one Projekt and forwards clicks on its controls. The constructor
 * keeps the ListValues and builds the controls. setValues then converts the stored list indices to
 * names, formats the numbers with Felder and sets the smiley of each check. It sets every text,
 * picture and visibility it touches, so it can run again for another project. The two unit setters
 * are separate from setValues and can be called before or after it. Link labels, panels and
 * pictures all send their clicks through OnLinkClick into LinkClick. The four documentation boxes
 * own their images and free them when an image is replaced or deleted.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The results of the new installation of a cable: the inputs they rest on, the cross-sections
    /// by each rule, the reduction factors and the checks of the Kontrolle tab. The controls come
    /// from the designer parts (InitializeComponent, InitializeErgebnisse, InitializeKontrollen and
    /// InitializeBilderUndFaktoren); this part holds their fields, fills them from the project and
    /// handles their clicks.
    /// </summary>
    public partial class PnlNeuerrichtungErgebnisseKabel
    {
        /// <summary>
        /// Lookup lists for kennlinie, isolierung, stromkreis and verlegung, which setValues passes
        /// to Felder.NameVon together with the stored value. If it is null, setValues throws a
        /// NullReferenceException at the first of these lookups.
        /// </summary>
        private readonly ListValues listVals;

        /// <summary>
        /// Raised with the clicked control itself, and only when that control's Tag is a string, so
        /// subscribers can read the Tag to decide what to open.
        /// </summary>
        public event LinkClickHandler LinkClick;

        /// <summary>
        /// The lists are stored first and the controls built after; nothing is filled here, so the
        /// labels keep their initial texts until setValues is called.
        /// </summary>
        public PnlNeuerrichtungErgebnisseKabel(ListValues listVals)
        {
            this.listVals = listVals;
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; one unit text goes to both length labels, so the cable length and the Brand
        /// length always show the same unit.
        /// </summary>
        public string laengenEinheit
        {
            set
            {
                lblErgLaenge.Text = value;
                lblErgLaengeBrand.Text = value;
            }
        }

        /// <summary>
        /// Write-only; the same unit text goes to lblErgLeistung and to label139, so both power
        /// readings share one unit.
        /// </summary>
        public string leistungsEinheit
        {
            set
            {
                lblErgLeistung.Text = value;
                label139.Text = value;
            }
        }

        /// <summary>
        /// Copies one project into the labels, pictures and smileys section by section. The only
        /// call into the project is p.spannungsfall. The documentation images are never touched, so
        /// they survive a new call for another project.
        /// </summary>
        public void setValues(Projekt p)
        {
            // A missing voltage becomes 0; every percentage below goes through prozent, which
            // turns a zero voltage into 0 % instead of dividing by zero.
            double spannung = p.eingabeSpannung == null ? 0 : p.eingabeSpannung.value;

            // Basisdaten
            lblProjektbeschreibung.Text = p.projektbeschreibung;
            // These three have no value in this calculation and always show ---.
            lblErrichtungsjahr.Text = "---";
            lblArtDerAnlage.Text = "---";
            lblTypDesVerbrauchers.Text = "---";

            // Eingaben
            liLaSpannung.Text = Felder.Ergebnis(spannung); // the network voltage, before its unit "V"
            liLaSpannAbf.Text = Felder.Ergebnis(p.eingabeSpannungsabfall);
            // A null Leiter shows --- in both its name and its value label; otherwise the name and
            // the formatted value.
            liLaLeiter.Text = p.eingabeLeiter == null ? "---" : p.eingabeLeiter.name;
            lblLeitungValue.Text = p.eingabeLeiter == null ? "---" : Felder.Ergebnis(p.eingabeLeiter.value);
            // NameVon turns the stored number into its text from the matching list; the same
            // pattern is used for isolierung, stromkreis and verlegung.
            liLaKennlinie.Text = Felder.NameVon(listVals.kennlinie, p.eingabeKennlinie);
            liLaIsolierung.Text = Felder.NameVon(listVals.isolierung, p.eingabeIsolierung);
            // Pzu is the input power divided by the efficiency: 10 at 0,9 gives about 11,11. An
            // efficiency of exactly 0 shows 0 instead of dividing by zero.
            llPzu.Text = Felder.Ergebnis(p.eingabeWirkungsgrad == 0 ? 0 : p.eingabeLeistung / p.eingabeWirkungsgrad);
            liLaLeistung.Text = Felder.Ergebnis(p.eingabeLeistung);
            liLaCosPhi.Text = Felder.Ergebnis(p.eingabeCosPhi);
            liLaBstrom.Text = Felder.Ergebnis(p.eingabeBStrom);
            liLaGZF.Text = Felder.Ergebnis(p.eingabeGZF);
            liLaLeitungsLaenge.Text = Felder.Ergebnis(p.eingabeLaenge);
            lilaKurzschluss.Text = Felder.Ergebnis(p.eingabeSpannungKurz);
            lilaWirkungsgrad.Text = Felder.Ergebnis(p.eingabeWirkungsgrad);
            lilaStromkreisArt.Text = Felder.NameVon(listVals.stromkreis, p.eingabeStromkreis);
            // The default link becomes visible only when NameVon returns an empty name for the
            // circuit kind.
            lilaStromkreisDefault.Visible = lilaStromkreisArt.Text.Length == 0;
            // The Oberwelle value gets its percent sign appended after formatting.
            lilaOberwelle.Text = Felder.Ergebnis(p.eingabeOberwelle) + " %";
            lilaVorwiderstand.Text = Felder.Ergebnis(p.eingabeVorwiderstand);
            // The Zv unit is fixed to Ω here, unlike the length and power units, which come from
            // the setters.
            lblErgZv.Text = "Ω";
            liLaBrandLaenge.Text = Felder.Ergebnis(p.eingabeBrandLaenge);
            // The class is shown behind the prefix "E "; an empty or null class leaves only the
            // prefix.
            liLaBrandKlasse.Text = "E " + p.eingabeBrandklasse;
            // All five Brand input controls follow eingabeCheckBrand together; their texts are set
            // above regardless, so hidden labels still hold this project's values.
            label46.Visible = p.eingabeCheckBrand;
            liLaBrandLaenge.Visible = p.eingabeCheckBrand;
            lblErgLaengeBrand.Visible = p.eingabeCheckBrand;
            label43.Visible = p.eingabeCheckBrand;
            liLaBrandKlasse.Visible = p.eingabeCheckBrand;

            // Verlegung
            lblVerlegeart.Text = Felder.NameVon(listVals.verlegung, p.eingabeVerlegung);
            // The laying picture depends on both the laying kind and the project's number of
            // cores.
            picBoxErgVerlegeart.Image = Felder.VerlegungBild(p.eingabeVerlegung, p.v_anzAdern);
            picBoxErgAnordnung.Image = Felder.AnordnungBild(p.eingabeAnordnung);
            // A null arrangement picture hides its box. The next line reads this visibility and
            // shows the detail text box instead, so these two lines must stay in this order.
            picBoxErgAnordnung.Visible = picBoxErgAnordnung.Image != null;
            txtVerlegeartDetail.Visible = !picBoxErgAnordnung.Visible; // it lies over the picture
            // These three are written with ToString and not Felder.Ergebnis, so they keep the
            // default format of their type.
            liLaUmgTemp.Text = p.eingabeUmgTemperatur.ToString();
            liLaWannen.Text = p.eingabeAnzWannen.ToString();
            liLaAnzStromkreise.Text = p.eingabeAnzStromkreise.ToString();

            // Ergebnisse
            lblBetriebsstrom.Text = Felder.Ergebnis(p.ergQuerBstrom);
            lblSicherung.Text = Felder.Ergebnis(p.ergQuerSicherung);
            lblSpannung.Text = Felder.Ergebnis(p.ergQuerSpann);
            // The standard cross-section is shown twice, in the results and in the input check,
            // both from ergQuerNorm.
            lblNormQuer.Text = Felder.Ergebnis(p.ergQuerNorm);
            lblEingabeNormquerschnitt.Text = Felder.Ergebnis(p.ergQuerNorm);
            lblIz.Text = Felder.Ergebnis(p.ergIz);
            lblIn.Text = Felder.Ergebnis(p.ergIn);
            lblAbfallV.Text = Felder.Ergebnis(p.ergSpannungsfall);
            // Relative drop in percent of the network voltage: 4,6 V at 230 V gives 4,6 / 230 ·
            // 100 = 2. Without a voltage it shows 0.
            lblAbfallRel.Text = Felder.Ergebnis(prozent(p.ergSpannungsfall, spannung));
            // Both short-circuit panels follow the short-circuit check together; the labels inside
            // them are filled either way.
            panelErgKurz.Visible = p.eingabeCheckKurz;
            panelErgKurz2.Visible = p.eingabeCheckKurz;
            lblKurz.Text = Felder.Ergebnis(p.ergQuerKurz);
            lblZs.Text = Felder.Ergebnis(p.ergZs);
            lblImpedanz.Text = "Ω";
            // The tooltip on lblZs is replaced on every call, so it always gives the impedance per
            // km of the current project.
            toolTip1.SetToolTip(lblZs, "Impedanz der Leitung: " + Felder.Ergebnis(p.v_impedanz) + " Ω/km");
            // v_FaktorKurz times ergIn, e.g. 5 · 16 = 80; the Nullungsbedingung section below
            // computes the same product as ia.
            lblAbschalt.Text = Felder.Ergebnis(p.v_FaktorKurz * p.ergIn);
            panelErgBrand1.Visible = p.eingabeCheckBrand;
            panelErgBrand2.Visible = p.eingabeCheckBrand;
            lblBrand.Text = Felder.Ergebnis(p.ergQuerBrand);
            // Ratio of the Brand length to the whole length, e.g. 20 / 80 = 0,25; a zero whole
            // length shows 0 instead of dividing by zero.
            lblVerhaeltnis.Text = Felder.Ergebnis(p.eingabeLaenge == 0 ? 0 : p.eingabeBrandLaenge / p.eingabeLaenge);
            // The message text is always set; only its picture follows showMessage.
            lblMessage.Text = p.message;
            picBoxMessage.Visible = p.showMessage;

            // Abminderungsfaktoren; f2, f3, f5, f6 and f8 are not part of this calculation.
            lblF1.Text = Felder.Ergebnis(p.v_faktorHaeufung);
            lblF2.Text = "---";
            lblF3.Text = "---";
            lblF4.Text = Felder.Ergebnis(p.v_faktorTemp);
            lblF5.Text = "---";
            lblF6.Text = "---";
            // F7 repeats the GZF input directly rather than a value computed by the project.
            lblF7.Text = Felder.Ergebnis(p.eingabeGZF);
            lblF8.Text = "---";

            // Kontrolle Eingaben: the chosen cross-section (the calculated one when none is
            // chosen), the short-circuit current at the feed point and the voltage drop.
            double querschnitt = p.eingabeQuerschnittGewaehlt > 0 ? p.eingabeQuerschnittGewaehlt : p.ergQuerNorm;
            // Passes only when a standard cross-section exists and the used one is at least as
            // large: 2,5 against 1,5 passes, 1,5 against 2,5 fails. With nothing chosen, the
            // fallback makes both equal, so it passes whenever ergQuerNorm is above 0, and with
            // ergQuerNorm 0 it always fails.
            bool querschnittReicht = p.ergQuerNorm > 0 && querschnitt >= p.ergQuerNorm;
            // The project computes the drop again for the used cross-section, so this value can
            // differ from ergSpannungsfall in the results above.
            double spannungsfall = p.spannungsfall(querschnitt);
            lblKontrolleGewaehlterQuerschnitt.Text = Felder.Ergebnis(querschnitt);
            // A passed check shows the smile icon; a failed one leaves the box empty.
            zeigeSmiley(pbResultGewaehlterQuerschnitt, querschnittReicht);
            lblZsEingang.Text = Felder.Ergebnis(p.eingabeVorwiderstand);
            // The short-circuit voltage divided by the Vorwiderstand and then by 1000, e.g. 230 /
            // 0,5 / 1000 = 0,46; a Vorwiderstand of 0 shows 0.
            lblKontrolleLK.Text = Felder.Ergebnis(p.eingabeVorwiderstand == 0 ? 0 : p.eingabeSpannungKurz / p.eingabeVorwiderstand / 1000);
            // Shown only with the short-circuit check on and a positive Zs, e.g. 230 / 0,8 =
            // 287,5; otherwise 0, which also avoids dividing by zero.
            lblLk.Text = Felder.Ergebnis(p.eingabeCheckKurz && p.ergZs > 0 ? p.eingabeSpannungKurz / p.ergZs : 0);
            zeigeSmiley(pbResultIKSchutzleiter, false); // the breaking capacity of the device is not in the project
            lblAu.Text = Felder.Ergebnis(prozent(spannungsfall, spannung));
            lblSpannungsabfallProz.Text = Felder.Ergebnis(p.eingabeSpannungsabfall);
            lblSpannungsfall.Text = Felder.Ergebnis(spannungsfall);
            // Passes when a cross-section exists and the drop in percent stays within the allowed
            // input: 9,2 V at 400 V is 2,3 %, which passes against 3 and fails against 2.
            zeigeSmiley(pbResultAu, querschnitt > 0 && prozent(spannungsfall, spannung) <= p.eingabeSpannungsabfall);

            // Kontrolle Nennstromregel: IB ≤ In ≤ Iz
            lblIb.Text = Felder.Ergebnis(p.eingabeBStrom);
            lblEingabIn.Text = Felder.Ergebnis(p.ergIn);
            lblEingabeIz.Text = Felder.Ergebnis(p.ergIz);
            // The rule itself is decided by the project's pruefungNennstrom; this smiley adds only
            // the demand for a positive In.
            zeigeSmiley(pictureBox5, p.ergIn > 0 && p.pruefungNennstrom);

            // Kontrolle Schaltstromregel: I2 = k · In ≤ 1,45 · Iz. Circuit breakers have k = 1,45;
            // the k of fuses is not in the project, and the calculation stops only when the rule
            // holds.
            bool leitungsschutzschalter = p.eingabeKennlinie <= 3 || p.eingabeKennlinie == 6 || p.eingabeKennlinie == 7;
            lblLeitungsschutz.Text = Felder.NameVon(listVals.kennlinie, p.eingabeKennlinie);
            lblSchaltstromregelIn.Text = Felder.Ergebnis(p.ergIn);
            // Only the circuit-breaker path shows the factor 1,45; every other kennlinie shows
            // ---.
            lblI2.Text = leitungsschutzschalter ? Felder.Ergebnis(1.45) : "---";
            lblInSchaltstromregel.Text = Felder.Ergebnis(p.ergIn);
            lblIzSchaltstromregel.Text = Felder.Ergebnis(p.ergIz);
            // On the breaker path, k = 1,45 stands on both sides, so the rule reduces to In ≤ Iz:
            // 16 against 20 passes, 25 against 20 fails. Every other kennlinie passes whenever a
            // standard cross-section exists.
            zeigeSmiley(pbResultschaltstrom, leitungsschutzschalter ? p.ergIn > 0 && p.ergIn <= p.ergIz : p.ergQuerNorm > 0);

            // Kontrolle Nullungsbedingung: U0 ≥ Zs · Ia with Ia = m · In, with the short-circuit
            // check only.
            bool kurz = p.eingabeCheckKurz;
            // ia = v_FaktorKurz · ergIn, e.g. 5 · 16 = 80; lblNullbedingungErg then shows Zs · ia,
            // e.g. 0,8 · 80 = 64, to set against U0.
            double ia = p.v_FaktorKurz * p.ergIn;
            lblU0.Text = kurz ? Felder.Ergebnis(p.eingabeSpannungKurz) : "---";
            lblZs2.Text = kurz ? Felder.Ergebnis(p.ergZs) : "---";
            lblINNullungsbedingung.Text = kurz ? Felder.Ergebnis(p.ergIn) : "---";
            lblUN.Text = kurz ? Felder.Ergebnis(spannung) : "---";
            lblSchaltstromIa.Text = kurz ? Felder.Ergebnis(p.v_FaktorKurz) : "---";
            lblIa.Text = kurz ? Felder.Ergebnis(ia) : "---";
            lblNullbedingungErg.Text = kurz ? Felder.Ergebnis(p.ergZs * ia) : "---";
            // Besides the project's pruefungAbschaltung, the smiley needs a positive ia and a
            // positive Zs, so zero values never show a pass.
            zeigeSmiley(pbNullungsbedingungErg, kurz && ia > 0 && p.ergZs > 0 && p.pruefungAbschaltung);
            // The Bestand block shows the computed and the used cross-section again and reuses
            // querschnittReicht for its smiley.
            lblGewaehlterQuerschnitt.Text = Felder.Ergebnis(p.ergQuerNorm);
            lblBestandQuerschnitt.Text = Felder.Ergebnis(querschnitt);
            // A null or empty cable kind shows ---.
            lblBestandKabelart.Text = string.IsNullOrEmpty(p.eingabeKabelart) ? "---" : p.eingabeKabelart;
            zeigeSmiley(pbQuerschnittBerechnungBestand, querschnittReicht);
        }

        /// <summary>
        /// The voltage in % of the network voltage; 0 without one.
        /// </summary>
        private static double prozent(double volt, double spannung)
        {
            // Any zero voltage gives 0 instead of infinity or NaN; otherwise the plain ratio, e.g.
            // 11,5 V of 230 V gives 5.
            return spannung == 0 ? 0 : volt / spannung * 100;
        }

        /// <summary>
        /// Sets the smile icon on a pass and null on a fail, so each check shows either the icon or
        /// an empty box.
        /// </summary>
        private static void zeigeSmiley(PictureBox bild, bool erfuellt)
        {
            bild.Image = erfuellt ? Properties.Resources.FeedbackSmile_16x : null;
        }

        /// <summary>
        /// A click on a control with a Tag "Tab/Field" raises LinkClick with it.
        /// </summary>
        private void OnLinkClick(object sender)
        {
            // The cast expects a Control as sender; any other sender type throws an
            // InvalidCastException here.
            Control control = (Control)sender;
            // A click is ignored without error when the Tag is not a string, including a null Tag,
            // or when nobody subscribed to LinkClick.
            if (control.Tag is string && LinkClick != null)
                LinkClick(control);
        }

        /// <summary>
        /// Link label, panel and picture clicks all forward to OnLinkClick, so what a click opens
        /// depends only on the clicked control's Tag.
        /// </summary>
        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnLinkClick(sender);
        }

        /// <summary>
        /// The sender is the panel itself, so the Tag must sit on the panel; clicks on controls
        /// inside it do not raise the panel's MouseClick.
        /// </summary>
        private void panel21_MouseClick(object sender, MouseEventArgs e)
        {
            OnLinkClick(sender);
        }

        /// <summary>
        /// The info pictures (Brandabschnitt, message) show their tooltip.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Shows the control's own tooltip text 20 pixels right of its left edge for 10000 ms,
            // so a click gives the same text as hovering.
            toolTip1.Show(toolTip1.GetToolTip((Control)sender), (Control)sender, 20, 0, 10000);
        }

        private void pbLeitungsabschnitt_Click(object sender, EventArgs e)
        {
            OnLinkClick(sender);
        }

        private void lblProjektbeschreibung_Click(object sender, EventArgs e)
        {
            OnLinkClick(sender);
        }

        private void picBoxErgVerlegeart_Click(object sender, EventArgs e)
        {
            OnLinkClick(sender);
        }

        /// <summary>
        /// A picture of the documentation shows itself; a click does nothing more.
        /// </summary>
        private void pbImage4_Click(object sender, EventArgs e)
        {
        }

        #region Bilddokumentation

        /// <summary>
        /// Each add button fills its own box through bildHinzufuegen.
        /// </summary>
        private void btnAddImage1_Click(object sender, EventArgs e)
        {
            bildHinzufuegen(pbImage1);
        }

        private void btnAddImage2_Click(object sender, EventArgs e)
        {
            bildHinzufuegen(pbImage2);
        }

        private void buttonAddImage3_Click(object sender, EventArgs e)
        {
            bildHinzufuegen(pbImage3);
        }

        private void btnAddImage4_Click(object sender, EventArgs e)
        {
            bildHinzufuegen(pbImage4);
        }

        /// <summary>
        /// The delete buttons clear the boxes in order: btnDeleteImage1 clears pbImage1, and
        /// button1 to button3 clear pbImage2 to pbImage4.
        /// </summary>
        private void btnDeleteImage1_Click(object sender, EventArgs e)
        {
            bildLoeschen(pbImage1);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            bildLoeschen(pbImage2);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            bildLoeschen(pbImage3);
        }

        private void button3_Click(object sender, EventArgs e)
        {
            bildLoeschen(pbImage4);
        }

        /// <summary>
        /// Puts a picture chosen by the user into the box; the file is read into memory and
        /// stays free.
        /// </summary>
        private void bildHinzufuegen(PictureBox bild)
        {
            // The dialog is disposed after use; cancelling it leaves the box unchanged.
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Bilder|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff";
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                try
                {
                    // The image opened from the file is disposed at the end of this block; only
                    // the Bitmap copy made from it stays in the box.
                    using (Image datei = Image.FromFile(dialog.FileName))
                    {
                        // The old image is freed only after the file has opened, so a file that
                        // fails to open keeps the previous picture.
                        bildLoeschen(bild);
                        bild.Image = new Bitmap(datei);
                    }
                }
                catch (Exception ex) when (ex is OutOfMemoryException || ex is ArgumentException || ex is System.IO.IOException)
                {
                    // Only these three errors from loading an image lead to this warning; any
                    // other exception goes on to the caller.
                    MessageBox.Show("Die Datei ist kein lesbares Bild:\n" + dialog.FileName, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Also called before each replace; an empty box is left as it is, and the image is
        /// disposed before the box drops its reference to it.
        /// </summary>
        private static void bildLoeschen(PictureBox bild)
        {
            if (bild.Image != null)
                bild.Image.Dispose();
            bild.Image = null;
        }

        #endregion

        #region Zeichnen

        private void panel5_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panel12_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// A thin line between the two columns of results, like panel15 between inputs and laying.
        /// </summary>
        private void panel14_Paint(object sender, PaintEventArgs e)
        {
            // x is the midpoint between panel5's right edge and panel2's left edge, e.g. (300 +
            // 320) / 2 = 310; the line leaves 3 pixels free at the top and bottom.
            int x = (panel5.Right + panel2.Left) / 2;
            // A new pen is made for every paint and disposed after its one line.
            using (Pen linie = new Pen(Color.FromArgb(224, 224, 224)))
                e.Graphics.DrawLine(linie, x, 3, x, panel14.Height - 3);
        }

        private void panel17_Paint(object sender, PaintEventArgs e)
        {
        }

        #endregion

        private void PnlErgebnisseKabel_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The component container is freed only on an explicit dispose; when called from a
        /// finalizer, only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Steuerelemente

        /// <summary>
        /// Controls built by InitializeComponent; setValues writes the labels and link labels by
        /// name, and the click handlers work on the buttons and picture boxes.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button btnAddImage1;
        private System.Windows.Forms.Button btnAddImage2;
        private System.Windows.Forms.Button btnAddImage3;
        private System.Windows.Forms.Button btnAddImage4;
        private System.Windows.Forms.Button btnDeleteImage1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label lblAbfallRel;
        private System.Windows.Forms.Label lblAbfallV;
        private System.Windows.Forms.Label lblAbschalt;
        private System.Windows.Forms.Label lblAbschaltstrom;
        private System.Windows.Forms.Label lblArtDerAnlage;
        private System.Windows.Forms.Label lblAu;
        private System.Windows.Forms.Label lblBestandKabelart;
        private System.Windows.Forms.Label lblBestandQuerschnitt;
        private System.Windows.Forms.Label lblBetriebsstrom;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.Label lblBrandVerhaeltnis;
        private System.Windows.Forms.Label lblEingabIn;
        private System.Windows.Forms.Label lblEingabeIz;
        private System.Windows.Forms.Label lblEingabeNormquerschnitt;
        private System.Windows.Forms.Label lblEinheitBrand;
        private System.Windows.Forms.Label lblEinheitKurz;
        private System.Windows.Forms.Label lblErgBrand;
        private System.Windows.Forms.Label lblErgKurz;
        private System.Windows.Forms.Label lblErgLaenge;
        private System.Windows.Forms.Label lblErgLaengeBrand;
        private System.Windows.Forms.Label lblErgLeistung;
        private System.Windows.Forms.Label lblErgZv;
        private System.Windows.Forms.Label lblErrichtungsjahr;
        private System.Windows.Forms.Label lblF1;
        private System.Windows.Forms.Label lblF2;
        private System.Windows.Forms.Label lblF3;
        private System.Windows.Forms.Label lblF4;
        private System.Windows.Forms.Label lblF5;
        private System.Windows.Forms.Label lblF6;
        private System.Windows.Forms.Label lblF7;
        private System.Windows.Forms.Label lblF8;
        private System.Windows.Forms.Label lblGewaehlterQuerschnitt;
        private System.Windows.Forms.Label lblI2;
        private System.Windows.Forms.Label lblINNullungsbedingung;
        private System.Windows.Forms.Label lblIa;
        private System.Windows.Forms.Label lblIb;
        private System.Windows.Forms.Label lblImpedanz;
        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.Label lblInSchaltstromregel;
        private System.Windows.Forms.Label lblIz;
        private System.Windows.Forms.Label lblIzSchaltstromregel;
        private System.Windows.Forms.Label lblKontrolleGewaehlterQuerschnitt;
        private System.Windows.Forms.Label lblKontrolleLK;
        private System.Windows.Forms.Label lblKurz;
        private System.Windows.Forms.Label lblKurzStrom;
        private System.Windows.Forms.Label lblLeitungValue;
        private System.Windows.Forms.Label lblLeitungsschutz;
        private System.Windows.Forms.Label lblLk;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Label lblNormQuer;
        private System.Windows.Forms.Label lblNullbedingungErg;
        private System.Windows.Forms.Label lblProjektbeschreibung;
        private System.Windows.Forms.Label lblSchaltstromIa;
        private System.Windows.Forms.Label lblSchaltstromregelIn;
        private System.Windows.Forms.Label lblSicherung;
        private System.Windows.Forms.Label lblSpannung;
        private System.Windows.Forms.Label lblSpannungsabfallProz;
        private System.Windows.Forms.Label lblSpannungsfall;
        private System.Windows.Forms.Label lblTypDesVerbrauchers;
        private System.Windows.Forms.Label lblU0;
        private System.Windows.Forms.Label lblUN;
        private System.Windows.Forms.Label lblVerhaeltnis;
        private System.Windows.Forms.Label lblVerlegeart;
        private System.Windows.Forms.Label lblZs;
        private System.Windows.Forms.Label lblZs2;
        private System.Windows.Forms.Label lblZsEingang;
        private System.Windows.Forms.LinkLabel liLaAnzStromkreise;
        private System.Windows.Forms.LinkLabel liLaBrandKlasse;
        private System.Windows.Forms.LinkLabel liLaBrandLaenge;
        private System.Windows.Forms.LinkLabel liLaBstrom;
        private System.Windows.Forms.LinkLabel liLaCosPhi;
        private System.Windows.Forms.LinkLabel liLaGZF;
        private System.Windows.Forms.LinkLabel liLaIsolierung;
        private System.Windows.Forms.LinkLabel liLaKennlinie;
        private System.Windows.Forms.LinkLabel liLaLeistung;
        private System.Windows.Forms.LinkLabel liLaLeiter;
        private System.Windows.Forms.LinkLabel liLaLeitungsLaenge;
        private System.Windows.Forms.LinkLabel liLaSpannAbf;
        private System.Windows.Forms.LinkLabel liLaSpannung;
        private System.Windows.Forms.LinkLabel liLaStromkreise2;
        private System.Windows.Forms.LinkLabel liLaUmgTemp;
        private System.Windows.Forms.LinkLabel liLaWannen;
        private System.Windows.Forms.LinkLabel lilaKurzschluss;
        private System.Windows.Forms.LinkLabel lilaOberwelle;
        private System.Windows.Forms.LinkLabel lilaStromkreisArt;
        private System.Windows.Forms.LinkLabel lilaStromkreisDefault;
        private System.Windows.Forms.LinkLabel lilaVorwiderstand;
        private System.Windows.Forms.LinkLabel lilaWirkungsgrad;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel llPzu;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private System.Windows.Forms.Panel panel24;
        private System.Windows.Forms.Panel panel25;
        private System.Windows.Forms.Panel panel27;
        private System.Windows.Forms.Panel panel28;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel30;
        private System.Windows.Forms.Panel panel31;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panelErgBrand1;
        private System.Windows.Forms.Panel panelErgBrand2;
        private System.Windows.Forms.Panel panelErgKurz;
        private System.Windows.Forms.Panel panelErgKurz2;
        /// <summary>
        /// The four documentation boxes own their images; bildLoeschen disposes each image when it
        /// is replaced or deleted.
        /// </summary>
        private System.Windows.Forms.PictureBox pbImage1;
        private System.Windows.Forms.PictureBox pbImage2;
        private System.Windows.Forms.PictureBox pbImage3;
        private System.Windows.Forms.PictureBox pbImage4;
        private System.Windows.Forms.PictureBox pbLeitungsabschnitt;
        private System.Windows.Forms.PictureBox pbNullungsbedingungErg;
        private System.Windows.Forms.PictureBox pbQuerschnittBerechnungBestand;
        private System.Windows.Forms.PictureBox pbResultAu;
        private System.Windows.Forms.PictureBox pbResultGewaehlterQuerschnitt;
        private System.Windows.Forms.PictureBox pbResultIKSchutzleiter;
        private System.Windows.Forms.PictureBox pbResultschaltstrom;
        private System.Windows.Forms.PictureBox picBoxErgAnordnung;
        private System.Windows.Forms.PictureBox picBoxErgVerlegeart;
        private System.Windows.Forms.PictureBox picBoxMessage;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox10;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox13;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox7;
        private System.Windows.Forms.PictureBox pictureBox8;
        private System.Windows.Forms.PictureBox pictureBox9;
        /// <summary>
        /// setValues writes no text box; it sets only the visibility of txtVerlegeartDetail.
        /// </summary>
        private System.Windows.Forms.TextBox txtAbfallRel;
        private System.Windows.Forms.TextBox txtAbfallV;
        private System.Windows.Forms.TextBox txtAbschalt;
        private System.Windows.Forms.TextBox txtF1;
        private System.Windows.Forms.TextBox txtF4;
        private System.Windows.Forms.TextBox txtIn;
        private System.Windows.Forms.TextBox txtIz;
        private System.Windows.Forms.TextBox txtQuerBStrom;
        private System.Windows.Forms.TextBox txtQuerBrand;
        private System.Windows.Forms.TextBox txtQuerKurz;
        private System.Windows.Forms.TextBox txtQuerNorm;
        private System.Windows.Forms.TextBox txtQuerSicher;
        private System.Windows.Forms.TextBox txtQuerSpann;
        private System.Windows.Forms.TextBox txtVerhaeltnis;
        private System.Windows.Forms.TextBox txtVerlegeartDetail;
        private System.Windows.Forms.TextBox txtZs;
        #endregion
    }
}
