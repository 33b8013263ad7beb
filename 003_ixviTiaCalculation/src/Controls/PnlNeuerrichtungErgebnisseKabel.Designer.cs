namespace ixviTia.Calculation.Controls
{
    public partial class PnlNeuerrichtungErgebnisseKabel : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label48 = new System.Windows.Forms.Label();
            panel19 = new System.Windows.Forms.Panel();
            txtVerlegeartDetail = new System.Windows.Forms.TextBox();
            liLaWannen = new System.Windows.Forms.LinkLabel();
            label56 = new System.Windows.Forms.Label();
            picBoxErgAnordnung = new System.Windows.Forms.PictureBox();
            lblVerlegeart = new System.Windows.Forms.Label();
            liLaStromkreise2 = new System.Windows.Forms.LinkLabel();
            panel15 = new System.Windows.Forms.Panel();
            label73 = new System.Windows.Forms.Label();
            picBoxErgVerlegeart = new System.Windows.Forms.PictureBox();
            liLaAnzStromkreise = new System.Windows.Forms.LinkLabel();
            liLaUmgTemp = new System.Windows.Forms.LinkLabel();
            label10 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            panel17 = new System.Windows.Forms.Panel();
            lblLeitungValue = new System.Windows.Forms.Label();
            label109 = new System.Windows.Forms.Label();
            lilaWirkungsgrad = new System.Windows.Forms.LinkLabel();
            label106 = new System.Windows.Forms.Label();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            lilaOberwelle = new System.Windows.Forms.LinkLabel();
            label104 = new System.Windows.Forms.Label();
            liLaBrandKlasse = new System.Windows.Forms.LinkLabel();
            lilaStromkreisDefault = new System.Windows.Forms.LinkLabel();
            lilaKurzschluss = new System.Windows.Forms.LinkLabel();
            lblErgZv = new System.Windows.Forms.Label();
            lilaVorwiderstand = new System.Windows.Forms.LinkLabel();
            lilaStromkreisArt = new System.Windows.Forms.LinkLabel();
            label77 = new System.Windows.Forms.Label();
            label76 = new System.Windows.Forms.Label();
            label75 = new System.Windows.Forms.Label();
            label74 = new System.Windows.Forms.Label();
            lblErgLaengeBrand = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            lblErgLaenge = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            lblErgLeistung = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            liLaGZF = new System.Windows.Forms.LinkLabel();
            label24 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            liLaCosPhi = new System.Windows.Forms.LinkLabel();
            liLaKennlinie = new System.Windows.Forms.LinkLabel();
            label23 = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            liLaSpannAbf = new System.Windows.Forms.LinkLabel();
            liLaLeiter = new System.Windows.Forms.LinkLabel();
            label26 = new System.Windows.Forms.Label();
            label28 = new System.Windows.Forms.Label();
            liLaIsolierung = new System.Windows.Forms.LinkLabel();
            label29 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            liLaBrandLaenge = new System.Windows.Forms.LinkLabel();
            liLaLeistung = new System.Windows.Forms.LinkLabel();
            liLaBstrom = new System.Windows.Forms.LinkLabel();
            liLaLeitungsLaenge = new System.Windows.Forms.LinkLabel();
            liLaSpannung = new System.Windows.Forms.LinkLabel();
            panel2 = new System.Windows.Forms.Panel();
            panelErgKurz2 = new System.Windows.Forms.Panel();
            lblErgKurz = new System.Windows.Forms.Label();
            lblEinheitKurz = new System.Windows.Forms.Label();
            lblKurz = new System.Windows.Forms.Label();
            txtQuerKurz = new System.Windows.Forms.TextBox();
            panelErgBrand2 = new System.Windows.Forms.Panel();
            lblEinheitBrand = new System.Windows.Forms.Label();
            lblErgBrand = new System.Windows.Forms.Label();
            lblBrand = new System.Windows.Forms.Label();
            txtQuerBrand = new System.Windows.Forms.TextBox();
            lblSicherung = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            lblSpannung = new System.Windows.Forms.Label();
            lblBetriebsstrom = new System.Windows.Forms.Label();
            lblNormQuer = new System.Windows.Forms.Label();
            txtQuerNorm = new System.Windows.Forms.TextBox();
            txtQuerBStrom = new System.Windows.Forms.TextBox();
            txtQuerSicher = new System.Windows.Forms.TextBox();
            txtQuerSpann = new System.Windows.Forms.TextBox();
            label47 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            label32 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            panel5 = new System.Windows.Forms.Panel();
            label14 = new System.Windows.Forms.Label();
            lblEingabeNormquerschnitt = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            panelErgBrand1 = new System.Windows.Forms.Panel();
            lblVerhaeltnis = new System.Windows.Forms.Label();
            txtVerhaeltnis = new System.Windows.Forms.TextBox();
            pictureBox9 = new System.Windows.Forms.PictureBox();
            lblBrandVerhaeltnis = new System.Windows.Forms.Label();
            lblAbfallV = new System.Windows.Forms.Label();
            lblIn = new System.Windows.Forms.Label();
            panelErgKurz = new System.Windows.Forms.Panel();
            lblAbschalt = new System.Windows.Forms.Label();
            lblZs = new System.Windows.Forms.Label();
            lblAbschaltstrom = new System.Windows.Forms.Label();
            lblKurzStrom = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            lblImpedanz = new System.Windows.Forms.Label();
            txtAbschalt = new System.Windows.Forms.TextBox();
            txtZs = new System.Windows.Forms.TextBox();
            txtAbfallV = new System.Windows.Forms.TextBox();
            txtIn = new System.Windows.Forms.TextBox();
            label66 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label63 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label60 = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            lblIz = new System.Windows.Forms.Label();
            txtIz = new System.Windows.Forms.TextBox();
            lblAbfallRel = new System.Windows.Forms.Label();
            txtAbfallRel = new System.Windows.Forms.TextBox();
            lblMessage = new System.Windows.Forms.Label();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            picBoxMessage = new System.Windows.Forms.PictureBox();
            pbNullungsbedingungErg = new System.Windows.Forms.PictureBox();
            pbResultschaltstrom = new System.Windows.Forms.PictureBox();
            pbQuerschnittBerechnungBestand = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            pbResultAu = new System.Windows.Forms.PictureBox();
            pbResultIKSchutzleiter = new System.Windows.Forms.PictureBox();
            pbResultGewaehlterQuerschnitt = new System.Windows.Forms.PictureBox();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            panel3 = new System.Windows.Forms.Panel();
            panel4 = new System.Windows.Forms.Panel();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            panel18 = new System.Windows.Forms.Panel();
            label1 = new System.Windows.Forms.Label();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            panel13 = new System.Windows.Forms.Panel();
            pbLeitungsabschnitt = new System.Windows.Forms.PictureBox();
            panel8 = new System.Windows.Forms.Panel();
            label2 = new System.Windows.Forms.Label();
            pictureBox12 = new System.Windows.Forms.PictureBox();
            panel12 = new System.Windows.Forms.Panel();
            lblTypDesVerbrauchers = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            lblArtDerAnlage = new System.Windows.Forms.Label();
            lblProjektbeschreibung = new System.Windows.Forms.Label();
            lblErrichtungsjahr = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            panel14 = new System.Windows.Forms.Panel();
            panel16 = new System.Windows.Forms.Panel();
            label15 = new System.Windows.Forms.Label();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            panel21 = new System.Windows.Forms.Panel();
            label83 = new System.Windows.Forms.Label();
            lblKontrolleLK = new System.Windows.Forms.Label();
            lblKontrolleGewaehlterQuerschnitt = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            lblSpannungsabfallProz = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            lblAu = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            lblSpannungsfall = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            lblLk = new System.Windows.Forms.Label();
            lblZsEingang = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            panel22 = new System.Windows.Forms.Panel();
            label67 = new System.Windows.Forms.Label();
            pictureBox7 = new System.Windows.Forms.PictureBox();
            panel24 = new System.Windows.Forms.Panel();
            pictureBox13 = new System.Windows.Forms.PictureBox();
            label68 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            label71 = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            lblEingabeIz = new System.Windows.Forms.Label();
            lblEingabIn = new System.Windows.Forms.Label();
            lblIb = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            panel25 = new System.Windows.Forms.Panel();
            label84 = new System.Windows.Forms.Label();
            pictureBox8 = new System.Windows.Forms.PictureBox();
            panel27 = new System.Windows.Forms.Panel();
            label137 = new System.Windows.Forms.Label();
            lblLeitungsschutz = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            lblIzSchaltstromregel = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            lblInSchaltstromregel = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            label93 = new System.Windows.Forms.Label();
            label123 = new System.Windows.Forms.Label();
            label124 = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            label127 = new System.Windows.Forms.Label();
            label128 = new System.Windows.Forms.Label();
            lblSchaltstromregelIn = new System.Windows.Forms.Label();
            label130 = new System.Windows.Forms.Label();
            label131 = new System.Windows.Forms.Label();
            label132 = new System.Windows.Forms.Label();
            lblI2 = new System.Windows.Forms.Label();
            panel28 = new System.Windows.Forms.Panel();
            label95 = new System.Windows.Forms.Label();
            pictureBox10 = new System.Windows.Forms.PictureBox();
            panel30 = new System.Windows.Forms.Panel();
            label105 = new System.Windows.Forms.Label();
            lblBestandQuerschnitt = new System.Windows.Forms.Label();
            lblBestandKabelart = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            lblINNullungsbedingung = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            label97 = new System.Windows.Forms.Label();
            label98 = new System.Windows.Forms.Label();
            label99 = new System.Windows.Forms.Label();
            lblUN = new System.Windows.Forms.Label();
            label100 = new System.Windows.Forms.Label();
            label101 = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            lblSchaltstromIa = new System.Windows.Forms.Label();
            label110 = new System.Windows.Forms.Label();
            lblGewaehlterQuerschnitt = new System.Windows.Forms.Label();
            label111 = new System.Windows.Forms.Label();
            label112 = new System.Windows.Forms.Label();
            label113 = new System.Windows.Forms.Label();
            label118 = new System.Windows.Forms.Label();
            lblIa = new System.Windows.Forms.Label();
            lblZs2 = new System.Windows.Forms.Label();
            label120 = new System.Windows.Forms.Label();
            label121 = new System.Windows.Forms.Label();
            label122 = new System.Windows.Forms.Label();
            lblU0 = new System.Windows.Forms.Label();
            label102 = new System.Windows.Forms.Label();
            lblNullbedingungErg = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            label108 = new System.Windows.Forms.Label();
            label114 = new System.Windows.Forms.Label();
            panel31 = new System.Windows.Forms.Panel();
            label117 = new System.Windows.Forms.Label();
            pictureBox11 = new System.Windows.Forms.PictureBox();
            panel6 = new System.Windows.Forms.Panel();
            btnAddImage4 = new System.Windows.Forms.Button();
            btnAddImage3 = new System.Windows.Forms.Button();
            btnAddImage2 = new System.Windows.Forms.Button();
            button3 = new System.Windows.Forms.Button();
            button2 = new System.Windows.Forms.Button();
            button1 = new System.Windows.Forms.Button();
            btnDeleteImage1 = new System.Windows.Forms.Button();
            btnAddImage1 = new System.Windows.Forms.Button();
            pbImage4 = new System.Windows.Forms.PictureBox();
            pbImage3 = new System.Windows.Forms.PictureBox();
            pbImage2 = new System.Windows.Forms.PictureBox();
            pbImage1 = new System.Windows.Forms.PictureBox();
            panel7 = new System.Windows.Forms.Panel();
            label52 = new System.Windows.Forms.Label();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            panel9 = new System.Windows.Forms.Panel();
            lblF3 = new System.Windows.Forms.Label();
            lblF2 = new System.Windows.Forms.Label();
            lblF8 = new System.Windows.Forms.Label();
            lblF7 = new System.Windows.Forms.Label();
            lblF6 = new System.Windows.Forms.Label();
            lblF5 = new System.Windows.Forms.Label();
            lblF4 = new System.Windows.Forms.Label();
            lblF1 = new System.Windows.Forms.Label();
            label115 = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            txtF4 = new System.Windows.Forms.TextBox();
            label119 = new System.Windows.Forms.Label();
            label129 = new System.Windows.Forms.Label();
            label133 = new System.Windows.Forms.Label();
            txtF1 = new System.Windows.Forms.TextBox();
            label134 = new System.Windows.Forms.Label();
            label135 = new System.Windows.Forms.Label();
            label136 = new System.Windows.Forms.Label();
            label138 = new System.Windows.Forms.Label();
            llPzu = new System.Windows.Forms.LinkLabel();
            label139 = new System.Windows.Forms.Label();
            panel19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picBoxErgAnordnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picBoxErgVerlegeart)).BeginInit();
            panel17.SuspendLayout();
            panel2.SuspendLayout();
            panelErgKurz2.SuspendLayout();
            panelErgBrand2.SuspendLayout();
            panel5.SuspendLayout();
            panelErgBrand1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox9)).BeginInit();
            panelErgKurz.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(picBoxMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbNullungsbedingungErg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbResultschaltstrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbQuerschnittBerechnungBestand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbResultAu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbResultIKSchutzleiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbResultGewaehlterQuerschnitt)).BeginInit();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox3)).BeginInit();
            panel3.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox4)).BeginInit();
            panel18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
            panel13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbLeitungsabschnitt)).BeginInit();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox12)).BeginInit();
            panel12.SuspendLayout();
            panel14.SuspendLayout();
            panel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox6)).BeginInit();
            panel21.SuspendLayout();
            panel22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox7)).BeginInit();
            panel24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox13)).BeginInit();
            panel25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox8)).BeginInit();
            panel27.SuspendLayout();
            panel28.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox10)).BeginInit();
            panel30.SuspendLayout();
            panel31.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox11)).BeginInit();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pbImage4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbImage3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbImage2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pbImage1)).BeginInit();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            panel9.SuspendLayout();
            SuspendLayout();
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label48.ForeColor = System.Drawing.Color.FromArgb(107, 158, 213);
            label48.Location = new System.Drawing.Point(15, 5);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(58, 13);
            label48.TabIndex = 54;
            label48.Text = "Eingaben";
            // 
            // panel19
            // 
            panel19.Controls.Add(txtVerlegeartDetail);
            panel19.Controls.Add(liLaWannen);
            panel19.Controls.Add(label56);
            panel19.Controls.Add(picBoxErgAnordnung);
            panel19.Controls.Add(lblVerlegeart);
            panel19.Controls.Add(liLaStromkreise2);
            panel19.Controls.Add(panel15);
            panel19.Controls.Add(label73);
            panel19.Controls.Add(picBoxErgVerlegeart);
            panel19.Controls.Add(liLaAnzStromkreise);
            panel19.Controls.Add(liLaUmgTemp);
            panel19.Controls.Add(label10);
            panel19.Controls.Add(label30);
            panel19.Controls.Add(label55);
            panel19.Location = new System.Drawing.Point(450, 0);
            panel19.Name = "panel19";
            panel19.Size = new System.Drawing.Size(276, 219);
            panel19.TabIndex = 2;
            // 
            // txtVerlegeartDetail
            // 
            txtVerlegeartDetail.BackColor = System.Drawing.Color.White;
            txtVerlegeartDetail.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtVerlegeartDetail.Enabled = false;
            txtVerlegeartDetail.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVerlegeartDetail.Location = new System.Drawing.Point(102, 30);
            txtVerlegeartDetail.Multiline = true;
            txtVerlegeartDetail.Name = "txtVerlegeartDetail";
            txtVerlegeartDetail.ReadOnly = true;
            txtVerlegeartDetail.Size = new System.Drawing.Size(153, 77);
            txtVerlegeartDetail.TabIndex = 98;
            txtVerlegeartDetail.TabStop = false;
            // 
            // liLaWannen
            // 
            liLaWannen.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaWannen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaWannen.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaWannen.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaWannen.Location = new System.Drawing.Point(149, 144);
            liLaWannen.Name = "liLaWannen";
            liLaWannen.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaWannen.Size = new System.Drawing.Size(36, 14);
            liLaWannen.TabIndex = 96;
            liLaWannen.Tag = "NeuerrichtungEingabeVerlegung/Wannen";
            liLaWannen.LinkClicked += linkLabel_LinkClicked;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label56.Location = new System.Drawing.Point(21, 144);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(83, 13);
            label56.TabIndex = 97;
            label56.Text = "Wannen/Roste:";
            // 
            // picBoxErgAnordnung
            // 
            picBoxErgAnordnung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picBoxErgAnordnung.Location = new System.Drawing.Point(128, 29);
            picBoxErgAnordnung.Name = "picBoxErgAnordnung";
            picBoxErgAnordnung.Padding = new System.Windows.Forms.Padding(3);
            picBoxErgAnordnung.Size = new System.Drawing.Size(54, 54);
            picBoxErgAnordnung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            picBoxErgAnordnung.TabIndex = 95;
            picBoxErgAnordnung.TabStop = false;
            picBoxErgAnordnung.Tag = "EingabeVerlegung/Anordnung";
            picBoxErgAnordnung.Visible = false;
            picBoxErgAnordnung.Click += picBoxErgVerlegeart_Click;
            // 
            // lblVerlegeart
            // 
            lblVerlegeart.AutoSize = true;
            lblVerlegeart.Cursor = System.Windows.Forms.Cursors.Hand;
            lblVerlegeart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblVerlegeart.Location = new System.Drawing.Point(149, 9);
            lblVerlegeart.Name = "lblVerlegeart";
            lblVerlegeart.Size = new System.Drawing.Size(21, 13);
            lblVerlegeart.TabIndex = 94;
            lblVerlegeart.Tag = "NeuerrichtungEingabeVerlegung/Verlegung";
            lblVerlegeart.Text = "B1";
            lblVerlegeart.MouseClick += panel21_MouseClick;
            // 
            // liLaStromkreise2
            // 
            liLaStromkreise2.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaStromkreise2.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaStromkreise2.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaStromkreise2.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaStromkreise2.Location = new System.Drawing.Point(29, 177);
            liLaStromkreise2.Name = "liLaStromkreise2";
            liLaStromkreise2.Size = new System.Drawing.Size(117, 11);
            liLaStromkreise2.TabIndex = 93;
            liLaStromkreise2.TabStop = true;
            liLaStromkreise2.Tag = "NeuerrichtungEingabeVerlegung/AnzStromkreise";
            liLaStromkreise2.Text = "(auf Wanne/Rost)";
            liLaStromkreise2.LinkClicked += linkLabel_LinkClicked;
            // 
            // panel15
            // 
            panel15.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            panel15.Location = new System.Drawing.Point(5, 3);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(1, 205);
            panel15.TabIndex = 70;
            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label73.Location = new System.Drawing.Point(187, 124);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(19, 13);
            label73.TabIndex = 92;
            label73.Text = "°C";
            // 
            // picBoxErgVerlegeart
            // 
            picBoxErgVerlegeart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picBoxErgVerlegeart.Cursor = System.Windows.Forms.Cursors.Hand;
            picBoxErgVerlegeart.Location = new System.Drawing.Point(24, 30);
            picBoxErgVerlegeart.Name = "picBoxErgVerlegeart";
            picBoxErgVerlegeart.Padding = new System.Windows.Forms.Padding(3);
            picBoxErgVerlegeart.Size = new System.Drawing.Size(72, 78);
            picBoxErgVerlegeart.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picBoxErgVerlegeart.TabIndex = 89;
            picBoxErgVerlegeart.TabStop = false;
            picBoxErgVerlegeart.Tag = "NeuerrichtungEingabeVerlegung/Verlegung";
            picBoxErgVerlegeart.Click += picBoxErgVerlegeart_Click;
            // 
            // liLaAnzStromkreise
            // 
            liLaAnzStromkreise.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaAnzStromkreise.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaAnzStromkreise.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaAnzStromkreise.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaAnzStromkreise.Location = new System.Drawing.Point(149, 164);
            liLaAnzStromkreise.Name = "liLaAnzStromkreise";
            liLaAnzStromkreise.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaAnzStromkreise.Size = new System.Drawing.Size(36, 14);
            liLaAnzStromkreise.TabIndex = 2;
            liLaAnzStromkreise.Tag = "NeuerrichtungEingabeVerlegung/AnzStromkreise";
            liLaAnzStromkreise.LinkClicked += linkLabel_LinkClicked;
            // 
            // liLaUmgTemp
            // 
            liLaUmgTemp.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaUmgTemp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaUmgTemp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaUmgTemp.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaUmgTemp.Location = new System.Drawing.Point(152, 124);
            liLaUmgTemp.Name = "liLaUmgTemp";
            liLaUmgTemp.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaUmgTemp.Size = new System.Drawing.Size(33, 14);
            liLaUmgTemp.TabIndex = 1;
            liLaUmgTemp.Tag = "NeuerrichtungEingabeVerlegung/Temperatur";
            liLaUmgTemp.LinkClicked += linkLabel_LinkClicked;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new System.Drawing.Point(21, 124);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(121, 13);
            label10.TabIndex = 56;
            label10.Text = "Umgebungstemperatur:";
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label30.Location = new System.Drawing.Point(21, 9);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(123, 13);
            label30.TabIndex = 65;
            label30.Text = "Gewählte Verlegeart";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label55.Location = new System.Drawing.Point(21, 164);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(102, 13);
            label55.TabIndex = 72;
            label55.Text = "Anzahl Stromkreise:";
            // 
            // panel17
            // 
            panel17.Controls.Add(label139);
            panel17.Controls.Add(llPzu);
            panel17.Controls.Add(label138);
            panel17.Controls.Add(lblLeitungValue);
            panel17.Controls.Add(label109);
            panel17.Controls.Add(lilaWirkungsgrad);
            panel17.Controls.Add(label106);
            panel17.Controls.Add(linkLabel1);
            panel17.Controls.Add(lilaOberwelle);
            panel17.Controls.Add(label104);
            panel17.Controls.Add(liLaBrandKlasse);
            panel17.Controls.Add(lilaStromkreisDefault);
            panel17.Controls.Add(lilaKurzschluss);
            panel17.Controls.Add(lblErgZv);
            panel17.Controls.Add(lilaVorwiderstand);
            panel17.Controls.Add(lilaStromkreisArt);
            panel17.Controls.Add(label77);
            panel17.Controls.Add(label76);
            panel17.Controls.Add(label75);
            panel17.Controls.Add(label74);
            panel17.Controls.Add(lblErgLaengeBrand);
            panel17.Controls.Add(label72);
            panel17.Controls.Add(lblErgLaenge);
            panel17.Controls.Add(label40);
            panel17.Controls.Add(lblErgLeistung);
            panel17.Controls.Add(label22);
            panel17.Controls.Add(label43);
            panel17.Controls.Add(liLaGZF);
            panel17.Controls.Add(label24);
            panel17.Controls.Add(label27);
            panel17.Controls.Add(liLaCosPhi);
            panel17.Controls.Add(liLaKennlinie);
            panel17.Controls.Add(label23);
            panel17.Controls.Add(label25);
            panel17.Controls.Add(label36);
            panel17.Controls.Add(liLaSpannAbf);
            panel17.Controls.Add(liLaLeiter);
            panel17.Controls.Add(label26);
            panel17.Controls.Add(label28);
            panel17.Controls.Add(liLaIsolierung);
            panel17.Controls.Add(label29);
            panel17.Controls.Add(label44);
            panel17.Controls.Add(label45);
            panel17.Controls.Add(label46);
            panel17.Controls.Add(liLaBrandLaenge);
            panel17.Controls.Add(liLaLeistung);
            panel17.Controls.Add(liLaBstrom);
            panel17.Controls.Add(liLaLeitungsLaenge);
            panel17.Controls.Add(liLaSpannung);
            panel17.Location = new System.Drawing.Point(5, 0);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(436, 219);
            panel17.TabIndex = 1;
            panel17.Paint += panel17_Paint;
            // 
            // lblLeitungValue
            // 
            lblLeitungValue.AutoSize = true;
            lblLeitungValue.BackColor = System.Drawing.Color.White;
            lblLeitungValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblLeitungValue.Location = new System.Drawing.Point(193, 28);
            lblLeitungValue.Name = "lblLeitungValue";
            lblLeitungValue.Size = new System.Drawing.Size(19, 13);
            lblLeitungValue.TabIndex = 108;
            lblLeitungValue.Text = "36";
            lblLeitungValue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label109
            // 
            label109.AutoSize = true;
            label109.BackColor = System.Drawing.Color.White;
            label109.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label109.Location = new System.Drawing.Point(212, 28);
            label109.Name = "label109";
            label109.Size = new System.Drawing.Size(48, 13);
            label109.TabIndex = 107;
            label109.Text = "Ωm/mm²";
            label109.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lilaWirkungsgrad
            // 
            lilaWirkungsgrad.ActiveLinkColor = System.Drawing.Color.Blue;
            lilaWirkungsgrad.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lilaWirkungsgrad.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lilaWirkungsgrad.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lilaWirkungsgrad.Location = new System.Drawing.Point(362, 150);
            lilaWirkungsgrad.Name = "lilaWirkungsgrad";
            lilaWirkungsgrad.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            lilaWirkungsgrad.Size = new System.Drawing.Size(41, 14);
            lilaWirkungsgrad.TabIndex = 105;
            lilaWirkungsgrad.Tag = "NeuerrichtungEingabe/GZF";
            lilaWirkungsgrad.LinkClicked += linkLabel_LinkClicked;
            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label106.Location = new System.Drawing.Point(263, 150);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(73, 13);
            label106.TabIndex = 106;
            label106.Text = "Wirkungsgrad";
            // 
            // linkLabel1
            // 
            linkLabel1.ActiveLinkColor = System.Drawing.Color.Blue;
            linkLabel1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            linkLabel1.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            linkLabel1.Location = new System.Drawing.Point(136, 190);
            linkLabel1.Name = "linkLabel1";
            linkLabel1.Size = new System.Drawing.Size(41, 14);
            linkLabel1.TabIndex = 102;
            linkLabel1.TabStop = true;
            linkLabel1.Tag = "NeuerrichtungEingabe/Stromkreisart";
            linkLabel1.Text = "---";
            linkLabel1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            linkLabel1.Visible = false;
            // 
            // lilaOberwelle
            // 
            lilaOberwelle.ActiveLinkColor = System.Drawing.Color.Blue;
            lilaOberwelle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lilaOberwelle.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lilaOberwelle.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lilaOberwelle.Location = new System.Drawing.Point(136, 190);
            lilaOberwelle.Name = "lilaOberwelle";
            lilaOberwelle.Size = new System.Drawing.Size(253, 14);
            lilaOberwelle.TabIndex = 104;
            lilaOberwelle.Tag = "NeuerrichtungEingabe/Stromkreisart";
            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label104.Location = new System.Drawing.Point(20, 190);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(59, 13);
            label104.TabIndex = 103;
            label104.Text = "Oberwelle:";
            // 
            // liLaBrandKlasse
            // 
            liLaBrandKlasse.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaBrandKlasse.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaBrandKlasse.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaBrandKlasse.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaBrandKlasse.Location = new System.Drawing.Point(326, 218);
            liLaBrandKlasse.Name = "liLaBrandKlasse";
            liLaBrandKlasse.Size = new System.Drawing.Size(41, 14);
            liLaBrandKlasse.TabIndex = 12;
            liLaBrandKlasse.Tag = "NeuerrichtungEingabe/Schutzklasse";
            liLaBrandKlasse.TextAlign = System.Drawing.ContentAlignment.TopRight;
            liLaBrandKlasse.Visible = false;
            liLaBrandKlasse.LinkClicked += linkLabel_LinkClicked;
            // 
            // lilaStromkreisDefault
            // 
            lilaStromkreisDefault.ActiveLinkColor = System.Drawing.Color.Blue;
            lilaStromkreisDefault.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lilaStromkreisDefault.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lilaStromkreisDefault.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lilaStromkreisDefault.Location = new System.Drawing.Point(136, 171);
            lilaStromkreisDefault.Name = "lilaStromkreisDefault";
            lilaStromkreisDefault.Size = new System.Drawing.Size(41, 14);
            lilaStromkreisDefault.TabIndex = 15;
            lilaStromkreisDefault.TabStop = true;
            lilaStromkreisDefault.Tag = "NeuerrichtungEingabe/Stromkreisart";
            lilaStromkreisDefault.Text = "---";
            lilaStromkreisDefault.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lilaStromkreisDefault.LinkClicked += linkLabel_LinkClicked;
            // 
            // lilaKurzschluss
            // 
            lilaKurzschluss.ActiveLinkColor = System.Drawing.Color.Blue;
            lilaKurzschluss.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lilaKurzschluss.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lilaKurzschluss.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lilaKurzschluss.Location = new System.Drawing.Point(185, 150);
            lilaKurzschluss.Name = "lilaKurzschluss";
            lilaKurzschluss.Size = new System.Drawing.Size(41, 14);
            lilaKurzschluss.TabIndex = 13;
            lilaKurzschluss.TabStop = true;
            lilaKurzschluss.Tag = "NeuerrichtungEingabe/SpannungKurz";
            lilaKurzschluss.Text = "---";
            lilaKurzschluss.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lilaKurzschluss.LinkClicked += linkLabel_LinkClicked;
            // 
            // lblErgZv
            // 
            lblErgZv.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErgZv.Location = new System.Drawing.Point(218, 215);
            lblErgZv.Name = "lblErgZv";
            lblErgZv.Size = new System.Drawing.Size(28, 13);
            lblErgZv.TabIndex = 101;
            lblErgZv.Text = "lblErgZv";
            lblErgZv.Visible = false;
            // 
            // lilaVorwiderstand
            // 
            lilaVorwiderstand.ActiveLinkColor = System.Drawing.Color.Blue;
            lilaVorwiderstand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lilaVorwiderstand.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lilaVorwiderstand.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lilaVorwiderstand.Location = new System.Drawing.Point(168, 215);
            lilaVorwiderstand.Name = "lilaVorwiderstand";
            lilaVorwiderstand.Size = new System.Drawing.Size(41, 14);
            lilaVorwiderstand.TabIndex = 14;
            lilaVorwiderstand.TabStop = true;
            lilaVorwiderstand.Tag = "NeuerrichtungEingabe/Vorwiderstand";
            lilaVorwiderstand.Text = "---";
            lilaVorwiderstand.TextAlign = System.Drawing.ContentAlignment.TopRight;
            lilaVorwiderstand.Visible = false;
            lilaVorwiderstand.LinkClicked += linkLabel_LinkClicked;
            // 
            // lilaStromkreisArt
            // 
            lilaStromkreisArt.ActiveLinkColor = System.Drawing.Color.Blue;
            lilaStromkreisArt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lilaStromkreisArt.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            lilaStromkreisArt.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            lilaStromkreisArt.Location = new System.Drawing.Point(136, 171);
            lilaStromkreisArt.Name = "lilaStromkreisArt";
            lilaStromkreisArt.Size = new System.Drawing.Size(253, 14);
            lilaStromkreisArt.TabIndex = 99;
            lilaStromkreisArt.Tag = "NeuerrichtungEingabe/Stromkreisart";
            lilaStromkreisArt.LinkClicked += linkLabel_LinkClicked;
            // 
            // label77
            // 
            label77.AutoSize = true;
            label77.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label77.Location = new System.Drawing.Point(20, 171);
            label77.Name = "label77";
            label77.Size = new System.Drawing.Size(110, 13);
            label77.TabIndex = 92;
            label77.Text = "Art des Stromkreises:";
            // 
            // label76
            // 
            label76.AutoSize = true;
            label76.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label76.Location = new System.Drawing.Point(72, 215);
            label76.Name = "label76";
            label76.Size = new System.Drawing.Size(80, 13);
            label76.TabIndex = 91;
            label76.Text = "Vorwiderstand:";
            label76.Visible = false;
            // 
            // label75
            // 
            label75.AutoSize = true;
            label75.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label75.Location = new System.Drawing.Point(231, 150);
            label75.Name = "label75";
            label75.Size = new System.Drawing.Size(13, 13);
            label75.TabIndex = 90;
            label75.Text = "V";
            // 
            // label74
            // 
            label74.AutoSize = true;
            label74.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label74.Location = new System.Drawing.Point(20, 150);
            label74.Name = "label74";
            label74.Size = new System.Drawing.Size(103, 13);
            label74.TabIndex = 89;
            label74.Text = "Spannung gg. Erde:";
            // 
            // lblErgLaengeBrand
            // 
            lblErgLaengeBrand.AutoSize = true;
            lblErgLaengeBrand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErgLaengeBrand.Location = new System.Drawing.Point(186, 218);
            lblErgLaengeBrand.Name = "lblErgLaengeBrand";
            lblErgLaengeBrand.Size = new System.Drawing.Size(15, 13);
            lblErgLaengeBrand.TabIndex = 88;
            lblErgLaengeBrand.Text = "m";
            lblErgLaengeBrand.Visible = false;
            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label72.Location = new System.Drawing.Point(408, 9);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(18, 13);
            label72.TabIndex = 87;
            label72.Text = "%";
            // 
            // lblErgLaenge
            // 
            lblErgLaenge.AutoSize = true;
            lblErgLaenge.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErgLaenge.Location = new System.Drawing.Point(231, 131);
            lblErgLaenge.Name = "lblErgLaenge";
            lblErgLaenge.Size = new System.Drawing.Size(15, 13);
            lblErgLaenge.TabIndex = 86;
            lblErgLaenge.Text = "m";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label40.Location = new System.Drawing.Point(231, 111);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(14, 13);
            label40.TabIndex = 85;
            label40.Text = "A";
            // 
            // lblErgLeistung
            // 
            lblErgLeistung.AutoSize = true;
            lblErgLeistung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErgLeistung.Location = new System.Drawing.Point(231, 91);
            lblErgLeistung.Name = "lblErgLeistung";
            lblErgLeistung.Size = new System.Drawing.Size(17, 13);
            lblErgLeistung.TabIndex = 84;
            lblErgLeistung.Text = "W";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label22.Location = new System.Drawing.Point(232, 9);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(13, 13);
            label22.TabIndex = 83;
            label22.Text = "V";
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label43.Location = new System.Drawing.Point(228, 218);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(99, 13);
            label43.TabIndex = 64;
            label43.Text = "Brandschutzklasse:";
            label43.Visible = false;
            // 
            // liLaGZF
            // 
            liLaGZF.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaGZF.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaGZF.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaGZF.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaGZF.Location = new System.Drawing.Point(362, 110);
            liLaGZF.Name = "liLaGZF";
            liLaGZF.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaGZF.Size = new System.Drawing.Size(41, 14);
            liLaGZF.TabIndex = 10;
            liLaGZF.Tag = "NeuerrichtungEingabe/GZF";
            liLaGZF.LinkClicked += linkLabel_LinkClicked;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label24.Location = new System.Drawing.Point(20, 9);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(59, 13);
            label24.TabIndex = 52;
            label24.Text = "Spannung:";
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label27.Location = new System.Drawing.Point(263, 110);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(86, 26);
            label27.TabIndex = 62;
            label27.Text = "Gleichzeitigkeits-\r\nfaktor:";
            // 
            // liLaCosPhi
            // 
            liLaCosPhi.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaCosPhi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaCosPhi.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaCosPhi.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaCosPhi.Location = new System.Drawing.Point(362, 91);
            liLaCosPhi.Name = "liLaCosPhi";
            liLaCosPhi.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaCosPhi.Size = new System.Drawing.Size(41, 14);
            liLaCosPhi.TabIndex = 7;
            liLaCosPhi.Tag = "NeuerrichtungEingabe/CosPhi";
            liLaCosPhi.LinkClicked += linkLabel_LinkClicked;
            // 
            // liLaKennlinie
            // 
            liLaKennlinie.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaKennlinie.Font = new System.Drawing.Font("Tahoma", 7.5F);
            liLaKennlinie.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaKennlinie.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaKennlinie.Location = new System.Drawing.Point(315, 29);
            liLaKennlinie.Name = "liLaKennlinie";
            liLaKennlinie.Size = new System.Drawing.Size(108, 14);
            liLaKennlinie.TabIndex = 4;
            liLaKennlinie.Tag = "NeuerrichtungEingabe/Kennlinie";
            liLaKennlinie.TextAlign = System.Drawing.ContentAlignment.TopRight;
            liLaKennlinie.LinkClicked += linkLabel_LinkClicked;
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label23.Location = new System.Drawing.Point(262, 29);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(53, 13);
            label23.TabIndex = 54;
            label23.Text = "Kennlinie:";
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label25.Location = new System.Drawing.Point(20, 29);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(38, 13);
            label25.TabIndex = 53;
            label25.Text = "Leiter:";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label36.Location = new System.Drawing.Point(263, 91);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(44, 13);
            label36.TabIndex = 58;
            label36.Text = "cos Phi:";
            // 
            // liLaSpannAbf
            // 
            liLaSpannAbf.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaSpannAbf.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaSpannAbf.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaSpannAbf.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaSpannAbf.Location = new System.Drawing.Point(361, 9);
            liLaSpannAbf.Name = "liLaSpannAbf";
            liLaSpannAbf.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaSpannAbf.Size = new System.Drawing.Size(41, 14);
            liLaSpannAbf.TabIndex = 2;
            liLaSpannAbf.Tag = "NeuerrichtungEingabe/Spannungsabfall";
            liLaSpannAbf.LinkClicked += linkLabel_LinkClicked;
            // 
            // liLaLeiter
            // 
            liLaLeiter.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaLeiter.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaLeiter.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaLeiter.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaLeiter.Location = new System.Drawing.Point(84, 29);
            liLaLeiter.Name = "liLaLeiter";
            liLaLeiter.Size = new System.Drawing.Size(73, 14);
            liLaLeiter.TabIndex = 3;
            liLaLeiter.Tag = "NeuerrichtungEingabe/Leiter";
            liLaLeiter.LinkClicked += linkLabel_LinkClicked;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label26.Location = new System.Drawing.Point(262, 9);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(90, 13);
            label26.TabIndex = 57;
            label26.Text = "Spannungsabfall:";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label28.Location = new System.Drawing.Point(20, 49);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(58, 13);
            label28.TabIndex = 55;
            label28.Text = "Isolierung:";
            // 
            // liLaIsolierung
            // 
            liLaIsolierung.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaIsolierung.AutoEllipsis = true;
            liLaIsolierung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaIsolierung.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaIsolierung.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaIsolierung.Location = new System.Drawing.Point(84, 49);
            liLaIsolierung.Name = "liLaIsolierung";
            liLaIsolierung.Size = new System.Drawing.Size(317, 15);
            liLaIsolierung.TabIndex = 5;
            liLaIsolierung.Tag = "NeuerrichtungEingabe/Isolierung";
            liLaIsolierung.LinkClicked += linkLabel_LinkClicked;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label29.Location = new System.Drawing.Point(20, 131);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(77, 13);
            label29.TabIndex = 59;
            label29.Text = "Leitungslänge:";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label44.Location = new System.Drawing.Point(20, 111);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(98, 13);
            label44.TabIndex = 60;
            label44.Text = "Betriebsstrom (IB):";
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label45.Location = new System.Drawing.Point(20, 91);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(143, 13);
            label45.TabIndex = 61;
            label45.Text = "abgegebene Leistung (Pab):";
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label46.Location = new System.Drawing.Point(20, 218);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(83, 13);
            label46.TabIndex = 63;
            label46.Text = "Brandabschnitt:";
            label46.Visible = false;
            // 
            // liLaBrandLaenge
            // 
            liLaBrandLaenge.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaBrandLaenge.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaBrandLaenge.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaBrandLaenge.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaBrandLaenge.Location = new System.Drawing.Point(109, 218);
            liLaBrandLaenge.Name = "liLaBrandLaenge";
            liLaBrandLaenge.Size = new System.Drawing.Size(68, 14);
            liLaBrandLaenge.TabIndex = 11;
            liLaBrandLaenge.Tag = "NeuerrichtungEingabe/Brandlaenge";
            liLaBrandLaenge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            liLaBrandLaenge.Visible = false;
            liLaBrandLaenge.LinkClicked += linkLabel_LinkClicked;
            // 
            // liLaLeistung
            // 
            liLaLeistung.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaLeistung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaLeistung.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaLeistung.LinkColor = System.Drawing.Color.FromArgb(64, 64, 64);
            liLaLeistung.Location = new System.Drawing.Point(159, 91);
            liLaLeistung.Name = "liLaLeistung";
            liLaLeistung.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaLeistung.Size = new System.Drawing.Size(70, 14);
            liLaLeistung.TabIndex = 6;
            liLaLeistung.Tag = "NeuerrichtungEingabe/Leistung";
            liLaLeistung.LinkClicked += linkLabel_LinkClicked;
            // 
            // liLaBstrom
            // 
            liLaBstrom.ActiveLinkColor = System.Drawing.Color.Blue;
            InitializeErgebnisse();
            InitializeKontrollen();
            InitializeBilderUndFaktoren();
        }
        #endregion
    }
}
