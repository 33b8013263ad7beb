/*
 * Lays out the result view of a new-installation cable calculation. It sets position, size, font,
 * text and Tag on controls held in fields and hangs them into panels. The parts are three input
 * links sharing linkLabel_LinkClicked, and a results band panel14 split into a left panel5
 * (permitted current, fuse current, voltage drop) and a right panel2 (minimum cross-sections by
 * rule). Hidden sub-panels hold the short-circuit and fire-section results, and there are heading
 * strips, a basic-data panel and an input-check panel. Clickable parts share a few handlers and
 * are told apart by Tag. Every field used must already hold an instance when this runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Common.Gui;
using ixviTia.Calculation.ContextSensitveHelp.Calc;

namespace ixviTia.Calculation.Controls
{
    public partial class PnlNeuerrichtungErgebnisseKabel : UserControl
    {
        #region Private Methoden

        /// <summary>
        /// Lays out the result controls; the Kurz and Brand panels start hidden, and click targets
        /// share handlers, each with its own Tag.
        /// </summary>
        private void InitializeErgebnisse()
        {
            // A single resource manager keyed by this type serves every resources.GetObject call
            // below: pictureBox9, picBoxMessage and the heading bars. The feedback icons instead
            // come from Properties.Resources.FeedbackSmile_16x, so they do not depend on this
            // resource set.
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlNeuerrichtungErgebnisseKabel));

            // NeverUnderline together with the gray LinkColor makes the link read like plain value
            // text. RightToLeft.Yes right-aligns it within its 70 px, so the number ends at x 229
            // (159 + 70), the same edge as the other two links.
            liLaBstrom.Font = new System.Drawing.Font("Tahoma", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaBstrom.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaBstrom.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            liLaBstrom.Location = new System.Drawing.Point(159, 111);
            liLaBstrom.Name = "liLaBstrom";
            liLaBstrom.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaBstrom.Size = new System.Drawing.Size(70, 14);
            liLaBstrom.TabIndex = 8;
            // The Tag is the only per-link data set here. The three links share one handler that
            // receives the clicked link as sender, so a new link needs its own Tag in the same
            // Tab/Field form.
            liLaBstrom.Tag = "NeuerrichtungEingabe/Betriebsstrom";
            // Handlers are attached with +=, so running this method a second time would attach
            // each one again and run it twice per click.
            this.liLaBstrom.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);
            

            // ActiveLinkColor Blue shows only while the link is being pressed; liLaBstrom keeps
            // the default for that state.
            liLaLeitungsLaenge.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaLeitungsLaenge.Font = new System.Drawing.Font("Tahoma", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaLeitungsLaenge.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaLeitungsLaenge.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // liLaLeitungsLaenge sits 20 px below liLaBstrom (y 131 against 111) and has the next
            // TabIndex (9 after 8), so Tab moves from the current to the length.
            liLaLeitungsLaenge.Location = new System.Drawing.Point(159, 131);
            liLaLeitungsLaenge.Name = "liLaLeitungsLaenge";
            liLaLeitungsLaenge.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaLeitungsLaenge.Size = new System.Drawing.Size(70, 14);
            liLaLeitungsLaenge.TabIndex = 9;
            liLaLeitungsLaenge.Tag = "NeuerrichtungEingabe/Leitungslaenge";
            this.liLaLeitungsLaenge.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);


            liLaSpannung.ActiveLinkColor = System.Drawing.Color.Blue;
            liLaSpannung.Font = new System.Drawing.Font("Tahoma", 8.25f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            liLaSpannung.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            liLaSpannung.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            // y 9 puts this link at the top of the column, 102 px above liLaBstrom. TabIndex 1
            // makes it the first of the three links in Tab order.
            liLaSpannung.Location = new System.Drawing.Point(159, 9);
            liLaSpannung.Name = "liLaSpannung";
            liLaSpannung.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            liLaSpannung.Size = new System.Drawing.Size(70, 14);
            liLaSpannung.TabIndex = 1;
            liLaSpannung.Tag = "NeuerrichtungEingabe/Spannung";
            this.liLaSpannung.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_LinkClicked);

            //-----------------------------------------------------------------
            // panel2 Ergebnisse - rechts
            //-----------------------------------------------------------------
            panel2.Controls.Add(panelErgKurz2);
            // panelErgKurz2, added just before, and panelErgBrand2 are first in panel2's
            // collection. Earlier entries lie higher in the z-order, so where they overlap the
            // cross-section rows they are drawn on top of them.
            panel2.Controls.Add(panelErgBrand2);
            panel2.Controls.Add(this.lblSicherung);
            panel2.Controls.Add(this.label21);
            panel2.Controls.Add(this.lblSpannung);
            panel2.Controls.Add(this.lblBetriebsstrom);
            panel2.Controls.Add(this.lblNormQuer);
            panel2.Controls.Add(this.txtQuerNorm);
            panel2.Controls.Add(this.txtQuerBStrom);
            panel2.Controls.Add(this.txtQuerSicher);
            panel2.Controls.Add(this.txtQuerSpann);
            panel2.Controls.Add(this.label47);
            panel2.Controls.Add(this.label34);
            panel2.Controls.Add(this.label38);
            panel2.Controls.Add(this.label39);
            panel2.Controls.Add(this.label37);
            panel2.Controls.Add(this.label35);
            panel2.Controls.Add(this.label33);
            panel2.Controls.Add(this.label32);
            // Docked right, panel2 keeps its 352 px width and is pinned to panel14's right edge.
            // In the 732 px panel14 that edge gives x 732 − 352 = 380, which matches this
            // Location; docking would set the position anyway.
            panel2.Dock = System.Windows.Forms.DockStyle.Right;
            panel2.Location = new System.Drawing.Point(380, 0);
            panel2.Name = "panel2";
            // A height of 107 equals panel14's height, so the docked panel fills it from top to
            // bottom. The three result rows at y 23, 43 and 63 end by y 76.
            panel2.Size = new System.Drawing.Size(352, 107);
            panel2.TabIndex = 49;
            
            //-----------------------------------------------------------------
            // panelErgKurz2 Ergebnisse - rechts
            //-----------------------------------------------------------------

            panelErgKurz2.Controls.Add(lblErgKurz);
            panelErgKurz2.Controls.Add(lblEinheitKurz);
            panelErgKurz2.Controls.Add(lblKurz);
            panelErgKurz2.Controls.Add(this.txtQuerKurz);
            // Inside the sub-panel the caption sits at x 10, the value box at 185–257 (185 + 72),
            // the "---" label at 237–256 (237 + 19) and the unit at 262. panelErgBrand2,
            // panelErgBrand1 and panelErgKurz repeat this column layout, so a column moved in one
            // must move in all four.
            panelErgKurz2.Location = new System.Drawing.Point(332, 20);
            panelErgKurz2.Name = "panelErgKurz2";
            panelErgKurz2.Size = new System.Drawing.Size(293, 19);
            panelErgKurz2.TabIndex = 50;
            // Starts hidden, and nothing in this method makes it visible.
            panelErgKurz2.Visible = false;
            
            // 
            // lblErgKurz
            // 
            lblErgKurz.AutoSize = true;
            lblErgKurz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErgKurz.Location = new System.Drawing.Point(10, 3);
            lblErgKurz.Name = "lblErgKurz";
            // AutoSize, set just above, lets the label fit its text, so Size values such as 150 ×
            // 13 are only starting values that are replaced once the text is measured.
            lblErgKurz.Size = new System.Drawing.Size(150, 13);
            lblErgKurz.TabIndex = 11;
            lblErgKurz.Text = "Kurzschlussstrombestimmung:";
            // 
            // lblEinheitKurz
            // 
            lblEinheitKurz.AutoSize = true;
            lblEinheitKurz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEinheitKurz.Location = new System.Drawing.Point(262, 3);
            lblEinheitKurz.Name = "lblEinheitKurz";
            lblEinheitKurz.Size = new System.Drawing.Size(28, 13);
            lblEinheitKurz.TabIndex = 15;
            lblEinheitKurz.Text = "mm²";
            // 
            // lblKurz
            // 
            lblKurz.AutoSize = true;
            lblKurz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblKurz.Location = new System.Drawing.Point(237, 3);
            lblKurz.Name = "lblKurz";
            lblKurz.Size = new System.Drawing.Size(19, 13);
            lblKurz.TabIndex = 43;
            // "---" is the starting text. Its 237–256 span lies inside the value box's 185–257
            // span, so the dash and a number share one slot before the unit at 262.
            lblKurz.Text = "---";
            // 
            // txtQuerKurz
            // 
            this.txtQuerKurz.BackColor = System.Drawing.Color.White;
            this.txtQuerKurz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuerKurz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuerKurz.Location = new System.Drawing.Point(185, 3);
            this.txtQuerKurz.Name = "txtQuerKurz";
            this.txtQuerKurz.ReadOnly = true;
            this.txtQuerKurz.Size = new System.Drawing.Size(72, 14);
            this.txtQuerKurz.TabIndex = 40;
            // With TabStop false the user cannot tab into this box, so its TabIndex 40 has no
            // effect on keyboard navigation.
            this.txtQuerKurz.TabStop = false;
            // Right alignment makes numbers of different lengths end at the same x, just before
            // the unit at 262.
            this.txtQuerKurz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //-----------------------------------------------------------------
            // panelErgBrand2 Ergebnisse - rechts
            //-----------------------------------------------------------------

            panelErgBrand2.Controls.Add(lblEinheitBrand);
            panelErgBrand2.Controls.Add(lblErgBrand);
            panelErgBrand2.Controls.Add(lblBrand);
            panelErgBrand2.Controls.Add(this.txtQuerBrand);
            // At y 39, directly under panelErgKurz2, which starts at y 20 and is 19 px tall (20 +
            // 19 = 39), the two sub-panels stack without a gap or overlap when both are shown.
            panelErgBrand2.Location = new System.Drawing.Point(332, 39);
            panelErgBrand2.Name = "panelErgBrand2";
            panelErgBrand2.Size = new System.Drawing.Size(293, 21);
            panelErgBrand2.TabIndex = 44;
            // Starts hidden like panelErgKurz2, and nothing here shows it.
            panelErgBrand2.Visible = false;
            
            // 
            // lblEinheitBrand
            // 
            lblEinheitBrand.AutoSize = true;
            lblEinheitBrand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Rows in this sub-panel sit at y 4 instead of 3, centred in a 21 px panel instead of
            // a 19 px one.
            lblEinheitBrand.Location = new System.Drawing.Point(262, 4);
            lblEinheitBrand.Name = "lblEinheitBrand";
            lblEinheitBrand.Size = new System.Drawing.Size(28, 13);
            lblEinheitBrand.TabIndex = 12;
            lblEinheitBrand.Text = "mm²";
            // 
            // lblErgBrand
            // 
            lblErgBrand.AutoSize = true;
            lblErgBrand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErgBrand.Location = new System.Drawing.Point(10, 4);
            lblErgBrand.Name = "lblErgBrand";
            lblErgBrand.Size = new System.Drawing.Size(114, 13);
            lblErgBrand.TabIndex = 10;
            lblErgBrand.Text = "Brandabschnittslänge:";
            // 
            // lblBrand
            // 
            lblBrand.AutoSize = true;
            lblBrand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblBrand.Location = new System.Drawing.Point(237, 4);
            lblBrand.Name = "lblBrand";
            lblBrand.Size = new System.Drawing.Size(19, 13);
            lblBrand.TabIndex = 42;
            lblBrand.Text = "---";
            // 
            // txtQuerBrand
            // 
            this.txtQuerBrand.BackColor = System.Drawing.Color.White;
            this.txtQuerBrand.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuerBrand.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Same slot as txtQuerKurz one panel up: 185–257, under the dash at 237 and left of
            // the unit at 262.
            this.txtQuerBrand.Location = new System.Drawing.Point(185, 4);
            this.txtQuerBrand.Name = "txtQuerBrand";
            this.txtQuerBrand.ReadOnly = true;
            this.txtQuerBrand.Size = new System.Drawing.Size(72, 14);
            this.txtQuerBrand.TabIndex = 39;
            this.txtQuerBrand.TabStop = false;
            this.txtQuerBrand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //-----------------------------------------------------------------
            // lblSicherung - rechts
            //-----------------------------------------------------------------

            this.lblSicherung.AutoSize = true;
            this.lblSicherung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The fuse row's dash spans 224–243 (224 + 19), which ends exactly at the right edge
            // of txtQuerSicher (182 + 61 = 243), so both share one slot before the mm² label at
            // 249.
            this.lblSicherung.Location = new System.Drawing.Point(224, 43);
            this.lblSicherung.Name = "lblSicherung";
            this.lblSicherung.Size = new System.Drawing.Size(19, 13);
            this.lblSicherung.TabIndex = 47;
            this.lblSicherung.Text = "---";

            //-----------------------------------------------------------------
            // label21 - rechts
            //-----------------------------------------------------------------
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(342, 63);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(147, 13);
            this.label21.TabIndex = 18;
            this.label21.Text = "Normquerschnitt (Vorschlag):";
            // Starts hidden. The caption that is shown for the proposed cross-section is label12
            // in panel5, on the y 82 row.
            this.label21.Visible = false;

            //-----------------------------------------------------------------
            // lblSpannung - rechts
            //-----------------------------------------------------------------
            this.lblSpannung.AutoSize = true;
            this.lblSpannung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The voltage-drop row's dash, on y 63 like label32 and txtQuerSpann, in the same
            // 224–243 slot.
            this.lblSpannung.Location = new System.Drawing.Point(224, 63);
            this.lblSpannung.Name = "lblSpannung";
            this.lblSpannung.Size = new System.Drawing.Size(19, 13);
            this.lblSpannung.TabIndex = 46;
            this.lblSpannung.Text = "---";
            
            //-----------------------------------------------------------------
            // lblBetriebsstrom - rechts
            //-----------------------------------------------------------------
            this.lblBetriebsstrom.AutoSize = true;
            this.lblBetriebsstrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The operating-current row's dash, on y 23 like label33, txtQuerBStrom and the unit
            // label39.
            this.lblBetriebsstrom.Location = new System.Drawing.Point(224, 23);
            this.lblBetriebsstrom.Name = "lblBetriebsstrom";
            this.lblBetriebsstrom.Size = new System.Drawing.Size(19, 13);
            this.lblBetriebsstrom.TabIndex = 45;
            this.lblBetriebsstrom.Text = "---";

            //-----------------------------------------------------------------
            // lblNormQuer - rechts
            //-----------------------------------------------------------------
            this.lblNormQuer.AutoSize = true;
            this.lblNormQuer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNormQuer.Location = new System.Drawing.Point(569, 63);
            this.lblNormQuer.Name = "lblNormQuer";
            this.lblNormQuer.Size = new System.Drawing.Size(19, 13);
            this.lblNormQuer.TabIndex = 44;
            this.lblNormQuer.Text = "---";
            
            // 
            // txtQuerNorm
            // 
            this.txtQuerNorm.BackColor = System.Drawing.Color.White;
            this.txtQuerNorm.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuerNorm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQuerNorm.Location = new System.Drawing.Point(345, -27);
            this.txtQuerNorm.Name = "txtQuerNorm";
            this.txtQuerNorm.ReadOnly = true;
            this.txtQuerNorm.Size = new System.Drawing.Size(72, 14);
            this.txtQuerNorm.TabIndex = 41;
            this.txtQuerNorm.TabStop = false;
            this.txtQuerNorm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // txtQuerBStrom
            // 
            this.txtQuerBStrom.BackColor = System.Drawing.Color.White;
            this.txtQuerBStrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuerBStrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The box spans 182–243 (182 + 61). Its row y 23 pairs it with the caption label33 at
            // x 25 and the unit label39 at x 249.
            this.txtQuerBStrom.Location = new System.Drawing.Point(182, 23);
            this.txtQuerBStrom.Name = "txtQuerBStrom";
            this.txtQuerBStrom.ReadOnly = true;
            this.txtQuerBStrom.Size = new System.Drawing.Size(61, 14);
            this.txtQuerBStrom.TabIndex = 37;
            this.txtQuerBStrom.TabStop = false;
            this.txtQuerBStrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // txtQuerSicher
            // 
            this.txtQuerSicher.BackColor = System.Drawing.Color.White;
            this.txtQuerSicher.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuerSicher.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Same 182–243 slot on the fuse row y 43, with the caption label34 and the unit
            // label38.
            this.txtQuerSicher.Location = new System.Drawing.Point(182, 43);
            this.txtQuerSicher.Name = "txtQuerSicher";
            this.txtQuerSicher.ReadOnly = true;
            this.txtQuerSicher.Size = new System.Drawing.Size(61, 14);
            this.txtQuerSicher.TabIndex = 38;
            this.txtQuerSicher.TabStop = false;
            this.txtQuerSicher.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
           
            // 
            // txtQuerSpann
            // 
            this.txtQuerSpann.BackColor = System.Drawing.Color.White;
            this.txtQuerSpann.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtQuerSpann.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Starts one pixel further left with a width one larger (181 + 62 = 243), so its right
            // edge still lines up with the two boxes above.
            this.txtQuerSpann.Location = new System.Drawing.Point(181, 63);
            this.txtQuerSpann.Name = "txtQuerSpann";
            this.txtQuerSpann.ReadOnly = true;
            this.txtQuerSpann.Size = new System.Drawing.Size(62, 14);
            this.txtQuerSpann.TabIndex = 36;
            this.txtQuerSpann.TabStop = false;
            this.txtQuerSpann.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label47.Location = new System.Drawing.Point(594, 63);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(28, 13);
            this.label47.TabIndex = 13;
            this.label47.Text = "mm²";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.Location = new System.Drawing.Point(25, 43);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(112, 13);
            this.label34.TabIndex = 2;
            this.label34.Text = "Sicherungsauslegung:";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Unit labels at x 249 sit 6 px right of the value edge at 243 on each of the three
            // rows.
            this.label38.Location = new System.Drawing.Point(249, 43);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(28, 13);
            this.label38.TabIndex = 8;
            this.label38.Text = "mm²";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(249, 23);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(28, 13);
            this.label39.TabIndex = 9;
            this.label39.Text = "mm²";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(249, 63);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(28, 13);
            this.label37.TabIndex = 7;
            this.label37.Text = "mm²";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            // The underlined font is the only marking of this sub-heading at y 2. The three rows
            // below start 21 px lower at y 23 and then follow each other in 20 px steps.
            this.label35.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(18, 2);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(190, 13);
            this.label35.TabIndex = 3;
            this.label35.Text = "errechnete Mindestquerschnitte nach:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Captions start at x 25 in panel2, panel5 and panel12, so the halves of the results
            // band and the basic data read as one column.
            this.label33.Location = new System.Drawing.Point(25, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(77, 13);
            this.label33.TabIndex = 1;
            this.label33.Text = "Betriebsstrom:";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(25, 63);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(90, 13);
            this.label32.TabIndex = 0;
            this.label32.Text = "Spannungsabfall:";


            label49.AutoSize = true;
            // The section-heading style is bold with RGB 107, 158, 213, and it is used again for
            // label1, label2 and label15. label49 is hung into panel4 further down, ahead of its
            // bar pictureBox4.
            label49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            label49.Location = new System.Drawing.Point(15, 7);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(68, 13);
            label49.TabIndex = 56;
            label49.Text = "Ergebnisse";


            //-----------------------------------------------------------------
            // panel5 Ergebnisse - links
            //-----------------------------------------------------------------
            panel5.Controls.Add(label14);
            // panel5's children are added in two runs around the label setup. All go into one
            // collection, and the add order still sets the z-order, with label14,
            // lblEingabeNormquerschnitt and label12 at the front.
            panel5.Controls.Add(lblEingabeNormquerschnitt);
            panel5.Controls.Add(label12);
            // 
            // label14
            // 

            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // y 82 is panel5's fourth row under the rows at y 22, 42 and 62, and it ends at 95
            // within the 107 px panel.
            label14.Location = new System.Drawing.Point(249, 82);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(28, 13);
            label14.TabIndex = 52;
            label14.Text = "mm²";
            // 
            // lblEingabeNormquerschnitt
            // 
            lblEingabeNormquerschnitt.AutoSize = true;
            lblEingabeNormquerschnitt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEingabeNormquerschnitt.Location = new System.Drawing.Point(224, 82);
            lblEingabeNormquerschnitt.Name = "lblEingabeNormquerschnitt";
            lblEingabeNormquerschnitt.Size = new System.Drawing.Size(19, 13);
            lblEingabeNormquerschnitt.TabIndex = 51;
            lblEingabeNormquerschnitt.Text = "---";
            // TopRight works only inside the label's own box. With AutoSize the box follows the
            // text and grows to the right from x 224, so text wider than 19 px moves toward the
            // mm² at 249.
            lblEingabeNormquerschnitt.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new System.Drawing.Point(25, 82);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(147, 13);
            label12.TabIndex = 50;
            label12.Text = "Normquerschnitt (Vorschlag):";
            // panelErgBrand1 and panelErgKurz are added ahead of the row controls, so, like their
            // counterparts in panel2, they are drawn above those rows where they overlap.
            panel5.Controls.Add(panelErgBrand1);
            panel5.Controls.Add(this.lblAbfallV);
            panel5.Controls.Add(this.lblIn);
            panel5.Controls.Add(panelErgKurz);
            panel5.Controls.Add(this.txtAbfallV);
            panel5.Controls.Add(this.txtIn);
            panel5.Controls.Add(this.label66);
            panel5.Controls.Add(this.label65);
            panel5.Controls.Add(this.label64);
            panel5.Controls.Add(this.label63);
            panel5.Controls.Add(this.label62);
            panel5.Controls.Add(this.label60);
            panel5.Controls.Add(this.label61);
            panel5.Controls.Add(this.lblIz);
            panel5.Controls.Add(this.txtIz);
            panel5.Controls.Add(this.lblAbfallRel);
            panel5.Controls.Add(this.txtAbfallRel);
            panel5.Dock = System.Windows.Forms.DockStyle.Left;
            panel5.Location = new System.Drawing.Point(0, 0);
            panel5.Name = "panel5";
            // Docked left at 332 px wide beside panel2's 352 px, the two halves leave 732 − 332 −
            // 352 = 48 px of panel14 uncovered between them.
            panel5.Size = new System.Drawing.Size(332, 107);
            panel5.TabIndex = 50;
            // panel5_Paint runs on every repaint of panel5, after the background has been drawn,
            // so whatever it draws is redrawn each time the panel is invalidated.
            panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            //
            // panelErgBrand1
            //
            panelErgBrand1.Controls.Add(this.lblVerhaeltnis);
            panelErgBrand1.Controls.Add(this.txtVerhaeltnis);
            panelErgBrand1.Controls.Add(this.pictureBox9);
            panelErgBrand1.Controls.Add(this.lblBrandVerhaeltnis);
            panelErgBrand1.Location = new System.Drawing.Point(332, 45);
            panelErgBrand1.Name = "panelErgBrand1";
            panelErgBrand1.Size = new System.Drawing.Size(293, 24);
            panelErgBrand1.TabIndex = 44;
            // Starts hidden, and nothing in this method shows it.
            panelErgBrand1.Visible = false;

            // 
            // lblVerhaeltnis
            // 
            this.lblVerhaeltnis.AutoSize = true;
            this.lblVerhaeltnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVerhaeltnis.Location = new System.Drawing.Point(237, 4);
            this.lblVerhaeltnis.Name = "lblVerhaeltnis";
            this.lblVerhaeltnis.Size = new System.Drawing.Size(19, 13);
            this.lblVerhaeltnis.TabIndex = 51;
            this.lblVerhaeltnis.Text = "---";

            // 
            // txtVerhaeltnis
            // 
            this.txtVerhaeltnis.BackColor = System.Drawing.Color.White;
            this.txtVerhaeltnis.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtVerhaeltnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The ratio uses the same 185–257 value slot as the other sub-panels, with its dash
            // lblVerhaeltnis at 237.
            this.txtVerhaeltnis.Location = new System.Drawing.Point(185, 4);
            this.txtVerhaeltnis.Name = "txtVerhaeltnis";
            this.txtVerhaeltnis.ReadOnly = true;
            this.txtVerhaeltnis.Size = new System.Drawing.Size(72, 14);
            this.txtVerhaeltnis.TabIndex = 44;
            this.txtVerhaeltnis.TabStop = false;
            this.txtVerhaeltnis.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            // An 18 × 18 icon at x 265, right of the value slot, inside the 293 px sub-panel.
            this.pictureBox9.Location = new System.Drawing.Point(265, 3);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(18, 18);
            this.pictureBox9.TabIndex = 48;
            this.pictureBox9.TabStop = false;
            // SetToolTip only records the text for pictureBox9. The delays set on toolTip1 further
            // down belong to the whole ToolTip, so they still apply to this tip even though they
            // are assigned later.
            toolTip1.SetToolTip(pictureBox9, "Bei versorgungssicherer Verlegung sind die\r\nVerlegebedingungen nach DIN 4102-12 zu\r\nberücksichtigen.");
            // pictureBox9 and picBoxMessage both use pictureBox1_Click; the handler gets the
            // clicked box as sender.
            this.pictureBox9.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblBrandVerhaeltnis
            // 
            this.lblBrandVerhaeltnis.AutoSize = true;
            this.lblBrandVerhaeltnis.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrandVerhaeltnis.Location = new System.Drawing.Point(10, 4);
            this.lblBrandVerhaeltnis.Name = "lblBrandVerhaeltnis";
            this.lblBrandVerhaeltnis.Size = new System.Drawing.Size(135, 13);
            this.lblBrandVerhaeltnis.TabIndex = 50;
            this.lblBrandVerhaeltnis.Text = "Brandabschnittsverhältnis:";

            //-----------------------------------------------------------------
            // lblAbfallV - links
            //-----------------------------------------------------------------
            this.lblAbfallV.AutoSize = true;
            this.lblAbfallV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The absolute voltage drop's dash spans 224–243, the same right edge as txtAbfallV
            // (172 + 71 = 243), followed by the unit V at 249.
            this.lblAbfallV.Location = new System.Drawing.Point(224, 62);
            this.lblAbfallV.Name = "lblAbfallV";
            this.lblAbfallV.Size = new System.Drawing.Size(19, 13);
            this.lblAbfallV.TabIndex = 47;
            this.lblAbfallV.Text = "---";
            this.lblAbfallV.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //-----------------------------------------------------------------
            // lblIn - links
            //-----------------------------------------------------------------
            this.lblIn.AutoSize = true;
            this.lblIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The fuse current row y 42: the dash at 224–243 over txtIn's 172–243, with the unit
            // label64 at 249.
            this.lblIn.Location = new System.Drawing.Point(224, 42);
            this.lblIn.Name = "lblIn";
            this.lblIn.Size = new System.Drawing.Size(19, 13);
            this.lblIn.TabIndex = 46;
            this.lblIn.Text = "---";
            this.lblIn.TextAlign = System.Drawing.ContentAlignment.TopRight;

            //-----------------------------------------------------------------
            // panelErgKurz - links
            //-----------------------------------------------------------------
            panelErgKurz.Controls.Add(lblAbschalt);
            panelErgKurz.Controls.Add(lblZs);
            panelErgKurz.Controls.Add(lblAbschaltstrom);
            panelErgKurz.Controls.Add(lblKurzStrom);
            panelErgKurz.Controls.Add(label41);
            panelErgKurz.Controls.Add(lblImpedanz);
            panelErgKurz.Controls.Add(this.txtAbschalt);
            panelErgKurz.Controls.Add(this.txtZs);
            // 
            // panelErgKurz
            //
            panelErgKurz.Enabled = false;
            panelErgKurz.Location = new System.Drawing.Point(332, 0);
            panelErgKurz.Name = "panelErgKurz";
            // A height of 46 holds two rows, at y 9 and y 29; the second ends at 42.
            panelErgKurz.Size = new System.Drawing.Size(293, 46);
            panelErgKurz.TabIndex = 44;
            panelErgKurz.Visible = false;

            //-----------------------------------------------------------------
            // lblAbschalt - links
            //-----------------------------------------------------------------
            this.lblAbschalt.AutoSize = true;
            this.lblAbschalt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The dash for the breaking-current row y 29, in the 237–256 span of the sub-panel
            // layout.
            this.lblAbschalt.Location = new System.Drawing.Point(237, 29);
            this.lblAbschalt.Name = "lblAbschalt";
            this.lblAbschalt.Size = new System.Drawing.Size(19, 13);
            this.lblAbschalt.TabIndex = 38;
            this.lblAbschalt.Text = "---";

            //-----------------------------------------------------------------
            // lblZs - links
            //-----------------------------------------------------------------
            this.lblZs.AutoSize = true;
            this.lblZs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The dash for the loop-impedance row y 9.
            this.lblZs.Location = new System.Drawing.Point(237, 9);
            this.lblZs.Name = "lblZs";
            this.lblZs.Size = new System.Drawing.Size(19, 13);
            this.lblZs.TabIndex = 37;
            this.lblZs.Text = "---";

            //-----------------------------------------------------------------
            // lblAbschaltstrom - links
            //-----------------------------------------------------------------
            this.lblAbschaltstrom.AutoSize = true;
            this.lblAbschaltstrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbschaltstrom.Location = new System.Drawing.Point(10, 29);
            this.lblAbschaltstrom.Name = "lblAbschaltstrom";
            this.lblAbschaltstrom.Size = new System.Drawing.Size(148, 13);
            this.lblAbschaltstrom.TabIndex = 5;
            // Despite its name, lblAbschaltstrom carries the breaking-current caption of row y 29,
            // while lblKurzStrom below carries the loop-impedance caption of row y 9.
            this.lblAbschaltstrom.Text = "Abschaltstrom der Sicherung:";
            
            //-----------------------------------------------------------------
            // lblKurzStrom - links
            //-----------------------------------------------------------------
            this.lblKurzStrom.AutoSize = true;
            this.lblKurzStrom.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKurzStrom.Location = new System.Drawing.Point(10, 9);
            this.lblKurzStrom.Name = "lblKurzStrom";
            this.lblKurzStrom.Size = new System.Drawing.Size(99, 13);
            this.lblKurzStrom.TabIndex = 6;
            this.lblKurzStrom.Text = "Schleifenimpedanz:";

            //-----------------------------------------------------------------
            // label41 - links
            //-----------------------------------------------------------------

            this.label41.AutoSize = true;
            this.label41.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(262, 29);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(14, 13);
            this.label41.TabIndex = 27;
            // "A" is the fixed unit of the breaking-current row at x 262.
            this.label41.Text = "A";

            //-----------------------------------------------------------------
            // lblImpedanz - links
            //-----------------------------------------------------------------
            this.lblImpedanz.AutoSize = true;
            this.lblImpedanz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // lblImpedanz takes the unit column (x 262) of the loop-impedance row, where the other
            // rows have a fixed unit label, and it is 29 px wide.
            this.lblImpedanz.Location = new System.Drawing.Point(262, 9);
            this.lblImpedanz.Name = "lblImpedanz";
            this.lblImpedanz.Size = new System.Drawing.Size(29, 13);
            this.lblImpedanz.TabIndex = 28;
            this.lblImpedanz.Text = "lblIm";

            // 
            // txtAbschalt - links
            //
            this.txtAbschalt.BackColor = System.Drawing.Color.White;
            this.txtAbschalt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAbschalt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbschalt.Location = new System.Drawing.Point(185, 29);
            this.txtAbschalt.Name = "txtAbschalt";
            this.txtAbschalt.ReadOnly = true;
            // 185 + 71 ends at 256, one pixel short of txtZs above (185 + 72 = 257).
            this.txtAbschalt.Size = new System.Drawing.Size(71, 14);
            this.txtAbschalt.TabIndex = 35;
            this.txtAbschalt.TabStop = false;
            this.txtAbschalt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // txtZs - links
            // 
            this.txtZs.BackColor = System.Drawing.Color.White;
            this.txtZs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtZs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZs.Location = new System.Drawing.Point(185, 9);
            this.txtZs.Name = "txtZs";
            this.txtZs.ReadOnly = true;
            this.txtZs.Size = new System.Drawing.Size(72, 14);
            this.txtZs.TabIndex = 36;
            this.txtZs.TabStop = false;
            this.txtZs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // txtAbfallV - links
            // 
            this.txtAbfallV.BackColor = System.Drawing.Color.White;
            this.txtAbfallV.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAbfallV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // Starts at x 172 with a width of 71, so it also ends at 243, the right edge shared by
            // every value box in panel5.
            this.txtAbfallV.Location = new System.Drawing.Point(172, 62);
            this.txtAbfallV.Name = "txtAbfallV";
            this.txtAbfallV.ReadOnly = true;
            this.txtAbfallV.Size = new System.Drawing.Size(71, 14);
            this.txtAbfallV.TabIndex = 39;
            this.txtAbfallV.TabStop = false;
            this.txtAbfallV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            // 
            // txtIn - links
            // 
            this.txtIn.BackColor = System.Drawing.Color.White;
            this.txtIn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIn.Location = new System.Drawing.Point(172, 42);
            this.txtIn.Name = "txtIn";
            this.txtIn.ReadOnly = true;
            this.txtIn.Size = new System.Drawing.Size(71, 14);
            this.txtIn.TabIndex = 38;
            this.txtIn.TabStop = false;
            this.txtIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //-----------------------------------------------------------------
            // label66 - links
            //-----------------------------------------------------------------
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The voltage-drop row holds two values. The absolute one sits in 172–243 with V at
            // 249, and the relative one in 268–302 with % at 308.
            this.label66.Location = new System.Drawing.Point(308, 62);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(18, 13);
            this.label66.TabIndex = 26;
            this.label66.Text = "%";

            //-----------------------------------------------------------------
            // label65 - links
            //-----------------------------------------------------------------
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // V follows the absolute voltage drop, 6 px after its right edge at 243.
            this.label65.Location = new System.Drawing.Point(249, 62);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(13, 13);
            this.label65.TabIndex = 25;
            this.label65.Text = "V";
            
            //-----------------------------------------------------------------
            // label64 - links
            //-----------------------------------------------------------------
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.Location = new System.Drawing.Point(249, 42);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(14, 13);
            this.label64.TabIndex = 24;
            this.label64.Text = "A";
            
            //-----------------------------------------------------------------
            // label63 - links
            //-----------------------------------------------------------------
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // y 22 is the permitted-current row, whose unit is A like the fuse row at y 42.
            this.label63.Location = new System.Drawing.Point(249, 22);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(14, 13);
            this.label63.TabIndex = 23;
            this.label63.Text = "A";
            //-----------------------------------------------------------------
            // label62 - links
            //-----------------------------------------------------------------
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.Location = new System.Drawing.Point(25, 62);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(90, 13);
            this.label62.TabIndex = 7;
            this.label62.Text = "Spannungsabfall:";
            //-----------------------------------------------------------------
            // label60 - links
            //-----------------------------------------------------------------
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The caption of the permitted-current row, whose value is shown in txtIz and lblIz at
            // y 22.
            this.label60.Location = new System.Drawing.Point(25, 22);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(71, 13);
            this.label60.TabIndex = 6;
            this.label60.Text = "maximaler Iz:";
            
            //-----------------------------------------------------------------
            // label61 - links
            //-----------------------------------------------------------------
            this.label61.AutoSize = true;
            this.label61.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label61.Location = new System.Drawing.Point(25, 42);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(132, 13);
            this.label61.TabIndex = 5;
            this.label61.Text = "Nennstrom der Sicherung:";
            
            //-----------------------------------------------------------------
            // lblIz - links
            //-----------------------------------------------------------------
            this.lblIz.AutoSize = true;
            this.lblIz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The dash for Iz spans 224–243, the same slot as txtIz (172 + 71 = 243).
            this.lblIz.Location = new System.Drawing.Point(224, 22);
            this.lblIz.Name = "lblIz";
            this.lblIz.Size = new System.Drawing.Size(19, 13);
            this.lblIz.TabIndex = 49;
            this.lblIz.Text = "---";
            this.lblIz.TextAlign = System.Drawing.ContentAlignment.TopRight;
            
            // 
            // txtIz - links
            // 
            this.txtIz.BackColor = System.Drawing.Color.White;
            this.txtIz.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtIz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIz.Location = new System.Drawing.Point(172, 22);
            this.txtIz.Name = "txtIz";
            this.txtIz.ReadOnly = true;
            this.txtIz.Size = new System.Drawing.Size(71, 14);
            this.txtIz.TabIndex = 37;
            this.txtIz.TabStop = false;
            this.txtIz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //-----------------------------------------------------------------
            // lblAbfallRel - links
            //-----------------------------------------------------------------
            this.lblAbfallRel.AutoSize = true;
            this.lblAbfallRel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The relative drop's dash spans 283–302 (283 + 19) and the box spans 268–302 (268 +
            // 34). Both end at 302, 6 px before the % at 308.
            this.lblAbfallRel.Location = new System.Drawing.Point(283, 62);
            this.lblAbfallRel.Name = "lblAbfallRel";
            this.lblAbfallRel.Size = new System.Drawing.Size(19, 13);
            this.lblAbfallRel.TabIndex = 48;
            this.lblAbfallRel.Text = "---";
            
            //-----------------------------------------------------------------
            // txtAbfallRel - links
            //-----------------------------------------------------------------

            this.txtAbfallRel.BackColor = System.Drawing.Color.White;
            this.txtAbfallRel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAbfallRel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAbfallRel.Location = new System.Drawing.Point(268, 62);
            this.txtAbfallRel.Name = "txtAbfallRel";
            this.txtAbfallRel.ReadOnly = true;
            this.txtAbfallRel.Size = new System.Drawing.Size(34, 14);
            this.txtAbfallRel.TabIndex = 40;
            this.txtAbfallRel.TabStop = false;
            this.txtAbfallRel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

            //-----------------------------------------------------------------
            // lblMessage
            //-----------------------------------------------------------------
            lblMessage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The red, centred text in a fixed 586 × 33 box wraps over about two lines. Anything
            // longer is cut off, because AutoSize is not set.
            lblMessage.ForeColor = System.Drawing.Color.Red;
            lblMessage.Location = new System.Drawing.Point(5, 422);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(586, 33);
            lblMessage.TabIndex = 57;
            // "Message" is the text shown until something else writes to the label.
            lblMessage.Text = "Message";
            lblMessage.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            //-----------------------------------------------------------------
            // toolTip1
            //-----------------------------------------------------------------
            toolTip1.AutoPopDelay = 20000;
            toolTip1.InitialDelay = 500;
            toolTip1.ReshowDelay = 100;
            
            //-----------------------------------------------------------------
            // picBoxMessage
            //-----------------------------------------------------------------

            picBoxMessage.Image = ((System.Drawing.Image)(resources.GetObject("picBoxMessage.Image")));
            // At x 597 the icon starts 6 px after the message box ends (5 + 586 = 591), and at y
            // 434 it sits 12 px below the box's top at 422.
            picBoxMessage.Location = new System.Drawing.Point(597, 434);
            picBoxMessage.Name = "picBoxMessage";
            picBoxMessage.Size = new System.Drawing.Size(18, 18);
            picBoxMessage.TabIndex = 58;
            picBoxMessage.TabStop = false;
            // The tip names the insulation and the laying as inputs whose change may help when
            // table limits are exceeded.
            toolTip1.SetToolTip(picBoxMessage, "Wenn Tabellengrenzen überschritten werden, kann die Änderung\r\nfolgender Werte eventuell Abhilfe schaffen:\r\n      - Kabelisolierung\r\n      - Verlegung");
            picBoxMessage.Click += new System.EventHandler(this.pictureBox1_Click);

            // The hand cursor marks the icon as clickable.
            pbNullungsbedingungErg.Cursor = System.Windows.Forms.Cursors.Hand;
            pbNullungsbedingungErg.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            pbNullungsbedingungErg.Location = new System.Drawing.Point(689, 7);
            pbNullungsbedingungErg.Name = "pbNullungsbedingungErg";
            pbNullungsbedingungErg.Size = new System.Drawing.Size(29, 29);
            // Zoom scales the 16 px image into the 29 px square while keeping its aspect ratio.
            pbNullungsbedingungErg.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbNullungsbedingungErg.TabIndex = 73;
            pbNullungsbedingungErg.TabStop = false;
            // This icon carries the same Tag and handler as panel21, so clicking it is handled
            // like clicking the input-check panel itself.
            pbNullungsbedingungErg.Tag = "NeuerrichtungKontrolle/Eingaben";
            pbNullungsbedingungErg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            pbResultschaltstrom.Cursor = System.Windows.Forms.Cursors.Hand;
            pbResultschaltstrom.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            // x 689 plus 29 ends at 718, inside the 732 px width of the docked panels.
            pbResultschaltstrom.Location = new System.Drawing.Point(689, 12);
            pbResultschaltstrom.Name = "pbResultschaltstrom";
            pbResultschaltstrom.Size = new System.Drawing.Size(29, 29);
            pbResultschaltstrom.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbResultschaltstrom.TabIndex = 72;
            pbResultschaltstrom.TabStop = false;
            pbResultschaltstrom.Tag = "NeuerrichtungKontrolle/Eingaben";
            pbResultschaltstrom.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
            
            pbQuerschnittBerechnungBestand.Cursor = System.Windows.Forms.Cursors.Hand;
            pbQuerschnittBerechnungBestand.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            pbQuerschnittBerechnungBestand.Location = new System.Drawing.Point(689, 62);
            pbQuerschnittBerechnungBestand.Name = "pbQuerschnittBerechnungBestand";
            // This icon is 30 × 30, one pixel larger each way than the 29 px feedback icons.
            pbQuerschnittBerechnungBestand.Size = new System.Drawing.Size(30, 30);
            pbQuerschnittBerechnungBestand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbQuerschnittBerechnungBestand.TabIndex = 129;
            pbQuerschnittBerechnungBestand.TabStop = false;
            pbQuerschnittBerechnungBestand.Tag = "NeuerrichtungKontrolle/Eingaben";
            pbQuerschnittBerechnungBestand.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            pictureBox5.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            pictureBox5.Location = new System.Drawing.Point(689, 6);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(29, 29);
            pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox5.TabIndex = 71;
            pictureBox5.TabStop = false;
            pictureBox5.Tag = "NeuerrichtungKontrolle/Eingaben";
            pictureBox5.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            pbResultAu.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            // pbResultGewaehlterQuerschnitt at y 6, pbResultIKSchutzleiter at y 41 and pbResultAu
            // at y 76 are 35 px apart. They go into panel21 beside its rows at y 16, 53 and 90.
            pbResultAu.Location = new System.Drawing.Point(689, 76);
            pbResultAu.Name = "pbResultAu";
            pbResultAu.Size = new System.Drawing.Size(29, 29);
            pbResultAu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbResultAu.TabIndex = 69;
            pbResultAu.TabStop = false;
            pbResultAu.Tag = "NeuerrichtungKontrolle/Eingaben";
            // Child controls receive their own mouse events and do not pass them to the parent, so
            // each icon needs the handler to react like panel21.
            pbResultAu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            pbResultIKSchutzleiter.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            pbResultIKSchutzleiter.Location = new System.Drawing.Point(689, 41);
            pbResultIKSchutzleiter.Name = "pbResultIKSchutzleiter";
            pbResultIKSchutzleiter.Size = new System.Drawing.Size(29, 29);
            pbResultIKSchutzleiter.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbResultIKSchutzleiter.TabIndex = 62;
            pbResultIKSchutzleiter.TabStop = false;
            pbResultIKSchutzleiter.Tag = "NeuerrichtungKontrolle/Eingaben";
            pbResultIKSchutzleiter.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            pbResultGewaehlterQuerschnitt.Image = global::ixviTia.Calculation.Properties.Resources.FeedbackSmile_16x;
            pbResultGewaehlterQuerschnitt.Location = new System.Drawing.Point(689, 6);
            pbResultGewaehlterQuerschnitt.Name = "pbResultGewaehlterQuerschnitt";
            pbResultGewaehlterQuerschnitt.Size = new System.Drawing.Size(29, 29);
            pbResultGewaehlterQuerschnitt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbResultGewaehlterQuerschnitt.TabIndex = 55;
            pbResultGewaehlterQuerschnitt.TabStop = false;
            pbResultGewaehlterQuerschnitt.Tag = "NeuerrichtungKontrolle/Eingaben";
            pbResultGewaehlterQuerschnitt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
            
            panel1.Controls.Add(label48);
            // label48 is added before pictureBox3, so it lies above the bar in z-order. This
            // heading-over-bar pattern repeats for panel4, panel18, panel8 and panel16.
            panel1.Controls.Add(pictureBox3);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // Docked top panels stack without gaps: 221 + 111 = 332 puts panel1 right under
            // panel13.
            panel1.Location = new System.Drawing.Point(0, 332);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(732, 25);
            panel1.TabIndex = 59;
            
            pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            pictureBox3.Location = new System.Drawing.Point(3, 8);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(731, 10);
            // StretchImage stretches the resource image across the 731 px bar, whatever its own
            // size.
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox3.TabIndex = 56;
            pictureBox3.TabStop = false;

            panel3.Controls.Add(panel17);
            panel3.Controls.Add(panel19);
            panel3.Dock = System.Windows.Forms.DockStyle.Top;
            // 332 + 25 = 357, so panel3 follows panel1. Its 222 px height holds panel17 and
            // panel19.
            panel3.Location = new System.Drawing.Point(0, 357);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(732, 222);
            panel3.TabIndex = 60;

            panel4.Controls.Add(label49);
            panel4.Controls.Add(pictureBox4);
            panel4.Dock = System.Windows.Forms.DockStyle.Top;
            // 357 + 222 = 579 puts panel4 under panel3. It carries the "Ergebnisse" heading
            // label49.
            panel4.Location = new System.Drawing.Point(0, 579);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(732, 30);
            panel4.TabIndex = 61;

            pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            pictureBox4.Location = new System.Drawing.Point(3, 10);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(731, 10);
            pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox4.TabIndex = 57;
            pictureBox4.TabStop = false;

            panel18.Controls.Add(label1);
            panel18.Controls.Add(pictureBox2);
            panel18.Dock = System.Windows.Forms.DockStyle.Top;
            // 24 + 173 = 197 puts panel18 right under panel12.
            panel18.Location = new System.Drawing.Point(0, 197);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(732, 24);
            panel18.TabIndex = 63;
            
            //label1
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            label1.Location = new System.Drawing.Point(15, 4);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(169, 13);
            label1.TabIndex = 53;
            label1.Text = "Gewählter Leitungsabschnitt";

            //pictureBox2
            pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            pictureBox2.Location = new System.Drawing.Point(3, 7);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(731, 10);
            pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox2.TabIndex = 56;
            pictureBox2.TabStop = false;
            
            //panel13
            panel13.Controls.Add(pbLeitungsabschnitt);
            panel13.Dock = System.Windows.Forms.DockStyle.Top;
            // 197 + 24 = 221 puts panel13 under panel18. Its 111 px height holds the 99 px image
            // with a 6 px top margin.
            panel13.Location = new System.Drawing.Point(0, 221);
            panel13.Name = "panel13";
            panel13.Size = new System.Drawing.Size(732, 111);
            panel13.TabIndex = 62;

            //pbLeitungsabschnitt
            pbLeitungsabschnitt.Cursor = System.Windows.Forms.Cursors.Hand;
            pbLeitungsabschnitt.Location = new System.Drawing.Point(18, 6);
            pbLeitungsabschnitt.Name = "pbLeitungsabschnitt";
            pbLeitungsabschnitt.Size = new System.Drawing.Size(700, 99);
            pbLeitungsabschnitt.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbLeitungsabschnitt.TabIndex = 21;
            pbLeitungsabschnitt.TabStop = false;
            pbLeitungsabschnitt.Tag = "Leitungsabschnitt/Image";
            // This box has its own Click handler and Tag instead of panel21_MouseClick.
            pbLeitungsabschnitt.Click += new System.EventHandler(this.pbLeitungsabschnitt_Click);

            //panel8
            panel8.Controls.Add(label2);
            panel8.Controls.Add(pictureBox12);
            panel8.Dock = System.Windows.Forms.DockStyle.Top;
            // At y 0, panel8 is the top of the docked stack, followed by panel12 at 24 (0 + 24).
            panel8.Location = new System.Drawing.Point(0, 0);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(732, 24);
            panel8.TabIndex = 65;

            //label2
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            label2.Location = new System.Drawing.Point(15, 5);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(69, 13);
            label2.TabIndex = 56;
            // This is the heading of the basic-data block that panel12 holds below it.
            label2.Text = "Basisdaten";
            
            //pictureBox12
            pictureBox12.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox12.Image")));
            pictureBox12.Location = new System.Drawing.Point(3, 8);
            pictureBox12.Name = "pictureBox12";
            pictureBox12.Size = new System.Drawing.Size(731, 10);
            pictureBox12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox12.TabIndex = 57;
            pictureBox12.TabStop = false;

            //panel12
            panel12.Controls.Add(lblTypDesVerbrauchers);
            panel12.Controls.Add(label9);
            panel12.Controls.Add(label8);
            panel12.Controls.Add(lblArtDerAnlage);
            panel12.Controls.Add(lblProjektbeschreibung);
            panel12.Controls.Add(lblErrichtungsjahr);
            panel12.Controls.Add(label6);
            panel12.Controls.Add(label5);
            panel12.Controls.Add(label4);
            panel12.Controls.Add(label3);
            // Cursor is inherited by children that do not set their own, so every label in panel12
            // also shows the hand.
            panel12.Cursor = System.Windows.Forms.Cursors.Hand;
            panel12.Dock = System.Windows.Forms.DockStyle.Top;
            panel12.Location = new System.Drawing.Point(0, 24);
            panel12.Name = "panel12";
            // 173 px holds the rows at y 12, 34 and 112. The deepest boxes are 48 px tall from y
            // 112 and end at 160.
            panel12.Size = new System.Drawing.Size(732, 173);
            panel12.TabIndex = 66;
            // The same Tag as lblProjektbeschreibung, but the panel shares panel21_MouseClick with
            // the input-check panel. That handler receives different Tags through the sender.
            panel12.Tag = "Grundeinstellungen/Projektbeschreibung";
            panel12.Paint += new System.Windows.Forms.PaintEventHandler(this.panel12_Paint);
            // The child labels here, except lblProjektbeschreibung, have no click handler, and a
            // click on them does not reach the panel's MouseClick.
            panel12.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            //lblTypDesVerbrauchers
            lblTypDesVerbrauchers.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTypDesVerbrauchers.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            lblTypDesVerbrauchers.Location = new System.Drawing.Point(519, 112);
            lblTypDesVerbrauchers.Name = "lblTypDesVerbrauchers";
            // Without AutoSize the text wraps inside a fixed 167 × 48 box and is cut after about
            // three 13 px lines.
            lblTypDesVerbrauchers.Size = new System.Drawing.Size(167, 48);
            lblTypDesVerbrauchers.TabIndex = 62;
            lblTypDesVerbrauchers.Text = "Ladestation e-Mobilität";
            
            // label9
            label9.AutoSize = true;
            label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            // The top row at y 12 has a second caption/value pair at x 354 and x 519, beside the
            // first pair at x 25 and x 169.
            label9.Location = new System.Drawing.Point(519, 12);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(137, 13);
            label9.TabIndex = 61;
            label9.Text = "Einzelkabelberechnung";

            //label8
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // ActiveCaptionText is a system colour, so this label follows the Windows colour
            // scheme instead of a fixed colour.
            label8.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            label8.Location = new System.Drawing.Point(354, 12);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(158, 13);
            label8.TabIndex = 60;
            label8.Text = "Berechnung gemäß OVE E 8101";

            //lblArtDerAnlage
            lblArtDerAnlage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblArtDerAnlage.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            lblArtDerAnlage.Location = new System.Drawing.Point(169, 112);
            lblArtDerAnlage.Name = "lblArtDerAnlage";
            // A fixed 182 × 48 box lets a long value wrap instead of running into the caption at x
            // 354.
            lblArtDerAnlage.Size = new System.Drawing.Size(182, 48);
            lblArtDerAnlage.TabIndex = 59;
            lblArtDerAnlage.Text = "Kaufhaus";
            
            //lblProjektbeschreibung
            lblProjektbeschreibung.Cursor = System.Windows.Forms.Cursors.Hand;
            lblProjektbeschreibung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblProjektbeschreibung.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            lblProjektbeschreibung.Location = new System.Drawing.Point(169, 34);
            lblProjektbeschreibung.Name = "lblProjektbeschreibung";
            // A fixed 501 × 74 box lets a long description wrap over several lines.
            lblProjektbeschreibung.Size = new System.Drawing.Size(501, 74);
            lblProjektbeschreibung.TabIndex = 58;
            lblProjektbeschreibung.Tag = "Grundeinstellungen/Projektbeschreibung";
            lblProjektbeschreibung.Text = "Projektbeschreibung";
            // This label uses Click with its own handler, while panel12 itself uses MouseClick
            // with panel21_MouseClick.
            lblProjektbeschreibung.Click += new System.EventHandler(this.lblProjektbeschreibung_Click);

            //lblErrichtungsjahr
            lblErrichtungsjahr.AutoSize = true;
            lblErrichtungsjahr.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblErrichtungsjahr.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            lblErrichtungsjahr.Location = new System.Drawing.Point(169, 12);
            lblErrichtungsjahr.Name = "lblErrichtungsjahr";
            lblErrichtungsjahr.Size = new System.Drawing.Size(118, 13);
            lblErrichtungsjahr.TabIndex = 57;
            lblErrichtungsjahr.Text = "2020 Neuerrichtung";
            
            //label6
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The caption at x 354 and y 112 pairs with lblTypDesVerbrauchers at x 519 on the same
            // row.
            label6.Location = new System.Drawing.Point(354, 112);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(130, 13);
            label6.TabIndex = 56;
            label6.Text = "Typ des Verbrauchers";
        
            //label5
            label5.AutoSize = true;
            label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The caption at x 25 and y 112 pairs with lblArtDerAnlage at x 169. label4 (y 34) and
            // label3 (y 12) below pair the same way with the description and lblErrichtungsjahr.
            label5.Location = new System.Drawing.Point(25, 112);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(89, 13);
            label5.TabIndex = 55;
            label5.Text = "Art der Anlage";
            
            //label4
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.Location = new System.Drawing.Point(25, 34);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(125, 13);
            label4.TabIndex = 54;
            label4.Text = "Projektbeschreibung";
            
            //label3
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label3.Location = new System.Drawing.Point(25, 12);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(94, 13);
            label3.TabIndex = 53;
            label3.Text = "Errichtungsjahr";

            //panel14
            panel14.Controls.Add(panel2);
            panel14.Controls.Add(panel5);
            panel14.Dock = System.Windows.Forms.DockStyle.Top;
            // 579 + 30 = 609 puts the results band directly under the "Ergebnisse" heading strip.
            panel14.Location = new System.Drawing.Point(0, 609);
            panel14.Name = "panel14";
            // A height of 107 matches panel2 and panel5, which are docked inside it.
            panel14.Size = new System.Drawing.Size(732, 107);
            panel14.TabIndex = 67;
            // panel14_Paint runs on every repaint of the band, after its background has been
            // drawn.
            panel14.Paint += new System.Windows.Forms.PaintEventHandler(this.panel14_Paint);

            // panel16 - siehe panel18
            panel16.Controls.Add(label15);
            panel16.Controls.Add(pictureBox6);
            panel16.Dock = System.Windows.Forms.DockStyle.Top;
            // A 24 px heading strip built like panel18, carrying "Kontrolle Eingaben" over its bar
            // pictureBox6.
            panel16.Location = new System.Drawing.Point(0, 839);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(732, 24);
            panel16.TabIndex = 68;

            //label15
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(158)))), ((int)(((byte)(213)))));
            label15.Location = new System.Drawing.Point(15, 4);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(112, 13);
            label15.TabIndex = 53;
            label15.Text = "Kontrolle Eingaben";
            
            //pictureBox6
            pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            pictureBox6.Location = new System.Drawing.Point(3, 7);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(731, 10);
            pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox6.TabIndex = 56;
            pictureBox6.TabStop = false;

            // panel21
            panel21.Controls.Add(label83);
            panel21.Controls.Add(lblKontrolleLK);
            panel21.Controls.Add(lblKontrolleGewaehlterQuerschnitt);
            panel21.Controls.Add(label16);
            panel21.Controls.Add(lblSpannungsabfallProz);
            panel21.Controls.Add(label17);
            panel21.Controls.Add(label18);
            panel21.Controls.Add(lblAu);
            panel21.Controls.Add(label54);
            panel21.Controls.Add(lblSpannungsfall);
            panel21.Controls.Add(label19);
            panel21.Controls.Add(lblLk);
            panel21.Controls.Add(lblZsEingang);
            panel21.Controls.Add(label20);
            panel21.Controls.Add(pbResultAu);
            panel21.Controls.Add(label31);
            panel21.Controls.Add(label42);
            panel21.Controls.Add(label50);
            panel21.Controls.Add(label51);
            panel21.Controls.Add(pbResultIKSchutzleiter);
            panel21.Controls.Add(label53);
            panel21.Controls.Add(label57);
            panel21.Controls.Add(label58);
            panel21.Controls.Add(pbResultGewaehlterQuerschnitt);
            panel21.Controls.Add(label59);
            panel21.Cursor = System.Windows.Forms.Cursors.Hand;
            panel21.Dock = System.Windows.Forms.DockStyle.Top;
            // 839 + 24 = 863 puts the input-check panel directly under its heading strip panel16.
            panel21.Location = new System.Drawing.Point(0, 863);
            panel21.Name = "panel21";
            // 116 px holds the rows at y 16, 53 and 90 (37 px apart) and the icons from y 6 to y
            // 105.
            panel21.Size = new System.Drawing.Size(732, 116);
            panel21.TabIndex = 69;
            // Every child here that has a handler uses the same Tag and panel21_MouseClick, so a
            // click on any of them is handled like a click on the panel.
            panel21.Tag = "NeuerrichtungKontrolle/Eingaben";
            panel21.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
            
            #region label83
            //label83
            label83.AutoSize = true;
            label83.Font = new System.Drawing.Font("Tahoma", 8.5F);
            // "Ω" is the unit of the row at y 53, whose dash lblKontrolleLK sits at x 224.
            label83.Location = new System.Drawing.Point(403, 53);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(15, 14);
            label83.TabIndex = 88;
            label83.Tag = "NeuerrichtungKontrolle/Eingaben";
            label83.Text = "Ω";
            label83.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            #endregion
            
            //lblKontrolleLK
            lblKontrolleLK.AutoSize = true;
            lblKontrolleLK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblKontrolleLK.Location = new System.Drawing.Point(224, 53);
            lblKontrolleLK.Name = "lblKontrolleLK";
            lblKontrolleLK.Size = new System.Drawing.Size(19, 13);
            lblKontrolleLK.TabIndex = 87;
            lblKontrolleLK.Tag = "NeuerrichtungKontrolle/Eingaben";
            lblKontrolleLK.Text = "---";
            lblKontrolleLK.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            //lblKontrolleGewaehlterQuerschnitt
            lblKontrolleGewaehlterQuerschnitt.AutoSize = true;
            lblKontrolleGewaehlterQuerschnitt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The first row of the input-check panel is at y 16, beside the icon
            // pbResultGewaehlterQuerschnitt at y 6.
            lblKontrolleGewaehlterQuerschnitt.Location = new System.Drawing.Point(224, 16);
            lblKontrolleGewaehlterQuerschnitt.Name = "lblKontrolleGewaehlterQuerschnitt";
            lblKontrolleGewaehlterQuerschnitt.Size = new System.Drawing.Size(19, 13);
            lblKontrolleGewaehlterQuerschnitt.TabIndex = 86;
            lblKontrolleGewaehlterQuerschnitt.Tag = "NeuerrichtungKontrolle/Eingaben";
            lblKontrolleGewaehlterQuerschnitt.Text = "---";
            lblKontrolleGewaehlterQuerschnitt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
            
            //label16
            label16.AutoSize = true;
            label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // "%" at x 402 follows the relative voltage-drop value on the row at y 90.
            label16.Location = new System.Drawing.Point(402, 90);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(18, 13);
            label16.TabIndex = 85;
            label16.Tag = "NeuerrichtungKontrolle/Eingaben";
            label16.Text = "%";
            label16.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);

            //lblSpannungsabfallProz
            lblSpannungsabfallProz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // On the y 90 row this value starts at x 367, left of the % sign at 402.
            lblSpannungsabfallProz.Location = new System.Drawing.Point(367, 90);
            lblSpannungsabfallProz.Name = "lblSpannungsabfallProz";
        }

        #endregion
    }
}
