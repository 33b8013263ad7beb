using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Common.Gui;
using ixviTia.Calculation.Properties;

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

        /// <summary>Picture names of the laying methods 1 to 8 (A1, A2, B1, B2, C, D, E, F).</summary>
        private static readonly string[] verlegungBilder = { "_1_A1", "_2_A2", "_3_B1", "_4_B2", "_5_C", "_6_D", "_7_E", "_8_F" };
        /// <summary>Picture names of the arrangements 1 to 11.</summary>
        private static readonly string[] anordnungBilder = { "_1_gebuendelt_Wand_direkt", "_2_gebuendelt_Kanal_inWand",
            "_3_gebuendelt_Kanal___aufWand", "_4_einl_Boden_Beruehrung", "_5_einl_Boden_Abstand", "_6_einl_Decke_Beruehrung",
            "_7_einl_Decke_Abstand", "_8_horiz_Wanne_Beruehrung", "_9_horiz_Wanne_Abstand", "_10_horiz_Rost_Abstand2xd",
            "_11_einl_Wand_Beruehrung" };

        protected ComboBox cboVerlegung, cboVerlegeart, cboVerlegeAnordnung, cboAnordnung;
        protected TextBox txtAnzStromkreise, txtAnzWannen, txtUmgTemperatur;
        protected PictureBox picVerlegung, picAnordnung;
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
            this.txtAnzStromkreise = Felder.Zahl("txtAnzStromkreise", true);
            if (stromkreise)
                this.rows.Add("Anzahl der Stromkreise:", this.txtAnzStromkreise, null);
            this.rows.Add("Anzahl der Wannen/Roste:", this.txtAnzWannen = Felder.Zahl("txtAnzWannen", true), null);
            this.rows.Add("Umgebungstemperatur:", this.txtUmgTemperatur = Felder.Zahl("txtUmgTemperatur", true), "°C");
            this.picVerlegung = this.bild(this.rows.Top + 8);
            this.picAnordnung = this.bild(this.rows.Top + 8);
            this.picAnordnung.Left = 200;
            this.rows.Top += 150;
            this.Schaltflaeche("Berechnen", delegate { this.OnChange(); });
            this.cboVerlegung.SelectedIndexChanged += delegate { this.zeigeBilder(); };
            this.cboAnordnung.SelectedIndexChanged += delegate { this.zeigeBilder(); };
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
            long verlegung = ComboValues.SelectedId(this.cboVerlegung) ?? 0;
            long anordnung = ComboValues.SelectedId(this.cboAnordnung) ?? 0;
            this.picVerlegung.Image = verlegung >= 1 && verlegung <= verlegungBilder.Length
                ? (Image)Resources.ResourceManager.GetObject(verlegungBilder[verlegung - 1] + "_" + this.anzAdern + "adrig", Resources.Culture) : null;
            this.picAnordnung.Image = anordnung >= 1 && anordnung <= anordnungBilder.Length
                ? (Image)Resources.ResourceManager.GetObject(anordnungBilder[anordnung - 1], Resources.Culture) : null;
        }

        public virtual void setValues(Projekt p)
        {
            this.anzAdern = p.v_anzAdern;
            ComboValues.Select(this.cboVerlegung, p.eingabeVerlegung);
            ComboValues.Select(this.cboVerlegeart, p.eingabeVerlegeart);
            ComboValues.Select(this.cboVerlegeAnordnung, p.eingabeVerlegeAnordnung);
            ComboValues.Select(this.cboAnordnung, p.eingabeAnordnung);
            this.txtAnzStromkreise.Text = p.eingabeAnzStromkreise.ToString();
            this.txtAnzWannen.Text = p.eingabeAnzWannen.ToString();
            this.txtUmgTemperatur.Text = p.eingabeUmgTemperatur.ToString();
            this.zeigeBilder();
        }

        public virtual void getValues(Projekt p)
        {
            p.eingabeVerlegung = ComboValues.SelectedId(this.cboVerlegung);
            p.eingabeVerlegeart = ComboValues.SelectedId(this.cboVerlegeart);
            p.eingabeVerlegeAnordnung = ComboValues.SelectedId(this.cboVerlegeAnordnung);
            p.eingabeAnordnung = ComboValues.SelectedId(this.cboAnordnung);
            p.eingabeAnzStromkreise = (int)Felder.Wert(this.txtAnzStromkreise);
            p.eingabeAnzWannen = (int)Felder.Wert(this.txtAnzWannen);
            p.eingabeUmgTemperatur = (int)Felder.Wert(this.txtUmgTemperatur);
        }
    }
}
