namespace DraroTix.InstallKey.ClientSide
{
    partial class frmRegistration
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                try {
                    if (agb != null)
                        agb.Dispose();
                    agb = null;
                }
                catch {
                }
            }
            if (net != null)
                net.NetworkAvailabilityChanged -= net_NetworkAvailabilityChanged;
            net = null;
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegistration));
            this.key1 = new System.Windows.Forms.TextBox();
            this.key2 = new System.Windows.Forms.TextBox();
            this.key3 = new System.Windows.Forms.TextBox();
            this.key4 = new System.Windows.Forms.TextBox();
            this.key5 = new System.Windows.Forms.TextBox();
            this.key6 = new System.Windows.Forms.TextBox();
            this.chkKeyManuell = new System.Windows.Forms.CheckBox();
            this.grpKey = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblfirma = new System.Windows.Forms.Label();
            this.lblstrasse = new System.Windows.Forms.Label();
            this.txtFirma = new System.Windows.Forms.TextBox();
            this.txtStrasse = new System.Windows.Forms.TextBox();
            this.txtPlz = new System.Windows.Forms.TextBox();
            this.lblPlzOrtLand = new System.Windows.Forms.Label();
            this.txtOrt = new System.Windows.Forms.TextBox();
            this.txtTelefon = new System.Windows.Forms.TextBox();
            this.lblTelefon = new System.Windows.Forms.Label();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblVorNachname = new System.Windows.Forms.Label();
            this.txtUID = new System.Windows.Forms.TextBox();
            this.lblUID = new System.Windows.Forms.Label();
            this.txtNachname = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.agb = new System.Windows.Forms.WebBrowser();
            this.btnGetKey = new System.Windows.Forms.Button();
            this.chkAGB = new System.Windows.Forms.CheckBox();
            this.btnTest = new System.Windows.Forms.Button();
            this.btnGetLicense = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblIntro = new System.Windows.Forms.TextBox();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.label18 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.errorKey = new System.Windows.Forms.ErrorProvider(this.components);
            this.buttons = new System.Windows.Forms.Panel();
            this.pnlManual = new System.Windows.Forms.Panel();
            this.btnSaveManual = new System.Windows.Forms.Button();
            this.btnActivateManual = new System.Windows.Forms.Button();
            this.cboTitle = new System.Windows.Forms.ComboBox();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.cboLand = new System.Windows.Forms.ComboBox();
            this.onLine = new System.Windows.Forms.CheckBox();
            this.pnlAuswahl = new System.Windows.Forms.Panel();
            this.pnlAuswahlInnen = new System.Windows.Forms.Panel();
            this.lblKaufzwang = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.txtVoucherCode = new System.Windows.Forms.TextBox();
            this.rbGutschein = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.rbKauf = new System.Windows.Forms.RadioButton();
            this.rbTest = new System.Windows.Forms.RadioButton();
            this.btnAccept = new System.Windows.Forms.Button();
            this.pnlConnErr = new System.Windows.Forms.Panel();
            this.picConnErrInfo = new System.Windows.Forms.PictureBox();
            this.lblConnErr = new System.Windows.Forms.Label();
            this.grpKey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorKey)).BeginInit();
            this.buttons.SuspendLayout();
            this.pnlManual.SuspendLayout();
            this.pnlAuswahl.SuspendLayout();
            this.pnlAuswahlInnen.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnlConnErr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picConnErrInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // key1
            // 
            this.key1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.key1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.key1.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key1.Location = new System.Drawing.Point(16, 22);
            this.key1.MaxLength = 5;
            this.key1.Name = "key1";
            this.key1.ReadOnly = true;
            this.key1.Size = new System.Drawing.Size(51, 22);
            this.key1.TabIndex = 0;
            this.key1.TabStop = false;
            this.key1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.key1.TextChanged += new System.EventHandler(this.key_Validate);
            this.key1.ReadOnlyChanged += new System.EventHandler(this.key_ReadOnlyChanged);
            this.key1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.key1_PreviewKeyDown);
            this.key1.Validating += new System.ComponentModel.CancelEventHandler(this.keyValidating);
            // 
            // key2
            // 
            this.key2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.key2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.key2.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key2.Location = new System.Drawing.Point(94, 22);
            this.key2.MaxLength = 5;
            this.key2.Name = "key2";
            this.key2.ReadOnly = true;
            this.key2.Size = new System.Drawing.Size(51, 22);
            this.key2.TabIndex = 1;
            this.key2.TabStop = false;
            this.key2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.key2.TextChanged += new System.EventHandler(this.key_Validate);
            this.key2.ReadOnlyChanged += new System.EventHandler(this.key_ReadOnlyChanged);
            this.key2.Validating += new System.ComponentModel.CancelEventHandler(this.keyValidating);
            // 
            // key3
            // 
            this.key3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.key3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.key3.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key3.Location = new System.Drawing.Point(172, 22);
            this.key3.MaxLength = 5;
            this.key3.Name = "key3";
            this.key3.ReadOnly = true;
            this.key3.Size = new System.Drawing.Size(51, 22);
            this.key3.TabIndex = 2;
            this.key3.TabStop = false;
            this.key3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.key3.TextChanged += new System.EventHandler(this.key_Validate);
            this.key3.ReadOnlyChanged += new System.EventHandler(this.key_ReadOnlyChanged);
            this.key3.Validating += new System.ComponentModel.CancelEventHandler(this.keyValidating);
            // 
            // key4
            // 
            this.key4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.key4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.key4.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key4.Location = new System.Drawing.Point(250, 22);
            this.key4.MaxLength = 5;
            this.key4.Name = "key4";
            this.key4.ReadOnly = true;
            this.key4.Size = new System.Drawing.Size(51, 22);
            this.key4.TabIndex = 3;
            this.key4.TabStop = false;
            this.key4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.key4.TextChanged += new System.EventHandler(this.key_Validate);
            this.key4.ReadOnlyChanged += new System.EventHandler(this.key_ReadOnlyChanged);
            this.key4.Validating += new System.ComponentModel.CancelEventHandler(this.keyValidating);
            // 
            // key5
            // 
            this.key5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.key5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.key5.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key5.Location = new System.Drawing.Point(328, 22);
            this.key5.MaxLength = 5;
            this.key5.Name = "key5";
            this.key5.ReadOnly = true;
            this.key5.Size = new System.Drawing.Size(51, 22);
            this.key5.TabIndex = 4;
            this.key5.TabStop = false;
            this.key5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.key5.TextChanged += new System.EventHandler(this.key_Validate);
            this.key5.ReadOnlyChanged += new System.EventHandler(this.key_ReadOnlyChanged);
            this.key5.Validating += new System.ComponentModel.CancelEventHandler(this.keyValidating);
            // 
            // key6
            // 
            this.key6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.key6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.key6.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.key6.Location = new System.Drawing.Point(406, 22);
            this.key6.MaxLength = 5;
            this.key6.Name = "key6";
            this.key6.ReadOnly = true;
            this.key6.Size = new System.Drawing.Size(51, 22);
            this.key6.TabIndex = 5;
            this.key6.TabStop = false;
            this.key6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.key6.TextChanged += new System.EventHandler(this.key_Validate);
            this.key6.ReadOnlyChanged += new System.EventHandler(this.key_ReadOnlyChanged);
            this.key6.Validating += new System.ComponentModel.CancelEventHandler(this.keyValidating);
            // 
            // chkKeyManuell
            // 
            this.chkKeyManuell.AutoSize = true;
            this.chkKeyManuell.CausesValidation = false;
            this.chkKeyManuell.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkKeyManuell.Location = new System.Drawing.Point(101, 197);
            this.chkKeyManuell.Name = "chkKeyManuell";
            this.chkKeyManuell.Size = new System.Drawing.Size(109, 17);
            this.chkKeyManuell.TabIndex = 12;
            this.chkKeyManuell.Text = "manuell eingeben";
            this.chkKeyManuell.UseVisualStyleBackColor = true;
            this.chkKeyManuell.CheckedChanged += new System.EventHandler(this.chkKeyManuell_CheckedChanged);
            // 
            // grpKey
            // 
            this.grpKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKey.Controls.Add(this.label6);
            this.grpKey.Controls.Add(this.label5);
            this.grpKey.Controls.Add(this.label4);
            this.grpKey.Controls.Add(this.label3);
            this.grpKey.Controls.Add(this.label2);
            this.grpKey.Controls.Add(this.key1);
            this.grpKey.Controls.Add(this.key2);
            this.grpKey.Controls.Add(this.key6);
            this.grpKey.Controls.Add(this.key3);
            this.grpKey.Controls.Add(this.key5);
            this.grpKey.Controls.Add(this.key4);
            this.grpKey.Location = new System.Drawing.Point(10, 199);
            this.grpKey.Name = "grpKey";
            this.grpKey.Size = new System.Drawing.Size(474, 58);
            this.grpKey.TabIndex = 13;
            this.grpKey.TabStop = false;
            this.grpKey.Text = "Produktschlüssel";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(386, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 16);
            this.label6.TabIndex = 16;
            this.label6.Text = "-";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(308, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 16);
            this.label5.TabIndex = 15;
            this.label5.Text = "-";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(230, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 16);
            this.label4.TabIndex = 14;
            this.label4.Text = "-";
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(152, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 16);
            this.label3.TabIndex = 13;
            this.label3.Text = "-";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(74, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 16);
            this.label2.TabIndex = 12;
            this.label2.Text = "-";
            // 
            // lblfirma
            // 
            this.lblfirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblfirma.Location = new System.Drawing.Point(7, 44);
            this.lblfirma.Name = "lblfirma";
            this.lblfirma.Size = new System.Drawing.Size(119, 13);
            this.lblfirma.TabIndex = 14;
            this.lblfirma.Text = "Firmenname";
            // 
            // lblstrasse
            // 
            this.lblstrasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblstrasse.Location = new System.Drawing.Point(7, 96);
            this.lblstrasse.Name = "lblstrasse";
            this.lblstrasse.Size = new System.Drawing.Size(119, 13);
            this.lblstrasse.TabIndex = 15;
            this.lblstrasse.Text = "Straße";
            // 
            // txtFirma
            // 
            this.txtFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFirma.Location = new System.Drawing.Point(119, 41);
            this.txtFirma.Name = "txtFirma";
            this.txtFirma.Size = new System.Drawing.Size(365, 20);
            this.txtFirma.TabIndex = 0;
            this.txtFirma.TextChanged += new System.EventHandler(this.txtFirma_TextChanged);
            this.txtFirma.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // txtStrasse
            // 
            this.txtStrasse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtStrasse.Location = new System.Drawing.Point(119, 93);
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Size = new System.Drawing.Size(365, 20);
            this.txtStrasse.TabIndex = 3;
            this.txtStrasse.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // txtPlz
            // 
            this.txtPlz.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPlz.Location = new System.Drawing.Point(119, 119);
            this.txtPlz.Name = "txtPlz";
            this.txtPlz.Size = new System.Drawing.Size(73, 20);
            this.txtPlz.TabIndex = 4;
            this.txtPlz.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // lblPlzOrtLand
            // 
            this.lblPlzOrtLand.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPlzOrtLand.Location = new System.Drawing.Point(7, 122);
            this.lblPlzOrtLand.Name = "lblPlzOrtLand";
            this.lblPlzOrtLand.Size = new System.Drawing.Size(119, 13);
            this.lblPlzOrtLand.TabIndex = 18;
            this.lblPlzOrtLand.Text = "PLZ/Ort/Land";
            // 
            // txtOrt
            // 
            this.txtOrt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtOrt.Location = new System.Drawing.Point(198, 119);
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Size = new System.Drawing.Size(150, 20);
            this.txtOrt.TabIndex = 5;
            this.txtOrt.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // txtTelefon
            // 
            this.txtTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTelefon.Location = new System.Drawing.Point(119, 171);
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Size = new System.Drawing.Size(139, 20);
            this.txtTelefon.TabIndex = 8;
            this.txtTelefon.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // lblTelefon
            // 
            this.lblTelefon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTelefon.Location = new System.Drawing.Point(7, 174);
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Size = new System.Drawing.Size(119, 13);
            this.lblTelefon.TabIndex = 21;
            this.lblTelefon.Text = "Telefon";
            // 
            // txtEmail
            // 
            this.txtEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEmail.Location = new System.Drawing.Point(119, 145);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(365, 20);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Validating += new System.ComponentModel.CancelEventHandler(this.eMail_Validating);
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEmail.Location = new System.Drawing.Point(7, 148);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(119, 13);
            this.lblEmail.TabIndex = 25;
            this.lblEmail.Text = "Email";
            // 
            // lblVorNachname
            // 
            this.lblVorNachname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVorNachname.Location = new System.Drawing.Point(7, 70);
            this.lblVorNachname.Name = "lblVorNachname";
            this.lblVorNachname.Size = new System.Drawing.Size(119, 13);
            this.lblVorNachname.TabIndex = 27;
            this.lblVorNachname.Text = "Vor/Nachname";
            // 
            // txtUID
            // 
            this.txtUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtUID.Location = new System.Drawing.Point(354, 171);
            this.txtUID.Name = "txtUID";
            this.txtUID.Size = new System.Drawing.Size(130, 20);
            this.txtUID.TabIndex = 9;
            // 
            // lblUID
            // 
            this.lblUID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUID.Location = new System.Drawing.Point(314, 174);
            this.lblUID.Name = "lblUID";
            this.lblUID.Size = new System.Drawing.Size(49, 13);
            this.lblUID.TabIndex = 29;
            this.lblUID.Text = "UID";
            // 
            // txtNachname
            // 
            this.txtNachname.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNachname.Location = new System.Drawing.Point(307, 67);
            this.txtNachname.Name = "txtNachname";
            this.txtNachname.Size = new System.Drawing.Size(177, 20);
            this.txtNachname.TabIndex = 2;
            this.txtNachname.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.DarkRed;
            this.label17.Location = new System.Drawing.Point(80, 42);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(13, 16);
            this.label17.TabIndex = 38;
            this.label17.Text = "*";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.DarkRed;
            this.label19.Location = new System.Drawing.Point(95, 68);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 16);
            this.label19.TabIndex = 40;
            this.label19.Text = "*";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.DarkRed;
            this.label20.Location = new System.Drawing.Point(53, 94);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(13, 16);
            this.label20.TabIndex = 41;
            this.label20.Text = "*";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.DarkRed;
            this.label21.Location = new System.Drawing.Point(90, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(13, 16);
            this.label21.TabIndex = 42;
            this.label21.Text = "*";
            // 
            // agb
            // 
            this.agb.AllowNavigation = false;
            this.agb.AllowWebBrowserDrop = false;
            this.agb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.agb.IsWebBrowserContextMenuEnabled = false;
            this.agb.Location = new System.Drawing.Point(10, 263);
            this.agb.MinimumSize = new System.Drawing.Size(20, 20);
            this.agb.Name = "agb";
            this.agb.ScriptErrorsSuppressed = true;
            this.agb.Size = new System.Drawing.Size(474, 192);
            this.agb.TabIndex = 10;
            this.agb.TabStop = false;
            this.agb.WebBrowserShortcutsEnabled = false;
            // 
            // btnGetKey
            // 
            this.btnGetKey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGetKey.Image = global::DraroTix.InstallKey.ClientSide.Properties.Resources.add_key;
            this.btnGetKey.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetKey.Location = new System.Drawing.Point(0, 0);
            this.btnGetKey.Name = "btnGetKey";
            this.btnGetKey.Size = new System.Drawing.Size(405, 24);
            this.btnGetKey.TabIndex = 0;
            this.btnGetKey.Text = "Produktschlüssel anfordern";
            this.btnGetKey.UseVisualStyleBackColor = true;
            this.btnGetKey.Click += new System.EventHandler(this.btnGetKey_Click);
            // 
            // chkAGB
            // 
            this.chkAGB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkAGB.AutoSize = true;
            this.chkAGB.Checked = true;
            this.chkAGB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAGB.Location = new System.Drawing.Point(10, 461);
            this.chkAGB.Name = "chkAGB";
            this.chkAGB.Size = new System.Drawing.Size(370, 17);
            this.chkAGB.TabIndex = 11;
            this.chkAGB.TabStop = false;
            this.chkAGB.Text = "Ich habe die allgemeinen Geschäftsbedingungen gelesen und akzeptiert.";
            this.chkAGB.UseVisualStyleBackColor = true;
            this.chkAGB.CheckedChanged += new System.EventHandler(this.chkAGB_CheckedChanged);
            // 
            // btnTest
            // 
            this.btnTest.AutoSize = true;
            this.btnTest.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnTest.CausesValidation = false;
            this.btnTest.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnTest.Enabled = false;
            this.btnTest.Location = new System.Drawing.Point(0, 0);
            this.btnTest.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(116, 24);
            this.btnTest.TabIndex = 1;
            this.btnTest.Text = "noch 14 Tage testen";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Click += new System.EventHandler(this.btnTest_Click);
            // 
            // btnGetLicense
            // 
            this.btnGetLicense.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGetLicense.Enabled = false;
            this.btnGetLicense.Image = global::DraroTix.InstallKey.ClientSide.Properties.Resources.modify_key;
            this.btnGetLicense.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGetLicense.Location = new System.Drawing.Point(116, 0);
            this.btnGetLicense.Name = "btnGetLicense";
            this.btnGetLicense.Size = new System.Drawing.Size(289, 24);
            this.btnGetLicense.TabIndex = 2;
            this.btnGetLicense.Text = "Lizenz freischalten";
            this.btnGetLicense.UseVisualStyleBackColor = true;
            this.btnGetLicense.Click += new System.EventHandler(this.btnGetLicense_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.CausesValidation = false;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(416, 492);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(68, 24);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblIntro
            // 
            this.lblIntro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblIntro.BackColor = System.Drawing.SystemColors.Control;
            this.lblIntro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblIntro.Location = new System.Drawing.Point(10, 9);
            this.lblIntro.Multiline = true;
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.ReadOnly = true;
            this.lblIntro.Size = new System.Drawing.Size(476, 30);
            this.lblIntro.TabIndex = 49;
            this.lblIntro.TabStop = false;
            this.lblIntro.Text = "Das Programm wird über eine Internetverbindung aktiviert. Mit * gekennzeichnete F" +
                "elder müssen ausgefüllt werden.";
            // 
            // tooltip
            // 
            this.tooltip.AutoPopDelay = 15000;
            this.tooltip.InitialDelay = 100;
            this.tooltip.ReshowDelay = 100;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.DarkRed;
            this.label18.Location = new System.Drawing.Point(47, 146);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(13, 16);
            this.label18.TabIndex = 39;
            this.label18.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Location = new System.Drawing.Point(58, 172);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 16);
            this.label1.TabIndex = 50;
            this.label1.Text = "*";
            // 
            // error
            // 
            this.error.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.error.ContainerControl = this;
            // 
            // errorKey
            // 
            this.errorKey.ContainerControl = this;
            // 
            // buttons
            // 
            this.buttons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttons.Controls.Add(this.btnGetLicense);
            this.buttons.Controls.Add(this.btnTest);
            this.buttons.Controls.Add(this.btnGetKey);
            this.buttons.Controls.Add(this.pnlManual);
            this.buttons.Location = new System.Drawing.Point(10, 492);
            this.buttons.Name = "buttons";
            this.buttons.Size = new System.Drawing.Size(405, 24);
            this.buttons.TabIndex = 14;
            // 
            // pnlManual
            // 
            this.pnlManual.Controls.Add(this.btnSaveManual);
            this.pnlManual.Controls.Add(this.btnActivateManual);
            this.pnlManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlManual.Location = new System.Drawing.Point(0, 0);
            this.pnlManual.Name = "pnlManual";
            this.pnlManual.Size = new System.Drawing.Size(405, 24);
            this.pnlManual.TabIndex = 51;
            // 
            // btnSaveManual
            // 
            this.btnSaveManual.AutoSize = true;
            this.btnSaveManual.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSaveManual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveManual.Location = new System.Drawing.Point(0, 0);
            this.btnSaveManual.Name = "btnSaveManual";
            this.btnSaveManual.Size = new System.Drawing.Size(293, 24);
            this.btnSaveManual.TabIndex = 3;
            this.btnSaveManual.Text = "Datei für Aktivierung exportieren";
            this.btnSaveManual.UseVisualStyleBackColor = true;
            this.btnSaveManual.Click += new System.EventHandler(this.btnSaveManual_Click);
            // 
            // btnActivateManual
            // 
            this.btnActivateManual.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnActivateManual.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnActivateManual.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnActivateManual.Location = new System.Drawing.Point(293, 0);
            this.btnActivateManual.Name = "btnActivateManual";
            this.btnActivateManual.Size = new System.Drawing.Size(112, 24);
            this.btnActivateManual.TabIndex = 4;
            this.btnActivateManual.Text = "Lizenz importieren";
            this.btnActivateManual.UseVisualStyleBackColor = true;
            this.btnActivateManual.Click += new System.EventHandler(this.btnActivateManual_Click);
            // 
            // cboTitle
            // 
            this.cboTitle.FormattingEnabled = true;
            this.cboTitle.Items.AddRange(new object[] {
            "Herr",
            "Frau",
            "DI",
            "Ing.",
            "Dr.",
            "Mag.",
            "Prof."});
            this.cboTitle.Location = new System.Drawing.Point(119, 67);
            this.cboTitle.Name = "cboTitle";
            this.cboTitle.Size = new System.Drawing.Size(64, 21);
            this.cboTitle.TabIndex = 1;
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(189, 67);
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(112, 20);
            this.txtVorname.TabIndex = 1;
            this.txtVorname.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // cboLand
            // 
            this.cboLand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboLand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboLand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboLand.DropDownHeight = 300;
            this.cboLand.FormattingEnabled = true;
            this.cboLand.IntegralHeight = false;
            this.cboLand.Items.AddRange(new object[] {
            "Albanien",
            "Andorra",
            "Aserbaidschan",
            "Belgien",
            "Bosnien und Herzegowina",
            "Bulgarien",
            "Dänemark",
            "Deutschland",
            "Estland",
            "Finnland",
            "Frankreich",
            "Georgien",
            "Griechenland",
            "Großbritannien",
            "Irland",
            "Island",
            "Italien",
            "Kroatien",
            "Lettland",
            "Liechtenstein",
            "Litauen",
            "Luxemburg",
            "Malta",
            "Mazedonien",
            "Moldawien",
            "Monaco",
            "Montenegro",
            "Niederlande",
            "Norwegen",
            "Österreich",
            "Polen",
            "Portugal",
            "Rumänien",
            "Russland",
            "San Marino",
            "Schweden",
            "Schweiz",
            "Serbien",
            "Slowakei",
            "Slowenien",
            "Spanien",
            "Tschechien",
            "Türkei",
            "Ukraine",
            "Ungarn",
            "Vatikanstadt",
            "Weißrussland",
            "Zypern"});
            this.cboLand.Location = new System.Drawing.Point(354, 119);
            this.cboLand.Name = "cboLand";
            this.cboLand.Size = new System.Drawing.Size(130, 21);
            this.cboLand.Sorted = true;
            this.cboLand.TabIndex = 6;
            // 
            // onLine
            // 
            this.onLine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.onLine.AutoSize = true;
            this.onLine.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.onLine.Checked = true;
            this.onLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.onLine.Location = new System.Drawing.Point(425, 461);
            this.onLine.Name = "onLine";
            this.onLine.Size = new System.Drawing.Size(59, 17);
            this.onLine.TabIndex = 52;
            this.onLine.Text = "On line";
            this.onLine.UseVisualStyleBackColor = true;
            this.onLine.CheckedChanged += new System.EventHandler(this.onLine_CheckedChanged);
            // 
            // pnlAuswahl
            // 
            this.pnlAuswahl.Controls.Add(this.pnlAuswahlInnen);
            this.pnlAuswahl.Controls.Add(this.pnlConnErr);
            this.pnlAuswahl.Location = new System.Drawing.Point(10, 263);
            this.pnlAuswahl.Name = "pnlAuswahl";
            this.pnlAuswahl.Size = new System.Drawing.Size(474, 223);
            this.pnlAuswahl.TabIndex = 54;
            // 
            // pnlAuswahlInnen
            // 
            this.pnlAuswahlInnen.BackColor = System.Drawing.SystemColors.Control;
            this.pnlAuswahlInnen.Controls.Add(this.lblKaufzwang);
            this.pnlAuswahlInnen.Controls.Add(this.panel3);
            this.pnlAuswahlInnen.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlAuswahlInnen.Location = new System.Drawing.Point(0, 22);
            this.pnlAuswahlInnen.Name = "pnlAuswahlInnen";
            this.pnlAuswahlInnen.Padding = new System.Windows.Forms.Padding(3);
            this.pnlAuswahlInnen.Size = new System.Drawing.Size(474, 201);
            this.pnlAuswahlInnen.TabIndex = 86;
            // 
            // lblKaufzwang
            // 
            this.lblKaufzwang.AllowDrop = true;
            this.lblKaufzwang.AutoSize = true;
            this.lblKaufzwang.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKaufzwang.Location = new System.Drawing.Point(92, 186);
            this.lblKaufzwang.Name = "lblKaufzwang";
            this.lblKaufzwang.Size = new System.Drawing.Size(291, 12);
            this.lblKaufzwang.TabIndex = 6;
            this.lblKaufzwang.Text = "* nach abgelaufener Testzeit gibt es keinen automatischen Kaufzwang";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Location = new System.Drawing.Point(52, 4);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(3);
            this.panel3.Size = new System.Drawing.Size(370, 178);
            this.panel3.TabIndex = 18;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.txtVoucherCode);
            this.panel4.Controls.Add(this.rbGutschein);
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.rbKauf);
            this.panel4.Controls.Add(this.rbTest);
            this.panel4.Controls.Add(this.btnAccept);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(3);
            this.panel4.Size = new System.Drawing.Size(364, 172);
            this.panel4.TabIndex = 85;
            // 
            // txtVoucherCode
            // 
            this.txtVoucherCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtVoucherCode.Enabled = false;
            this.txtVoucherCode.Location = new System.Drawing.Point(110, 111);
            this.txtVoucherCode.Name = "txtVoucherCode";
            this.txtVoucherCode.Size = new System.Drawing.Size(218, 20);
            this.txtVoucherCode.TabIndex = 7;
            // 
            // rbGutschein
            // 
            this.rbGutschein.AutoSize = true;
            this.rbGutschein.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbGutschein.Location = new System.Drawing.Point(90, 89);
            this.rbGutschein.Name = "rbGutschein";
            this.rbGutschein.Size = new System.Drawing.Size(170, 20);
            this.rbGutschein.TabIndex = 6;
            this.rbGutschein.TabStop = true;
            this.rbGutschein.Text = "Gutscheincode einlösen";
            this.rbGutschein.UseVisualStyleBackColor = true;
            this.rbGutschein.CheckedChanged += new System.EventHandler(this.rbGutschein_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(69, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 16);
            this.label7.TabIndex = 0;
            this.label7.Text = "Ich möchte ...";
            // 
            // rbKauf
            // 
            this.rbKauf.AutoSize = true;
            this.rbKauf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbKauf.Location = new System.Drawing.Point(90, 64);
            this.rbKauf.Name = "rbKauf";
            this.rbKauf.Size = new System.Drawing.Size(66, 20);
            this.rbKauf.TabIndex = 5;
            this.rbKauf.TabStop = true;
            this.rbKauf.Text = "kaufen";
            this.rbKauf.UseVisualStyleBackColor = true;
            this.rbKauf.CheckedChanged += new System.EventHandler(this.rbAuswahl_CheckedChanged);
            // 
            // rbTest
            // 
            this.rbTest.AutoSize = true;
            this.rbTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbTest.Location = new System.Drawing.Point(90, 39);
            this.rbTest.Name = "rbTest";
            this.rbTest.Size = new System.Drawing.Size(213, 20);
            this.rbTest.TabIndex = 4;
            this.rbTest.TabStop = true;
            this.rbTest.Text = "noch 14 Tage kostenlos testen*";
            this.rbTest.UseVisualStyleBackColor = true;
            this.rbTest.CheckedChanged += new System.EventHandler(this.rbAuswahl_CheckedChanged);
            // 
            // btnAccept
            // 
            this.btnAccept.Location = new System.Drawing.Point(69, 137);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(226, 27);
            this.btnAccept.TabIndex = 3;
            this.btnAccept.Text = "Jetzt testen";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new System.EventHandler(this.btnAccept_Click);
            // 
            // pnlConnErr
            // 
            this.pnlConnErr.Controls.Add(this.picConnErrInfo);
            this.pnlConnErr.Controls.Add(this.lblConnErr);
            this.pnlConnErr.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlConnErr.Location = new System.Drawing.Point(0, 0);
            this.pnlConnErr.Name = "pnlConnErr";
            this.pnlConnErr.Size = new System.Drawing.Size(474, 22);
            this.pnlConnErr.TabIndex = 19;
            // 
            // picConnErrInfo
            // 
            this.picConnErrInfo.BackgroundImage = global::DraroTix.InstallKey.ClientSide.Properties.Resources.about_16x16;
            this.picConnErrInfo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picConnErrInfo.Location = new System.Drawing.Point(401, 3);
            this.picConnErrInfo.Name = "picConnErrInfo";
            this.picConnErrInfo.Size = new System.Drawing.Size(19, 16);
            this.picConnErrInfo.TabIndex = 2;
            this.picConnErrInfo.TabStop = false;
            this.picConnErrInfo.Click += new System.EventHandler(this.picConnErrInfo_Click);
            // 
            // lblConnErr
            // 
            this.lblConnErr.Location = new System.Drawing.Point(53, 3);
            this.lblConnErr.Name = "lblConnErr";
            this.lblConnErr.Size = new System.Drawing.Size(357, 16);
            this.lblConnErr.TabIndex = 0;
            this.lblConnErr.Text = "Es konnte keine Verbindung zum Registrierungserver hergestellt werden.";
            // 
            // frmRegistration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(496, 524);
            this.Controls.Add(this.pnlAuswahl);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.onLine);
            this.Controls.Add(this.cboLand);
            this.Controls.Add(this.cboTitle);
            this.Controls.Add(this.buttons);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblIntro);
            this.Controls.Add(this.chkAGB);
            this.Controls.Add(this.agb);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.chkKeyManuell);
            this.Controls.Add(this.txtNachname);
            this.Controls.Add(this.txtUID);
            this.Controls.Add(this.lblUID);
            this.Controls.Add(this.txtVorname);
            this.Controls.Add(this.lblVorNachname);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtTelefon);
            this.Controls.Add(this.lblTelefon);
            this.Controls.Add(this.txtOrt);
            this.Controls.Add(this.txtPlz);
            this.Controls.Add(this.lblPlzOrtLand);
            this.Controls.Add(this.txtStrasse);
            this.Controls.Add(this.txtFirma);
            this.Controls.Add(this.lblstrasse);
            this.Controls.Add(this.lblfirma);
            this.Controls.Add(this.grpKey);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(500, 560);
            this.Name = "frmRegistration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Registrierung erforderlich";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmRegistration_Load);
            this.Shown += new System.EventHandler(this.frmRegistration_Shown);
            this.grpKey.ResumeLayout(false);
            this.grpKey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorKey)).EndInit();
            this.buttons.ResumeLayout(false);
            this.buttons.PerformLayout();
            this.pnlManual.ResumeLayout(false);
            this.pnlManual.PerformLayout();
            this.pnlAuswahl.ResumeLayout(false);
            this.pnlAuswahlInnen.ResumeLayout(false);
            this.pnlAuswahlInnen.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnlConnErr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picConnErrInfo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox key1;
        private System.Windows.Forms.TextBox key2;
        private System.Windows.Forms.TextBox key3;
        private System.Windows.Forms.TextBox key4;
        private System.Windows.Forms.TextBox key5;
        private System.Windows.Forms.TextBox key6;
        private System.Windows.Forms.CheckBox chkKeyManuell;
        private System.Windows.Forms.GroupBox grpKey;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblfirma;
        private System.Windows.Forms.Label lblstrasse;
        private System.Windows.Forms.TextBox txtFirma;
        private System.Windows.Forms.TextBox txtStrasse;
        private System.Windows.Forms.TextBox txtPlz;
        private System.Windows.Forms.Label lblPlzOrtLand;
        private System.Windows.Forms.TextBox txtOrt;
        private System.Windows.Forms.TextBox txtTelefon;
        private System.Windows.Forms.Label lblTelefon;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblVorNachname;
        private System.Windows.Forms.TextBox txtUID;
        private System.Windows.Forms.Label lblUID;
        private System.Windows.Forms.TextBox txtNachname;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.WebBrowser agb;
        private System.Windows.Forms.Button btnGetKey;
        private System.Windows.Forms.CheckBox chkAGB;
        private System.Windows.Forms.Button btnTest;
        private System.Windows.Forms.Button btnGetLicense;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox lblIntro;
        private System.Windows.Forms.ToolTip tooltip;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.ErrorProvider errorKey;
        private System.Windows.Forms.Panel buttons;
        private System.Windows.Forms.ComboBox cboTitle;
        private System.Windows.Forms.TextBox txtVorname;
        private System.Windows.Forms.ComboBox cboLand;
        private System.Windows.Forms.Button btnSaveManual;
        private System.Windows.Forms.Button btnActivateManual;
        private System.Windows.Forms.Panel pnlManual;
        private System.Windows.Forms.CheckBox onLine;
        private System.Windows.Forms.Panel pnlAuswahl;
        private System.Windows.Forms.Panel pnlConnErr;
        private System.Windows.Forms.Label lblConnErr;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnlAuswahlInnen;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbKauf;
        private System.Windows.Forms.RadioButton rbTest;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Label lblKaufzwang;
        private System.Windows.Forms.PictureBox picConnErrInfo;
        private System.Windows.Forms.TextBox txtVoucherCode;
        private System.Windows.Forms.RadioButton rbGutschein;




    }
}
