/*
 * Adds four cross-section boxes for cables already laid in parallel below the inherited
 * single-cable rows. It carries their values to and from Projekt.eingabeParaKabel. getValues keeps
 * only positive entries, so the stored array is packed together and may hold fewer than four
 * values.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// Inputs of the parallel-cable calculation: those of the single cable without the fire
    /// section, and the cross-sections of the cables already laid in parallel.
    /// </summary>
    public class PnlEingabenParallelkabel : PnlEingabenKabel
    {
        /// <summary>
        /// A fixed count of four. The boxes are named txtParaKabel1 to txtParaKabel4 for the Tag
        /// field names.
        /// </summary>
        protected readonly TextBox[] txtParaKabel = new TextBox[4];

        public PnlEingabenParallelkabel(ListValues listVals)
            : base(listVals, false)
        {
            this.rows.Heading("Bereits verlegte parallele Leitungen");
            for (int i = 0; i < this.txtParaKabel.Length; i++)
                this.rows.Add("Querschnitt Leitung " + (i + 1) + ":", this.txtParaKabel[i] = Felder.Zahl("txtParaKabel" + (i + 1), false), "mm²");
            // The button was placed by the base constructor before these four rows existed. It is
            // moved to 10 px below the current row position so it sits under the last box.
            this.btnWeiter.Top = this.rows.Top + 10;
        }

        public override void setValues(Projekt p)
        {
            base.setValues(p);
            for (int i = 0; i < this.txtParaKabel.Length; i++)
                this.txtParaKabel[i].Text = i < p.eingabeParaKabel.Length ? Felder.Zeige(p.eingabeParaKabel[i]) : string.Empty;
        }

        public override void getValues(Projekt p)
        {
            base.getValues(p);
            List<double> querschnitte = new List<double>();
            // Empty and non-positive boxes are dropped and the rest move up. For example, box 1
            // empty, box 2 = 10 and box 4 = 16 gives [10, 16], which setValues shows in boxes 1
            // and 2 afterwards.
            foreach (TextBox text in this.txtParaKabel)
                if (Felder.Wert(text) > 0)
                    querschnitte.Add(Felder.Wert(text));
            p.eingabeParaKabel = querschnitte.ToArray();
        }

        public override string validateValues()
        {
            string message = base.validateValues();
            // This check runs only when the inherited checks passed. It fails when the four values
            // add up to 0 or less.
            if (message.Length == 0 && Felder.Wert(this.txtParaKabel[0]) + Felder.Wert(this.txtParaKabel[1]) + Felder.Wert(this.txtParaKabel[2]) + Felder.Wert(this.txtParaKabel[3]) <= 0)
                message = "Bitte geben Sie den Querschnitt mindestens einer bereits verlegten Leitung ein.";
            return message;
        }
    }
}
