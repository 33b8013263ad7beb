/*
 * Drives a registration dialog that collects contact data, shows terms and a newsletter checkbox
 * in an embedded browser, and holds a six-part install key spread over six text boxes. All server
 * and storage work goes through one lazily created ClientLicense reached via License. isOnline is
 * the shared online flag. After every change of key, online state or user choice, DoKeyChecks
 * re-derives which buttons and panels are visible, enabled and focused. Keys come from the server,
 * the clipboard, manual entry or the stored key. Activation runs online through
 * btnGetLicense_Click, or offline by exporting an unvalidated surety file and later importing a
 * validated one. DialogResult ends as OK after a started test or a successful activation, and
 * stays Cancel otherwise.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using DraroTix.InstallKey.Common;

namespace DraroTix.InstallKey.ClientSide
{
#pragma warning disable 0169

    partial class frmRegistration : Form
    {
        #region Locals

        /// <summary>
        /// Watches network availability. It is created in the constructor and its event is unhooked
        /// in Dispose.
        /// </summary>
        Microsoft.VisualBasic.Devices.Network net;

        /// <summary>
        /// Product code, validator address and password passed to the constructor. They are only
        /// used when License builds its ClientLicense.
        /// </summary>
        string productCode = "";
        string validatorURL = "";
        string password = "";
        /// <summary>
        /// Current belief about server reachability. It is set from the network and
        /// License.Connected, from the onLine checkbox, and forced to false before test runs and
        /// after connection errors.
        /// </summary>
        bool isOnline;
        /// <summary>
        /// Set to true once the user confirms the buy or voucher choice in btnAccept_Click. In the
        /// test-enabled flow it gates whether the license button and the manual panel can appear.
        /// </summary>
        bool choiseAccepted;

        ClientLicense _license = null;
        Contact _contact = new Contact();

        #endregion

        #region Properties

        /// <summary>
        /// Builds the ClientLicense on first read from the constructor arguments and the Timeout
        /// setting. The validator URL is applied only when one was given. After a set, no rebuild
        /// happens unless null was assigned.
        /// </summary>
        public ClientLicense License
        {
            get {
                if (_license==null) {
                     _license = new ClientLicense(password, productCode);
                     _license.Timeout = Properties.Settings.Default.Timeout;
                     if (!String.IsNullOrEmpty(validatorURL))
                         _license.ValidatorUrl = validatorURL;
                }
                return _license;
            }
            set {
                _license = value;
            }
        }

        /// <summary>
        /// Confirmation text shown before an online activation that would change the install count.
        /// Setting it to an empty string skips the question.
        /// </summary>
        string msgGetLicense = "Mit der Aktivierung akzeptieren Sie den Kauf des Produktes!" +
                                "\n(Es handelt sich um eine Einzelplatzlizenz!)" +
                                "\n\nSollten Sie noch keine Rechnung erhalten haben, so erfolgt bei kostenpflichtiger Software die Rechnungslegung in den nächsten Tagen." +
                                "\nDen Preis des Produktes entnehmen Sie bitte unserer Homepage." +
                                "\n\nWollen Sie den Vorgang fortsetzen?";
        public string MessageGetLicense
        {
            get { return msgGetLicense; }
            set { msgGetLicense = value; }
        }

        /// <summary>
        /// Used as a message box text when going offline. It is also prepended to the terms page
        /// whenever isOnline is false.
        /// </summary>
        string errNoInternet= "Es konnte keine Verbindung zum Registrierungsserver hergestellt werden. " +
                               "Leider ist es derzeit nicht möglich, neue Produktschlüssel via Internet anzufordern, oder das Produkt automatisch zu aktivieren.";
        public string MessageNoInternet
        {
            get { return errNoInternet; }
            set { errNoInternet = value; }
        }

        string errGetKey= "Es konnte kein Produktschlüssel vom Server bezogen werden.";
        public string MessageGetKeyFailed
        {
            get { return errGetKey; }
            set { errGetKey = value; }
        }

        /// <summary>
        /// Messages for the server and import results KEY_REVOKED, INSTALL_LIMIT_EXCEEDED, INVALID
        /// and any other failure, in that order. An empty string suppresses the message box for
        /// that case.
        /// </summary>
        string errRevoked = "Der Produktschlüssel konnte nicht aktiviert werden.";
        public string MessageKeyRevoked
        {
            get { return errRevoked; }
            set { errRevoked = value; }
        }

        string errViolation = "Der Produktschlüssel wurde bereits auf anderen Rechnern aktiviert." +
                              "\nDie maximale Anzahl an Aktivierungen wurde erreicht.";
        public string MessageViolation
        {
            get { return errViolation; }
            set { errViolation = value; }
        }

        string errInvalidKey = "Der Produktschlüssel konnte nicht validiert werden.";
        public string MessageInvalidKey
        {
            get { return errInvalidKey; }
            set { errInvalidKey = value; }
        }

        string errDefault = "Bei der Aktivierung ist ein Fehler aufgetreten.";
        public string MessageUnknownError
        {
            get { return errDefault; }
            set { errDefault = value; }
        }
        #endregion

        /// <summary>
        /// Arguments are kept in fields before anything touches License, because the getter reads
        /// them to build the license.
        /// </summary>
        public frmRegistration(string code, string url, string pwd)
        {
            InitializeComponent();

            // Starts as Cancel. It becomes OK only if the license already reports itself
            // validated.
            DialogResult=DialogResult.Cancel;
            this.Icon = Properties.Resources.iRex_icon;
            productCode = code;
            validatorURL = url;
            password = pwd;
            // Clearing the field forces the License getter below to build a fresh ClientLicense
            // from these arguments.
            _license = null; //re-activation is desired, thus do not activate when locally cached license exists!

            if (License.IsValidated)
                DialogResult=DialogResult.OK;//no reactivation needed!

            // Online requires both a live network and License.Connected. If creating or querying
            // the network object throws, the code falls back to License.Connected alone.
            try
            {
                net = new Microsoft.VisualBasic.Devices.Network();
                if (net != null)
                {
                    isOnline = net.IsAvailable && License.Connected;
                    net.NetworkAvailabilityChanged += net_NetworkAvailabilityChanged;
                }
                else
                    isOnline = License.Connected;
             }
            catch{
                isOnline = License.Connected;
            }
            choiseAccepted = false;

        }

        /// <summary>
        /// The finalizer runs only the non-managed part of Dispose, which unhooks the network event
        /// and drops the reference.
        /// </summary>
        ~frmRegistration()
        {
            Dispose(false);
        }


		/// <summary>
		/// On a network change, recomputes isOnline: a lost network means offline, a regained one
		/// asks the license whether the server is reachable. Any exception counts as offline. Then
		/// the page and buttons are refreshed.
		/// </summary>
		void net_NetworkAvailabilityChanged(object sender, Microsoft.VisualBasic.Devices.NetworkAvailableEventArgs e)
		{
            try
            {
                if (net==null) return;
                if (net.IsAvailable)
                {
                    isOnline = License.Connected;
                }
                else {
                    isOnline = false;
                }
            }
            catch (Exception) {
                isOnline = false;
            }
            OnOnlineStateChanged();
        }

        /// <summary>
        /// Re-runs the key checks and rewrites the terms page so the offline notice appears or
        /// disappears. The page is written through Document.OpenNew and Write, not DocumentText,
        /// and every exception is swallowed.
        /// </summary>
        void OnOnlineStateChanged()
        {
            try
            {
                DoKeyChecks();
                // Lets pending window messages run before the browser document is replaced.
                Application.DoEvents();
                string s;
                // Turns the form color into an HTML hex color, two hex digits per channel. For
                // example, R 240, G 240, B 240 gives #F0F0F0, so the page blends with the form.
                string htmlBackColor = "#" + this.BackColor.R.ToString("X2") + this.BackColor.G.ToString("X2") + this.BackColor.B.ToString("X2");
                 s = @"<HTML><HEAD><STYLE>
                                     html, body { background-color: " + htmlBackColor + @"; font-family: Tahoma, Verdana, Arial; font-size: 8pt; }
                                     body { overflow-x: auto; overflow-y: auto; text-align: justify; 
                                             scrollbar-arrow-color: #757575;
                                             scrollbar-3dlight-color: #E0E0E0;
                                             scrollbar-face-color: #F9F9F9;
                                             scrollbar-shadow-color: #E0E0E0;
                                             scrollbar-track-color: #FBFBFB;                                        
                                             scrollbar-darkshadow-color: " + htmlBackColor + @";
                                             scrollbar-highlight-color:  " + htmlBackColor + @";
                                     }
                                     html { border: solid 1px lightgrey; }
                                     H1 { font-size: 10pt; } H2 { font-size: 9pt; } H3, H4, H5 { font-size: 8pt; }
                                 </STYLE></HEAD><BODY>";
                if (!isOnline) s += errNoInternet;
                s += License.AGB;
                s += @"<table style='width: expression(document.body.clientWidth + 10)' border=0 cellpadding=0 cellspacing=0>
                             <tr><td width='100%' style='font-size: 8pt;' valign=middle>
                                     Wir erlauben uns, Sie über Updates und Neuigkeiten unserer Produkte zu informieren. Diesen Newsletter können Sie telefonisch, schriftlich oder per Email abbestellen, oder hier deaktivieren.
                                 </td><td align=left valign=middle>
                                     <input id='News' type='checkbox' " + (License.Contact.Newsletter ? "checked='checked'" : string.Empty) + @" />
                                 </td></tr></table>";
                s += "</BODY></HTML>";
                agb.Document.OpenNew(false);
                agb.Document.Write(s);
            }
            catch { }
        }

        /// <summary>
        /// Builds the same terms page as OnOnlineStateChanged, here via DocumentText. It then sets
        /// up key boxes, mode panels, contact fields and a stored key, and finishes with
        /// DoKeyChecks.
        /// </summary>
        private void frmRegistration_Load(object sender, EventArgs e)
        {
            string s;
            string htmlBackColor = "#" + this.BackColor.R.ToString("X2") + this.BackColor.G.ToString("X2") + this.BackColor.B.ToString("X2");
            s = @"<HTML><HEAD><STYLE>
                                html, body { background-color: " + htmlBackColor + @"; font-family: Tahoma, Verdana, Arial; font-size: 8pt; }
                                body { overflow-x: auto; overflow-y: auto; text-align: justify; 
                                        scrollbar-arrow-color: #757575;
                                        scrollbar-3dlight-color: #E0E0E0;
                                        scrollbar-face-color: #F9F9F9;
                                        scrollbar-shadow-color: #E0E0E0;
                                        scrollbar-track-color: #FBFBFB;                                        
                                        scrollbar-darkshadow-color: " + htmlBackColor + @";
                                        scrollbar-highlight-color:  " + htmlBackColor + @";
                                }
                                html { border: solid 1px lightgrey; }
                                H1 { font-size: 10pt; } H2 { font-size: 9pt; } H3, H4, H5 { font-size: 8pt; }
                            </STYLE></HEAD><BODY>";
            if (!isOnline) s += errNoInternet;
            s += License.AGB;
            s += @"<table style='width: expression(document.body.clientWidth + 10)' border=0 cellpadding=0 cellspacing=0>
                        <tr><td width='100%' style='font-size: 8pt;' valign=middle>
                                Wir erlauben uns, Sie über Updates und Neuigkeiten unserer Produkte zu informieren. Diesen Newsletter können Sie telefonisch, schriftlich oder per Email abbestellen, oder hier deaktivieren.
                            </td><td align=left valign=middle>
                                <input id='News' type='checkbox' " + (License.Contact.Newsletter ? "checked='checked'" : string.Empty) + @" />
                            </td></tr></table>";
            s += "</BODY></HTML>";
            agb.DocumentText = s;

                
            // Only the six key boxes are TextBoxes in grpKey; the dash labels are skipped. The
            // boxes are editable only when manual entry is checked.
            foreach(Control c in grpKey.Controls)
            {
                if (c is TextBox)
                    ((TextBox)c).ReadOnly = !chkKeyManuell.Checked;
            }

            lblIntro.BackColor = BackColor;
            if (!isOnline)
                tooltip.SetToolTip(picConnErrInfo, "Leider ist es derzeit nicht möglich, neue Produktschlüssel via Internet anzufordern\noder das Produkt automatisch zu aktivieren.\nBitte kontaktieren Sie die Vertrieb GmbH unter support@vendor.example");

            // With testing enabled, the choose test/buy/voucher panel covers the terms browser,
            // and the terms checkbox is hidden and unchecked. Without testing, the terms are shown
            // directly. In both cases the terms checkbox starts unchecked.
            if (Properties.Settings.Default.EnableTest) {
                rbKauf.Checked = false;
                rbTest.Checked = true;
                btnAccept.Text = "Jetzt testen";
                pnlAuswahl.Visible = true;
                agb.Visible = false;
                chkAGB.Visible = false;
                chkAGB.Checked = false;
                chkKeyManuell.Enabled = true;
            }
            else {
                pnlAuswahl.Visible = false;
                agb.Visible = true;
                chkAGB.Visible = true;
                chkAGB.Checked = false;
                chkKeyManuell.Enabled = true;
            }

            if (License.Contact != null)
            {
                ContactToForm(License.Contact);
            }

            // Assigning Key fills the six boxes. If the stored key is valid, it also saves state
            // and runs DoKeyChecks inside the setter.
            if (!String.IsNullOrEmpty(License.InstallKey))
            {
                Key = License.InstallKey;
            }
            onLine.Visible = true;
            DoKeyChecks();
        }

        /// <summary>
        /// Shows the connection-error strip only while offline.
        /// </summary>
        void UpdateLayout()
        {
            pnlConnErr.Visible = !isOnline;
        }

        /// <summary>
        /// Copies every contact field from the form into a new Contact. The newsletter flag is
        /// parsed from the News checkbox's checked attribute. It keeps the Contact default if the
        /// page has no such element.
        /// </summary>
        Contact ContactFromForm()
        {
            Contact c = new Contact();
            c.Company = txtFirma.Text;
            c.Title = cboTitle.Text;
            c.Name = txtVorname.Text;
            c.Surname = txtNachname.Text;
            c.Street = txtStrasse.Text;
            c.PostCode = txtPlz.Text;
            c.City = txtOrt.Text;
            c.Country = cboLand.Text;
            c.Email = txtEmail.Text;
            c.Phone = txtTelefon.Text;
            c.VATno = txtUID.Text;
            HtmlElement news = agb.Document.GetElementById("News");
            if (news!=null)
                c.Newsletter= Convert.ToBoolean(news.GetAttribute("checked"));
            return c;
        }
        /// <summary>
        /// Fills the form from a stored contact and sets the News checkbox when the page has it.
        /// </summary>
        void ContactToForm(Contact contact)
        {
            txtFirma.Text = contact.Company;
            txtVorname.Text = contact.Name;
            txtNachname.Text = contact.Surname;
            txtStrasse.Text = contact.Street;
            txtPlz.Text = contact.PostCode;
            txtOrt.Text = contact.City;
            cboLand.Text = contact.Country;
            txtEmail.Text = contact.Email;
            txtTelefon.Text = contact.Phone;
            txtUID.Text = contact.VATno;
            cboTitle.Text = contact.Title;

            HtmlElement news = agb.Document.GetElementById("News");
            if (news != null)
                news.SetAttribute("checked", (contact.Newsletter ? "checked" : "false"));

            // SelectedIndex stays below zero when the stored country matches no list item,
            // including an empty one. In that case the country falls back to Österreich.
            if (cboLand.SelectedIndex < 0)
                cboLand.Text = "Österreich";
        }

        /// <summary>
        /// Reads _license directly rather than License. This relies on the constructor having
        /// already created it through the License getter.
        /// </summary>
        void DoKeyChecks()
        {
             
            // Branch for Vendor "13": manual key entry is forced and hidden, and there is no
            // get-key button or choice panel. The terms are shown, and activation needs a valid
            // key, accepted terms and a key that is not the test key.
            if (_license.Vendor.Equals("13"))
            {
                chkKeyManuell.Checked = true;
                chkKeyManuell.Visible = false;
                btnGetKey.Visible = false;
                btnGetLicense.Visible = true;
                btnGetLicense.Enabled = KeyIsValid && chkAGB.Checked && !License.IsTestKey();

                pnlManual.Visible = false;
                pnlAuswahl.Visible = false;
                agb.Visible = true;
                chkAGB.Visible = true;
                UpdateLayout();
                btnTest.Visible = false;
                // The test button appears only with testing enabled. Its text and state depend on
                // remaining test days, then remaining starts, when the key is valid.
                if (Properties.Settings.Default.EnableTest)
                {
                    btnTest.Enabled = true;
                    if (KeyIsValid)
                    {
                        int days = KeyIsValid ? _license.TestDays(Key) : 0;
                        int starts = KeyIsValid ? _license.TestStarts(Key, false) : 0;
                        if (days > 0)
                        {
                            btnTest.Text = "noch " + _license.TestDays(Key) + " Tage kostenlos testen";
                            btnTest.Focus();
                        }
                        else
                        {
                            if (starts > 0)
                            {
                                btnTest.Text = "noch " + _license.TestDays(Key) + " mal kostenlos testen";
                                btnTest.Focus();
                            }
                            else
                            {
                                btnTest.Text = "Testzeitraum abgelaufen";
                                btnTest.Enabled = false;
                            }
                        }
                    }
                    btnTest.Visible = true;
                    
                }
            }
            else
            {
                // Flow for other vendors with testing enabled: the choice panel drives everything.
                // The license button shows only after a valid key and a confirmed buy or voucher
                // choice. The manual export/import panel shows only offline under the same
                // conditions.
                if (_license.Vendor.Equals("13")==false &&Properties.Settings.Default.EnableTest)
                {
                    // Days and starts count as 0 without a valid key, so no test text is set.
                    // TestStarts is called with false here and with true only where a test run
                    // actually starts.
                    int days = KeyIsValid ? _license.TestDays(Key) : 0;
                    int starts = KeyIsValid ? _license.TestStarts(Key, false) : 0;
                    UpdateLayout();
                    btnGetKey.Visible = false;
                    btnGetLicense.Visible = false;
                    btnTest.Visible = false;
                    btnGetLicense.Visible = KeyIsValid && choiseAccepted;
                    btnGetLicense.Enabled = KeyIsValid && chkAGB.Checked;
                    btnSaveManual.Visible = true;
                    btnActivateManual.Visible = true;
                    pnlManual.Visible = !isOnline && KeyIsValid && choiseAccepted;
                    // Online, the accept button works without a key unless manual entry is on,
                    // since a key can be fetched. Offline, a valid key is required.
                    if (isOnline)
                        btnAccept.Enabled = !chkKeyManuell.Checked || KeyIsValid;
                    else
                        btnAccept.Enabled = KeyIsValid;
                    // The license button and manual panel share the buttons area. The later
                    // BringToFront puts the manual panel on top when both are visible.
                    btnGetLicense.BringToFront();
                    pnlManual.BringToFront();
                    if (days > 0)
                    {
                        rbTest.Text = "noch " + _license.TestDays(Key) + " Tage kostenlos testen";
                        btnAccept.Focus();
                        rbTest.Enabled = true;
                    }
                    else
                    {
                        if (starts > 0)
                        {
                            rbTest.Text = "noch " + _license.TestDays(Key) + " mal kostenlos testen";
                            btnAccept.Focus();
                            rbTest.Enabled = true;
                        }
                        else
                        {
                            btnGetLicense.Focus();
                            if (KeyIsValid)
                            {
                                rbTest.Text = "Testzeitraum abgelaufen";
                                rbTest.Enabled = false;
                                rbKauf.Checked = true;
                            }
                        }
                    }
                }
                else
                {
                    // Flow without testing: get-key shows only online without a valid key. Test
                    // shows for a valid key with days or starts left, and license shows online
                    // with a valid key. Manual import/export shows offline with a valid key.
                    int days = KeyIsValid ? _license.TestDays(Key) : 0;
                    int starts = KeyIsValid ? _license.TestStarts(Key, false) : 0;
                    btnSaveManual.Visible = true;
                    btnActivateManual.Visible = true;
                    pnlManual.Visible = !isOnline && KeyIsValid;

                    btnGetKey.Visible = !KeyIsValid && isOnline;
                    btnGetKey.Enabled = !KeyIsValid && isOnline;
                    
                    btnTest.Visible = KeyIsValid && (days > 0 || starts > 0) && Properties.Settings.Default.EnableTest;
                    btnTest.Enabled = (days > 0 || starts > 0);
                    
                    btnGetLicense.Visible = isOnline && KeyIsValid;
                    btnGetLicense.Enabled = KeyIsValid && chkAGB.Checked;
                    
                    // These controls are stacked in the same panel. The order of BringToFront
                    // calls decides which one is on top, ending with the manual panel.
                    btnGetKey.BringToFront();
                    btnTest.BringToFront();
                    btnGetLicense.BringToFront();
                    pnlManual.BringToFront();
                    

                    // Focus moves to the test button while test days or starts remain, otherwise
                    // to the license button.
                    if (days > 0)
                    {
                        btnTest.Text = "Noch " + _license.TestDays(Key) + " Tage testen";
                        btnTest.Focus();
                    }
                    else
                    {
                        if (starts > 0)
                        {
                            btnTest.Text = "Noch " + _license.TestStarts(Key, false) + " mal testen";
                            btnTest.Focus();
                        }
                        else
                        {
                            btnGetLicense.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as at load: ticking manual entry makes the six key boxes editable.
        /// key_ReadOnlyChanged then includes them in tab order and validation.
        /// </summary>
        private void chkKeyManuell_CheckedChanged(object sender, EventArgs e)
        {
            foreach (Control c in grpKey.Controls)
            {
                if (c is TextBox)
                {
                    ((TextBox)c).ReadOnly = !chkKeyManuell.Checked;
                }
            }
        }

        /// <summary>
        /// Required-field check. An empty box gets the error icon and cancels validation. The width
        /// is shrunk by icon width plus twice the padding only when no error was set yet, and grown
        /// back when the error is cleared. This keeps shrink and grow paired: with a 16 px icon and
        /// padding 0, the box loses 16 px once and gains it back once.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            if (sender is TextBox == false) return;

            TextBox tb = (TextBox) sender;
            if (tb.Text.Equals(String.Empty))
            {
                if (error.GetError(tb).Equals(string.Empty))
                {
                    tb.Width -= error.Icon.Width + 2 * error.GetIconPadding(tb);
                    error.SetError(tb, "Eingabe erforderlich");
                }
                e.Cancel = true;
            }
            else
            {
                if (!error.GetError(tb).Equals(string.Empty))
                {
                    tb.Width += error.Icon.Width + 2 * error.GetIconPadding(tb);
                    error.SetError(tb, string.Empty);
                }
            }
        }
        
        /// <summary>
        /// Key validation ignores the cancel argument. It only re-runs key_Validate, which saves a
        /// valid key and refreshes the buttons.
        /// </summary>
        private void keyValidating(object sender, CancelEventArgs e)
        {
            key_Validate(sender, null);    
        }
        
        /// <summary>
        /// Clears any earlier error first, restoring the width. It then marks the address invalid
        /// if the syntax check fails. Only a syntactically valid address goes on to the non-empty
        /// check in textBox_Validating.
        /// </summary>
        private void eMail_Validating(object sender, CancelEventArgs e)
        {
            TextBox tb = (TextBox) sender;
            bool isValid = Contact.isValidEmailAddressSyntax(tb.Text);
            if (!error.GetError(tb).Equals(string.Empty))
            {
                tb.Width += error.Icon.Width + 2 * error.GetIconPadding(tb);
                error.SetError(tb, string.Empty);
            }
            if (isValid == false)
            {
                if (error.GetError(tb).Equals(string.Empty))
                    tb.Width -= error.Icon.Width + 2 * error.GetIconPadding(tb);
                error.SetError(tb, "Diese Email Adresse ist ungültig");
                e.Cancel = true;
            }
            if (e.Cancel == false)
                textBox_Validating(sender, e);
        }
        
        /// <summary>
        /// Joins the six boxes with dashes. Six blocks of five characters give 30 characters plus 5
        /// dashes, which is 35. All-empty boxes give "-----".
        /// </summary>
        string Key
        {
            get
            {
                string k = key1.Text + "-" + key2.Text + "-" + key3.Text + "-" + key4.Text + "-" + key5.Text + "-" + key6.Text;
                return k;
            }
            // Clears all six boxes, then fills them from the dash-separated parts in order; parts
            // past the sixth are dropped. A value without dashes lands entirely in key1, so the
            // getter returns it followed by five dashes.
            set
            {
                key6.Text = key5.Text = key4.Text = key3.Text = key2.Text = key1.Text = string.Empty;

                if (!string.IsNullOrEmpty(value))
                {
                    string[] s = value.Split('-');
                    if (s.Length > 0) key1.Text = s[0];
                    if (s.Length > 1) key2.Text = s[1];
                    if (s.Length > 2) key3.Text = s[2];
                    if (s.Length > 3) key4.Text = s[3];
                    if (s.Length > 4) key5.Text = s[4];
                    if (s.Length > 5) key6.Text = s[5];

                    btnSaveManual.Enabled = KeyIsValid;
                    btnActivateManual.Enabled = KeyIsValid;

                    // A valid key is saved with the current contact at once, and the get-key
                    // button is retired before the button layout is recomputed.
                    if (KeyIsValid)
                    {
                        License.Contact = ContactFromForm();
                        License.SaveCurrentState(Key);
                        btnGetKey.Enabled = false;
                        btnGetKey.Visible = false;
                        btnGetLicense.Enabled = true;
                        DoKeyChecks();
                    }
                }
                else//no key at all!
                {
                    // An empty value resets to the no-key state: get-key shown, test and license
                    // hidden, and manual entry unchecked and visible again.
                    btnGetKey.Enabled = true;
                    btnGetKey.Visible = true;
                    btnTest.Visible = false;
                    btnGetLicense.Visible = false;
                    chkKeyManuell.Checked = false;
                    chkKeyManuell.Visible = true;
                }
            }
        }

        /// <summary>
        /// Anything shorter than 35 characters is rejected without contacting the license.
        /// Otherwise the key must match the keyset. As a side effect, the error marker on key6 is
        /// cleared or set on every call that reaches the keyset check.
        /// </summary>
        bool KeyIsValid
        {
            get
            {
                bool b = Key.Length>=35;
                if (!b) return false;
                else
                {
                    error.SetError(key6, string.Empty);
                    b = License.DoesInstallKeyMatchKeyset(Key);
                    if (!b)
                    { 
                        error.SetError(key6, "Ungültiger Schlüssel");
                        return false;
                    }
                    else
                        return true;
                }
            }
        }

        /// <summary>
        /// Accepting the terms enables the whole button panel, manual entry and get-key. License
        /// activation additionally needs a valid key that is not the test key.
        /// </summary>
        private void chkAGB_CheckedChanged(object sender, EventArgs e)
        {
            buttons.Enabled = chkAGB.Checked;
            chkKeyManuell.Enabled = chkAGB.Checked;
            btnGetKey.Enabled = chkAGB.Checked;
            btnGetLicense.Enabled = chkAGB.Checked && KeyIsValid && !License.IsTestKey();
        }

        /// <summary>
        /// Read-only key boxes leave the tab order. Since validation runs with
        /// ValidationConstraints.TabStop and the form's AutoValidate is disabled, they are also
        /// skipped by ValidateChildren.
        /// </summary>
        private void key_ReadOnlyChanged(object sender, EventArgs e)
        {
            ((TextBox)sender).TabStop = !((TextBox)sender).ReadOnly;
        }

        /// <summary>
        /// Runs on every text change of each key box and on validation, so each keystroke can save
        /// state and re-lay out the buttons.
        /// </summary>
        private void key_Validate(object sender, EventArgs e)
        {
            if (KeyIsValid)
            {
                License.Contact = ContactFromForm();
                License.SaveCurrentState(Key);
            }
            DoKeyChecks();
        }
        
        /// <summary>
        /// Ctrl+V in the first box spreads clipboard text across all six boxes through the Key
        /// setter.
        /// </summary>
        private void key1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V && Clipboard.ContainsText())
            {
                Key = Clipboard.GetText();
            }
        }

        /// <summary>
        /// Requires all tab-stop fields to validate first, then asks the server for a key using the
        /// current contact and voucher text. Any non-matching result shows the get-key error. A
        /// valid key is saved.
        /// </summary>
        private void btnGetKey_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren(ValidationConstraints.TabStop))
                return;
            this.Cursor = Cursors.WaitCursor;
            License.Contact = ContactFromForm();
            Key = License.GetAutoInstallKey(txtVoucherCode.Text);
            if (!KeyIsValid)
            {
                MessageBox.Show(this, errGetKey, "Schlüssel konnte nicht erstellt werden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                License.SaveCurrentState(Key);
            }
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Starts a test run: the contact is stored, an unvalidated surety is persisted locally,
        /// and one start is counted. Vendor "13" uses the license's test key. Other vendors use the
        /// entered key and switch to offline first. The dialog then closes with OK.
        /// </summary>
        private void btnTest_Click(object sender, EventArgs e)
        {
            if (License.Vendor.Equals("13")) {

                License.Contact = ContactFromForm();
                License.PersistLocalSurety(License.GetUnvalidatedSurety(License.TestKey()));
                License.TestStarts(License.TestKey(), true);
            }
            else {
                isOnline = false;
                License.Contact = ContactFromForm();
                License.PersistLocalSurety(License.GetUnvalidatedSurety(Key));
                DoKeyChecks();
                License.TestStarts(Key, true);
            }
            DialogResult= DialogResult.OK;
        }
        
        /// <summary>
        /// Marks the form offline, tells the user unless the message is empty, and recomputes the
        /// buttons.
        /// </summary>
        private void SetOfflineWithMessage()
        {
            isOnline = false;
            if (!string.IsNullOrEmpty(MessageNoInternet) && isOnline == false)
                MessageBox.Show(this, MessageNoInternet, "Kein Kontakt zum Server", MessageBoxButtons.OK, MessageBoxIcon.Error);
            DoKeyChecks();
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Online activation. It refreshes the online state, saves a valid key, validates the
        /// fields, and probes the server. A connection error or a failed local simulation while
        /// thought online switches to offline mode and stops. Otherwise it may ask for
        /// confirmation, persists an unvalidated surety, and validates against the server.
        /// </summary>
        private void btnGetLicense_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
            this.Cursor = Cursors.WaitCursor;
            isOnline = License.Connected;
            this.Cursor = Cursors.Default;
            if (KeyIsValid)
                License.SaveCurrentState(Key);
            if (!this.ValidateChildren(ValidationConstraints.TabStop))
                return;

            this.Cursor = Cursors.WaitCursor;

            EnumValidationStatus status = License.GetValidationStatusFromServer(Key);

            if (status == EnumValidationStatus.CONNECT_ERROR && isOnline)
            {
                SetOfflineWithMessage();
                return;
            }
            Surety processedLocalSurety = License.SimulateValidationOnServer(Key);

            if (processedLocalSurety == null && isOnline)
            {
                SetOfflineWithMessage();
                return;
            }

            this.Cursor = Cursors.Default;

            // Asks for confirmation only when the simulated result is OK, the current license is
            // not yet OK, the install count would differ, and the form is online. Answering No
            // stops before anything is persisted.
            if (processedLocalSurety.ValidationStatus == EnumValidationStatus.OK && License.ValidationStatus != EnumValidationStatus.OK &&
                processedLocalSurety.InstallCount != License.InstallCount && isOnline)
            {
                if (!string.IsNullOrEmpty(MessageGetLicense) &&
                   MessageBox.Show(this, MessageGetLicense, "Hinweis", 
                                   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                {
                     return;
                }
            }
            this.Cursor = Cursors.WaitCursor;

            License.Contact = ContactFromForm();
            License.PersistLocalSurety(License.GetUnvalidatedSurety(Key));
            DoKeyChecks();
            // DoKeyChecks may have hidden or disabled the license button, for example when the
            // terms are unchecked. In that case no server validation happens.
            if (!btnGetLicense.Visible || !btnGetLicense.Enabled) return;
            try{
                EnumValidationStatus result = License.ValidateAgainstServer(Key);
                this.Cursor = Cursors.Default;
                if (result == EnumValidationStatus.OK)
                    DialogResult= DialogResult.OK;
                else
                {
                    string s;
                    switch (result)
                    {
                        case (EnumValidationStatus.KEY_REVOKED): s = MessageKeyRevoked; break;
                        case (EnumValidationStatus.INSTALL_LIMIT_EXCEEDED): s = MessageViolation; break;
                        // An invalid key is wiped from the license and the form. Clearing Key
                        // brings back the get-key button.
                        case (EnumValidationStatus.INVALID): { s = MessageInvalidKey; License.ResetInstallKey(); Key = string.Empty; break; }
                        default: s = MessageUnknownError; break;
                    }
                    if (!string.IsNullOrEmpty(s))
                        MessageBox.Show(s, "Aktivierung fehlgeschlagen", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex) {
                this.Cursor = Cursors.Default;
                string s = MessageUnknownError + "\n\nSystemmeldung:\n"; s += ex.Message + "\n\n";
                MessageBox.Show(s, "Aktivierung fehlgeschlagen", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                isOnline = false;
                DoKeyChecks();
            }
            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Offline activation, step one. It proposes a file on the desktop named after KeysetName
        /// with invalid file-name characters removed. For example, a name with a colon drops the
        /// colon, and a name with no usable characters becomes ExportedLicense.xml. The unvalidated
        /// surety text is written there, overwriting any existing file.
        /// </summary>
        public void ExportSurety()
        {
            SaveFileDialog dlg = new SaveFileDialog();
            // Without a valid key nothing is exported and no dialog appears.
            if (!KeyIsValid) return;

            StringBuilder sb = new StringBuilder();
            List<char> invalidFilenameChars = new List<char>(Path.GetInvalidFileNameChars());
            sb.Append(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).ToString());
            sb.Append(Path.DirectorySeparatorChar);
            int filenameChars = 0;
            foreach (char x in _license.KeysetName)
            {
                if (!invalidFilenameChars.Contains(x)) { sb.Append(x); filenameChars++; }
            }
            if (filenameChars == 0) sb.Append("ExportedLicense");
            sb.Append(".xml");

            StringBuilder result = new StringBuilder();
            using (dlg)
            {
                dlg.DefaultExt = "xml";
                dlg.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
                dlg.Title = "Datei für manuelle Aktivierung exportieren ...";
                dlg.FileName = sb.ToString();
                dlg.RestoreDirectory = true;
                dlg.CreatePrompt = false;
                dlg.OverwritePrompt = true;
                if (dlg.ShowDialog() != DialogResult.OK) return;
                result.Append( dlg.FileName);
            }
            using (FileStream fs = new FileStream(result.ToString(), FileMode.Create, FileAccess.Write))
            {
                using(TextWriter tw=new StreamWriter(fs))
                {
                    tw.Write(_license.GetUnvalidatedSurety(Key));
                    tw.Flush();
                }
            }
            MessageBox.Show("Die Lizenzdatei wurde gespeichert als\r\n\r\n\t" + result.ToString() + "\r\n\r\nSenden Sie diese zur manuellen Aktivierung an support@vendor.example. Nach dem Import der aktivierten Datei können Sie das Produkt verwenden.\r\n\r\nFür Fragen und Hilfestellung steht Ihnen die Vertrieb GmbH unter +43 1 0000000 gerne zur Verfügung.",
                            "Lizenzdatei Export",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
        }

        private void btnSaveManual_Click(object sender, EventArgs e)
        {
            ExportSurety();
        }
        
        /// <summary>
        /// Offline activation, step two. It reads the whole chosen file as text and applies it as a
        /// validated surety for the current key. The outcome is handled like the online result.
        /// </summary>
        public void ApplyValidatedSurety()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            string fn;
            using ( dlg)
            {
                dlg.DefaultExt = "xml";
                dlg.Filter = "Xml files (*.xml)|*.xml|All files (*.*)|*.*";
                dlg.Title = "Select a validated surety";
                if (dlg.ShowDialog() != DialogResult.OK) return;
                fn = dlg.FileName;
            }
            StringBuilder sb = new StringBuilder();
            using (FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read))
            {
                 using (StringWriter tw = new StringWriter(sb))
                 {
                      using (StreamReader sr = new StreamReader(fs)) { 
                          tw.Write(sr.ReadToEnd()); sr.Close();
                      }
                      tw.Flush();tw.Close();
                  }
                 fs.Close();
             }

            License.Contact = ContactFromForm();
            // INSTALLED is only the starting value. Any exception from applying the file is
            // reported as CONNECT_ERROR.
            EnumValidationStatus result = EnumValidationStatus.INSTALLED;
            try
            {
                result = License.ApplyValidatedSurety(Key, sb.ToString());
            }
            catch (System.Exception)
            {
                result = EnumValidationStatus.CONNECT_ERROR;
            }
            
            this.Cursor = Cursors.Default;
            if (result == EnumValidationStatus.OK)
                DialogResult = DialogResult.OK;
            else
            {
                string s;
                switch (result)
                {
                    case (EnumValidationStatus.KEY_REVOKED): s = MessageKeyRevoked; break;
                    case (EnumValidationStatus.INSTALL_LIMIT_EXCEEDED): s = MessageViolation; break;
                    case (EnumValidationStatus.INVALID): { s = MessageInvalidKey; License.ResetInstallKey(); Key = string.Empty; break; }
                    // Unlisted results show the generic message with the enum name appended, for
                    // example the generic text followed by (CONNECT_ERROR).
                    default: s = String.Format("{0} ({1})",MessageUnknownError,Enum.GetName(typeof(EnumValidationStatus),result)); break;
                }
                if (!string.IsNullOrEmpty(s))
                {
                    Application.DoEvents();
                    MessageBox.Show(s, "Aktivierung fehlgeschlagen", MessageBoxButtons.OKCancel, MessageBoxIcon.Error);
                }
            }
        }
        
        private void btnActivateManual_Click(object sender, EventArgs e)
        {
            ApplyValidatedSurety();
        }

        /// <summary>
        /// Closing on cancel comes from the button's DialogResult of Cancel and the form's
        /// CancelButton, not from this handler.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Confirms the choice panel. After field validation and a non-empty voucher check, it
        /// fetches a key when none is valid and the form is online. A test choice then starts the
        /// test and closes with OK. Buying or a voucher reveals the terms and arms the license
        /// button through choiseAccepted.
        /// </summary>
        private void btnAccept_Click(object sender, EventArgs e)
        {
            if (!this.ValidateChildren(ValidationConstraints.TabStop))
                return;
            if (rbGutschein.Checked && txtVoucherCode.Text.Length<1)
            {
                MessageBox.Show(this, "Der Gutscheincode darf nicht leer sein!", "Gutscheincode ungültig", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } else {
                this.Cursor = Cursors.WaitCursor;
                License.Contact = ContactFromForm();
                if (!KeyIsValid && isOnline)
                {
                    Key = License.GetAutoInstallKey(txtVoucherCode.Text);
                    if (!KeyIsValid)
                    {
                        // Server refusals come back as marker words in place of a key. The Key
                        // setter puts the word in key1, so the getter reads it back with five
                        // trailing dashes. Each known marker clears the key and resets the choice.
                        if (Key == "INVALID_VOUCHERCODE-----")
                        {
                            MessageBox.Show(this, "Der eingegebene Gutscheincode ist ungültig", "Ungültiger Gutscheincode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            choiseAccepted = false;
                            Key = string.Empty;
                        }
                        else
                        {
                            if (Key == "VOUCHER_CODE_ACTIVATION_LIMIT-----")
                            {
                                MessageBox.Show(this, "Der eingegebene Gutscheincode wurde bereits zu oft aktiviert", "Ungültiger Gutscheincode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                choiseAccepted = false;
                                Key = string.Empty;
                            }
                            else
                            {
                                if (Key == "VOUCHER_CODE_INVALID_PRODUCT-----")
                                {
                                    MessageBox.Show(this, "Der eingegebene Gutscheincode ist für dieses Produkt nicht gültig", "Ungültiger Gutscheincode", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    choiseAccepted = false;
                                    Key = string.Empty;
                                }
                                else
                                {
                                    MessageBox.Show(this, errGetKey, "Schlüssel konnte nicht erstellt werden", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    choiseAccepted = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        License.SaveCurrentState(Key);
                    }
                }
                if (KeyIsValid)
                {
                    License.SaveCurrentState(Key);
                    // A test start works offline: a local unvalidated surety is persisted and one
                    // start is counted before closing.
                    if (rbTest.Checked)
                    {
                        isOnline = false;
                        License.PersistLocalSurety(License.GetUnvalidatedSurety(Key));
                        DoKeyChecks();
                        License.TestStarts(Key, true);
                        DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // For buy or voucher, the terms must be accepted anew before the license
                        // button becomes enabled.
                        chkAGB.Visible = true;
                        chkAGB.Checked = false;
                        agb.Visible = true;
                        pnlAuswahl.Visible = false;
                        choiseAccepted = true;
                        DoKeyChecks();
                    }
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Lets the user force online or offline mode by hand. This also refreshes the terms page
        /// and the buttons.
        /// </summary>
        private void onLine_CheckedChanged(object sender, EventArgs e)
        {
            isOnline = onLine.Checked;
            OnOnlineStateChanged();
        }

        /// <summary>
        /// Typing the marker text in the comparison, in any letter case, into the company field
        /// fills every contact field with sample data.
        /// </summary>
        private void txtFirma_TextChanged(object sender, EventArgs e)
        {
            if (txtFirma.Text.ToLower().Equals("#drarotix#"))
            {
                txtFirma.Text = "DraroTix";
                txtVorname.Text = "Max";
                txtNachname.Text = "Mustermann";
                txtStrasse.Text = "Musterstraße 1";
                txtPlz.Text = "1010";
                txtOrt.Text = "Musterstadt";
                cboLand.Text = "Österreich";
                txtTelefon.Text = "+43 1 0000000";
                txtUID.Text = "";
                cboTitle.Text = "Herr";
            }
        }

        /// <summary>
        /// Brings the top-most dialog to the front and starts input at the company field.
        /// </summary>
        private void frmRegistration_Shown(object sender, EventArgs e)
        {
            Activate();
            txtFirma.Focus();
        }

        private void rbAuswahl_CheckedChanged(object sender, EventArgs e)
        {
            updatePnlAuswahl();
        }

        /// <summary>
        /// Matches the accept button text to the chosen option. The footnote label and a trailing
        /// asterisk on the test option appear only while testing is chosen. For example, "noch 14
        /// Tage kostenlos testen*" loses its asterisk when buying is picked. The voucher text is
        /// cleared for test and buy, so no voucher goes to the server.
        /// </summary>
        private void updatePnlAuswahl()
        {
            if (rbTest.Checked)
            {
                btnAccept.Text = "Jetzt testen";
                lblKaufzwang.Visible = true;
                txtVoucherCode.Text = "";
                if (rbTest.Text.LastIndexOf('*') != rbTest.Text.Length - 1)
                    rbTest.Text += "*";
            }
            else
            {
                if (rbKauf.Checked)
                {
                    btnAccept.Text = "Jetzt kaufen";
                    lblKaufzwang.Visible = false;
                    txtVoucherCode.Text = "";
                    if (rbTest.Text.LastIndexOf('*') == rbTest.Text.Length - 1)
                        rbTest.Text = rbTest.Text.Remove(rbTest.Text.Length - 1);
                }
                else
                {
                    btnAccept.Text = "Gutscheincode einlösen";
                    lblKaufzwang.Visible = false;
                    if (rbTest.Text.LastIndexOf('*') == rbTest.Text.Length - 1)
                        rbTest.Text = rbTest.Text.Remove(rbTest.Text.Length - 1);
                }
            }
        }

        /// <summary>
        /// Toggles the tooltip's Active flag around a repaint of the form when the info icon is
        /// clicked.
        /// </summary>
        private void picConnErrInfo_Click(object sender, EventArgs e)
        {
            tooltip.Active = false;
            this.Update();
            tooltip.Active = true;
        }

        /// <summary>
        /// The voucher box is editable and takes part in validation only while the voucher option
        /// is chosen.
        /// </summary>
        private void rbGutschein_CheckedChanged(object sender, EventArgs e)
        {
            if (rbGutschein.Checked)
            {
                txtVoucherCode.Enabled = true;
                txtVoucherCode.CausesValidation = true;
            }
            else
            {
                txtVoucherCode.Enabled = false;
                txtVoucherCode.CausesValidation = false;
            }
        }
    }

#pragma warning restore 0169
}
