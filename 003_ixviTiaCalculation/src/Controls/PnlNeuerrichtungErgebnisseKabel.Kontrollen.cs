using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.ComponentModel;

using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
	public partial class PnlNeuerrichtungErgebnisseKabel : System.Windows.Forms.UserControl
	{
  		/// <summary>
  		/// Every clickable control routes to panel21_MouseClick; its Tag names the help topic.
  		/// </summary>
  		private void InitializeKontrollen()
		{
			// Resources are looked up for the PnlNeuerrichtungErgebnisseKabel type. Only the
			// picture boxes below read from it, each by a key made of the control name, a dot and
			// the property name, e.g. "pictureBox7.Image". Renaming one of those controls without
			// renaming its resource entry leaves its lookup without a match.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PnlNeuerrichtungErgebnisseKabel));
			// The size is a fixed 35 x 13 box and the text is right-aligned. A short value is
			// pushed to the box's right edge, so its last digit stays in the same place whatever
			// the value's length.
			this.lblSpannungsabfallProz.Size = new System.Drawing.Size(35, 13);
			this.lblSpannungsabfallProz.TabIndex = 84;
			// Every label and picture box in this method carries this same Tag string. Only the
			// three content panels carry their own section strings (Nennstrom, Schaltstrom,
			// Nullungsbedingung). So the Tag on the sender depends on whether the click lands on a
			// child or on bare panel area.
			this.lblSpannungsabfallProz.Tag = "NeuerrichtungKontrolle/Eingaben";
			// Three dashes is the placeholder for every computed figure on this control. It stays
			// visible until some other code assigns Text.
			this.lblSpannungsabfallProz.Text = "---";
			this.lblSpannungsabfallProz.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// A WinForms click is raised on the control under the pointer, not passed on to its
			// parent, so each label needs its own subscription. Because this uses +=, calling the
			// method a second time would register the handler again, and each click would then run
			// it twice.
			this.lblSpannungsabfallProz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			// Tahoma 8.25 pt regular with character set 0 is spelled out on almost every label
			// here. An explicit Font on a child overrides the ambient font it would otherwise take
			// from its parent, so changing the parent's font will not restyle these labels.
			this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Units in the first block share the column at x = 249: kA here, % on the ∆U% row
			// (label18) and mm² on the top row (label20). This keeps the first unit of each row
			// vertically aligned.
			this.label17.Location = new System.Drawing.Point(249, 53);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(19, 13);
			this.label17.TabIndex = 83;
			this.label17.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label17.Text = "kA";
			this.label17.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Rows in the first block sit at y = 16, 53 and 90, a steady 37-pixel step. Captions,
			// values and units in a row share that y; label53 at y = 54 is the only one a pixel
			// lower.
			this.label18.Location = new System.Drawing.Point(249, 90);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(18, 13);
			this.label18.TabIndex = 81;
			this.label18.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label18.Text = "%";
			this.label18.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblAu
			// 
			this.lblAu.AutoSize = true;
			this.lblAu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// ImageAlign only has an effect when an Image is assigned, and none is assigned to
			// lblAu in this method.
			this.lblAu.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			// lblAu is AutoSize, so it grows rightwards from x = 224. The space before the % unit
			// at 249 is 249 − 224 = 25 pixels. At its design width of 19 it ends at 243.
			this.lblAu.Location = new System.Drawing.Point(224, 90);
			this.lblAu.Name = "lblAu";
			this.lblAu.Size = new System.Drawing.Size(19, 13);
			this.lblAu.TabIndex = 80;
			this.lblAu.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblAu.Text = "---";
			this.lblAu.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label54
			// 
			this.label54.AutoSize = true;
			this.label54.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// The V unit at x = 574 follows lblSpannungsfall, whose fixed box spans 533 to 533 +
			// 36 = 569. This leaves a 5-pixel gap that does not change with the value, because the
			// value is right-aligned inside the box.
			this.label54.Location = new System.Drawing.Point(574, 90);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(13, 13);
			this.label54.TabIndex = 79;
			this.label54.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label54.Text = "V";
			this.label54.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblSpannungsfall
			// 
			this.lblSpannungsfall.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSpannungsfall.Location = new System.Drawing.Point(533, 90);
			this.lblSpannungsfall.Name = "lblSpannungsfall";
			this.lblSpannungsfall.Size = new System.Drawing.Size(36, 13);
			this.lblSpannungsfall.TabIndex = 78;
			this.lblSpannungsfall.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblSpannungsfall.Text = "---";
			// Right alignment inside a fixed box is the pattern for most value labels here. The
			// box edge, not the text length, decides where the number ends, so the unit label
			// placed after it never needs to move.
			this.lblSpannungsfall.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSpannungsfall.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label19.Location = new System.Drawing.Point(573, 53);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(14, 13);
			this.label19.TabIndex = 77;
			this.label19.Tag = "NeuerrichtungKontrolle/Eingaben";
			// Same spacing as the V unit: lblLk spans 517 to 517 + 51 = 568, and this A starts at
			// 573, five pixels after it.
			this.label19.Text = "A";
			this.label19.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblLk
			// 
			this.lblLk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// At 51 pixels, lblLk is the widest value box in the first block, giving the figure in
			// this row the most room to the left of its A unit.
			this.lblLk.Location = new System.Drawing.Point(517, 53);
			this.lblLk.Name = "lblLk";
			this.lblLk.Size = new System.Drawing.Size(51, 13);
			this.lblLk.TabIndex = 76;
			this.lblLk.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblLk.Text = "---";
			this.lblLk.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblLk.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblZsEingang
			// 
			this.lblZsEingang.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// The caption label57 ends at 306 + 59 = 365, and this right-aligned box starts at
			// 367. Caption and value therefore sit two pixels apart, and the value ends at 402.
			this.lblZsEingang.Location = new System.Drawing.Point(367, 53);
			this.lblZsEingang.Name = "lblZsEingang";
			this.lblZsEingang.Size = new System.Drawing.Size(35, 13);
			this.lblZsEingang.TabIndex = 75;
			this.lblZsEingang.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblZsEingang.Text = "---";
			this.lblZsEingang.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblZsEingang.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// mm² here is on the top row (y = 16) next to the caption "Kontrolle gewählter
			// Querschnitt". It shares the x = 249 unit column with kA and %.
			this.label20.Location = new System.Drawing.Point(249, 16);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(28, 13);
			this.label20.TabIndex = 74;
			this.label20.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label20.Text = "mm²";
			this.label20.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label31.Location = new System.Drawing.Point(433, 90);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(86, 13);
			this.label31.TabIndex = 67;
			this.label31.Tag = "NeuerrichtungKontrolle/Eingaben";
			// Caption for the voltage value in lblSpannungsfall. It starts at 433 and ends at 433
			// + 86 = 519, before that value box begins at 533.
			this.label31.Text = "Spannungsabfall";
			this.label31.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label42
			// 
			this.label42.AutoSize = true;
			this.label42.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label42.Location = new System.Drawing.Point(313, 90);
			this.label42.Name = "label42";
			this.label42.Size = new System.Drawing.Size(52, 13);
			this.label42.TabIndex = 66;
			this.label42.Tag = "NeuerrichtungKontrolle/Eingaben";
			// This text holds the Unicode increment sign, as do the ≤ and ² texts further down.
			// The source has to stay in an encoding that keeps these characters, or the captions
			// change when the file is saved.
			this.label42.Text = "∆U%max";
			this.label42.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label50
			// 
			this.label50.AutoSize = true;
			this.label50.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label50.Location = new System.Drawing.Point(156, 90);
			this.label50.Name = "label50";
			this.label50.Size = new System.Drawing.Size(32, 13);
			this.label50.TabIndex = 65;
			this.label50.Tag = "NeuerrichtungKontrolle/Eingaben";
			// label50 (∆U%) at x = 156 is followed by lblAu at 224 and the % unit at 249. Together
			// they form the percentage part of the row, and label42 (∆U%max) at 313 starts the
			// limit part.
			this.label50.Text = "∆U%";
			this.label50.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label51
			// 
			this.label51.AutoSize = true;
			this.label51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label51.Location = new System.Drawing.Point(17, 90);
			this.label51.Name = "label51";
			this.label51.Size = new System.Drawing.Size(131, 13);
			this.label51.TabIndex = 63;
			this.label51.Tag = "NeuerrichtungKontrolle/Eingaben";
			// Row caption at x = 17. The three row captions (label59, label58, label51) all start
			// there, so they form the left column of the first block.
			this.label51.Text = "Kontrolle Spannungsabfall";
			this.label51.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label53
			// 
			this.label53.AutoSize = true;
			this.label53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label53.Location = new System.Drawing.Point(505, 54);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(14, 13);
			this.label53.TabIndex = 60;
			this.label53.Tag = "NeuerrichtungKontrolle/Eingaben";
			// One pixel lower (y = 54) than the rest of its row at y = 53. The symbol caption for
			// lblLk sits right before that box: it ends at 505 + 14 = 519, and the box starts at
			// 517.
			this.label53.Text = "lk";
			this.label53.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label57
			// 
			this.label57.AutoSize = true;
			this.label57.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label57.Location = new System.Drawing.Point(306, 53);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(59, 13);
			this.label57.TabIndex = 58;
			this.label57.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label57.Text = "Zs Eingang";
			this.label57.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label58
			// 
			this.label58.AutoSize = true;
			this.label58.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label58.Location = new System.Drawing.Point(17, 53);
			this.label58.Name = "label58";
			this.label58.Size = new System.Drawing.Size(167, 13);
			this.label58.TabIndex = 56;
			this.label58.Tag = "NeuerrichtungKontrolle/Eingaben";
			// This is the widest row caption in the block at 167 pixels, ending at 17 + 167 = 184.
			// That is still left of the kA unit column at 249.
			this.label58.Text = "Kontrolle IK des Leitungsschutzes";
			this.label58.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label59.Location = new System.Drawing.Point(17, 16);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(159, 13);
			this.label59.TabIndex = 53;
			this.label59.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label59.Text = "Kontrolle gewählter Querschnitt";
			this.label59.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// panel22
			// 
			this.panel22.Controls.Add(this.label67);
			// label67 is added before pictureBox7. WinForms keeps earlier-added children in front
			// in the z-order, so the caption, spanning y = 5 to 18, draws over the bar image,
			// spanning y = 7 to 17, where they overlap.
			this.panel22.Controls.Add(this.pictureBox7);
			// With DockStyle.Top, the parent's layout sets the real position from the docking
			// order of its children; Location only mirrors the result.
			this.panel22.Dock = System.Windows.Forms.DockStyle.Top;
			// The design Y values chain exactly: 979 + 25 = 1004 for panel24, 1004 + 44 = 1048 for
			// panel25, 1048 + 24 = 1072 for panel27, 1072 + 77 = 1149 for panel28, and 1149 + 24 =
			// 1173 for panel30. Changing one panel's Height moves every panel below it.
			this.panel22.Location = new System.Drawing.Point(0, 979);
			this.panel22.Name = "panel22";
			// All header and content panels are 732 pixels wide, so the sections line up as one
			// column.
			this.panel22.Size = new System.Drawing.Size(732, 25);
			this.panel22.TabIndex = 70;
			// 
			// label67
			// 
			this.label67.AutoSize = true;
			this.label67.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// The same RGB triple 107, 158, 213 is used for all three header captions (label67,
			// label84, label95). A colour change has to be repeated in all three places to keep
			// the headers alike.
			this.label67.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(107)), ((System.Byte)(158)), ((System.Byte)(213)));
			this.label67.Location = new System.Drawing.Point(15, 5);
			this.label67.Name = "label67";
			this.label67.Size = new System.Drawing.Size(152, 13);
			this.label67.TabIndex = 54;
			this.label67.Text = "Kontrolle Nennstromregel";
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
			this.pictureBox7.Location = new System.Drawing.Point(3, 7);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(731, 10);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox7.TabIndex = 56;
			// Picture boxes here are decoration or indicators, not focus targets. TabStop false
			// keeps keyboard navigation from stopping on them.
			this.pictureBox7.TabStop = false;
			// 
			// panel24
			// 
			this.panel24.Controls.Add(this.pictureBox13);
			this.panel24.Controls.Add(this.label68);
			this.panel24.Controls.Add(this.label69);
			this.panel24.Controls.Add(this.label70);
			this.panel24.Controls.Add(this.label71);
			this.panel24.Controls.Add(this.label78);
			this.panel24.Controls.Add(this.label79);
			this.panel24.Controls.Add(this.lblEingabeIz);
			this.panel24.Controls.Add(this.lblEingabIn);
			this.panel24.Controls.Add(this.lblIb);
			this.panel24.Controls.Add(this.pictureBox5);
			this.panel24.Controls.Add(this.label80);
			this.panel24.Controls.Add(this.label81);
			this.panel24.Controls.Add(this.label82);
			// Cursor is an ambient property. None of the children added above sets its own Cursor,
			// so all of them inherit the hand cursor from this panel.
			this.panel24.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel24.Location = new System.Drawing.Point(0, 1004);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(732, 44);
			this.panel24.TabIndex = 71;
			// This section string is only what the handler gets as sender's Tag when the click
			// hits bare panel area. Each child added above has its own subscription and the
			// generic Eingaben tag, and a click on a child is raised on that child only.
			this.panel24.Tag = "NeuerrichtungKontrolle/Nennstrom";
			this.panel24.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// pictureBox13
			// 
			this.pictureBox13.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox13.Image")));
			// InitialImage is what a PictureBox shows while an image is loading asynchronously.
			// Here Image is assigned directly from the resources, so both keys must exist under
			// this control's name.
			this.pictureBox13.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox13.InitialImage")));
			this.pictureBox13.Location = new System.Drawing.Point(554, 12);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(103, 23);
			// Zoom fits the picture into 103 x 23 while keeping its aspect ratio, so empty margins
			// can remain on two sides of the box.
			this.pictureBox13.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox13.TabIndex = 82;
			this.pictureBox13.TabStop = false;
			this.pictureBox13.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.pictureBox13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label68
			// 
			this.label68.AutoSize = true;
			this.label68.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label68.Location = new System.Drawing.Point(208, 17);
			this.label68.Name = "label68";
			this.label68.Size = new System.Drawing.Size(9, 10);
			this.label68.TabIndex = 80;
			this.label68.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label68.Text = "Z";
			this.label68.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label69
			// 
			this.label69.AutoSize = true;
			this.label69.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label69.Location = new System.Drawing.Point(126, 17);
			this.label69.Name = "label69";
			this.label69.Size = new System.Drawing.Size(10, 10);
			this.label69.TabIndex = 79;
			this.label69.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label69.Text = "N";
			this.label69.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label70
			// 
			this.label70.AutoSize = true;
			this.label70.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label70.Location = new System.Drawing.Point(27, 17);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(10, 10);
			this.label70.TabIndex = 78;
			this.label70.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label70.Text = "B";
			this.label70.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label71
			// 
			this.label71.AutoSize = true;
			this.label71.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// lblEingabeIz spans 219 to 219 + 35 = 254, so this A at 259 keeps the same 5-pixel
			// gap used by the fixed value boxes in the first block.
			this.label71.Location = new System.Drawing.Point(259, 12);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(14, 13);
			this.label71.TabIndex = 77;
			this.label71.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label71.Text = "A";
			this.label71.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label78
			// 
			this.label78.AutoSize = true;
			this.label78.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label78.Location = new System.Drawing.Point(177, 12);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(14, 13);
			this.label78.TabIndex = 76;
			this.label78.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label78.Text = "A";
			this.label78.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label79
			// 
			this.label79.AutoSize = true;
			this.label79.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label79.Location = new System.Drawing.Point(76, 12);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(14, 13);
			this.label79.TabIndex = 75;
			this.label79.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label79.Text = "A";
			this.label79.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblEingabeIz
			// 
			this.lblEingabeIz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Of the three values in this panel, only this one is a fixed right-aligned box.
			// lblEingabIn and lblIb are AutoSize and grow to the right from their Location toward
			// their A units.
			this.lblEingabeIz.Location = new System.Drawing.Point(219, 12);
			this.lblEingabeIz.Name = "lblEingabeIz";
			this.lblEingabeIz.Size = new System.Drawing.Size(35, 13);
			this.lblEingabeIz.TabIndex = 74;
			this.lblEingabeIz.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblEingabeIz.Text = "---";
			this.lblEingabeIz.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblEingabeIz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblEingabIn
			// 
			this.lblEingabIn.AutoSize = true;
			this.lblEingabIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// AutoSize and left-aligned. The room before its A unit is 177 − 144 = 33 pixels; at
			// the design width of 19 the text ends at 163.
			this.lblEingabIn.Location = new System.Drawing.Point(144, 12);
			this.lblEingabIn.Name = "lblEingabIn";
			this.lblEingabIn.Size = new System.Drawing.Size(19, 13);
			this.lblEingabIn.TabIndex = 73;
			this.lblEingabIn.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblEingabIn.Text = "---";
			this.lblEingabIn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblIb
			// 
			this.lblIb.AutoSize = true;
			this.lblIb.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// AutoSize and left-aligned. The room before its A unit is 76 − 46 = 30 pixels; at the
			// design width of 19 it ends at 65.
			this.lblIb.Location = new System.Drawing.Point(46, 12);
			this.lblIb.Name = "lblIb";
			this.lblIb.Size = new System.Drawing.Size(19, 13);
			this.lblIb.TabIndex = 72;
			this.lblIb.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblIb.Text = "---";
			this.lblIb.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label80
			// 
			this.label80.AutoSize = true;
			this.label80.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label80.Location = new System.Drawing.Point(202, 12);
			this.label80.Name = "label80";
			this.label80.Size = new System.Drawing.Size(11, 13);
			this.label80.TabIndex = 69;
			this.label80.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label80.Text = "I";
			this.label80.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label81
			// 
			this.label81.AutoSize = true;
			this.label81.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label81.Location = new System.Drawing.Point(118, 12);
			this.label81.Name = "label81";
			this.label81.Size = new System.Drawing.Size(11, 13);
			this.label81.TabIndex = 67;
			this.label81.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label81.Text = "I";
			this.label81.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label82
			// 
			this.label82.AutoSize = true;
			this.label82.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label82.Location = new System.Drawing.Point(20, 12);
			this.label82.Name = "label82";
			this.label82.Size = new System.Drawing.Size(11, 13);
			this.label82.TabIndex = 65;
			this.label82.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label82.Text = "I";
			this.label82.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// panel25
			// 
			this.panel25.Controls.Add(this.label84);
			this.panel25.Controls.Add(this.pictureBox8);
			this.panel25.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel25.Location = new System.Drawing.Point(0, 1048);
			this.panel25.Name = "panel25";
			this.panel25.Size = new System.Drawing.Size(732, 24);
			this.panel25.TabIndex = 72;
			// 
			// label84
			// 
			this.label84.AutoSize = true;
			this.label84.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label84.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(107)), ((System.Byte)(158)), ((System.Byte)(213)));
			this.label84.Location = new System.Drawing.Point(15, 5);
			this.label84.Name = "label84";
			this.label84.Size = new System.Drawing.Size(159, 13);
			this.label84.TabIndex = 56;
			this.label84.Text = "Kontrolle Schaltstromregel";
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox8.Image")));
			this.pictureBox8.Location = new System.Drawing.Point(3, 7);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(731, 10);
			this.pictureBox8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox8.TabIndex = 57;
			this.pictureBox8.TabStop = false;
			// 
			// panel27
			// 
			this.panel27.Controls.Add(this.label137);
			this.panel27.Controls.Add(this.lblLeitungsschutz);
			this.panel27.Controls.Add(this.label85);
			this.panel27.Controls.Add(this.lblIzSchaltstromregel);
			this.panel27.Controls.Add(this.label86);
			this.panel27.Controls.Add(this.label87);
			this.panel27.Controls.Add(this.label88);
			this.panel27.Controls.Add(this.lblInSchaltstromregel);
			this.panel27.Controls.Add(this.label89);
			this.panel27.Controls.Add(this.label91);
			this.panel27.Controls.Add(this.label92);
			this.panel27.Controls.Add(this.label93);
			this.panel27.Controls.Add(this.label123);
			this.panel27.Controls.Add(this.label124);
			this.panel27.Controls.Add(this.label125);
			this.panel27.Controls.Add(this.label126);
			this.panel27.Controls.Add(this.label127);
			this.panel27.Controls.Add(this.label128);
			this.panel27.Controls.Add(this.lblSchaltstromregelIn);
			this.panel27.Controls.Add(this.label130);
			this.panel27.Controls.Add(this.label131);
			this.panel27.Controls.Add(this.label132);
			this.panel27.Controls.Add(this.lblI2);
			// Added last, so pbResultschaltstrom lies behind every other child of panel27 wherever
			// they overlap.
			this.panel27.Controls.Add(this.pbResultschaltstrom);
			this.panel27.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel27.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel27.Location = new System.Drawing.Point(0, 1072);
			this.panel27.Name = "panel27";
			this.panel27.Size = new System.Drawing.Size(732, 77);
			this.panel27.TabIndex = 73;
			// Distinct section Tag, reached only through clicks on bare panel area, as with
			// panel24.
			this.panel27.Tag = "NeuerrichtungKontrolle/Schaltstrom";
			this.panel27.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label137
			// 
			this.label137.AutoSize = true;
			// Unlike panel24's children, the labels in panel27 and panel30 set Cursor to Hand
			// themselves. With the panel also on Hand it looks the same, but they keep the hand
			// cursor even if the panel's Cursor is changed.
			this.label137.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label137.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label137.Location = new System.Drawing.Point(274, 50);
			this.label137.Name = "label137";
			this.label137.Size = new System.Drawing.Size(14, 13);
			this.label137.TabIndex = 118;
			this.label137.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label137.Text = "A";
			this.label137.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblLeitungsschutz
			// 
			this.lblLeitungsschutz.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblLeitungsschutz.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// A wide left-aligned box spanning 100 to 100 + 162 = 262 for the protection device
			// text. The caption label132 after it starts at 283, leaving 21 pixels before it.
			this.lblLeitungsschutz.Location = new System.Drawing.Point(100, 26);
			this.lblLeitungsschutz.Name = "lblLeitungsschutz";
			this.lblLeitungsschutz.Size = new System.Drawing.Size(162, 13);
			this.lblLeitungsschutz.TabIndex = 117;
			this.lblLeitungsschutz.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblLeitungsschutz.Text = "---";
			this.lblLeitungsschutz.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label85
			// 
			this.label85.AutoSize = true;
			this.label85.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label85.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// lblIzSchaltstromregel spans 436 to 436 + 44 = 480, so this A at 486 sits six pixels
			// after the right-aligned value.
			this.label85.Location = new System.Drawing.Point(486, 50);
			this.label85.Name = "label85";
			this.label85.Size = new System.Drawing.Size(14, 13);
			this.label85.TabIndex = 116;
			this.label85.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label85.Text = "A";
			this.label85.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblIzSchaltstromregel
			// 
			this.lblIzSchaltstromregel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblIzSchaltstromregel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIzSchaltstromregel.Location = new System.Drawing.Point(436, 50);
			this.lblIzSchaltstromregel.Name = "lblIzSchaltstromregel";
			this.lblIzSchaltstromregel.Size = new System.Drawing.Size(44, 13);
			this.lblIzSchaltstromregel.TabIndex = 115;
			this.lblIzSchaltstromregel.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblIzSchaltstromregel.Text = "---";
			this.lblIzSchaltstromregel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblIzSchaltstromregel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label86
			// 
			this.label86.AutoSize = true;
			this.label86.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label86.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label86.Location = new System.Drawing.Point(421, 56);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(9, 10);
			this.label86.TabIndex = 114;
			this.label86.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label86.Text = "Z";
			this.label86.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label87
			// 
			this.label87.AutoSize = true;
			this.label87.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label87.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label87.Location = new System.Drawing.Point(413, 50);
			this.label87.Name = "label87";
			this.label87.Size = new System.Drawing.Size(11, 14);
			this.label87.TabIndex = 113;
			this.label87.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label87.Text = "I";
			this.label87.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label88
			// 
			this.label88.AutoSize = true;
			this.label88.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label88.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label88.Location = new System.Drawing.Point(346, 50);
			this.label88.Name = "label88";
			this.label88.Size = new System.Drawing.Size(38, 13);
			this.label88.TabIndex = 112;
			this.label88.Tag = "NeuerrichtungKontrolle/Eingaben";
			// The factor is fixed display text with a comma as decimal separator. Nothing in this
			// method computes or formats it, so the shown factor only changes by editing this
			// string.
			this.label88.Text = "1,45 x";
			this.label88.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblInSchaltstromregel
			// 
			this.lblInSchaltstromregel.AutoSize = true;
			// AutoSize shrinks the label to its text, so the TopRight alignment set below has no
			// visible effect. The label grows rightwards from x = 246, with 274 − 246 = 28 pixels
			// before its A unit.
			this.lblInSchaltstromregel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblInSchaltstromregel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInSchaltstromregel.Location = new System.Drawing.Point(246, 51);
			this.lblInSchaltstromregel.Name = "lblInSchaltstromregel";
			this.lblInSchaltstromregel.Size = new System.Drawing.Size(19, 13);
			this.lblInSchaltstromregel.TabIndex = 111;
			this.lblInSchaltstromregel.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblInSchaltstromregel.Text = "---";
			this.lblInSchaltstromregel.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblInSchaltstromregel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label89
			// 
			this.label89.AutoSize = true;
			this.label89.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label89.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label89.Location = new System.Drawing.Point(308, 50);
			this.label89.Name = "label89";
			this.label89.Size = new System.Drawing.Size(15, 13);
			this.label89.TabIndex = 110;
			this.label89.Tag = "NeuerrichtungKontrolle/Eingaben";
			// The less-or-equal sign is a non-ASCII character, so the file's encoding matters here
			// too.
			this.label89.Text = "≤";
			this.label89.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label91
			// 
			this.label91.AutoSize = true;
			this.label91.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label91.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label91.Location = new System.Drawing.Point(187, 50);
			this.label91.Name = "label91";
			this.label91.Size = new System.Drawing.Size(13, 13);
			this.label91.TabIndex = 109;
			this.label91.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label91.Text = "x";
			this.label91.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label92
			// 
			this.label92.AutoSize = true;
			this.label92.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label92.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label92.Location = new System.Drawing.Point(224, 56);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(10, 10);
			this.label92.TabIndex = 108;
			this.label92.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label92.Text = "N";
			this.label92.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label93
			// 
			this.label93.AutoSize = true;
			this.label93.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label93.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label93.Location = new System.Drawing.Point(216, 50);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(11, 14);
			this.label93.TabIndex = 107;
			this.label93.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label93.Text = "I";
			this.label93.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label123
			// 
			this.label123.AutoSize = true;
			this.label123.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label123.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label123.Location = new System.Drawing.Point(16, 53);
			this.label123.Name = "label123";
			this.label123.Size = new System.Drawing.Size(87, 13);
			this.label123.TabIndex = 106;
			this.label123.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label123.Text = "Schaltstromregel";
			this.label123.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label124
			// 
			this.label124.AutoSize = true;
			this.label124.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label124.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label124.Location = new System.Drawing.Point(269, 6);
			this.label124.Name = "label124";
			this.label124.Size = new System.Drawing.Size(23, 13);
			this.label124.TabIndex = 105;
			this.label124.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label124.Text = "(m)";
			// label124 to label128 form a group between x = 226 and 292, y = 6 to 22, that starts
			// hidden. Hidden controls take no mouse input, so their click subscriptions only
			// matter once something makes them visible.
			this.label124.Visible = false;
			this.label124.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label125
			// 
			this.label125.AutoSize = true;
			this.label125.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label125.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label125.Location = new System.Drawing.Point(260, 12);
			this.label125.Name = "label125";
			this.label125.Size = new System.Drawing.Size(10, 10);
			this.label125.TabIndex = 104;
			this.label125.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label125.Text = "A";
			this.label125.Visible = false;
			this.label125.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label126
			// 
			this.label126.AutoSize = true;
			this.label126.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label126.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label126.Location = new System.Drawing.Point(233, 12);
			this.label126.Name = "label126";
			this.label126.Size = new System.Drawing.Size(9, 10);
			this.label126.TabIndex = 103;
			this.label126.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label126.Text = "2";
			this.label126.Visible = false;
			this.label126.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label127
			// 
			this.label127.AutoSize = true;
			this.label127.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label127.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label127.Location = new System.Drawing.Point(256, 6);
			this.label127.Name = "label127";
			this.label127.Size = new System.Drawing.Size(11, 13);
			this.label127.TabIndex = 101;
			this.label127.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label127.Text = "I";
			this.label127.Visible = false;
			this.label127.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label128
			// 
			this.label128.AutoSize = true;
			this.label128.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label128.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label128.Location = new System.Drawing.Point(226, 6);
			this.label128.Name = "label128";
			this.label128.Size = new System.Drawing.Size(11, 13);
			this.label128.TabIndex = 100;
			this.label128.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label128.Text = "I";
			this.label128.Visible = false;
			this.label128.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblSchaltstromregelIn
			// 
			this.lblSchaltstromregelIn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblSchaltstromregelIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Fixed right-aligned box spanning 441 to 441 + 38 = 479 for the fuse rating, followed
			// by its A unit at 485.
			this.lblSchaltstromregelIn.Location = new System.Drawing.Point(441, 26);
			this.lblSchaltstromregelIn.Name = "lblSchaltstromregelIn";
			this.lblSchaltstromregelIn.Size = new System.Drawing.Size(38, 13);
			this.lblSchaltstromregelIn.TabIndex = 98;
			this.lblSchaltstromregelIn.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblSchaltstromregelIn.Text = "---";
			this.lblSchaltstromregelIn.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSchaltstromregelIn.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label130
			// 
			this.label130.AutoSize = true;
			this.label130.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label130.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label130.Location = new System.Drawing.Point(485, 26);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(14, 13);
			this.label130.TabIndex = 97;
			this.label130.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label130.Text = "A";
			this.label130.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label131.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label131.Location = new System.Drawing.Point(16, 27);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(78, 13);
			this.label131.TabIndex = 96;
			this.label131.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label131.Text = "Leitungsschutz";
			this.label131.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label132
			// 
			this.label132.AutoSize = true;
			this.label132.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label132.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label132.Location = new System.Drawing.Point(283, 26);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(128, 13);
			this.label132.TabIndex = 95;
			this.label132.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label132.Text = "Nennstrom der Sicherung";
			this.label132.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblI2
			// 
			this.lblI2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblI2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblI2.Location = new System.Drawing.Point(138, 51);
			this.lblI2.Name = "lblI2";
			this.lblI2.Size = new System.Drawing.Size(35, 13);
			this.lblI2.TabIndex = 99;
			this.lblI2.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblI2.Text = "---";
			this.lblI2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblI2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// panel28
			// 
			this.panel28.Controls.Add(this.label95);
			this.panel28.Controls.Add(this.pictureBox10);
			this.panel28.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel28.Location = new System.Drawing.Point(0, 1149);
			this.panel28.Name = "panel28";
			this.panel28.Size = new System.Drawing.Size(732, 24);
			this.panel28.TabIndex = 74;
			// 
			// label95
			// 
			this.label95.AutoSize = true;
			this.label95.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label95.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(107)), ((System.Byte)(158)), ((System.Byte)(213)));
			this.label95.Location = new System.Drawing.Point(15, 4);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(167, 13);
			this.label95.TabIndex = 56;
			this.label95.Text = "Kontrolle Nullungsbedingung";
			// 
			// pictureBox10
			// 
			this.pictureBox10.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox10.Image")));
			this.pictureBox10.Location = new System.Drawing.Point(3, 7);
			this.pictureBox10.Name = "pictureBox10";
			this.pictureBox10.Size = new System.Drawing.Size(731, 10);
			this.pictureBox10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox10.TabIndex = 57;
			this.pictureBox10.TabStop = false;
			// 
			// panel30
			// 
			this.panel30.Controls.Add(this.label105);
			this.panel30.Controls.Add(this.pbQuerschnittBerechnungBestand);
			this.panel30.Controls.Add(this.lblBestandQuerschnitt);
			this.panel30.Controls.Add(this.lblBestandKabelart);
			this.panel30.Controls.Add(this.label7);
			this.panel30.Controls.Add(this.label11);
			this.panel30.Controls.Add(this.lblINNullungsbedingung);
			this.panel30.Controls.Add(this.label13);
			this.panel30.Controls.Add(this.label90);
			this.panel30.Controls.Add(this.label94);
			this.panel30.Controls.Add(this.label96);
			this.panel30.Controls.Add(this.label97);
			this.panel30.Controls.Add(this.label98);
			this.panel30.Controls.Add(this.label99);
			this.panel30.Controls.Add(this.lblUN);
			this.panel30.Controls.Add(this.label100);
			this.panel30.Controls.Add(this.label101);
			this.panel30.Controls.Add(this.label103);
			this.panel30.Controls.Add(this.lblSchaltstromIa);
			this.panel30.Controls.Add(this.label110);
			this.panel30.Controls.Add(this.lblGewaehlterQuerschnitt);
			this.panel30.Controls.Add(this.label111);
			this.panel30.Controls.Add(this.label112);
			this.panel30.Controls.Add(this.label113);
			this.panel30.Controls.Add(this.label118);
			this.panel30.Controls.Add(this.lblIa);
			this.panel30.Controls.Add(this.lblZs2);
			this.panel30.Controls.Add(this.label120);
			this.panel30.Controls.Add(this.label121);
			this.panel30.Controls.Add(this.label122);
			this.panel30.Controls.Add(this.lblU0);
			this.panel30.Controls.Add(this.pbNullungsbedingungErg);
			this.panel30.Controls.Add(this.label102);
			this.panel30.Controls.Add(this.lblNullbedingungErg);
			this.panel30.Controls.Add(this.label107);
			this.panel30.Controls.Add(this.label108);
			this.panel30.Controls.Add(this.label114);
			this.panel30.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel30.Location = new System.Drawing.Point(0, 1173);
			this.panel30.Name = "panel30";
			this.panel30.Size = new System.Drawing.Size(732, 104);
			this.panel30.TabIndex = 75;
			// Distinct section Tag, again only seen through clicks on bare panel area, since every
			// child label has its own subscription.
			this.panel30.Tag = "NeuerrichtungKontrolle/Nullungsbedingung";
			this.panel30.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label105
			// 
			this.label105.AutoSize = true;
			this.label105.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label105.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label105.Location = new System.Drawing.Point(382, 15);
			this.label105.Name = "label105";
			this.label105.Size = new System.Drawing.Size(14, 13);
			this.label105.TabIndex = 130;
			this.label105.Tag = "NeuerrichtungKontrolle/Eingaben";
			// A unit belonging to lblINNullungsbedingung, which starts at 357 and ends at 376 at
			// its design width, six pixels before this A at 382.
			this.label105.Text = "A";
			this.label105.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblBestandQuerschnitt
			// 
			this.lblBestandQuerschnitt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblBestandQuerschnitt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// lblBestandQuerschnitt (477..507) and its mm² unit label94 at 508 are one
			// value-and-unit pair that starts hidden together. The value box ends one pixel before
			// the unit.
			this.lblBestandQuerschnitt.Location = new System.Drawing.Point(477, 52);
			this.lblBestandQuerschnitt.Name = "lblBestandQuerschnitt";
			this.lblBestandQuerschnitt.Size = new System.Drawing.Size(30, 13);
			this.lblBestandQuerschnitt.TabIndex = 128;
			this.lblBestandQuerschnitt.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblBestandQuerschnitt.Text = "---";
			this.lblBestandQuerschnitt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblBestandQuerschnitt.Visible = false;
			this.lblBestandQuerschnitt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblBestandKabelart
			// 
			this.lblBestandKabelart.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblBestandKabelart.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Spans 355 to 355 + 243 = 598, the widest value box in this panel, for the cable type
			// text next to the "Querschnitt verlegt" caption at 248.
			this.lblBestandKabelart.Location = new System.Drawing.Point(355, 77);
			this.lblBestandKabelart.Name = "lblBestandKabelart";
			this.lblBestandKabelart.Size = new System.Drawing.Size(243, 13);
			this.lblBestandKabelart.TabIndex = 127;
			this.lblBestandKabelart.Tag = "NeuerrichtungKontrolle/Eingaben";
			// Unlike the other value labels, this one starts with a fixed cable-type text instead
			// of three dashes, so that text shows until some other code assigns Text.
			this.lblBestandKabelart.Text = "YY-KMSD";
			this.lblBestandKabelart.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label7.Location = new System.Drawing.Point(165, 55);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(15, 13);
			this.label7.TabIndex = 126;
			this.label7.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label7.Text = "=";
			// Starts hidden, like the existing-cable pair to its right. It takes no clicks until
			// made visible.
			this.label7.Visible = false;
			this.label7.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(148, 39);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(49, 13);
			this.label11.TabIndex = 125;
			this.label11.Tag = "NeuerrichtungKontrolle/Eingaben";
			// Caption spans 148 to 148 + 49 = 197, and lblSchaltstromIa starts exactly at 197.
			// Caption and value touch, and the value's right alignment pushes its digits toward
			// 224.
			this.label11.Text = "m Faktor";
			this.label11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblINNullungsbedingung
			// 
			this.lblINNullungsbedingung.AutoSize = true;
			this.lblINNullungsbedingung.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblINNullungsbedingung.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblINNullungsbedingung.Location = new System.Drawing.Point(357, 17);
			this.lblINNullungsbedingung.Name = "lblINNullungsbedingung";
			this.lblINNullungsbedingung.Size = new System.Drawing.Size(19, 13);
			this.lblINNullungsbedingung.TabIndex = 124;
			this.lblINNullungsbedingung.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblINNullungsbedingung.Text = "---";
			this.lblINNullungsbedingung.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label13.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label13.Location = new System.Drawing.Point(311, 20);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(10, 10);
			this.label13.TabIndex = 123;
			this.label13.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label13.Text = "N";
			this.label13.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label90
			// 
			this.label90.AutoSize = true;
			this.label90.Cursor = System.Windows.Forms.Cursors.Hand;
			// The two-argument Font constructor gives regular style and point units. This matches
			// the fully spelled-out Tahoma 8.25 pt fonts around it, apart from the character-set
			// argument, which it leaves at its default.
			this.label90.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.label90.Location = new System.Drawing.Point(303, 14);
			this.label90.Name = "label90";
			this.label90.Size = new System.Drawing.Size(11, 13);
			this.label90.TabIndex = 122;
			this.label90.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label90.Text = "I";
			this.label90.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label94
			// 
			this.label94.AutoSize = true;
			this.label94.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label94.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label94.Location = new System.Drawing.Point(508, 52);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(28, 13);
			this.label94.TabIndex = 121;
			this.label94.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label94.Text = "mm²";
			this.label94.Visible = false;
			this.label94.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label96
			// 
			this.label96.AutoSize = true;
			this.label96.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label96.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label96.Location = new System.Drawing.Point(248, 77);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(100, 13);
			this.label96.TabIndex = 118;
			this.label96.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label96.Text = "Querschnitt verlegt";
			this.label96.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label97
			// 
			this.label97.AutoSize = true;
			this.label97.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label97.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// label98 U at (21, 39) with this 6 pt N at (31, 45) reads as U sub N, the same
			// six-pixel drop as the row above it.
			this.label97.Location = new System.Drawing.Point(31, 45);
			this.label97.Name = "label97";
			this.label97.Size = new System.Drawing.Size(10, 10);
			this.label97.TabIndex = 117;
			this.label97.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label97.Text = "N";
			this.label97.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label98
			// 
			this.label98.AutoSize = true;
			this.label98.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label98.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label98.Location = new System.Drawing.Point(21, 39);
			this.label98.Name = "label98";
			this.label98.Size = new System.Drawing.Size(14, 13);
			this.label98.TabIndex = 116;
			this.label98.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label98.Text = "U";
			this.label98.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label99
			// 
			this.label99.AutoSize = true;
			this.label99.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label99.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label99.Location = new System.Drawing.Point(83, 39);
			this.label99.Name = "label99";
			// Setting RightToLeft.No explicitly keeps this label left-to-right even if a parent is
			// switched to right-to-left. The default, Inherit, would follow the parent.
			this.label99.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label99.Size = new System.Drawing.Size(13, 13);
			this.label99.TabIndex = 114;
			this.label99.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label99.Text = "V";
			this.label99.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblUN
			// 
			this.lblUN.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblUN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUN.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			// lblUN spans 43 to 43 + 36 = 79 and is right-aligned, so its figure ends four pixels
			// before the V unit at 83.
			this.lblUN.Location = new System.Drawing.Point(43, 39);
			this.lblUN.Name = "lblUN";
			this.lblUN.Size = new System.Drawing.Size(36, 13);
			this.lblUN.TabIndex = 115;
			this.lblUN.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblUN.Text = "---";
			this.lblUN.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblUN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label100.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label100.Location = new System.Drawing.Point(311, 45);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(10, 10);
			this.label100.TabIndex = 113;
			this.label100.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label100.Text = "A";
			this.label100.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label101
			// 
			this.label101.AutoSize = true;
			this.label101.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label101.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label101.Location = new System.Drawing.Point(183, 20);
			this.label101.Name = "label101";
			this.label101.Size = new System.Drawing.Size(9, 10);
			this.label101.TabIndex = 112;
			this.label101.Tag = "NeuerrichtungKontrolle/Eingaben";
			// label113 Z at (175, 14) with this 6 pt S at (183, 20) reads as Z sub S. Its value
			// box is lblZs2, which starts at 204.
			this.label101.Text = "S";
			this.label101.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label103
			// 
			this.label103.AutoSize = true;
			this.label103.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label103.Font = new System.Drawing.Font("Tahoma", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label103.Location = new System.Drawing.Point(30, 20);
			this.label103.Name = "label103";
			this.label103.Size = new System.Drawing.Size(9, 10);
			this.label103.TabIndex = 111;
			this.label103.Tag = "NeuerrichtungKontrolle/Eingaben";
			// label118 U at (20, 14) with this 6 pt 0 at (30, 20) reads as U sub 0. It is the
			// first symbol on the top row of this panel.
			this.label103.Text = "0";
			this.label103.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblSchaltstromIa
			// 
			this.lblSchaltstromIa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblSchaltstromIa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// Right-aligned box from 197 to 197 + 27 = 224 directly after the "m Faktor" caption.
			this.lblSchaltstromIa.Location = new System.Drawing.Point(197, 39);
			this.lblSchaltstromIa.Name = "lblSchaltstromIa";
			this.lblSchaltstromIa.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lblSchaltstromIa.Size = new System.Drawing.Size(27, 13);
			this.lblSchaltstromIa.TabIndex = 95;
			this.lblSchaltstromIa.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblSchaltstromIa.Text = "---";
			this.lblSchaltstromIa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblSchaltstromIa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label110
			// 
			this.label110.AutoSize = true;
			this.label110.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label110.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label110.Location = new System.Drawing.Point(166, 77);
			this.label110.Name = "label110";
			this.label110.Size = new System.Drawing.Size(28, 13);
			this.label110.TabIndex = 107;
			this.label110.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label110.Text = "mm²";
			this.label110.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblGewaehlterQuerschnitt
			// 
			this.lblGewaehlterQuerschnitt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblGewaehlterQuerschnitt.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			// lblGewaehlterQuerschnitt spans 140 to 140 + 26 = 166, and its mm² unit label110
			// starts at 166. Right alignment places the digits flush against the unit with no gap.
			this.lblGewaehlterQuerschnitt.Location = new System.Drawing.Point(140, 77);
			this.lblGewaehlterQuerschnitt.Name = "lblGewaehlterQuerschnitt";
			this.lblGewaehlterQuerschnitt.Size = new System.Drawing.Size(26, 13);
			this.lblGewaehlterQuerschnitt.TabIndex = 106;
			this.lblGewaehlterQuerschnitt.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblGewaehlterQuerschnitt.Text = "---";
			this.lblGewaehlterQuerschnitt.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblGewaehlterQuerschnitt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label111
			// 
			this.label111.AutoSize = true;
			this.label111.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label111.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label111.Location = new System.Drawing.Point(20, 77);
			this.label111.Name = "label111";
			this.label111.Size = new System.Drawing.Size(113, 13);
			this.label111.TabIndex = 105;
			this.label111.Tag = "NeuerrichtungKontrolle/Eingaben";
			// The y = 77 row pairs the computed cross-section on the left with the laid
			// cross-section and cable type starting at 248.
			this.label111.Text = "Querschnitt errechnet";
			this.label111.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label112
			// 
			this.label112.AutoSize = true;
			this.label112.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label112.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label112.Location = new System.Drawing.Point(303, 38);
			this.label112.Name = "label112";
			this.label112.Size = new System.Drawing.Size(11, 13);
			this.label112.TabIndex = 104;
			this.label112.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label112.Text = "I";
			this.label112.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label113
			// 
			this.label113.AutoSize = true;
			this.label113.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label113.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label113.Location = new System.Drawing.Point(175, 14);
			this.label113.Name = "label113";
			this.label113.Size = new System.Drawing.Size(13, 13);
			this.label113.TabIndex = 103;
			this.label113.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label113.Text = "Z";
			this.label113.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// label118
			// 
			this.label118.AutoSize = true;
			this.label118.Cursor = System.Windows.Forms.Cursors.Hand;
			this.label118.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label118.Location = new System.Drawing.Point(20, 14);
			this.label118.Name = "label118";
			this.label118.Size = new System.Drawing.Size(14, 13);
			this.label118.TabIndex = 102;
			this.label118.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.label118.Text = "U";
			this.label118.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblIa
			// 
			this.lblIa.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblIa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblIa.Location = new System.Drawing.Point(332, 39);
			this.lblIa.Name = "lblIa";
			this.lblIa.Size = new System.Drawing.Size(44, 13);
			this.lblIa.TabIndex = 100;
			this.lblIa.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblIa.Text = "---";
			this.lblIa.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblIa.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panel21_MouseClick);
			// 
			// lblZs2
			// 
			this.lblZs2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.lblZs2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblZs2.Location = new System.Drawing.Point(204, 15);
			this.lblZs2.Name = "lblZs2";
			this.lblZs2.Size = new System.Drawing.Size(36, 13);
			this.lblZs2.TabIndex = 99;
			this.lblZs2.Tag = "NeuerrichtungKontrolle/Eingaben";
			this.lblZs2.Text = "---";
		}
	}
}
