namespace ixviTia {
    using ixviTia.helper;
    using ixviTia.Properties;
    using System;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
        }

        private void pbHilfe_MouseEnter(object sender, EventArgs e)
        {
            // Only an exact PictureBox is handled; senders of derived types are ignored.
            if (sender.GetType() == typeof(PictureBox))
            {
                PictureBox pb = (PictureBox)sender;
                // A Tag that is not a string makes this cast throw.
                string tag = (string)pb.Tag;
                if (tag != null)
                {
                    // Exact tags must be tested before the Contains checks below, because "EFG"
                    // and "FG" also contain "G" and would otherwise go to the Tab1 picture.
                    if (tag.Equals("G1"))
                    {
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
            // Leaving any icon resets all six pictures, including E, which only the "G1" tag sets.
            Image img = HelpUtils.getHelpImageForTag("default");
            this.pbHelpContentTab1.Image = img;
            this.pbHelpContentL.Image = img;
            this.pbHelpContentW.Image = img;
            this.pbHelpContentV.Image = img;
            this.pbHelpContentK.Image = img;
            this.pbHelpContentE.Image = img;
        }

        private void panel19_MouseClick(object sender, MouseEventArgs e)
        {
            string ove_link = "http://www.norm-verband.example/normung";
            System.Diagnostics.Process.Start(ove_link);
        }

        private void pbHelpContentL_Move(object sender, EventArgs e)
        {
        }

        private void pbHelpContentTab1_Move(object sender, EventArgs e)
        {
        }

        private void pbHelpContentTab1_MouseMove(object sender, MouseEventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("MousePosition: " + e.X + ":" + e.Y);
            // 400 pixels marks the clickable strip; keep this in step with the check in the
            // MouseClick handler.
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
            if(e.Y > 400)
            {
                string ove_link = "http://www.norm-verband.example/normung";
                System.Diagnostics.Process.Start(ove_link);
            }
        }

        private void txtProjektbeschreibung_TextChanged(object sender, EventArgs e)
        {
            if (callFromRefresh)
            {
                return;
            }
            string text = txtProjektbeschreibung.Text;
            if (text != null)
            {
                // Blank lines are dropped, so they do not count toward the limit and are lost when
                // the text is cut.
                string[] lines = text.Split(
                    new string[] { System.Environment.NewLine },
                    StringSplitOptions.RemoveEmptyEntries);
                if (lines.Length > 5)
                {
                    // Setting Text below raises TextChanged again; the flag makes that nested call
                    // return at once.
                    callFromRefresh = true;
                    String nText = "";
                    // With six or more lines, the first five are kept, each followed by a newline.
                    for (int i = 0; i < 5; i++)
                    {
                        nText += lines[i] + System.Environment.NewLine;
                    }
                    txtProjektbeschreibung.Text = nText;

                    MessageBox.Show("Die Projektbeschreibung darf maximal 5 Zeilen lang sein.");
                    callFromRefresh = false;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
