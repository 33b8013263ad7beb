using System.Windows.Forms;

namespace ixviTia.Calculation.Controls
{
    public partial class PnlNeuerrichtungEingabenKabel : UserControl
    {
        /// <summary>
        /// No event data; only the sender is passed.
        /// </summary>
        public delegate void ChangeHandler(object sender);
        /// <summary>
        /// Sender is typed as Control, unlike ChangeHandler.
        /// </summary>
        public delegate void HelpIconEnterHandler(Control sender, System.EventArgs e);
        public delegate void HelpIconLeaveHandler(Control sender, System.EventArgs e);
    }
}
