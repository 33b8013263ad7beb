using ixviTia.Common.Gui;

namespace ixviTia.Calculation.Controls
{
    /// <summary>
    /// The laying of the parallel cables; the circuits in the group are the cables already laid.
    /// </summary>
    public class PnlVerlegungParallelkabel : PnlVerlegungKabel
    {
        public PnlVerlegungParallelkabel(ListValues listVals)
            : base(listVals, false)
        {
        }

        /// <summary>
        /// The message for a missing input, "" when all are there.
        /// </summary>
        public string validateValues()
        {
            if (this.txtUmgTemperatur.Text.Trim().Length == 0)
                return "Bitte geben Sie die Umgebungstemperatur ein.";
            long? anordnung = ComboValues.SelectedId(this.cboVerlegeAnordnung);
            if ((anordnung == 4 || anordnung == 5) && Felder.Wert(this.txtAnzWannen) < 1)
                return "Bitte geben Sie die Anzahl der Kabelwannen bzw. Kabelroste ein.";
            return string.Empty;
        }
    }
}
