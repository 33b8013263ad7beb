/*
 * Creates the main form directly and drives it through reflection: private controls are read by
 * field name, and mouse handlers are raised as if the pointer entered or left a help icon.
 * Resource images and shown images are compared by size only. ProgramStartTests runs the program's
 * entry point with no licence file and checks that it refuses with a message and leaves no main
 * window open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using Xunit;

namespace ixviTia.Tests.Program
{
    /// <summary>
    /// The main window, created directly as the program does once the licence check passed.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        private readonly frmMain form = new frmMain();
        /// <summary>
        /// Reads the images by name from the resources of the form's own assembly.
        /// </summary>
        private readonly ResourceManager resources = new ResourceManager("ixviTia.Properties.Resources", typeof(frmMain).Assembly);

        public void Dispose()
        {
            this.form.Dispose();
        }

        private Size Picture(string name)
        {
            // Two different images of equal size would compare as equal here.
            return ((Image)this.resources.GetObject(name)).Size;
        }

        private Size Shown(string pictureBox)
        {
            return Reflect.Field<PictureBox>(this.form, pictureBox).Image.Size;
        }

        private void Hover(string icon, string handler)
        {
            Reflect.Raise(Reflect.Field<PictureBox>(this.form, icon), handler, EventArgs.Empty);
        }

        [Fact]
        public void HoveringAHelpIcon_ShowsItsPicture_LeavingResetsAllToDefault()
        {
            string[] boxes = { "pbHelpContentTab1", "pbHelpContentL", "pbHelpContentW", "pbHelpContentV", "pbHelpContentK", "pbHelpContentE" };

            // Each icon sets only its own target box; pbHelpContentTab1 keeps the default after
            // hovering V1.
            this.Hover("pbHilfeV1", "OnMouseEnter");
            Assert.Equal(this.Picture("Hilfe_V1"), this.Shown("pbHelpContentV"));
            Assert.Equal(this.Picture("Hilfe_default"), this.Shown("pbHelpContentTab1"));
            this.Hover("pbHilfeEFG", "OnMouseEnter");
            Assert.Equal(this.Picture("EFG"), this.Shown("pbHelpContentV"));
            this.Hover("pbHilfeFG", "OnMouseEnter");
            Assert.Equal(this.Picture("F_G"), this.Shown("pbHelpContentV"));
            this.Hover("pbHilfeG2", "OnMouseEnter");
            Assert.Equal(this.Picture("Hilfe_G2"), this.Shown("pbHelpContentTab1"));
            this.Hover("pbHilfeK1", "OnMouseEnter");
            Assert.Equal(this.Picture("Hilfe_K1"), this.Shown("pbHelpContentK"));

            // G1 sets all six boxes at once, and leaving it resets all six to the default.
            this.Hover("pbHilfeG1", "OnMouseEnter");
            foreach (string box in boxes)
                Assert.Equal(this.Picture("Hilfe_G1"), this.Shown(box));

            this.Hover("pbHilfeG1", "OnMouseLeave");
            foreach (string box in boxes)
                Assert.Equal(this.Picture("Hilfe_default"), this.Shown(box));
        }

        [Fact]
        public void ProjectDescription_IsCutToFiveLines_WithAMessage()
        {
            TextBox text = Reflect.Field<TextBox>(this.form, "txtProjektbeschreibung");
            string nl = Environment.NewLine;
            string five = string.Join(nl, "a", "b", "c", "d", "e");
            using (var closer = new DialogCloser())
            {
                // Five lines are accepted without a message.
                text.Text = five;
                Assert.Equal(five, text.Text);
                Assert.Empty(closer.Texts);

                // The sixth line is cut away, leaving the line break after line five, and exactly
                // one message appears.
                text.Text = five + nl + "f";
                Assert.Equal(five + nl, text.Text);
                Assert.Equal("Die Projektbeschreibung darf maximal 5 Zeilen lang sein.", Assert.Single(closer.Texts));
            }
        }
    }

    public class ProgramStartTests
    {
        [Fact]
        public void StartWithoutLicence_IsRefused_AndOpensNoWindow()
        {
            // The test app data folder without a key file gives the program no licence.
            TestAppData.Use();
            File.Delete(Path.Combine(ixviTia.Common.Settings.AppDataDir, "icon.bin"));
            using (var closer = new DialogCloser())
            {
                // The entry point is invoked with no arguments, so it must take no parameters.
                typeof(frmMain).Assembly.EntryPoint.Invoke(null, null);
                Assert.Contains("keine gültige Lizenz", Assert.Single(closer.Texts));
            }
            // No frmMain remains among the open forms once the call returns.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmMain);
        }
    }
}
