/*
 * Main window of a cable calculation program. At start it loads norm data and default values from
 * XML files next to the executable and offers four calculation types in a combo box. Choosing a
 * type builds the matching ICalculation module, gives it a new Projekt and the defaults, and hosts
 * its panels in the tab pages after taking the previous type's panels out. The module reports back
 * through events: PanelChange reads and validates the inputs, calculates when the results or
 * control tab is wanted, and selects a tab, while FocusChange jumps to a named input field. Help
 * picture boxes change their images while the pointer is over a help icon, and the project
 * description is limited to five lines and copied into the current project.
 */
namespace ixviTia {
    using ixviTia.Calculation;
    using ixviTia.Common;
    using ixviTia.helper;
    using ixviTia.Properties;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        /// <summary>
        /// Norm data loaded once at start; both CalculateCable calls below pass its Latest entry.
        /// </summary>
        private NormCollection normen;
        private DefaultValues defaultValues;
        /// <summary>
        /// Replaced by a new instance on every change of calculation type, so switching type starts
        /// a project that keeps only the description text.
        /// </summary>
        private Projekt projekt;
        private ICalculation calculation;
        /// <summary>
        /// Panels the current module has put into the tabs, recorded so that the next change of
        /// type removes exactly these and leaves the tabs' own controls in place.
        /// </summary>
        private readonly List<Control> calculationPanels = new List<Control>();

        /// <summary>
        /// Loads the norm data and the default values beside the program and starts with the
        /// first calculation type.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            this.normen = NormCollection.LoadFromFile(Path.Combine(dir, "Normen.xml"));
            this.defaultValues = DefaultValues.LoadFromFile(Path.Combine(dir, "DefaultValues.xml"));
            this.cboBerechnungsart.Items.Add(CalculationType.Kabel);
            this.cboBerechnungsart.Items.Add(CalculationType.Parallelkabel);
            this.cboBerechnungsart.Items.Add(CalculationType.Versorgungsleitung);
            this.cboBerechnungsart.Items.Add(CalculationType.NeuerrichtungKabel);
            // Setting the index makes Kabel the starting calculation type.
            this.cboBerechnungsart.SelectedIndex = 0;
        }

        /// <summary>
        /// Creates the module of the chosen calculation type with a new project and puts its
        /// panels into the Eingabe, Verlegung, Kontrolle and Ergebnis tabs.
        /// </summary>
        private void cboBerechnungsart_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((CalculationType)this.cboBerechnungsart.SelectedItem)
            {
                case CalculationType.Kabel:
                    CalcKabel kabel = new CalcKabel();
                    kabel.PanelChange += this.calculation_PanelChange;
                    kabel.FocusChange += this.calculation_FocusChange;
                    this.calculation = kabel;
                    break;
                case CalculationType.Parallelkabel:
                    CalcParallelkabel parallelkabel = new CalcParallelkabel();
                    parallelkabel.PanelChange += this.calculation_PanelChange;
                    parallelkabel.FocusChange += this.calculation_FocusChange;
                    this.calculation = parallelkabel;
                    break;
                case CalculationType.Versorgungsleitung:
                    CalcSteigleitung steigleitung = new CalcSteigleitung();
                    steigleitung.PanelChange += this.calculation_PanelChange;
                    steigleitung.FocusChange += this.calculation_FocusChange;
                    this.calculation = steigleitung;
                    break;
                // Only this module also reports help icon hovering, so only it is connected to the
                // help image handlers.
                case CalculationType.NeuerrichtungKabel:
                    CalcNeuerrichtungKabel neuerrichtung = new CalcNeuerrichtungKabel();
                    neuerrichtung.PanelChange += this.calculation_PanelChange;
                    neuerrichtung.FocusChange += this.calculation_FocusChange;
                    neuerrichtung.HelpIconEnter += this.pbHilfe_MouseEnter;
                    neuerrichtung.HelpIconLeave += this.pbHilfe_MouseLeave;
                    this.calculation = neuerrichtung;
                    break;
            }
            // The description typed so far carries over into the new project.
            this.projekt = new Projekt { projektbeschreibung = this.txtProjektbeschreibung.Text };
            // The module gets the project and defaults, then checks conductivity and fills its
            // panels before they are placed in the tabs.
            this.calculation.Init(this.projekt, this.defaultValues);
            this.calculation.checkLeitfaehigkeit();
            this.calculation.setPanelValues();

            // Each old panel is removed through its own Parent, so it leaves whichever tab it was
            // in; clearing the list afterwards keeps it matching what is shown.
            foreach (Control panel in this.calculationPanels)
                panel.Parent.Controls.Remove(panel);
            this.calculationPanels.Clear();
            this.addPanel(this.tabPageEingabe, this.calculation.GetEingabePanel);
            this.addPanel(this.tabPageVerlegung, this.calculation.GetVerlegungsPanel);
            this.addPanel(this.tabPageKontrolle, this.calculation.GetKontrollPanel);
            this.addPanel(this.tabPageErgebnis, this.calculation.GetErgebnisPanel);
        }

        /// <summary>
        /// A module may return null for a tab it does not use, as the control panel check on tab
        /// change also allows; that tab then shows none of the module's panels. Each panel is
        /// placed at the tab's top left corner and recorded for later removal.
        /// </summary>
        private void addPanel(TabPage page, UserControl panel)
        {
            if (panel == null)
                return;
            panel.Location = new Point(0, 0);
            page.Controls.Add(panel);
            this.calculationPanels.Add(panel);
        }

        /// <summary>
        /// The Neuerrichtung variants share pages with the plain tab types, and every other value,
        /// including Ergebnis and NeuerrichtungErgebnis, maps to the results page.
        /// </summary>
        private TabPage tabPageFor(TabType tab)
        {
            switch (tab)
            {
                case TabType.Grundeinstellungen: return this.tabPageGrundeinstellungen;
                case TabType.Leitungsabschnitt: return this.tabPageLeitungsabschnitt;
                case TabType.Eingabe:
                case TabType.NeuerrichtungEingabe: return this.tabPageEingabe;
                case TabType.EingabeVerlegung:
                case TabType.NeuerrichtungEingabeVerlegung: return this.tabPageVerlegung;
                case TabType.NeuerrichtungKontrolle: return this.tabPageKontrolle;
                default: return this.tabPageErgebnis;
            }
        }

        /// <summary>
        /// A panel is done: its values go into the project; with a wrong input its message shows
        /// and the tab stays, else the calculation runs before the results or the control tab
        /// come forward, and the named tab comes forward.
        /// </summary>
        private void calculation_PanelChange(TabType tab)
        {
            // Input and laying values are both read every time, whichever panel raised the event.
            this.calculation.getEingabeValues();
            this.calculation.getVerlegungsValues();
            // An empty string means valid; laying values are checked only after the inputs pass,
            // so at most one message is shown.
            string message = this.calculation.validateInputValues();
            if (message.Length == 0)
                message = this.calculation.validateVerlegungsValues();
            if (message.Length > 0)
            {
                MessageBox.Show(message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning before the tab switch keeps the user on the current tab to correct the
                // input.
                return;
            }
            if (tab == TabType.Ergebnis || tab == TabType.NeuerrichtungErgebnis)
            {
                // The results tab and the control tab both get a new calculation with the latest
                // norm before their panel is filled.
                this.calculation.CalculateCable(this.normen.Latest);
                this.calculation.setErgebnisPanel();
            }
            else if (tab == TabType.NeuerrichtungKontrolle)
            {
                this.calculation.CalculateCable(this.normen.Latest);
                this.calculation.setKontrollPanel();
            }
            else
                this.calculation.setVerlegungsPanel();
            this.tabControlMain.SelectedTab = this.tabPageFor(tab);
        }

        /// <summary>
        /// When the results come forward after a control tab, they take its values.
        /// </summary>
        private void tabControlMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Modules without a control panel skip this, so their result panel is filled only
            // through PanelChange.
            if (this.tabControlMain.SelectedTab == this.tabPageErgebnis && this.calculation.GetKontrollPanel != null)
            {
                this.calculation.getKontrollValues();
                this.calculation.setErgebnisPanel();
            }
        }

        /// <summary>
        /// A result link was clicked: its Tag "Tab/Field" names the tab to bring forward and the
        /// input field (named with a three-letter prefix and the field) to focus.
        /// </summary>
        private void calculation_FocusChange(Control sender)
        {
            // The Tag must be a string, and its first part must name a TabType value, or
            // Enum.Parse throws. For example "Eingabe/X" selects the input page and focuses the
            // first control there named like "txtX"; a Tag without a slash only switches the tab.
            string[] tag = ((string)sender.Tag).Split('/');
            TabPage page = this.tabPageFor((TabType)Enum.Parse(typeof(TabType), tag[0]));
            this.tabControlMain.SelectedTab = page;
            Control field = tag.Length > 1 ? findField(page, tag[1]) : null;
            if (field != null)
                field.Focus();
        }

        /// <summary>
        /// Searches depth first through all nested controls and returns the first whose name, after
        /// its first three characters, equals field; names of three characters or fewer never match
        /// but their children are still searched.
        /// </summary>
        private static Control findField(Control parent, string field)
        {
            foreach (Control control in parent.Controls)
            {
                if (control.Name.Length > 3 && control.Name.Substring(3) == field)
                    return control;
                Control found = findField(control, field);
                if (found != null)
                    return found;
            }
            return null;
        }

        private void pbHilfe_MouseEnter(object sender, EventArgs e)
        {
            // Images change only for picture boxes whose Tag is a non-null string.
            if (sender.GetType() == typeof(PictureBox))
            {
                PictureBox pb = (PictureBox)sender;
                string tag = (string)pb.Tag;
                if (tag != null)
                {
                    // The exact tags G1, EFG, FG and D2 are tested before the letter tests, so
                    // "EFG" does not reach the "G" branch.
                    if (tag.Equals("G1"))
                    {
                        // G1 puts one image into all six help boxes.
                        Image img = HelpUtils.getHelpImageForTag(tag);
                        this.pbHelpContentTab1.Image = img;
                        this.pbHelpContentL.Image = img;
                        this.pbHelpContentW.Image = img;
                        this.pbHelpContentV.Image = img;
                        this.pbHelpContentK.Image = img;
                        this.pbHelpContentE.Image = img;
                    }
                    else if (tag.Equals("EFG"))
                    {
                        this.pbHelpContentV.Image = Resources.EFG;
                    }
                    else if (tag.Equals("FG"))
                    {
                        this.pbHelpContentV.Image = Resources.F_G;
                    }
                    else if (tag.Equals("D2"))
                    {
                        this.pbHelpContentV.Image = Resources.D2;
                    }
                    else if (tag.Contains("G"))
                    {
                        this.pbHelpContentTab1.Image = HelpUtils.getHelpImageForTag(tag);
                    }
                    else if (tag.Contains("L"))
                    {
                        this.pbHelpContentL.Image = HelpUtils.getHelpImageForTag(tag);
                    }
                    else if (tag.Contains("W"))
                    {
                        this.pbHelpContentW.Image = HelpUtils.getHelpImageForTag(tag);
                    }
                    else if (tag.Contains("V"))
                    {
                        this.pbHelpContentV.Image = HelpUtils.getHelpImageForTag(tag);
                    }
                    else if (tag.Contains("K"))
                    {
                        this.pbHelpContentK.Image = HelpUtils.getHelpImageForTag(tag);
                    }
                }
            }

        }

        private void pbHilfe_MouseLeave(object sender, EventArgs e)
        {
            // Leaving a help icon puts the "default" image back into all six boxes, whichever box
            // was changed.
            Image img = HelpUtils.getHelpImageForTag("default");
            this.pbHelpContentTab1.Image = img;
            this.pbHelpContentL.Image = img;
            this.pbHelpContentW.Image = img;
            this.pbHelpContentV.Image = img;
            this.pbHelpContentK.Image = img;
            this.pbHelpContentE.Image = img;
        }

        private void pnlNormverband_MouseClick(object sender, MouseEventArgs e)
        {
            string ove_link = "http://www.norm-verband.example/normung";
            // Starts the link with the system's default handler.
            System.Diagnostics.Process.Start(ove_link);
        }

        private void pbHelpContentL_Move(object sender, EventArgs e)
        {
        }

        private void pbHelpContentTab1_Move(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The cursor becomes a hand when the pointer is more than 400 pixels down in the box, the
        /// same area where pbHelpContentTab1_MouseClick opens the link.
        /// </summary>
        private void pbHelpContentTab1_MouseMove(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("MousePosition: " + e.X + ":" + e.Y);
            if (e.Y > 400)
            {
                Cursor.Current = Cursors.Hand;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void pbHelpContentTab1_Click(object sender, EventArgs e)
        {
        }

        private void pbHelpContentTab1_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks at a Y of 400 or less do nothing.
            if(e.Y > 400)
            {
                string ove_link = "http://www.norm-verband.example/normung";
                System.Diagnostics.Process.Start(ove_link);
            }
        }

        private void txtProjektbeschreibung_TextChanged(object sender, EventArgs e)
        {
            // The flag keeps the handler from reacting to its own shortening of the text, since
            // setting Text raises TextChanged again.
            if (callFromRefresh)
            {
                return;
            }
            string text = txtProjektbeschreibung.Text;
            if (text != null)
            {
                // Empty lines are dropped before counting, so blank lines do not count toward the
                // limit and are lost when the text is cut. For example, six non-empty lines keep
                // the first five.
                string[] lines = text.Split(
                    new string[] { System.Environment.NewLine },
                    StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length > 5)
                {
                    callFromRefresh = true;
                    String nText = "";
                    for (int i = 0; i < 5; i++)
                    {
                        nText += lines[i] + System.Environment.NewLine;
                    }
                    // The rebuilt text ends with a newline after the fifth line.
                    txtProjektbeschreibung.Text = nText;

                    MessageBox.Show("Die Projektbeschreibung darf maximal 5 Zeilen lang sein.");
                    // The flag is reset only after the message box is closed.
                    callFromRefresh = false;
                }
            }
            // Before a project exists the text is only kept in the box; the next new project takes
            // it from there.
            if (this.projekt != null)
                this.projekt.projektbeschreibung = txtProjektbeschreibung.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
