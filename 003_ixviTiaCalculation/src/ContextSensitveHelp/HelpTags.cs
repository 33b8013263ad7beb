using System;
using System.Drawing;
using System.Windows.Forms;

namespace ixviTia.Calculation.ContextSensitveHelp.Calc
{
    /// <summary>
    /// The context-sensitive help of the calculation panels: help icons whose Tag is a help tag.
    /// The letter of a tag names the tab whose help picture the main window changes (W input,
    /// V laying, K control); EFG, FG and D2 are the laying methods' own pictures.
    /// </summary>
    public static class HelpTags
    {
        public const string Eingabe = "W1";
        public const string Verlegung = "V1";
        public const string VerlegungEFG = "EFG";
        public const string VerlegungFG = "FG";
        public const string VerlegungD2 = "D2";
        public const string Kontrolle = "K1";

        /// <summary>
        /// A small help icon at this place; entering and leaving it call the handlers with the
        /// icon as sender.
        /// </summary>
        public static PictureBox Icon(string tag, Point location, Action<Control, EventArgs> enter, Action<Control, EventArgs> leave)
        {
            PictureBox icon = new PictureBox { Tag = tag, Location = location, Size = new Size(16, 16), BackColor = Color.SteelBlue, Cursor = Cursors.Help };
            icon.MouseEnter += delegate(object sender, EventArgs e) { enter(icon, e); };
            icon.MouseLeave += delegate(object sender, EventArgs e) { leave(icon, e); };
            return icon;
        }
    }
}
