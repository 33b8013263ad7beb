/*
 * Sizes the conductor cross-section for one project and connects three input and output panels to
 * the host. Init builds the panels around one shared ListValues and passes their Change and
 * LinkClick events on as PanelChange and FocusChange, while the set and get methods copy values
 * between the panels and the Projekt. CalculateCable clears the project's result fields and runs a
 * chain of lookups in the given Norm: cross-section from operating current, current-carrying
 * capacity, fuse rating, the nominal and switching-current rules and, optionally, the
 * short-circuit check. The steps hand results to each other through Projekt fields and the shared
 * rc flag, so their order matters. Most failing steps store a message in the project, show it in a
 * message box and stop the chain.
 */
using ixviTia.Common;
using ixviTia.Calculation.Controls;
using System.Windows.Forms;
using System;

namespace ixviTia.Calculation
{
    /// <summary>
    /// Init has to run before any other member, because the panels, ListValues and defaults are
    /// only created there.
    /// </summary>
    public class CalcSteigleitung : Calculation.ICalculation
    {
        /// <summary>
        /// Carries the control that was clicked in the results panel, so the host can move focus to
        /// it.
        /// </summary>
        public delegate void FocusChangeHandler(System.Windows.Forms.Control sender);

        public event FocusChangeHandler FocusChange;

        /// <summary>
        /// With no subscriber the event is simply not raised.
        /// </summary>
        protected void OnFocusChange(System.Windows.Forms.Control sender)
        {
            if (FocusChange != null)
                FocusChange(sender);
        }

        /// <summary>
        /// All three panels are built in Init around the same ListValues instance.
        /// </summary>
        private Controls.PnlEingabenSteigleitung eingabePanel;
        private Controls.PnlVerlegungSteigleitung verlegungsPanel;
        private Controls.PnlErgebnisseSteigleitung ergebnisPanel;
        private Common.Projekt actualProject;
        private Common.DefaultValues dfltValues;
        private ListValues listVals;
        private Common.Norm normValues;
        /// <summary>
        /// Success flag shared by the calculation steps: some steps set it, others only read it or
        /// return it unchanged, so one step's outcome carries into the next.
        /// </summary>
        private bool rc;

        public CalcSteigleitung() { }

        public delegate void PanelChangeHandler(Common.TabType tab);

        public event PanelChangeHandler PanelChange;

        /// <summary>
        /// Raised by ChangeFunction to ask the host to bring another tab forward.
        /// </summary>
        protected void OnPanelChange(Common.TabType tab)
        {
            if (PanelChange != null)
                PanelChange(tab);
        }

        /// <summary>
        /// The defaults must be set before the ListValues is built from them, and the panels must
        /// exist before the handlers are attached and setEinheiten writes their unit fields.
        /// </summary>
        public void Init(Common.Projekt selectedProject, Common.DefaultValues defaultVals)
        {
            actualProject = selectedProject;
            dfltValues = defaultVals;
            listVals = new ListValues(dfltValues);

            eingabePanel = new Controls.PnlEingabenSteigleitung(listVals);
            verlegungsPanel = new Controls.PnlVerlegungSteigleitung(listVals);
            ergebnisPanel = new Controls.PnlErgebnisseSteigleitung(listVals);
            // Both panels share one handler, and ChangeFunction tells them apart by runtime type.
            eingabePanel.Change += new PnlEingabenSteigleitung.ChangeHandler(ChangeFunction);
            verlegungsPanel.Change += new PnlVerlegungSteigleitung.ChangeHandler(ChangeFunction);
            // Link clicks in the results panel are passed on as FocusChange.
            ergebnisPanel.LinkClick += new PnlErgebnisseSteigleitung.LinkClickHandler(LinkClickFunction);
            this.setEinheiten();
        }

        public void ChangeFunction(object sender)
        {
            // Matches on the runtime type: the input panel brings the laying tab forward, any other
            // sender (the routing panel) the results tab.
            if (sender.GetType().Equals(eingabePanel.GetType()))
            {
                // The tab change is raised first, and only then are the routing panel's values
                // read into the project. A null sender throws on the GetType call above.
                OnPanelChange(TabType.EingabeVerlegung);
                verlegungsPanel.getValues(actualProject);
            }
            else
                OnPanelChange(TabType.Ergebnis);
        }

        /// <summary>
        /// Passes the clicked control on to FocusChange subscribers unchanged.
        /// </summary>
        public void LinkClickFunction(System.Windows.Forms.Control sender)
        {
            OnFocusChange(sender);
        }

        public System.Windows.Forms.UserControl GetEingabePanel
        {
            get
            {
                return eingabePanel;
            }
        }

        public System.Windows.Forms.UserControl GetVerlegungsPanel
        {
            get
            {
                return verlegungsPanel;
            }
        }

        public System.Windows.Forms.UserControl GetErgebnisPanel
        {
            get
            {
                return ergebnisPanel;
            }
        }

        /// <summary>
        /// This calculation has no control panel, so the host receives null.
        /// </summary>
        public System.Windows.Forms.UserControl GetKontrollPanel
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// The routing panel gets no unit strings; only the input and results panels do.
        /// </summary>
        public  void setEinheiten()
        {
            string[] strVals = new string[2];
            // The key array replaces the two-element array created above. It must have at least
            // two entries: index 0 is used as the power unit and index 1 as the length unit.
            strVals = listVals.getRegistryKeys();
            eingabePanel.laengenEinheit = strVals[1].ToString();
            eingabePanel.leistungsEinheit = strVals[0].ToString();
            ergebnisPanel.laengenEinheit = strVals[1].ToString();
            ergebnisPanel.leistungsEinheit = strVals[0].ToString();
        }

        public void checkLeitfaehigkeit()
        {
            double alL = 0.0;
            double kuL = 0.0;
            // Ids 1 and 2 are read as aluminium and copper conductivity. A missing id leaves 0.0,
            // and with duplicate ids the last one wins.
            foreach (ListValue item in dfltValues.leiter)
            {
                if (item.id == 1)
                    alL = item.value;
                if (item.id == 2)
                    kuL = item.value;
            }

            eingabePanel.changeLeitfaehigkeit(alL, kuL); //Aluminium und Kupfer
        }

        /// <summary>
        /// Pushes the project's values into all three panels.
        /// </summary>
        public void setPanelValues()
        {
            this.eingabePanel.setValues(actualProject);
            this.verlegungsPanel.setValues(actualProject);
            this.ergebnisPanel.setValues(actualProject);
        }

        public void setVerlegungsPanel()
        {
            this.verlegungsPanel.setValues(actualProject);
        }

        public void setErgebnisPanel() 
        { 
            this.ergebnisPanel.setValues(actualProject);
        }

        /// <summary>
        /// Reads the input panel's values into the project, the reverse direction of
        /// setPanelValues.
        /// </summary>
        public void getEingabeValues()
        {
            this.eingabePanel.getValues(actualProject);
        }

        public void getVerlegungsValues()
        {
            this.verlegungsPanel.getValues(actualProject);
        }

        public void setKontrollPanel() { }

        public void getKontrollValues() { }

        /// <summary>
        /// Returns the input panel's validation text.
        /// </summary>
        public string validateInputValues()
        {
            return eingabePanel.validateValues();
        }

        /// <summary>
        /// Routing values are not validated, so the result is always empty.
        /// </summary>
        public string validateVerlegungsValues()
        {
            return string.Empty;
        }

        /// <summary>
        /// Get returns the enum name as text, here the string "Versorgungsleitung".
        /// </summary>
        public string calcType
        {
            get
            {
                return CalculationType.Versorgungsleitung.ToString();
            }
            // Assigned values are ignored, and the type is always Versorgungsleitung.
            set
            {
            }
        }

        /// <summary>
        /// Stores the norm so every step can read it, then clears the results so a failed run
        /// leaves no values from an earlier run. ergIz, ergQuerSpann and ergZs are read by the
        /// steps but are not reset here.
        /// </summary>
        public bool CalculateCable(Common.Norm aktNorm)
        {
            normValues = aktNorm;
            bool success=false;

            // Set to true before the chain starts. GetQuerSicherung returns rc unchanged on
            // success, and CalcMaxDauerstrom enters its loop only while rc is true, so both depend
            // on the value the earlier steps leave.
            rc = true;

            actualProject.v_faktorTemp =1.0;
            actualProject.v_faktorHaeufung = 1.0;
            actualProject.v_bemessungsstrom = 0.0;
            actualProject.v_FaktorKurz = 0.0;
            actualProject.v_impedanz = 0.0;
            actualProject.ergIn = 0;
            actualProject.ergQuerBstrom = 0.0;
            actualProject.ergQuerKurz = 0.0;
            actualProject.ergQuerNorm = 0.0;
            actualProject.ergQuerSicherung = 0.0;
            actualProject.message = string.Empty;
            actualProject.showMessage = false;
            actualProject.v_FaktorNutzungAWE = 0;
            actualProject.v_FaktorNutzungVWE = 0;
            actualProject.v_FaktorNutzungDLE = 0;
            actualProject.v_FaktorNutzungNacht = 0;

            // Order: cross-section from operating current, then capacity, then fuse, then the
            // enlargement loop, then the short circuit. Each step runs only if the previous one
            // succeeded.
            success =  this.GetQuerIr();
            if (success)
                success = this.GetIz();
            if (success)
                success = this.GetQuerSicherung();
            if (success)
                success = this.CalcMaxDauerstrom();
            // The short-circuit check runs only when the user enabled it. Otherwise the result of
            // CalcMaxDauerstrom is returned.
            if (success && actualProject.eingabeCheckKurz)
                success = this.GetKurzQuer();
            
            return success;
        }

        /// <summary>
        /// berechnet den Nennstrom des Leiters
        /// </summary>
        public bool GetQuerIr()
        {
            // Starts as a failure, so an insulation value outside 1 to 5 keeps the zero-filled
            // array and is reported as out of range.
            rc = false;

            double[] res = new double[2];

            // Insulation 1 and 2 use the general rating table, 3 the paper-cable table keyed by
            // conductor, and 4 and 5 the plastic-cable table keyed by conductor and voltage.
            switch (actualProject.eingabeIsolierung.Value)
            {
                case 1:
                case 2:
                    res = normValues.tableBemessungsstrom.getQuerStrom_Value(actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
                    break;
                case 3:
                    res = normValues.tableBemStromEnergiekabel.getQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
                    break;
                case 4:
                case 5:
                    res = normValues.tableBemStromEnergiekabel.getQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
                    break;
            }
            

            // A null result or a zero cross-section in slot 0 both count as out of range. Slot 1
            // is not read here.
            if (res != null)
            {
                if (res[0] != 0)
                {
                    rc = true;
                    actualProject.ergQuerBstrom = res[0];
                }
            }
            if (!rc)
            {
                actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n" +
                                        " außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return rc;
        }

        /// <summary>
        /// gets the ib value from an available table
        /// </summary>
        public bool GetQuerSicherung()
        {
            
            // Slot 0 of the lookup is a cross-section and slot 1 the fuse rating. The rating is
            // cast to int, which truncates, so 63.9 becomes 63.
            double[] res = new double[2];

            res = normValues.tableNennstrom.getQuerStrom_Ib(actualProject.eingabeBStrom, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern, actualProject.eingabeKennlinie.Value);

            actualProject.ergIn = (int)res[1];
            actualProject.ergQuerSicherung = res[0];

            // A rating of 0 means the table had no match, so the fallback picks the smallest fuse
            // from tableSicherungen that is at least the operating current.
            if (actualProject.ergIn == 0)
            {
                actualProject.ergQuerSicherung = 0.0;
                //wenn kein Wert gefunden wurde, dann die Liste mit den Sicherungen nach aufsteigend sortieren
                int t;
                // Adjacent-swap sort into ascending order, done in place on the norm's own array,
                // so the array stays sorted for every later call using the same Norm.
                for (int i=0; i < normValues.tableSicherungen.Length; i++)
                {
                    for (int j = 0; j < normValues.tableSicherungen.Length; j++)
                    {
                        if (j < normValues.tableSicherungen.Length-1)
                        {
                            if (normValues.tableSicherungen[j] > normValues.tableSicherungen[j+1])
	                        {
                                t = normValues.tableSicherungen[j];
                                normValues.tableSicherungen[j] = normValues.tableSicherungen[j + 1];
                                normValues.tableSicherungen[j + 1] = t;
	                        }
                        }
                    }
                }

                //und jetzt holen wir den Wert der laut Strom direkt drüber kommt
                int cnt;
                // First entry at or above the current wins. For example, {16, 10, 25} with an
                // operating current of 12 sorts to {10, 16, 25} and gives 16.
                for (cnt = 0; cnt < normValues.tableSicherungen.Length; cnt++)
                {
                    if (normValues.tableSicherungen[cnt] >= actualProject.eingabeBStrom)
                    {
                        actualProject.ergIn = normValues.tableSicherungen[cnt];
                        // Setting cnt to the length ends the loop after the first match.
                        cnt = normValues.tableSicherungen.Length;
                    }
                }

                // No fuse in the list is large enough, so rc becomes false and the chain stops.
                if (actualProject.ergIn == 0)
                {
                    actualProject.message = "Der für die Sicherung benötigte Wert befindet sich\n" +
                                            "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    rc = false;
                }
                // In the fallback branch the fuse-based cross-section is always cleared, whether
                // or not a fuse was found.
                actualProject.ergQuerSicherung = 0.0;
            }
            return rc;
        }

        /// <summary>
        /// Each round moves ergQuerNorm to the next larger table cross-section and its rated
        /// current. It repeats while ergIz is below the fuse rating, or while a Kennlinie above
        /// Motor fails CheckSchaltstromRegel. ergIz is never written in this class, so the loop
        /// only ends if that value follows the updated fields, or if a lookup fails. With rc false
        /// on entry the loop does not run, and false is returned.
        /// </summary>
        public bool CalcMaxDauerstrom()
        {
            //next step is to get the new Dauerstrom (if necessary) FIRST get the De value for later query
            while (rc && (actualProject.ergIz < actualProject.ergIn || (actualProject.eingabeKennlinie.Value > (int)CalcValues.Kennlinie.Motor && !this.CheckSchaltstromRegel())))
            {
                // Same per-insulation table choice as in GetQuerIr. Any other insulation value
                // keeps zeros and ends the loop as a failure.
                double[] res= new double[2];
                switch (actualProject.eingabeIsolierung.Value)
                {
                    case 1:
                    case 2:
                        res = normValues.tableBemessungsstrom.getNewQuerVal(actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern);
                        break;
                    case 3:
                        res = normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
                    case 4:
                    case 5:
                        res = normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
                }
                
                // Both the cross-section and the rated current must be non-zero. Otherwise the
                // results are cleared and rc is set to false, which also ends the loop.
                if (res != null && res[0] != 0 && res[1] != 0)
                {
                    actualProject.ergQuerNorm = res[0];
                    actualProject.v_bemessungsstrom = res[1];
                    rc = true;
                }
                else
                {
                    actualProject.message = "Der benötigte Querschnitt zur Erfüllung der Nenn- bzw Schaltstromregel befindet sich\n" +
                                            "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    actualProject.showMessage = true;
                    actualProject.ergQuerNorm = 0.0;
                    actualProject.v_bemessungsstrom = 0.0;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    rc = false;
                }
            }
            return rc;
        }

        /// <summary>
        /// Works out the grouping and temperature factors, starts from the larger of the
        /// current-based and voltage-based cross-sections, and steps up the table until ergIz
        /// covers the operating current.
        /// </summary>
        private bool GetIz()
        {
            //calc to get the ITabH value
            if (actualProject.eingabeVerlegeart.Value == 3)
                actualProject.v_faktorHaeufung = normValues.tableFaktorGehVerlegung.getValue(actualProject.eingabeAnzStromkreise, actualProject.eingabeVerlegeart.Value);
            else
            {
                // Placement arrangements 4 and 5 use the tray table, which also takes the number
                // of trays. Every other arrangement uses the plain grouping table.
                if (actualProject.eingabeVerlegeAnordnung.Value == 4 || actualProject.eingabeVerlegeAnordnung.Value == 5)
                    actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufungWannen.getValue(actualProject.eingabeVerlegeAnordnung.Value, actualProject.eingabeAnordnung.Value, actualProject.eingabeAnzWannen, actualProject.eingabeAnzStromkreise);
                else
                    actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufung.getValue(actualProject.eingabeAnzStromkreise, actualProject.eingabeAnordnung.Value);
            }

            // The temperature factor depends on ambient temperature and insulation type.
            actualProject.v_faktorTemp = normValues.tableFaktorTemperatur.getValue(actualProject.eingabeUmgTemperatur, actualProject.eingabeIsolierung.Value);

            // Takes the larger of the two required cross-sections. For example, 10 from the
            // current and 16 from the voltage drop gives 16.
            if (actualProject.ergQuerBstrom >= actualProject.ergQuerSpann)
                actualProject.ergQuerNorm = actualProject.ergQuerBstrom;
            else
                actualProject.ergQuerNorm = actualProject.ergQuerSpann;

            double[] res = new double[2];
            switch (actualProject.eingabeIsolierung.Value)
            {
                case 1:
                case 2:
                    res = normValues.tableBemessungsstrom.getQuerStrom_Querschnitt(actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern);
                    break;
                case 3:
                    res = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                    break;
                case 4:
                case 5:
                    res = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                    break;
            }

            // Takes the table's next cross-section and its rated current. A null result, or a zero
            // in either slot, fails.
            if (res != null)
            {
                if (res[0] != 0 && res[1] != 0)
                {
                    rc = true;
                    actualProject.ergQuerNorm = res[0];
                    actualProject.v_bemessungsstrom = res[1];
                }
                else
                    rc = false;
            }
            else
                rc = false;

            // rc stays true through this loop unless a lookup fails. Like CalcMaxDauerstrom, it
            // relies on ergIz rising as ergQuerNorm and v_bemessungsstrom grow.
            while (actualProject.eingabeBStrom > actualProject.ergIz && rc)
            {
                res = new double[2];
                switch (actualProject.eingabeIsolierung.Value)
                {
                    case 1:
                    case 2:
                        res = normValues.tableBemessungsstrom.getNewQuerVal(actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern);
                        break;
                    case 3:
                        res = normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
                    case 4:
                    case 5:
                        res = normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
                }

                if (res != null)
                {
                    if (res[0] != 0 && res[1] != 0)
                    {
                        actualProject.ergQuerNorm = res[0];
                        actualProject.v_bemessungsstrom = res[1];
                    }
                    else
                        rc = false;
                }
                else
                    rc = false;
            }

            // On failure the chosen cross-section and rated current are cleared so no
            // half-finished result is shown.
            if (!rc)
            {
                actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n" +
                                        "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                actualProject.ergQuerNorm = 0.0;
                actualProject.v_bemessungsstrom = 0.0;
            }

            return rc;
        }

        /// <summary>
        /// Picks a constant for the Kennlinie from the fuse rating ergIn: 4 and 5 use the two fuse
        /// tables, 6 and 7 the third. Any other Kennlinie leaves the constant at 0, so the check
        /// passes for any non-negative ergIz.
        /// </summary>
        public bool CheckSchaltstromRegel()
        {
            double konstante = 0;
            switch (actualProject.eingabeKennlinie.Value)
            {
                case 4:
                    konstante = normValues.tableNennstromKonstanten.getGGDDOvalue(actualProject.ergIn);
                    break;
                case 5:
                    konstante = normValues.tableNennstromKonstanten.getGGNHvalue(actualProject.ergIn);
                    break;
                case 6:
                case 7:
                    konstante = normValues.tableNennstromKonstanten.getLUvalue(actualProject.ergIn);
                    break;
            }
            // Passes when ergIn times the constant is at most 1.45 times ergIz. For example, 16 A
            // with a constant of 1.45 against an ergIz of 16 gives 23.2 ≤ 23.2, which passes.
            if (actualProject.ergIn * konstante <= actualProject.ergIz * 1.45)
                return true;
            else
                return false;
        }

        public bool setImpedanz()
        {
            // Conductor id 1 is aluminium, as in checkLeitfaehigkeit. Every other id reads the
            // copper table.
            if (actualProject.eingabeLeiter.id == 1)
                actualProject.v_impedanz = normValues.aluWiderstaende.getImpedanz(actualProject.ergQuerNorm);
            else
                actualProject.v_impedanz = normValues.kupferWiderstaende.getImpedanz(actualProject.ergQuerNorm);

            // An impedance of 0 means no table entry for this cross-section, which the caller
            // treats as failure.
            if (actualProject.v_impedanz == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Runs the short-circuit check only for circuit types 2 and 3. Any other type returns
        /// false without a message.
        /// </summary>
        public bool GetKurzQuer()
        {
            double[] res;
            switch (actualProject.eingabeStromkreis.Value)
            {
                case 2:
                    // The short-circuit voltage input is cast to int, which drops any fraction,
                    // before the factor lookup.
                    actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)actualProject.eingabeSpannungKurz);
                    actualProject.ergQuerKurz =actualProject.ergQuerNorm;
                    rc = this.setImpedanz();

                    // Steps to the next larger cross-section while the distribution-network
                    // comparison voltage exceeds the input and ergZs is non-zero. Neither value is
                    // written here, so the loop ends only if they follow the new impedance, or on
                    // a failed lookup.
                    while (rc && actualProject.v_VergleichsspannungVerteilnetz > actualProject.eingabeSpannungKurz && actualProject.ergZs != 0)
                    {
                        res= normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                        actualProject.ergQuerKurz = res[0];
                        
                        if (actualProject.ergQuerKurz != 0)
                        {
                            actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                            rc = this.setImpedanz();
                        }
                        else
                        {
                            actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n" +
                                                    "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                            actualProject.showMessage = true;
                            actualProject.ergQuerKurz = 0.0;
                            actualProject.ergQuerNorm = 0.0;
                            actualProject.v_impedanz = 0.0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            rc = false;
                        }
                    }

                    // A failure with no message shown yet can only come from setImpedanz returning
                    // 0. showMessage is reset in CalculateCable, so this check tells that case
                    // apart from the end of the table.
                    if (!rc && !actualProject.showMessage)
                    {
                        actualProject.showMessage = true;
                        actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n" + 
                                                "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        actualProject.ergQuerNorm = 0.0;
                        actualProject.ergQuerKurz = 0.0;
                        actualProject.v_bemessungsstrom = 0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return rc;
                case 3:
                    // Same procedure as case 2, but with the main-supply factor and comparison
                    // voltage.
                    actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorHauptstrom();
                    actualProject.ergQuerKurz = actualProject.ergQuerNorm;
                    rc = this.setImpedanz();

                    while (rc && actualProject.v_VergleichsspannungHauptversorgung > actualProject.eingabeSpannungKurz && actualProject.ergZs != 0)
                    {
                        res = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                        actualProject.ergQuerKurz = res[0];
                        
                        if (actualProject.ergQuerKurz != 0)
                        {
                            actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                            rc = this.setImpedanz();
                        }
                        else
                        {
                            actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n" +
                                                    "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                            actualProject.showMessage = true;
                            actualProject.ergQuerKurz = 0.0;
                            actualProject.ergQuerNorm = 0.0;
                            actualProject.v_impedanz = 0.0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            rc = false;
                        }
                    }

                    if (!rc && !actualProject.showMessage)
                    {
                        actualProject.showMessage = true;
                        actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n" +
                                                "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        actualProject.ergQuerNorm = 0.0;
                        actualProject.ergQuerKurz = 0.0;
                        actualProject.v_bemessungsstrom = 0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return rc;
            }
            // Reached only for circuit types other than 2 and 3.
            return false;
        }
    }
}
