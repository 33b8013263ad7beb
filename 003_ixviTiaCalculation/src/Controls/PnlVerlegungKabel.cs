/*
 * Edits the laying inputs of a Projekt and shows pictures for the chosen laying method and cable
 * arrangement. setValues loads the combos and fields, getValues writes them back, and
 * validateValues returns the first missing input as a message. The Berechnen button only raises
 * Change; reading, validating and calculating are left to whoever subscribes. Both pictures are
 * redrawn whenever either picture combo changes and after each setValues.
 */
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Common.Gui;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The laying of the cable: laying method (with its picture for the loaded cores), laying
    /// type, arrangement (with its picture), number of circuits and trays, ambient temperature.
    /// "Berechnen" raises Change with the panel as sender.
    /// </summary>
    public class PnlVerlegungKabel : PnlBase
    {
        public delegate void ChangeHandler(object sender);
        public event ChangeHandler Change;

        protected ComboBox cboVerlegung, cboVerlegeart, cboVerlegeAnordnung, cboAnordnung;
        protected TextBox txtAnzStromkreise, txtWannen, txtTemperatur;
        protected PictureBox picVerlegung, picAnordnung;
        /// <summary>
        /// The number of loaded cores used to pick the laying picture; it stays 2 until the first
        /// setValues supplies p.v_anzAdern.
        /// </summary>
        private int anzAdern = 2;

        public PnlVerlegungKabel(ListValues listVals)
            : this(listVals, true)
        {
        }

        /// <summary>
        /// Without the number of circuits its field stays off the panel.
        /// </summary>
        protected PnlVerlegungKabel(ListValues listVals, bool stromkreise)
        {
            this.rows.Heading("Verlegung");
            this.rows.Add("Verlegeart:", this.cboVerlegung = Felder.Auswahl("cboVerlegung", listVals.verlegung), null);
            this.rows.Add("Verlegung:", this.cboVerlegeart = Felder.Auswahl("cboVerlegeart", listVals.verlegeArt), null);
            this.rows.Add("Verlegeanordnung:", this.cboVerlegeAnordnung = Felder.Auswahl("cboVerlegeAnordnung", listVals.verlegeAnordnung), null);
            this.rows.Add("Anordnung der Leitungen:", this.cboAnordnung = Felder.Auswahl("cboAnordnung", listVals.anordnung), null);
            // The box is created even when its row is left out, so setValues and getValues work on
            // it in both variants without a null check.
            this.txtAnzStromkreise = Felder.Zahl("txtAnzStromkreise", true);
            if (stromkreise)
                this.rows.Add("Anzahl der Stromkreise:", this.txtAnzStromkreise, null);
            this.rows.Add("Anzahl der Wannen/Roste:", this.txtWannen = Felder.Zahl("txtWannen", true), null);
            this.rows.Add("Umgebungstemperatur:", this.txtTemperatur = Felder.Zahl("txtTemperatur", true), "°C");
            // Both pictures start at the same height below the rows; the second is then moved
            // right to sit beside the first.
            this.picVerlegung = this.bild(this.rows.Top + 8);
            this.picAnordnung = this.bild(this.rows.Top + 8);
            this.picAnordnung.Left = 200;
            // Reserves 150 px below the rows for the 130 px high pictures, which start 8 px down,
            // before the button is placed.
            this.rows.Top += 150;
            this.Schaltflaeche("Berechnen", delegate { this.OnChange(); });
            this.cboVerlegung.SelectedIndexChanged += delegate { this.zeigeBilder(); };
            this.cboAnordnung.SelectedIndexChanged += delegate { this.zeigeBilder(); };
            // Shows the pictures for the combos' starting selection.
            this.zeigeBilder();
        }

        protected void OnChange()
        {
            if (this.Change != null)
                this.Change(this);
        }

        private PictureBox bild(int top)
        {
            PictureBox picture = new PictureBox { Location = new Point(12, top), Size = new Size(170, 130), SizeMode = PictureBoxSizeMode.Zoom };
            this.Controls.Add(picture);
            return picture;
        }

        private void zeigeBilder()
        {
            // SelectedId may be null when nothing is selected; the picture lookup receives it as
            // it is.
            this.picVerlegung.Image = Felder.VerlegungBild(ComboValues.SelectedId(this.cboVerlegung), this.anzAdern);
            this.picAnordnung.Image = Felder.AnordnungBild(ComboValues.SelectedId(this.cboAnordnung));
        }

        public virtual void setValues(Projekt p)
        {
            // Set before the combos are selected, because selecting cboVerlegung can fire
            // zeigeBilder, which reads anzAdern.
            this.anzAdern = p.v_anzAdern;
            ComboValues.Select(this.cboVerlegung, p.eingabeVerlegung);
            ComboValues.Select(this.cboVerlegeart, p.eingabeVerlegeart);
            ComboValues.Select(this.cboVerlegeAnordnung, p.eingabeVerlegeAnordnung);
            ComboValues.Select(this.cboAnordnung, p.eingabeAnordnung);
            this.txtAnzStromkreise.Text = p.eingabeAnzStromkreise.ToString();
            this.txtWannen.Text = p.eingabeAnzWannen.ToString();
            this.txtTemperatur.Text = p.eingabeUmgTemperatur.ToString();
            // Redraws even when no selection changed and so no event fired, for example when only
            // the core count is new.
            this.zeigeBilder();
        }

        public virtual void getValues(Projekt p)
        {
            p.eingabeVerlegung = ComboValues.SelectedId(this.cboVerlegung);
            p.eingabeVerlegeart = ComboValues.SelectedId(this.cboVerlegeart);
            p.eingabeVerlegeAnordnung = ComboValues.SelectedId(this.cboVerlegeAnordnung);
            p.eingabeAnordnung = ComboValues.SelectedId(this.cboAnordnung);
            // The cast cuts off any fraction of the entered number, so 2.7 circuits become 2.
            p.eingabeAnzStromkreise = (int)Felder.Wert(this.txtAnzStromkreise);
            p.eingabeAnzWannen = (int)Felder.Wert(this.txtWannen);
            p.eingabeUmgTemperatur = (int)Felder.Wert(this.txtTemperatur);
        }

        /// <summary>
        /// The message for a missing input, "" when all are there.
        /// </summary>
        public string validateValues()
        {
            // Only a blank field is rejected here; the temperature is checked first, so its
            // message wins when both inputs are missing.
            if (this.txtTemperatur.Text.Trim().Length == 0)
                return "Bitte geben Sie die Umgebungstemperatur ein.";
            // Only the arrangements with ids 4 and 5 require a tray count; for them, anything
            // below 1 fails, and every other arrangement accepts any count.
            long? anordnung = ComboValues.SelectedId(this.cboVerlegeAnordnung);
            if ((anordnung == 4 || anordnung == 5) && Felder.Wert(this.txtWannen) < 1)
                return "Bitte geben Sie die Anzahl der Kabelwannen bzw. Kabelroste ein.";
            return string.Empty;
        }
    }
}
