/*
 * Filters keystrokes in text boxes and formats doubles for display. The two KeyPress handlers
 * reject a key by setting Handled, so they only take effect once attached to a control's KeyPress
 * event. doubleToString does not depend on them and groups thousands with at most four decimals.
 */
using System;
using System.Windows.Forms;

namespace ixviTia.Calculation
{

    public class FunctionAndHandlerCollection
    {
        public void validateInteger_KeyPress(object sender, KeyPressEventArgs e)
        {
            string validChars = "1234567890" + (char)Keys.Back;

            // Reject the key if it is not a digit or backspace
            if (validChars.IndexOf(e.KeyChar.ToString()) < 0)
            {
                e.Handled = true;
            }
        }

        public void validateDouble_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The cast requires the sender to be a TextBox; any other control throws
            // InvalidCastException.
            TextBox textBox = (TextBox)sender;
            // Comma is the only accepted decimal separator, and it is refused if the text already
            // holds one.
            string validChars = "1234567890" + (char)Keys.Back + ",";

            // Reject the key if it is not valid or would add a second decimal comma
            if ((validChars.IndexOf(e.KeyChar.ToString()) < 0) ||
                ((textBox.Text.IndexOf(",") >= 0) && (e.KeyChar.ToString() == ",")))
            {
                e.Handled = true;
            }
        }

        public string doubleToString(double wert, int anzStellen, bool showZero)
        {
            if (showZero)
            {
                // Negative counts and counts above three fall to four decimals; 1234.5 with 2
                // gives "1,234.50" under en-US.
                switch (anzStellen)
                {
                    case 0: return wert.ToString("#,##0");
                    case 1: return wert.ToString("#,##0.0");
                    case 2: return wert.ToString("#,##0.00");
                    case 3: return wert.ToString("#,##0.000");
                    default: return wert.ToString("#,##0.0000");
                }
            }
            else
            {
                // '#' drops trailing zeros, so 1234.5 with 3 gives "1,234.5".
                switch (anzStellen)
                {
                    case 0: return wert.ToString("#,##0");
                    case 1: return wert.ToString("#,##0.#");
                    case 2: return wert.ToString("#,##0.##");
                    case 3: return wert.ToString("#,##0.###");
                    default: return wert.ToString("#,##0.####");
                }
            }
        }

    }
}
