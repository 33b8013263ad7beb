/*
 * Sizes an additional parallel cable for an existing cable group and writes every intermediate
 * value and result into a shared Projekt object. Init builds three panels over one ListValues
 * instance and wires their events; the UI then moves values between panels and the project through
 * the set/get methods. calc runs the sizing in a fixed order: reset, maximum existing cross
 * section, derating factors, cross section by current and by voltage drop, fuse selection, and
 * optionally the short-circuit check. Each step reports failure by setting showMessage and showing
 * a MessageBox, and later steps are skipped once the flag is set, so the order of calls matters.
 */
using System;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Calculation.Controls;

namespace ixviTia.Calculation
{
    /// <summary>
    /// Init must run before any other member, because every method reads the project, the panels or
    /// listVals that only Init assigns.
    /// </summary>
    public class CalcParallelkabel : ICalculation
    {
        /// <summary>
        /// Raised with the tab whose panel changed, so the host can react to edits on that tab.
        /// </summary>
        public delegate void PanelChangeHandler(TabType tab);
        public delegate void FocusChangeHandler(Control sender);

        /// <summary>
        /// The three panels are created in Init over the same ListValues instance, so they share
        /// one set of list data.
        /// </summary>
        private PnlEingabenParallelkabel eingabePanel;
        private PnlVerlegungParallelkabel verlegungsPanel;
        private PnlErgebnisseParallelkabel ergebnisPanel;

        /// <summary>
        /// Receives every intermediate value and result; calc resets and fills its fields, and the
        /// panels read from and write to it.
        /// </summary>
        private Projekt actualProject;
        private DefaultValues dfltValues;
        private ListValues listVals;
        /// <summary>
        /// Assigned only at the start of calc, so the public GetKurzQuer, setImpedanz and
        /// calcSpannungsabfall read these tables only after calc has run at least once.
        /// </summary>
        private Norm normValues;

        public CalcParallelkabel()
        {
        }

        #region Events

        /// <summary>
        /// Raised by ChangeFunction with TabType.Eingabe or TabType.Verlegung.
        /// </summary>
        public event PanelChangeHandler PanelChange;
        protected void OnPanelChange(TabType tab)
        {
            if (PanelChange != null)
                PanelChange(tab);
        }

        public event FocusChangeHandler FocusChange;
        protected void OnFocusChange(Control sender)
        {
            if (FocusChange != null)
                FocusChange(sender);
        }

        #endregion Events

        #region Public Functions

        /// <summary>
        /// Initialisierungsfunktion
        /// </summary>
        /// <param name="selectedProject"></param>
        /// <param name="defaultVals"></param>
        public void Init(Projekt selectedProject, DefaultValues defaultVals)
        {
            // The project is kept by reference, so the panels and the calculation all change the
            // same object.
            actualProject = selectedProject;
            dfltValues = defaultVals;
            // ListValues is built from the defaults before the panels, because each panel
            // constructor needs it.
            listVals = new ListValues(dfltValues);

            // Eingabefenster erzeugen
            eingabePanel = new PnlEingabenParallelkabel(listVals);
            // Verlegung erzeugen
            verlegungsPanel = new PnlVerlegungParallelkabel(listVals);
            // Ergebnisse erzeugen
            ergebnisPanel = new PnlErgebnisseParallelkabel(listVals);

            // Events 
            eingabePanel.Change += new PnlEingabenParallelkabel.ChangeHandler(ChangeFunction);
            // Both input panels report changes to the same handler, which tells them apart by the
            // sender's runtime type.
            verlegungsPanel.Change += new PnlVerlegungParallelkabel.ChangeHandler(ChangeFunction);
            ergebnisPanel.LinkClick += new PnlErgebnisseParallelkabel.LinkClickHandler(LinkClickFunction);
            // Runs last because it writes units into panels that must already exist.
            setEinheiten();
        }

        /// <summary>
        ///  Eventfunktion für Eingabefenster bzw. Verlegungsfenster
        /// </summary>
        public void ChangeFunction(object sender)
        {
            // Compares exact runtime types: a sender of the eingabe panel's type counts as the
            // input tab, and any other sender, including the verlegung panel, is treated as the
            // Verlegung tab.
            if (sender.GetType().Equals(eingabePanel.GetType()))
            {
                OnPanelChange(TabType.Eingabe);
                // After an input change the listeners are notified first, and then
                // verlegungsPanel.getValues receives the project as well.
                verlegungsPanel.getValues(actualProject);
            }
            else
                OnPanelChange(TabType.Verlegung);
        }

        /// <summary>
        /// Eventfunktion für Links im Ergebnisfenster
        /// </summary>
        /// <param name="sender"></param>
        public void LinkClickFunction(Control sender)
        {
            OnFocusChange(sender);
        }

        public UserControl GetEingabePanel
        {
            get { return eingabePanel; }
        }
        public UserControl GetVerlegungsPanel
        {
            get { return verlegungsPanel; }
        }
        public UserControl GetErgebnisPanel
        {
            get { return ergebnisPanel; }
        }

        /// <summary>
        /// Setzt ermittelte Einheiten für Länge und Leistung
        /// </summary>
        public void setEinheiten()
        {
            // getRegistryKeys replaces the two-element array created on this line; the code below
            // needs at least two entries, reading index 1 as the length unit and index 0 as the
            // power unit.
            string[] units = new string[2];
            units = listVals.getRegistryKeys();
            eingabePanel.laengenEinheit = units[1].ToString();
            eingabePanel.leistungsEinheit = units[0].ToString();
            ergebnisPanel.laengenEinheit = units[1].ToString();
            ergebnisPanel.leistungsEinheit = units[0].ToString();
        }

        /// <summary>
        /// Übergibt Leitfähigkeitswerte an das Eingabefenster
        /// </summary>
        public void checkLeitfaehigkeit()
        {
            // Both values stay 0 when dfltValues.leiter has no entry with id 1 or id 2.
            double someValue = 0;
            double andererValue = 0;
            // The whole list is scanned without stopping, so if an id appears twice the last
            // matching entry wins.
            foreach (ListValue value in dfltValues.leiter)
            {
                if (value.id == 1)
                    someValue = value.value;

                if (value.id == 2)
                    andererValue = value.value;
            }
            // The value for id 1 is passed first and the value for id 2 second.
            eingabePanel.changeLeitfaehigkeit(someValue, andererValue);
        }
        
        /// <summary>
        ///  Ändert Werte in Panels 
        /// </summary>
        public void setPanelValues()
        {
            // All three panels receive values from the same project object.
            eingabePanel.setValues(actualProject);
            verlegungsPanel.setValues(actualProject);
            ergebnisPanel.setValues(actualProject);
        }

        /// <summary>
        /// Setzt Panelwerte - Verlegungsdaten
        /// </summary>
        public void setVerlegungsPanel()
        {
            verlegungsPanel.setValues(actualProject);
        }

        /// <summary>
        /// Setzt Panelwerte - Ergebnis
        /// </summary>
        public void setErgebnisPanel()
        {
            ergebnisPanel.setValues(actualProject);
        }

        /// <summary>
        /// Holt Panelwerte
        /// </summary>
        public void getEingabeValues()
        {
            eingabePanel.getValues(actualProject);
        }

        /// <summary>
        /// Holt Panelwerte
        /// </summary>
        public void getVerlegungsValues()
        {
            verlegungsPanel.getValues(actualProject);
        }

        /// <summary>
        /// Prüft Eingabewerte
        /// </summary>
        public string validateInputValues()
        {
            return eingabePanel.validateValues();
        }

        public string validateVerlegungsValues()
        {
            return verlegungsPanel.validateValues();
        }

        /// <summary>
        /// Liefert Berechnungsart
        /// </summary>
        public string calcType
        {
            // Always reports the name of CalculationType.ParallelKabel; the setter ignores any
            // assigned value.
            get
            {
                return CalculationType.ParallelKabel.ToString();
            }
            set
            { }
        }

        /// <summary>
        /// Berechnung Parallelkabel
        /// </summary>
        /// <param name="aktNorm">Tabellenwerte</param>
        /// <returns>Erfolgsstatus</returns>
        public bool calc(Norm aktNorm)
        {
            // Stored first so the private steps below can read the norm tables through normValues.
            normValues = aktNorm;

            #region resetValues
            // Clears results from a previous run: multiplying factors go back to 1 and currents,
            // cross sections and messages go back to 0 or empty, so values from an earlier run
            // cannot leak into this one.
            actualProject.v_faktorTemp = 1;
            actualProject.v_faktorHaeufung = 1;
            actualProject.v_bemessungsstrom = 0;
            actualProject.v_FaktorKurz = 0;
            actualProject.v_impedanz = 0;
            actualProject.v_maxA = 0;
            actualProject.v_maxAneu = 0;
            actualProject.v_faktorHaeufung_vorhanden = 1;
            actualProject.v_bemessungsstromAmax = 0;
            actualProject.v_bemessungsstromAmax_neu = 0;
            actualProject.message = string.Empty;
            actualProject.showMessage = false;

            actualProject.ergIn = 0;
            actualProject.ergQuerBstrom = 0;
            actualProject.ergQuerSicherung = 0;
            actualProject.ergQuerKurz = 0;
            actualProject.ergQuerNorm = 0;

            actualProject.ergParaQuerBestimmt = 0;
            actualProject.ergQuerSpannPara = 0;
            #endregion resetValues

            #region Stromberechnung

            // Needs v_maxA reset to 0 above, since it only ever raises v_maxA to the largest
            // existing cross section.
            setAmaxValues();

            // Derating factors are looked up only if the rated current for the largest existing
            // cross section was found.
            if (!actualProject.showMessage)
                setFaktoren();
            #endregion Stromberechnung

            #region Spannungsabfallberechnung

            /*************************************************************************************************
            * SPANNUNGSABFALL STROMBELASTUNG
            *************************************************************************************************/
            if (actualProject.ergParaQuerGerechnet > 0)
            {
                // Element 0 of the result is the table cross section chosen for the computed value
                // ergParaQuerGerechnet and the number of cores.
                double[] retVals = aktNorm.tableBemStromEnergiekabel.getNextQuerschnitt(actualProject.ergParaQuerGerechnet, actualProject.v_anzAdern);

                actualProject.ergParaQuerBestimmt = retVals[0];
                actualProject.ergQuerNorm = actualProject.ergParaQuerBestimmt;

                // A result above 300 or a 0, which means the lookup found no table entry, both
                // stop the sizing with the same 300 mm² message.
                if (actualProject.ergParaQuerBestimmt > 300 || actualProject.ergParaQuerBestimmt == 0)
                {
                    actualProject.message = "Der höchstzulässige Querschnitt von 300 mm² wurde bei der Berechnung überschritten.\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte bzw. fügen Sie ein weiteres Kabel ein.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    actualProject.ergQuerNorm = 0;
                    actualProject.ergParaQuerBestimmt = 0;
                }
                else if (actualProject.v_maxA < actualProject.ergParaQuerBestimmt)
                {
                    // The new cross section exceeds every existing cable, so the rated current
                    // must be recomputed for it before the voltage drop check; calcAmaxNew reads
                    // ergQuerNorm, which was set to the determined value just above.
                    calcAmaxNew();

                    if (!actualProject.showMessage)
                        calcSpannungsabfall();
                }
                else
                {
                    calcSpannungsabfall();
                }
            }
            else if (actualProject.ergParaQuerGerechnet <= 0)
            {
                // Here calcSpannungsabfall starts its search from 0 because ergParaQuerGerechnet
                // is not positive.
                if (!actualProject.showMessage)
                    calcSpannungsabfall();

                // If the voltage drop check needs no extra cross section either, the run ends with
                // an information message; because that message sets showMessage, calc then returns
                // false.
                if (actualProject.ergQuerSpannPara == 0 && !actualProject.showMessage)
                {
                    actualProject.message = "Für die angegebene Leistung/den angegebenen Betriebsstrom sind die vorhandenen Leitungen ausreichend.\nEs muss keine weitere Leitung verlegt werden.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    actualProject.ergQuerNorm = 0;
                }
                // Copies the voltage-drop cross section into ergParaQuerBestimmt, which is 0 if
                // the existing cables are sufficient.
                actualProject.ergParaQuerBestimmt = actualProject.ergQuerSpannPara;
            }
            else
            {
                // Reached only when ergParaQuerGerechnet is NaN, because every other double value
                // satisfies one of the two comparisons above.
                actualProject.message = "Fehler in Berechnung.\nDer neue Querschnitt konnte nicht bestimmt werden.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                actualProject.ergQuerNorm = 0;
                actualProject.ergParaQuerBestimmt = 0;
            }
            #endregion Spannungsabfallberechnung

            // The fuse step uses the ergQuerNorm left by the steps above and runs only if none of
            // them failed.
            if (!actualProject.showMessage)
                setIn();

            // The short-circuit check runs only if eingabeCheckKurz is set; GetKurzQuer reports
            // failure through showMessage, which is what this method returns.
            if (!actualProject.showMessage && actualProject.eingabeCheckKurz)
                GetKurzQuer();

            // True means no step raised a message, including the information-only ones.
            return (!actualProject.showMessage);
        }

        #endregion Public Functions
        #region Private Functions

        /// <summary>
        /// Finds the largest existing parallel cross section and the rated current for it,
        /// reporting failure through showMessage.
        /// </summary>
        private void setAmaxValues()
        {
            // Example: existing cables {25, 50, 35} give v_maxA = 50; an empty array leaves the 0
            // set by calc.
            for (int i = 0; i < actualProject.eingabeParaKabel.Length; i++)
                if (actualProject.eingabeParaKabel[i] > actualProject.v_maxA)
                    actualProject.v_maxA = actualProject.eingabeParaKabel[i];

            double[] retVals = new double[2];
            // An eingabeIsolierung value of 3 selects the getNextQuerStromPapier table, which
            // takes no voltage id; every other value uses getNextQuerStromKunst with
            // eingabeSpannung.id.
            if (actualProject.eingabeIsolierung.Value == 3)
                retVals = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.v_maxA);
            else
                retVals = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.v_maxA);
            // Element 1 of the lookup is the rated current; element 0 is not used here.
            actualProject.v_bemessungsstromAmax = retVals[1];

            // A 0 current means the cross section lies outside the table, so the calculation stops
            // here.
            if (actualProject.v_bemessungsstromAmax == 0)
            {
                actualProject.message = "Zum maximalen Querschnitt konnte kein Bemessungsstrom bestimmt werden.\nWert befindet sich außerhalb der Tabellengrenzen.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Same lookup as setAmaxValues, but for the new maximum cross section v_maxAneu; it is
        /// called again on each step of calcAmaxNew.
        /// </summary>
        private void setAmaxNewValues()
        {
            double[] retVals = new double[2];
            if (actualProject.eingabeIsolierung.Value == 3)
                retVals = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.v_maxAneu);
            else
                retVals = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.v_maxAneu);
            // 0 again means outside the table; ergQuerNorm is then cleared as well.
            actualProject.v_bemessungsstromAmax_neu = retVals[1];

            if (actualProject.v_bemessungsstromAmax_neu == 0)
            {
                actualProject.message = "Der Bemessungsstrom zum neuen maximalen Querschnitt konnte nicht bestimmt werden.\nDer Wert überschreitet den berücksichtigten Tabellenbereich.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                actualProject.ergQuerNorm = 0;
            }
        }

        /// <summary>
        /// Derating factors for ambient temperature and grouping; each grouping table is read
        /// twice, once for the existing circuit count plus one for the added cable and once for the
        /// existing count alone.
        /// </summary>
        private void setFaktoren()
        {
            //Temperaturfaktor
            actualProject.v_faktorTemp = normValues.tableFaktorTemperatur.getValue(actualProject.eingabeUmgTemperatur, actualProject.eingabeIsolierung.Value);

            //Häufungsfaktor
            if (actualProject.eingabeVerlegeart.Value == 3)
            {
                // An eingabeVerlegeart value of 3 uses tableFaktorGehVerlegung keyed by circuit
                // count and the Verlegeart value.
                actualProject.v_faktorHaeufung = normValues.tableFaktorGehVerlegung.getValue(actualProject.v_anzStromkreise_vorhanden + 1, actualProject.eingabeVerlegeart.Value);
                actualProject.v_faktorHaeufung_vorhanden = normValues.tableFaktorGehVerlegung.getValue(actualProject.v_anzStromkreise_vorhanden, actualProject.eingabeVerlegeart.Value);
            }
            else
            {
                // Anordnung values 4 and 5 use the Wannen table, which also needs
                // eingabeAnzWannen; any other arrangement uses tableFaktorHaeufung.
                if (actualProject.eingabeVerlegeAnordnung.Value == 4 || actualProject.eingabeVerlegeAnordnung.Value == 5)
                {
                    actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufungWannen.getValue(actualProject.eingabeVerlegeAnordnung.Value, actualProject.eingabeAnordnung.Value, actualProject.eingabeAnzWannen, actualProject.v_anzStromkreise_vorhanden + 1);
                    actualProject.v_faktorHaeufung_vorhanden = normValues.tableFaktorHaeufungWannen.getValue(actualProject.eingabeVerlegeAnordnung.Value, actualProject.eingabeAnordnung.Value, actualProject.eingabeAnzWannen, actualProject.v_anzStromkreise_vorhanden);
                }
                else
                {
                    actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufung.getValue(actualProject.v_anzStromkreise_vorhanden + 1, actualProject.eingabeAnordnung.Value);
                    actualProject.v_faktorHaeufung_vorhanden = normValues.tableFaktorHaeufung.getValue(actualProject.v_anzStromkreise_vorhanden, actualProject.eingabeAnordnung.Value);
                }
            }

            // Only a zero factor for the count including the new circuit stops the calculation.
            if (actualProject.v_faktorHaeufung == 0)
            {
                actualProject.message = "Der Umrechnungsfaktor für die Häufung konnte nicht bestimmt werden.\nBitte reduzieren Sie die Anzahl der Kabel oder die Anzahl der weiteren Stromkreise.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        
        /// <summary>
        /// Raises the new maximum cross section step by step until the loop condition on v_Izn_neu
        /// is met or a limit is hit.
        /// </summary>
        private void calcAmaxNew()
        {
            // Starts from the cross section calc or calcSpannungsabfall has just stored in
            // ergQuerNorm.
            actualProject.v_maxAneu = actualProject.ergQuerNorm;

            actualProject.ergParaQuerBestimmt = actualProject.ergQuerNorm;

            setAmaxNewValues();

            // The loop ends through the message branch, through setAmaxNewValues failing, or once
            // v_Izn_neu, which this class only reads, reaches eingabeBStrom.
            while (actualProject.v_Izn_neu < actualProject.eingabeBStrom && (!actualProject.showMessage))
            {
                // getNewQuerschnitt returns, in element 0, the table step after the current
                // v_maxAneu; 0 means there is none.
                double[] retVals = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.v_maxAneu , actualProject.v_anzAdern);
                actualProject.ergQuerNorm = retVals[0];

                // Values up to 300 and not 0 are accepted, and the rated current is looked up
                // again for the new size.
                if (actualProject.ergQuerNorm <= 300 && actualProject.ergQuerNorm != 0)
                {
                    actualProject.v_maxAneu = actualProject.ergQuerNorm;
                    actualProject.ergParaQuerBestimmt = actualProject.ergQuerNorm;
                    setAmaxNewValues();
                }
                else
                {
                    actualProject.message = "Der höchstzulässige Querschnitt von 300 mm² wurde bei der Berechnung überschritten.\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    actualProject.ergQuerNorm = 0;
                }
            }
        }

        /// <summary>
        /// Determines the rated current for ergQuerNorm, picks the largest fuse not above ergIz,
        /// and may enlarge ergQuerNorm to the cross section that the fuse table requires.
        /// </summary>
        private void setIn()
        {
            double[] retVals = new double[2];

            if (actualProject.eingabeIsolierung.Value == 3)
                retVals = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
            else
                retVals = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);

            // Element 1 is the rated current for the current ergQuerNorm, using the same table
            // selection as setAmaxValues.
            actualProject.v_bemessungsstrom = retVals[1];

            int tmpVal;

            // Bubble sort in ascending order done in place on the Norm's own array, so the shared
            // table stays sorted after this call; it runs one pass per element.
            for (int outer = 0; outer < normValues.tableSicherungen.Length; outer++)
            {
                for (int index = 0; index < normValues.tableSicherungen.Length; index++)
                {
                    if (index < normValues.tableSicherungen.Length - 1)
                    {
                        if (normValues.tableSicherungen[index] > normValues.tableSicherungen[index + 1])
                        {
                            tmpVal = normValues.tableSicherungen[index];
                            normValues.tableSicherungen[index] = normValues.tableSicherungen[index + 1];
                            normValues.tableSicherungen[index + 1] = tmpVal;
                        }
                    }
                }
            }
            // Scans from the largest fuse down. Example: {63, 16, 35, 25} sorts to {16, 25, 35,
            // 63}, and an ergIz of 40 selects ergIn = 35.
            for (int i = normValues.tableSicherungen.Length - 1; i >= 0; i--)
            {
                if (normValues.tableSicherungen[i] <= actualProject.ergIz)
                {
                    actualProject.ergIn = normValues.tableSicherungen[i];
                    // Setting i to 0 ends the loop after this pass, because the next decrement
                    // makes it -1, so the first match from the top is kept.
                    i = 0;
                }
            }

            //Kabelquerschnitt Iz bei Sicherung bestimmen
            retVals = normValues.tableNennstrom.getQuerSicherung_Iz(actualProject.ergIz, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern, actualProject.eingabeKennlinie.Value);

            // The fuse-table cross section is used only if it was found and belongs to exactly the
            // selected fuse; it can only enlarge ergQuerNorm, never shrink it.
            if (retVals[0] != 0 && retVals[1] == actualProject.ergIn)
            {
                actualProject.ergQuerSicherung = retVals[0];

                if (retVals[0] > actualProject.ergQuerNorm)
                    actualProject.ergQuerNorm = retVals[0];
            }

            // ergIn is still the 0 set by calc if no fuse is at or below ergIz.
            if (actualProject.ergIn == 0)
            {
                actualProject.message = "Zum zulässigen Dauerstrom konnte keine Sicherung ermittelt werden.\nDer Wert befindet sich außerhalb des berücksichtigten Tabellenbereichs.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                actualProject.ergQuerSicherung = 0;
            }
        }

        /// <summary>
        /// Berechnet den Impedanzwert und dazugehörigen Querschnitt, bzw. ermittelt Fehlerstromschutzschalter
        /// </summary>
        public bool GetKurzQuer()
        {
            // Ends true only if the impedance was found and the comparison voltage fits; every
            // failure path clears the results and shows a message.
            bool retValue = true;

            double[] retVals;

            // 1 selects the end-circuit check and 2 the distribution-network check; any other
            // value returns false without a message.
            switch (actualProject.eingabeStromkreis.Value)
            {
                case 1:
                    #region Berechnung Endstromkreis

                    // The switch-off factor depends on the selected fuse ergIn and
                    // eingabeKennlinie, so setIn must have run first.
                    actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorEndstrom(actualProject.ergIn, actualProject.eingabeKennlinie.Value);

                    if (actualProject.v_FaktorKurz != 0)
                    {
                        retValue = setImpedanz();
                        actualProject.ergQuerKurz = actualProject.ergQuerNorm;

                        // Steps the cross section up while the comparison voltage is above
                        // eingabeSpannungKurz; v_VergleichsspannungEndstromkreis is only read
                        // here, and setImpedanz changes v_impedanz for each new ergQuerNorm.
                        while (retValue && actualProject.v_VergleichsspannungEndstromkreis > actualProject.eingabeSpannungKurz)
                        {
                            // Element 0 is the next larger table cross section after ergQuerKurz;
                            // 0 means the table has ended.
                            retVals = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                            actualProject.ergQuerKurz = retVals[0];
                            if (actualProject.ergQuerKurz != 0)
                            {
                                actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                                retValue = setImpedanz();
                            }
                            else
                            {
                                actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                                actualProject.showMessage = true;
                                actualProject.ergQuerKurz = 0;
                                actualProject.ergQuerNorm = 0;
                                actualProject.v_bemessungsstrom = 0;
                                actualProject.v_FaktorKurz = 0;
                                actualProject.ergIn = 0;
                                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                retValue = false;
                            }
                        }
                        // Catches a failed impedance lookup that no message has reported yet,
                        // including a failure on the first setImpedanz call before the loop.
                        if (!retValue && !actualProject.showMessage)
                        {
                            actualProject.showMessage = true;
                            actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\nDie Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                            actualProject.ergQuerKurz = 0;
                            actualProject.ergQuerNorm = 0;
                            actualProject.v_bemessungsstrom = 0;
                            actualProject.v_FaktorKurz = 0;
                            actualProject.ergIn = 0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                    else
                    {
                        // A zero factor means the combination of fuse and Kennlinie is not in the
                        // table.
                        retValue = false;
                        actualProject.message = "Fehler in 'GetKurzQuer':\nDer Ausschaltstromfaktor konnte nicht bestimmt werden.";
                        actualProject.showMessage = true;
                        actualProject.ergQuerNorm = 0;
                        actualProject.ergQuerKurz = 0;
                        actualProject.v_bemessungsstrom = 0;
                        actualProject.v_FaktorKurz = 0;
                        actualProject.ergIn = 0;
                        actualProject.ergZs = 0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return retValue;

                #endregion Berechnung Endstromkreis

                case 2:
                    #region Berechnung im Netz
                    // The cast drops any fractional part of eingabeSpannungKurz before the lookup,
                    // for example 50.7 becomes 50.
                    actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)actualProject.eingabeSpannungKurz);

                    actualProject.ergQuerKurz = actualProject.ergQuerNorm;

                    retValue = setImpedanz();

                    // Unlike the end-circuit case, this compares against eingabeSpannung.value and
                    // also stops once ergZs is 0.
                    while (retValue && actualProject.v_VergleichsspannungVerteilnetz > actualProject.eingabeSpannung.value && actualProject.ergZs != 0)
                    {
                        retVals = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                        actualProject.ergQuerKurz = retVals[0];
                        if (actualProject.ergQuerKurz != 0)
                        {
                            actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                            retValue = setImpedanz();
                        }
                        else
                        {
                            actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                            actualProject.showMessage = true;
                            actualProject.ergQuerKurz = 0;
                            actualProject.ergQuerNorm = 0;
                            actualProject.v_impedanz = 0;
                            actualProject.v_bemessungsstrom = 0;
                            actualProject.v_FaktorKurz = 0;
                            actualProject.ergIn = 0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            retValue = false;
                        }
                    }
                    // Same late failure report as in the end-circuit case, but it clears
                    // v_impedanz rather than ergZs.
                    if (!retValue && !actualProject.showMessage)
                    {
                        retValue = false;
                        actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\nDie Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        actualProject.showMessage = true;
                        actualProject.ergQuerNorm = 0;
                        actualProject.ergQuerKurz = 0;
                        actualProject.v_impedanz = 0;
                        actualProject.v_bemessungsstrom = 0;
                        actualProject.v_FaktorKurz = 0;
                        actualProject.ergIn = 0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    return retValue;
                    #endregion Berechnung im Netz

                // Any other eingabeStromkreis value returns false without a message, so calc's
                // result is not changed by it.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Holt Impedanzwert aus Tabell.
        /// </summary>
        /// <returns>Status</returns>
        public bool setImpedanz()
        {
            // A Leiter id of 1 reads aluWiderstaende and any other id reads kupferWiderstaende,
            // both keyed by the current ergQuerNorm.
            if (actualProject.eingabeLeiter.id == 1)
                actualProject.v_impedanz = normValues.aluWiderstaende.getImpedanz(actualProject.ergQuerNorm);
            else
                actualProject.v_impedanz = normValues.kupferWiderstaende.getImpedanz(actualProject.ergQuerNorm);

            // A 0 impedance means ergQuerNorm is not in the table, and callers treat false as a
            // table overrun.
            return (actualProject.v_impedanz != 0);
        }


        /// <summary>
        /// Ermittelt Querschnitt nach Spannungsabfall
        /// </summary>
        public void calcSpannungsabfall()
        {
            // Grows the added cross section until the existing and added cross sections together
            // reach the cross section ergQuerSpann demanded by voltage drop.
            double[] retVals;
            double iLimit = 0;
            // Existing cross sections are summed as if the cables carry the load in parallel.
            // Example: {35, 50} gives iLimit = 85.
            for (int i = 0; i < actualProject.eingabeParaKabel.Length; i++)
                iLimit += actualProject.eingabeParaKabel[i];

            // Starts from 0 when no computed cross section exists, otherwise from the one calc
            // already determined.
            if (actualProject.ergParaQuerGerechnet <= 0)
                actualProject.ergQuerSpannPara = 0;
            else
                actualProject.ergQuerSpannPara = actualProject.ergParaQuerBestimmt;


            // With iLimit 85 and ergQuerSpann 120 the loop keeps stepping until ergQuerSpannPara
            // is at least 35; the loop also stops as soon as any step sets showMessage.
            while (actualProject.ergQuerSpann > (iLimit + actualProject.ergQuerSpannPara) && (!actualProject.showMessage))
            {
                retVals = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerSpannPara, actualProject.v_anzAdern);
                actualProject.ergQuerSpannPara = retVals[0];

                actualProject.ergQuerNorm = actualProject.ergQuerSpannPara;

                // Sizes above 300 and a 0 result (no further table step) both stop with a message
                // and clear the result.
                if (actualProject.ergQuerSpannPara > 300)
                {
                    actualProject.message = "Der höchstzulässige Querschnitt von 300 mm² wurde bei der Berechnung des Querschnittes nach Spannungsabfall überschritten.\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte bzw. fügen Sie ein weiteres Kabel ein.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    actualProject.ergQuerSpannPara = 0;
                    actualProject.ergQuerNorm = 0;
                }
                else if (actualProject.ergQuerSpannPara == 0)
                {
                    actualProject.message = "Der benötigte Querschnitt bei der Berechnung des Querschnittes nach Spannungsabfall überschreitet die Tabellengrenzen.\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte bzw. fügen Sie ein weiteres Kabel ein.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    actualProject.ergQuerSpannPara = 0;
                    actualProject.ergQuerNorm = 0;
                }
                else
                {
                    // If the new size exceeds the largest cross section used for the rated
                    // current, which is v_maxAneu once v_Izn_neu is set and v_maxA otherwise,
                    // calcAmaxNew recomputes from ergQuerNorm; the size it reaches is then
                    // adopted.
                    if ((actualProject.v_Izn_neu != 0 && actualProject.v_maxAneu < actualProject.ergQuerSpannPara) ||
                        (actualProject.v_Izn_neu == 0 && actualProject.v_maxA < actualProject.ergQuerSpannPara))
                    {
                        calcAmaxNew();
                        actualProject.ergQuerSpannPara = actualProject.ergQuerNorm;
                    }
                }
            }
        }

        #endregion Private Functions
    }
}
