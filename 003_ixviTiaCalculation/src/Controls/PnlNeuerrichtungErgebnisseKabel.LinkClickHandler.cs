/*
 * Declares a nested delegate type that takes only the sending Control and returns nothing.
 */
using System.Windows.Forms;

namespace ixviTia.Calculation.Controls
{
    public partial class PnlNeuerrichtungErgebnisseKabel : UserControl
    {
        public delegate void LinkClickHandler(Control sender);
    }
}
