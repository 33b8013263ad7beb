namespace ixviTia
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Set while the window itself changes the project description, so that its TextChanged
        /// handler does not check the text again.
        /// </summary>
        private bool callFromRefresh = false;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGrundeinstellungen = new System.Windows.Forms.TabPage();
            this.pbHelpContentTab1 = new System.Windows.Forms.PictureBox();
            this.tabPageLeitungsabschnitt = new System.Windows.Forms.TabPage();
            this.pbHelpContentL = new System.Windows.Forms.PictureBox();
            this.tabPageEingabe = new System.Windows.Forms.TabPage();
            this.pbHelpContentW = new System.Windows.Forms.PictureBox();
            this.tabPageVerlegung = new System.Windows.Forms.TabPage();
            this.pbHelpContentV = new System.Windows.Forms.PictureBox();
            this.tabPageKontrolle = new System.Windows.Forms.TabPage();
            this.pbHelpContentK = new System.Windows.Forms.PictureBox();
            this.tabPageErgebnis = new System.Windows.Forms.TabPage();
            this.pbHelpContentE = new System.Windows.Forms.PictureBox();
            this.pbHilfeG1 = new System.Windows.Forms.PictureBox();
            this.pbHilfeG2 = new System.Windows.Forms.PictureBox();
            this.pbHilfeL1 = new System.Windows.Forms.PictureBox();
            this.pbHilfeW1 = new System.Windows.Forms.PictureBox();
            this.pbHilfeV1 = new System.Windows.Forms.PictureBox();
            this.pbHilfeEFG = new System.Windows.Forms.PictureBox();
            this.pbHilfeFG = new System.Windows.Forms.PictureBox();
            this.pbHilfeD2 = new System.Windows.Forms.PictureBox();
            this.pbHilfeK1 = new System.Windows.Forms.PictureBox();
            this.lblProjektbeschreibung = new System.Windows.Forms.Label();
            this.lblBerechnungsart = new System.Windows.Forms.Label();
            this.cboBerechnungsart = new System.Windows.Forms.ComboBox();
            this.txtProjektbeschreibung = new System.Windows.Forms.TextBox();
            this.pnlNormverband = new System.Windows.Forms.Panel();
            this.lblNormverband = new System.Windows.Forms.Label();
            this.tabControlMain.SuspendLayout();
            this.tabPageGrundeinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentTab1)).BeginInit();
            this.tabPageLeitungsabschnitt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentL)).BeginInit();
            this.tabPageEingabe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentW)).BeginInit();
            this.tabPageVerlegung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentV)).BeginInit();
            this.tabPageKontrolle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentK)).BeginInit();
            this.tabPageErgebnis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeG1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeG2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeL1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeW1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeV1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeEFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeFG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeD2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeK1)).BeginInit();
            this.pnlNormverband.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageGrundeinstellungen);
            this.tabControlMain.Controls.Add(this.tabPageLeitungsabschnitt);
            this.tabControlMain.Controls.Add(this.tabPageEingabe);
            this.tabControlMain.Controls.Add(this.tabPageVerlegung);
            this.tabControlMain.Controls.Add(this.tabPageKontrolle);
            this.tabControlMain.Controls.Add(this.tabPageErgebnis);
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1000, 700);
            this.tabControlMain.TabIndex = 0;
            this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
            // 
            // tabPageGrundeinstellungen
            // 
            this.tabPageGrundeinstellungen.Controls.Add(this.pbHelpContentTab1);
            this.tabPageGrundeinstellungen.Controls.Add(this.pbHilfeG1);
            this.tabPageGrundeinstellungen.Controls.Add(this.pbHilfeG2);
            this.tabPageGrundeinstellungen.Controls.Add(this.lblProjektbeschreibung);
            this.tabPageGrundeinstellungen.Controls.Add(this.txtProjektbeschreibung);
            this.tabPageGrundeinstellungen.Controls.Add(this.pnlNormverband);
            this.tabPageGrundeinstellungen.Controls.Add(this.lblBerechnungsart);
            this.tabPageGrundeinstellungen.Controls.Add(this.cboBerechnungsart);
            this.tabPageGrundeinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tabPageGrundeinstellungen.Name = "tabPageGrundeinstellungen";
            this.tabPageGrundeinstellungen.Size = new System.Drawing.Size(992, 674);
            this.tabPageGrundeinstellungen.TabIndex = 0;
            this.tabPageGrundeinstellungen.Text = "Grundeinstellungen";
            this.tabPageGrundeinstellungen.UseVisualStyleBackColor = true;
            // 
            // pbHelpContentTab1
            // 
            this.pbHelpContentTab1.Image = global::ixviTia.Properties.Resources.Hilfe_default;
            this.pbHelpContentTab1.Location = new System.Drawing.Point(660, 8);
            this.pbHelpContentTab1.Name = "pbHelpContentTab1";
            this.pbHelpContentTab1.Size = new System.Drawing.Size(320, 640);
            this.pbHelpContentTab1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelpContentTab1.TabStop = false;
            this.pbHelpContentTab1.Click += new System.EventHandler(this.pbHelpContentTab1_Click);
            this.pbHelpContentTab1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbHelpContentTab1_MouseClick);
            this.pbHelpContentTab1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbHelpContentTab1_MouseMove);
            this.pbHelpContentTab1.Move += new System.EventHandler(this.pbHelpContentTab1_Move);
            // 
            // tabPageLeitungsabschnitt
            // 
            this.tabPageLeitungsabschnitt.Controls.Add(this.pbHelpContentL);
            this.tabPageLeitungsabschnitt.Controls.Add(this.pbHilfeL1);
            this.tabPageLeitungsabschnitt.Location = new System.Drawing.Point(4, 22);
            this.tabPageLeitungsabschnitt.Name = "tabPageLeitungsabschnitt";
            this.tabPageLeitungsabschnitt.Size = new System.Drawing.Size(992, 674);
            this.tabPageLeitungsabschnitt.TabIndex = 1;
            this.tabPageLeitungsabschnitt.Text = "Leitungsabschnitt";
            this.tabPageLeitungsabschnitt.UseVisualStyleBackColor = true;
            // 
            // pbHelpContentL
            // 
            this.pbHelpContentL.Image = global::ixviTia.Properties.Resources.Hilfe_default;
            this.pbHelpContentL.Location = new System.Drawing.Point(660, 8);
            this.pbHelpContentL.Name = "pbHelpContentL";
            this.pbHelpContentL.Size = new System.Drawing.Size(320, 640);
            this.pbHelpContentL.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelpContentL.TabStop = false;
            this.pbHelpContentL.Move += new System.EventHandler(this.pbHelpContentL_Move);
            // 
            // tabPageEingabe
            // 
            this.tabPageEingabe.Controls.Add(this.pbHelpContentW);
            this.tabPageEingabe.Controls.Add(this.pbHilfeW1);
            this.tabPageEingabe.Location = new System.Drawing.Point(4, 22);
            this.tabPageEingabe.Name = "tabPageEingabe";
            this.tabPageEingabe.Size = new System.Drawing.Size(992, 674);
            this.tabPageEingabe.TabIndex = 2;
            this.tabPageEingabe.Text = "Eingabe";
            this.tabPageEingabe.UseVisualStyleBackColor = true;
            // 
            // pbHelpContentW
            // 
            this.pbHelpContentW.Image = global::ixviTia.Properties.Resources.Hilfe_default;
            this.pbHelpContentW.Location = new System.Drawing.Point(660, 8);
            this.pbHelpContentW.Name = "pbHelpContentW";
            this.pbHelpContentW.Size = new System.Drawing.Size(320, 640);
            this.pbHelpContentW.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelpContentW.TabStop = false;
            // 
            // tabPageVerlegung
            // 
            this.tabPageVerlegung.Controls.Add(this.pbHelpContentV);
            this.tabPageVerlegung.Controls.Add(this.pbHilfeV1);
            this.tabPageVerlegung.Controls.Add(this.pbHilfeEFG);
            this.tabPageVerlegung.Controls.Add(this.pbHilfeFG);
            this.tabPageVerlegung.Controls.Add(this.pbHilfeD2);
            this.tabPageVerlegung.Location = new System.Drawing.Point(4, 22);
            this.tabPageVerlegung.Name = "tabPageVerlegung";
            this.tabPageVerlegung.Size = new System.Drawing.Size(992, 674);
            this.tabPageVerlegung.TabIndex = 3;
            this.tabPageVerlegung.Text = "Verlegung";
            this.tabPageVerlegung.UseVisualStyleBackColor = true;
            // 
            // pbHelpContentV
            // 
            this.pbHelpContentV.Image = global::ixviTia.Properties.Resources.Hilfe_default;
            this.pbHelpContentV.Location = new System.Drawing.Point(660, 8);
            this.pbHelpContentV.Name = "pbHelpContentV";
            this.pbHelpContentV.Size = new System.Drawing.Size(320, 640);
            this.pbHelpContentV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelpContentV.TabStop = false;
            // 
            // tabPageKontrolle
            // 
            this.tabPageKontrolle.Controls.Add(this.pbHelpContentK);
            this.tabPageKontrolle.Controls.Add(this.pbHilfeK1);
            this.tabPageKontrolle.Location = new System.Drawing.Point(4, 22);
            this.tabPageKontrolle.Name = "tabPageKontrolle";
            this.tabPageKontrolle.Size = new System.Drawing.Size(992, 674);
            this.tabPageKontrolle.TabIndex = 4;
            this.tabPageKontrolle.Text = "Kontrolle";
            this.tabPageKontrolle.UseVisualStyleBackColor = true;
            // 
            // pbHelpContentK
            // 
            this.pbHelpContentK.Image = global::ixviTia.Properties.Resources.Hilfe_default;
            this.pbHelpContentK.Location = new System.Drawing.Point(660, 8);
            this.pbHelpContentK.Name = "pbHelpContentK";
            this.pbHelpContentK.Size = new System.Drawing.Size(320, 640);
            this.pbHelpContentK.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelpContentK.TabStop = false;
            // 
            // tabPageErgebnis
            // 
            this.tabPageErgebnis.Controls.Add(this.pbHelpContentE);
            this.tabPageErgebnis.Location = new System.Drawing.Point(4, 22);
            this.tabPageErgebnis.Name = "tabPageErgebnis";
            this.tabPageErgebnis.Size = new System.Drawing.Size(992, 674);
            this.tabPageErgebnis.TabIndex = 5;
            this.tabPageErgebnis.Text = "Ergebnis";
            this.tabPageErgebnis.UseVisualStyleBackColor = true;
            // 
            // pbHelpContentE
            // 
            this.pbHelpContentE.Image = global::ixviTia.Properties.Resources.Hilfe_default;
            this.pbHelpContentE.Location = new System.Drawing.Point(660, 8);
            this.pbHelpContentE.Name = "pbHelpContentE";
            this.pbHelpContentE.Size = new System.Drawing.Size(320, 640);
            this.pbHelpContentE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbHelpContentE.TabStop = false;
            // 
            // pbHilfeG1
            // 
            this.pbHilfeG1.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeG1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeG1.Location = new System.Drawing.Point(580, 36);
            this.pbHilfeG1.Name = "pbHilfeG1";
            this.pbHilfeG1.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeG1.TabStop = false;
            this.pbHilfeG1.Tag = "G1";
            this.pbHilfeG1.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeG1.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeG2
            // 
            this.pbHilfeG2.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeG2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeG2.Location = new System.Drawing.Point(580, 564);
            this.pbHilfeG2.Name = "pbHilfeG2";
            this.pbHilfeG2.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeG2.TabStop = false;
            this.pbHilfeG2.Tag = "G2";
            this.pbHilfeG2.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeG2.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeL1
            // 
            this.pbHilfeL1.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeL1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeL1.Location = new System.Drawing.Point(12, 12);
            this.pbHilfeL1.Name = "pbHilfeL1";
            this.pbHilfeL1.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeL1.TabStop = false;
            this.pbHilfeL1.Tag = "L1";
            this.pbHilfeL1.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeL1.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeW1
            // 
            this.pbHilfeW1.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeW1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeW1.Location = new System.Drawing.Point(642, 12);
            this.pbHilfeW1.Name = "pbHilfeW1";
            this.pbHilfeW1.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeW1.TabStop = false;
            this.pbHilfeW1.Tag = "W1";
            this.pbHilfeW1.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeW1.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeV1
            // 
            this.pbHilfeV1.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeV1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeV1.Location = new System.Drawing.Point(642, 12);
            this.pbHilfeV1.Name = "pbHilfeV1";
            this.pbHilfeV1.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeV1.TabStop = false;
            this.pbHilfeV1.Tag = "V1";
            this.pbHilfeV1.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeV1.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeEFG
            // 
            this.pbHilfeEFG.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeEFG.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeEFG.Location = new System.Drawing.Point(642, 36);
            this.pbHilfeEFG.Name = "pbHilfeEFG";
            this.pbHilfeEFG.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeEFG.TabStop = false;
            this.pbHilfeEFG.Tag = "EFG";
            this.pbHilfeEFG.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeEFG.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeFG
            // 
            this.pbHilfeFG.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeFG.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeFG.Location = new System.Drawing.Point(642, 60);
            this.pbHilfeFG.Name = "pbHilfeFG";
            this.pbHilfeFG.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeFG.TabStop = false;
            this.pbHilfeFG.Tag = "FG";
            this.pbHilfeFG.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeFG.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeD2
            // 
            this.pbHilfeD2.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeD2.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeD2.Location = new System.Drawing.Point(642, 84);
            this.pbHilfeD2.Name = "pbHilfeD2";
            this.pbHilfeD2.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeD2.TabStop = false;
            this.pbHilfeD2.Tag = "D2";
            this.pbHilfeD2.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeD2.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // pbHilfeK1
            // 
            this.pbHilfeK1.BackColor = System.Drawing.Color.SteelBlue;
            this.pbHilfeK1.Cursor = System.Windows.Forms.Cursors.Help;
            this.pbHilfeK1.Location = new System.Drawing.Point(642, 12);
            this.pbHilfeK1.Name = "pbHilfeK1";
            this.pbHilfeK1.Size = new System.Drawing.Size(16, 16);
            this.pbHilfeK1.TabStop = false;
            this.pbHilfeK1.Tag = "K1";
            this.pbHilfeK1.MouseEnter += new System.EventHandler(this.pbHilfe_MouseEnter);
            this.pbHilfeK1.MouseLeave += new System.EventHandler(this.pbHilfe_MouseLeave);
            // 
            // lblProjektbeschreibung
            // 
            this.lblProjektbeschreibung.AutoSize = true;
            this.lblProjektbeschreibung.Location = new System.Drawing.Point(12, 16);
            this.lblProjektbeschreibung.Name = "lblProjektbeschreibung";
            this.lblProjektbeschreibung.Size = new System.Drawing.Size(200, 13);
            this.lblProjektbeschreibung.Text = "Projektbeschreibung (höchstens 5 Zeilen):";
            // 
            // lblBerechnungsart
            // 
            this.lblBerechnungsart.AutoSize = true;
            this.lblBerechnungsart.Location = new System.Drawing.Point(12, 150);
            this.lblBerechnungsart.Name = "lblBerechnungsart";
            this.lblBerechnungsart.Size = new System.Drawing.Size(100, 13);
            this.lblBerechnungsart.Text = "Berechnungsart:";
            // 
            // cboBerechnungsart
            // 
            this.cboBerechnungsart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBerechnungsart.Location = new System.Drawing.Point(12, 170);
            this.cboBerechnungsart.Name = "cboBerechnungsart";
            this.cboBerechnungsart.Size = new System.Drawing.Size(300, 21);
            this.cboBerechnungsart.TabIndex = 1;
            this.cboBerechnungsart.SelectedIndexChanged += new System.EventHandler(this.cboBerechnungsart_SelectedIndexChanged);
            // 
            // txtProjektbeschreibung
            // 
            this.txtProjektbeschreibung.AcceptsReturn = true;
            this.txtProjektbeschreibung.Location = new System.Drawing.Point(12, 36);
            this.txtProjektbeschreibung.Multiline = true;
            this.txtProjektbeschreibung.Name = "txtProjektbeschreibung";
            this.txtProjektbeschreibung.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProjektbeschreibung.Size = new System.Drawing.Size(560, 90);
            this.txtProjektbeschreibung.TabIndex = 0;
            this.txtProjektbeschreibung.TextChanged += new System.EventHandler(this.txtProjektbeschreibung_TextChanged);
            // 
            // pnlNormverband
            // 
            this.pnlNormverband.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlNormverband.Controls.Add(this.lblNormverband);
            this.pnlNormverband.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlNormverband.Location = new System.Drawing.Point(12, 556);
            this.pnlNormverband.Name = "pnlNormverband";
            this.pnlNormverband.Size = new System.Drawing.Size(560, 32);
            this.pnlNormverband.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNormverband_MouseClick);
            // 
            // lblNormverband
            // 
            this.lblNormverband.AutoSize = true;
            this.lblNormverband.Location = new System.Drawing.Point(8, 8);
            this.lblNormverband.Name = "lblNormverband";
            this.lblNormverband.Size = new System.Drawing.Size(300, 13);
            this.lblNormverband.Text = "Normen und Richtlinien des Normungsverbands: www.norm-verband.example";
            this.lblNormverband.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlNormverband_MouseClick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.tabControlMain);
            this.Name = "frmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ixviTia";
            this.tabControlMain.ResumeLayout(false);
            this.tabPageGrundeinstellungen.ResumeLayout(false);
            this.tabPageGrundeinstellungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentTab1)).EndInit();
            this.tabPageLeitungsabschnitt.ResumeLayout(false);
            this.tabPageLeitungsabschnitt.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentL)).EndInit();
            this.tabPageEingabe.ResumeLayout(false);
            this.tabPageEingabe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentW)).EndInit();
            this.tabPageVerlegung.ResumeLayout(false);
            this.tabPageVerlegung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentV)).EndInit();
            this.tabPageKontrolle.ResumeLayout(false);
            this.tabPageKontrolle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentK)).EndInit();
            this.tabPageErgebnis.ResumeLayout(false);
            this.tabPageErgebnis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbHelpContentE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeG1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeG2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeL1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeW1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeV1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeEFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeFG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeD2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbHilfeK1)).EndInit();
            this.pnlNormverband.ResumeLayout(false);
            this.pnlNormverband.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageGrundeinstellungen;
        private System.Windows.Forms.TabPage tabPageLeitungsabschnitt;
        private System.Windows.Forms.TabPage tabPageEingabe;
        private System.Windows.Forms.TabPage tabPageVerlegung;
        private System.Windows.Forms.TabPage tabPageKontrolle;
        private System.Windows.Forms.TabPage tabPageErgebnis;
        private System.Windows.Forms.PictureBox pbHelpContentTab1;
        private System.Windows.Forms.PictureBox pbHelpContentL;
        private System.Windows.Forms.PictureBox pbHelpContentW;
        private System.Windows.Forms.PictureBox pbHelpContentV;
        private System.Windows.Forms.PictureBox pbHelpContentK;
        private System.Windows.Forms.PictureBox pbHelpContentE;
        private System.Windows.Forms.PictureBox pbHilfeG1;
        private System.Windows.Forms.PictureBox pbHilfeG2;
        private System.Windows.Forms.PictureBox pbHilfeL1;
        private System.Windows.Forms.PictureBox pbHilfeW1;
        private System.Windows.Forms.PictureBox pbHilfeV1;
        private System.Windows.Forms.PictureBox pbHilfeEFG;
        private System.Windows.Forms.PictureBox pbHilfeFG;
        private System.Windows.Forms.PictureBox pbHilfeD2;
        private System.Windows.Forms.PictureBox pbHilfeK1;
        private System.Windows.Forms.Label lblProjektbeschreibung;
        private System.Windows.Forms.Label lblBerechnungsart;
        private System.Windows.Forms.ComboBox cboBerechnungsart;
        private System.Windows.Forms.TextBox txtProjektbeschreibung;
        private System.Windows.Forms.Panel pnlNormverband;
        private System.Windows.Forms.Label lblNormverband;
    }
}
