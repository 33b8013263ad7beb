using System.Drawing;
using System.Windows.Forms;
using ixviTia.Common.Gui;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// What the panels of the calculation modules share: rows of caption, field and unit (the
    /// fields come from Felder), and the button that ends the panel.
    /// </summary>
    public class PnlBase : UserControl
    {
        protected readonly PanelRows rows;

        public PnlBase()
        {
            this.Size = new Size(640, 660);
            this.AutoScroll = true;
            this.rows = new PanelRows(this, 12, 8, 230);
        }

        protected Button Schaltflaeche(string text, System.EventHandler click)
        {
            Button button = new Button { Text = text, Location = new Point(12, this.rows.Top + 10), Size = new Size(150, 26) };
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }
    }
}
