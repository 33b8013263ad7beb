/*
 * Extends the common laying panel with four help icons, one general and three beside the
 * laying-method box, and passes their hover events on. The base constructor builds the rows first,
 * so cboVerlegung already has its final position when the icons are placed beside it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ixviTia.Calculation.ContextSensitveHelp.Calc;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The laying of the new installation, as that of the single cable, with help icons for the
    /// laying methods that raise HelpIconEnter and HelpIconLeave with the icon as sender.
    /// </summary>
    public class PnlNeuerrichtungVerlegungKabel : PnlVerlegungKabel
    {
        /// <summary>
        /// These delegates and events are separate from those of the control panel, so the host
        /// subscribes to each panel on its own.
        /// </summary>
        public delegate void HelpIconEnterHandler(Control sender, EventArgs e);
        public delegate void HelpIconLeaveHandler(Control sender, EventArgs e);
        public event HelpIconEnterHandler HelpIconEnter;
        public event HelpIconLeaveHandler HelpIconLeave;

        public PnlNeuerrichtungVerlegungKabel(ListValues listVals)
            : base(listVals)
        {
            // The three icons sit 2 px below the combo's top, 20 px apart, starting 8 px right of
            // its edge; if the base layout moves, they move with it.
            int y = this.cboVerlegung.Top + 2;
            this.Controls.Add(HelpTags.Icon(HelpTags.Verlegung, new Point(600, 10), this.OnHelpIconEnter, this.OnHelpIconLeave));
            this.Controls.Add(HelpTags.Icon(HelpTags.VerlegungEFG, new Point(this.cboVerlegung.Right + 8, y), this.OnHelpIconEnter, this.OnHelpIconLeave));
            this.Controls.Add(HelpTags.Icon(HelpTags.VerlegungFG, new Point(this.cboVerlegung.Right + 28, y), this.OnHelpIconEnter, this.OnHelpIconLeave));
            this.Controls.Add(HelpTags.Icon(HelpTags.VerlegungD2, new Point(this.cboVerlegung.Right + 48, y), this.OnHelpIconEnter, this.OnHelpIconLeave));
        }

        protected void OnHelpIconEnter(Control sender, EventArgs e)
        {
            if (this.HelpIconEnter != null)
                this.HelpIconEnter(sender, e);
        }

        protected void OnHelpIconLeave(Control sender, EventArgs e)
        {
            if (this.HelpIconLeave != null)
                this.HelpIconLeave(sender, e);
        }
    }
}
