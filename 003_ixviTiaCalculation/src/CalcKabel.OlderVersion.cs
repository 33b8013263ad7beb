/*
 * Couples three panels to a Projekt and sizes a cable for it from the lookup tables of a Norm.
 * Init builds the panels, routes their change and link events out through PanelChange and
 * FocusChange, and sets the units; panel values move into and out of the project through setValues
 * and getValues. calc resets the project's results and then runs GetQuerIr, GetQuerSicherung,
 * GetMaxDauerstrom and, if checked, CalcBrandQuer and GetKurzQuer in that order, each reading the
 * cross-section and currents the previous stage left in the project. The stages share the rc field
 * as their success flag, and most failures set project.message and showMessage and show a message
 * box.
 */
using System;
using ixviTia.Common;
using ixviTia.Calculation.Controls;
using System.Windows.Forms;

namespace ixviTia.Calculation
{
    /// <summary>
    /// Init must run before any other member: the panels, listVals and actualProject stay null
    /// until then, and the calculation steps also need the Norm that calc stores.
    /// </summary>
    public class CalcKabel : ICalculation
    {
        #region member declarations
        /// <summary>
        /// All three panels are built on the one ListValues created in Init; setPanelValues pushes
        /// the project into them and the get...Values methods read it back.
        /// </summary>
        PnlEingabenKabel eingabePanel;        
        PnlErgebnisseKabel ergebnisPanel;        
        PnlVerlegungKabel verlegungsPanel;

        Projekt actualProject;
        DefaultValues dfltValues;
        ListValues listVals;
        Norm normValues;
        /// <summary>
        /// Success flag shared by the calculation steps: each stage writes it, and
        /// CalcMaxDauerstrom, CalcBrandQuer and GetKurzQuer read it again, so a stage sees what the
        /// previous one left here; calc declares a local rc that shadows it.
        /// </summary>
        bool rc;
        #endregion

        #region public events
        //public events
        public delegate void PanelChangeHandler(TabType tab);
        public event PanelChangeHandler PanelChange;
        protected void OnPanelChange(TabType tab)
        {
            // Raising the event without a subscriber would throw, so a null list is skipped.
            if (this.PanelChange != null)
                this.PanelChange(tab);
        }

        public delegate void FocusChangeHandler(Control sender);
        public event FocusChangeHandler FocusChange;
        protected void OnFocusChange(Control sender)
        {
            if (this.FocusChange != null)
                this.FocusChange(sender);
        }
        #endregion

        #region initialisations
        //initialisations
        public void Init(Projekt selectedProject, DefaultValues defaultVals)
        {
            this.actualProject = selectedProject;
            this.dfltValues = defaultVals;
            // listVals is built before the panels because each panel constructor takes it.
            this.listVals = new ListValues(this.dfltValues);
            
            //init eingabe panel
            this.eingabePanel = new PnlEingabenKabel(this.listVals);            
            // Both input panels report changes to ChangeFunction, which tells them apart by type.
            this.eingabePanel.Change += new PnlEingabenKabel.ChangeHandler(this.ChangeFunction);
            
            //init verlegung panel
            this.verlegungsPanel = new PnlVerlegungKabel(this.listVals);
            this.verlegungsPanel.Change += new PnlVerlegungKabel.ChangeHandler(this.ChangeFunction);
            
            //init ergebnis panel
            this.ergebnisPanel = new PnlErgebnisseKabel(this.listVals);
            // Only the result panel raises link clicks; they are passed on as FocusChange.
            this.ergebnisPanel.LinkClick += new PnlErgebnisseKabel.LinkClickHandler(this.LinkClickFunction);

            //set einheiten nach registry
            setEinheiten();
        }
        #endregion

        #region change and linkclick function, macht event weiterleitung
        //change and linkclick function, macht event weiterleitung
        public void ChangeFunction(object sender)
        {
            // Compares runtime types, not instances, so any sender of the input panel's type
            // counts as Eingabe; every other sender, the verlegung panel included, is reported as
            // Verlegung.
            if (sender.GetType().Equals(this.eingabePanel.GetType()))
            {
                OnPanelChange(TabType.Eingabe);
                // After an input change the verlegung panel's current values are copied into the
                // project as well, so the project holds the state of both panels.
                this.verlegungsPanel.getValues(this.actualProject);
            }
            else
                OnPanelChange(TabType.Verlegung);
        }

        public void LinkClickFunction(Control sender)
        {
            OnFocusChange(sender);
        }
        #endregion

        #region properties
        //interface functions        
        public UserControl GetEingabePanel
        {
            get
            {
                // Returns null until Init has run; the same holds for the other two panel
                // properties.
                return this.eingabePanel;
            }
        }

        public UserControl GetVerlegungsPanel
        {
            get
            {
                return this.verlegungsPanel;
            }
        }

        public UserControl GetErgebnisPanel
        {
            get
            {
                return this.ergebnisPanel;
            }
        }
        #endregion

        #region einheiten und leitfaehigkeit
        public void setEinheiten()
        {
            // getRegistryKeys must return at least two entries, or the indexing below throws:
            // index 0 holds the power unit and index 1 the length unit.
            string[] n = new string[2];
            n = this.listVals.getRegistryKeys();

            this.eingabePanel.laengenEinheit = (string)n[1].ToString();
            this.eingabePanel.leistungsEinheit = (string)n[0].ToString();

            // Only the input and result panels get units; the verlegung panel is not touched.
            this.ergebnisPanel.laengenEinheit = (string)n[1].ToString();
            this.ergebnisPanel.leistungsEinheit = (string)n[0].ToString();
        }

        public void checkLeitfaehigkeit()
        {
            // A conductor id missing from the list leaves its value at 0.
            double copper = 0, alu = 0;

            foreach (ListValue val in this.dfltValues.leiter)
            {
                // Entries with id 1 become the first argument and id 2 the second; if an id occurs
                // more than once, the last entry wins.
                if (val.id == 1)
                    copper = val.value;

                if (val.id == 2)
                    alu = val.value;
            }

            this.eingabePanel.changeLeitfaehigkeit(copper, alu);
        }
        #endregion

        #region fill panels with values
        //fill panels with values
        public void setPanelValues()
        {
            //set values for panels
            this.eingabePanel.setValues(actualProject);
            // Fills input, verlegung and result panels in that order from the same project.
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
        #endregion

        #region store values into actualProject
        //store values into actualProject
        public void getEingabeValues()
        {
            // calc reads only the project, so panel edits count only after these get methods have
            // copied them in.
            this.eingabePanel.getValues(this.actualProject);
        }

        public void getVerlegungsValues()
        {
            this.verlegungsPanel.getValues(this.actualProject);
        }
        #endregion

        #region validate input
        //validate input        
        public string validateInputValues()
        {
            // Passes on whatever text the input panel's check produces.
            string message = this.eingabePanel.validateValues();
            return message;
        }

        public string validateVerlegungsValues()
        {
            // No verlegung check is made; the result is always an empty string.
            string message = string.Empty;
            //no checks ;-)
            return message;
        }
        #endregion
        
        public string calcType
        {
            // Always reports the Kabel calculation name; the setter discards any assigned value.
            get { return CalculationType.Kabel.ToString(); }
            set { }
        }

        #region berechnung
        //berechnung
        //ergibt letztendlich Ir
        public bool calc(Norm aktNorm)
        {
            // The steps read normValues, so it is stored before any of them runs; calling a step
            // directly uses the Norm of the last calc, or null before the first.
            normValues = aktNorm;
            // This local carries each step's return value, while the field this.rc is reset to
            // true and then overwritten by the steps.
            bool rc = false;

            this.rc = true;
            // Factors are reset to the neutral 1 and results to 0 so nothing from an earlier run
            // leaks in; the fallback in GetQuerSicherung depends on ergIn starting at 0 to notice
            // that no fuse fits.
            this.actualProject.v_faktorTemp = 1;
            this.actualProject.v_faktorHaeufung = 1;
            this.actualProject.v_bemessungsstrom = 0;
            this.actualProject.v_FaktorKurz = 0;
            this.actualProject.v_impedanz = 0;

            this.actualProject.ergIn = 0;
            this.actualProject.ergQuerBstrom = 0;
            this.actualProject.ergQuerKurz = 0;
            this.actualProject.ergQuerNorm = 0;
            this.actualProject.ergQuerSicherung = 0;

            this.actualProject.message = String.Empty;
            // Clearing showMessage lets GetKurzQuer tell whether a failure in this run has already
            // produced a message.
            this.actualProject.showMessage = false;

            this.actualProject.v_maxA = 0;
            this.actualProject.v_maxAneu = 0;
            this.actualProject.v_faktorHaeufung_vorhanden = 1;
            this.actualProject.v_bemessungsstromAmax = 0;
            this.actualProject.v_bemessungsstromAmax_neu = 0;


            this.actualProject.ergParaQuerBestimmt = 0;

            
            // Each stage runs only if the previous one succeeded, so the first failure ends the
            // chain and its message stays in the project.
            rc = GetQuerIr();

            if (rc)
                rc = GetQuerSicherung();
            
            if (rc)
                rc = GetMaxDauerstrom();

            // The fire-section and short-circuit stages run only when their checkboxes are set;
            // with both unchecked, the result of GetMaxDauerstrom is returned.
            if (rc && actualProject.eingabeCheckBrand)
                rc = CalcBrandQuer();

            if (rc && actualProject.eingabeCheckKurz)
                rc = GetKurzQuer();

            return rc;
        }

        //entspricht Schritt 1 und 2: Berechnung des Ir --bei max. Laenge
        public bool GetQuerIr()
        {
            rc = false;
            double[] val = new double[2];

            // Insulation values 1 and 2 use the same table, 3 and 4 use the energy cable table,
            // and value 4 passes the voltage id where the others pass the core count. Any other
            // value leaves val zero-filled, so the method fails with the table-range message.
            switch (this.actualProject.eingabeIsolierung.Value)
            {
                case 1://PVC
                    val = this.normValues.tableBemessungsstrom.getQuerStrom_Value(this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
                case 2://PE
                    val = this.normValues.tableBemessungsstrom.getQuerStrom_Value(this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
                case 3://Papier
                    val = this.normValues.tableBemStromEnergiekabel.getQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern,
                        this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
                case 4://Kunststoff
                    val = this.normValues.tableBemStromEnergiekabel.getQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.eingabeSpannung.id,
                        this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
                default:
                    break;
            }

            // val[0] is the cross-section needed for the operating current; val[1] is not used
            // here.
            if (val != null && val[0] != 0)
            {
                rc = true;
                this.actualProject.ergQuerBstrom = val[0];
            }
            if (!rc)
            {
                this.actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n"
                    + " außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                this.actualProject.showMessage = true;
                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return rc;
        }
        
        public bool GetQuerSicherung()
        {
            rc = false;
            double[] val = new double[2];
            
            // The lookup returns a pair of cross-section and rated fuse current, and both must be
            // nonzero for the direct result to be taken.
            val = this.normValues.tableNennstrom.getQuerStrom_Ib(this.actualProject.eingabeBStrom, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern, this.actualProject.eingabeKennlinie.Value);

            if (val != null && val[0] != 0 && val[1] != 0)
            {
                rc = true;
                // The cast truncates, e.g. 6.3 becomes 6.
                this.actualProject.ergIn = (int)val[1];
                this.actualProject.ergQuerSicherung = val[0];
            }
            else
            {
                //sortieren nach groesse
                int elem;
                // Fallback: tableSicherungen is bubble-sorted ascending in place, so the Norm
                // keeps the sorted order for later calls; the j < Length - 1 guard keeps j + 1
                // inside the array.
                for (int i = 0; i < this.normValues.tableSicherungen.Length; i++)
                {
                    for (int j = 0; j < this.normValues.tableSicherungen.Length; j++)
                    {                        
                        if (j < this.normValues.tableSicherungen.Length - 1)                        
                            if (this.normValues.tableSicherungen[j] > this.normValues.tableSicherungen[j + 1])
                            {
                                elem = this.normValues.tableSicherungen[j];
                                this.normValues.tableSicherungen[j] = this.normValues.tableSicherungen[j + 1];
                                this.normValues.tableSicherungen[j + 1] = elem;
                            }
                    }
                }
                
                //kleinste verwendbare sicherung
                for (int i = this.normValues.tableSicherungen.Length - 1; i >= 0; i--)
                    if (this.normValues.tableSicherungen[i] >= this.actualProject.eingabeBStrom)
                        this.actualProject.ergIn = this.normValues.tableSicherungen[i];

                // The downward scan above overwrites ergIn with every fuse of at least
                // eingabeBStrom, so the last write is the smallest one that fits: table {10, 16,
                // 25} and current 14 give 25, then 16. ergIn stays 0 only if no fuse fits, and
                // only because calc reset it beforehand.
                if (this.actualProject.ergIn == 0)
                {
                    this.actualProject.message = "Der  benötigte Nennstrom der Sicherung befindet sich\n"
                        +"außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    this.actualProject.showMessage = true;
                    MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                    rc = true;
                // In the fallback the fuse cross-section is zeroed on both outcomes, so GetIr then
                // starts from ergQuerBstrom or ergQuerSpann.
                this.actualProject.ergQuerSicherung = 0;
            }

            return rc;
        }

        //entspricht Schritt 3 und 4: Ermittlung des max Dauerstromes bzw. des Ieff
        public bool GetMaxDauerstrom()
        {
            // GetIr sets ergQuerNorm and v_bemessungsstrom; CalcMaxDauerstrom then starts from the
            // rc field that GetIr left.
            rc = GetIr(); //GetQuerIz of first stage
            
            if (rc)
                rc = CalcMaxDauerstrom(); //second stage determination                
            return rc;
        }

        public bool CalcMaxDauerstrom()
        {
            // Grouping factor: verlegeart 3 uses the table keyed by circuit count and verlegeart;
            // otherwise anordnung 4 or 5 uses the tray table, which also takes the tray count; all
            // other cases use the plain grouping table.
            if ((this.actualProject.eingabeVerlegeart.Value == 3))
            {
                //Faktor der Haeufung
                this.actualProject.v_faktorHaeufung = this.normValues.tableFaktorGehVerlegung.getValue(
                    this.actualProject.eingabeAnzStromkreise, this.actualProject.eingabeVerlegeart.Value);
            }
            else
            {
                if (this.actualProject.eingabeVerlegeAnordnung.Value == 4 || this.actualProject.eingabeVerlegeAnordnung.Value == 5)
                    this.actualProject.v_faktorHaeufung = this.normValues.tableFaktorHaeufungWannen.getValue(this.actualProject.eingabeVerlegeAnordnung.Value, this.actualProject.eingabeAnordnung.Value, this.actualProject.eingabeAnzWannen, this.actualProject.eingabeAnzStromkreise);
                
                else
                    this.actualProject.v_faktorHaeufung = this.normValues.tableFaktorHaeufung.getValue(this.actualProject.eingabeAnzStromkreise, this.actualProject.eingabeAnordnung.Value);
            }

            // Both factors are only stored in the project here; this method does not multiply them
            // into any current.
            this.actualProject.v_faktorTemp = this.normValues.tableFaktorTemperatur.getValue(this.actualProject.eingabeUmgTemperatur, this.actualProject.eingabeIsolierung.Value);
                        
            //Schritt 5&6
            while (rc && (this.actualProject.ergIz < this.actualProject.ergIn ||
                ( this.actualProject.eingabeKennlinie.Value > 3 && !CheckSchaltstromRegel() )))
            {
                // The surrounding loop repeats while ergIz < ergIn or, for kennlinie above 3,
                // while CheckSchaltstromRegel fails. Its body writes only ergQuerNorm,
                // v_bemessungsstrom and rc, so it ends either on a failed lookup or once the
                // project's ergIz, read again at each test, meets both conditions.
                double[] val = new double[2];

                // The same insulation mapping as in GetQuerIr; any other value leaves val at zeros
                // and takes the failure branch.
                switch (this.actualProject.eingabeIsolierung.Value)
                {
                    case 1://PVC
                       val = this.normValues.tableBemessungsstrom.getNewQuerVal(this.actualProject.ergQuerNorm, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern);                        
                       break;
                    case 2://PE
                        val = this.normValues.tableBemessungsstrom.getNewQuerVal(this.actualProject.ergQuerNorm, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern);
                        break;
                    case 3://Papier es wird neu berechnet
                        val = this.normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, 
                            this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                        break;
                    case 4://Kunststoff es wird neu berechnet
                        val = this.normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, 
                            this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                        break;
                    default:
                        break;
                }
             
                //if we've found a new ergQuerNorm
                if (val != null && val[0] != 0 && val[1] != 0)
                {
                    // The lookup's cross-section and its current replace the values of the
                    // previous pass, and the loop condition is then tested against them.
                    this.actualProject.ergQuerNorm = val[0];
                    this.actualProject.v_bemessungsstrom = val[1];
                    this.rc = true;
                }
                else
                {
                    // Failure zeros the cross-section and its current and clears rc, which ends
                    // the loop and makes calc stop the chain.
                    this.actualProject.message = "Der benötigte Querschnitt zur Erfüllung der Nenn- bzw Schaltstromregel befindet sich\n"
                        + "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    this.actualProject.showMessage = true;
                    this.actualProject.ergQuerNorm = 0;
                    this.actualProject.v_bemessungsstrom = 0;

                    MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.rc = false;
                }

            }
            return rc;
        }

        //methode 2 of finding Ir
        //in the thesis stage 1
        bool GetIr()
        {
            //vergleich des ergQuerBstrom zu ergQuerSicherung und Ib max
            if (this.actualProject.ergQuerBstrom >= this.actualProject.ergQuerSicherung)
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerBstrom;
            else
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerSicherung;

            //check mindestquer
            if (this.actualProject.ergQuerNorm <= this.actualProject.ergQuerSpann)
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerSpann;

            //berechnen
            rc = false; //flag fuer fehler im folgenden
            // Above, ergQuerNorm becomes the larger of ergQuerBstrom and ergQuerSicherung and is
            // then raised to ergQuerSpann if not above it: 2.5, 4 and 1.5 give 4; 2.5, 0 and 6
            // give 6.
            double[] val = new double[2];

            // Values 1 and 2 share the plain table, 3 and 4 use the energy cable lookups, and any
            // other value leaves val at zeros and fails.
            switch (this.actualProject.eingabeIsolierung.Value)
            {
                case 1:                    
                    val = this.normValues.tableBemessungsstrom.getQuerStrom_Querschnitt(this.actualProject.ergQuerNorm, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern);
                    break;
                case 2:
                    val = this.normValues.tableBemessungsstrom.getQuerStrom_Querschnitt(this.actualProject.ergQuerNorm, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern);
                    break;
                case 3:
                    val = this.normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern,
                        this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                    break;
                case 4:
                    val = this.normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern,
                        this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                    break;
                default:
                    break;
            }

            // Both the cross-section and its current must be nonzero; the table's cross-section
            // then replaces the start value.
            if (val != null && val[0] != 0 && val[1] != 0)
            {
                //naechsten wert in der Tabelle finden
                rc = true;
                this.actualProject.ergQuerNorm = val[0];
                this.actualProject.v_bemessungsstrom = val[1];
            }
            if (!rc)
            {
                this.actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n"
                    + "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                this.actualProject.showMessage = true;
                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // On failure both results are zeroed so later stages and panels do not show a
                // partial cross-section.
                this.actualProject.ergQuerNorm = 0;
                this.actualProject.v_bemessungsstrom = 0;
            }

            return rc;
        }

        //Kontrolle der Schaltstromregel
        public bool CheckSchaltstromRegel()
        {
            // fact stays 0 for kennlinie values outside 4 to 7, which turns the test into 0 <=
            // 1.45 * ergIz.
            double fact = 0;
            //Sicherung aus at
            switch (this.actualProject.eingabeKennlinie.Value)
            {
                case 4: //gG-DO
                    fact = this.normValues.tableNennstromKonstanten.getGGDDOvalue(this.actualProject.ergIn);
                    break;
                case 5: //gG-NH
                    fact = this.normValues.tableNennstromKonstanten.getGGNHvalue(this.actualProject.ergIn);
                    break;
                case 6: //LS-B
                case 7: //LS-C
                    // Values 6 and 7 share one constant lookup.
                    fact = this.normValues.tableNennstromKonstanten.getLUvalue(this.actualProject.ergIn);
                    break;
                default: break;
            }
            // Example with fact 1.6: ergIn 16 gives 25.6; ergIz 18 gives 26.1 and passes, ergIz 17
            // gives 24.65 and fails, so the loop in CalcMaxDauerstrom goes on.
            return this.actualProject.ergIn * fact <= this.actualProject.ergIz * 1.45;
        }
        #endregion

        #region Einwirkungsdauer

        public bool CalcBrandQuer()
        {
            // ergQuerBrand is read from the project and not computed here; a value of 0 fails this
            // stage and clears ergQuerNorm.
            if (this.actualProject.ergQuerBrand == 0)
            {
                this.actualProject.message = "Fehler in 'CalcBrandQuer':\n"
                    + "Es konnte kein Querschnitt berechnet werden.";
                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.actualProject.showMessage = true;
                this.actualProject.ergQuerNorm = 0;
                this.rc = false;
            }
            else
            {
                // The fire-section check only enlarges: if ergQuerBrand exceeds ergQuerNorm, the
                // table's cross-section for ergQuerBrand replaces ergQuerNorm; otherwise nothing
                // changes.
                if (this.actualProject.ergQuerBrand > actualProject.ergQuerNorm)
                {
                    double[] val = this.normValues.tableBemStromEnergiekabel.getNextQuerschnitt(
                        this.actualProject.ergQuerBrand, this.actualProject.v_anzAdern);

                    this.actualProject.ergQuerNorm  = val[0];

                    if (!(this.actualProject.ergQuerNorm > 0))
                    {
                        this.actualProject.message = "Der benötigte Normquerschnitt für den Brandabschnitt überschreitet den"
                            + " vorhandenen Tabellenbereich.";                        
                        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        this.actualProject.showMessage = true;
                        this.rc = false;
                    }                    
                }
            }
            // Returns the rc field, which keeps the value earlier stages left when no error occurs
            // here.
            return rc;
        }
        #endregion

        #region Impedanz

        public bool setImpedanz()
        {
            // Conductor id 1 selects aluWiderstaende and any other id kupferWiderstaende; both
            // look up ergQuerNorm.
            if (this.actualProject.eingabeLeiter.id == 1)
                this.actualProject.v_impedanz = this.normValues.aluWiderstaende.getImpedanz(this.actualProject.ergQuerNorm);
            else
                this.actualProject.v_impedanz = this.normValues.kupferWiderstaende.getImpedanz(this.actualProject.ergQuerNorm);

            // An impedance of 0 counts as failure; GetKurzQuer uses this to stop its loops.
            return this.actualProject.v_impedanz != 0;
        }
        #endregion

        #region Kurzschlussstrom
        //der Kurzschlussquerschnitt
        public bool GetKurzQuer()
        {
            double[] val;

            // Circuit type 1 checks an end circuit and 2 a distribution circuit; any other value
            // falls through to return false without a message.
            switch (this.actualProject.eingabeStromkreis.Value)
            {

                #region Endstromkreis, Berechnung des Endstroms
                //Endstromkreis, Berechnung des Endstroms
                case 1:
                    // The breaking-current factor depends on ergIn and the kennlinie; a factor of
                    // 0 takes the error branch below.
                    this.actualProject.v_FaktorKurz = this.normValues.
                        tableFaktorAussschaltstrom.getFaktorEndstrom(this.actualProject.ergIn,this.actualProject.eingabeKennlinie.Value);

                    if (this.actualProject.v_FaktorKurz != 0)
                    {
                        this.rc = setImpedanz();
                        this.actualProject.ergQuerKurz = this.actualProject.ergQuerNorm;

                        // While the comparison voltage exceeds eingabeSpannungKurz, the next
                        // cross-section is taken from ergQuerKurz, ergQuerNorm follows it and the
                        // impedance is recomputed. The body does not write the comparison voltage,
                        // so the loop ends on a failed impedance, a zero cross-section or a change
                        // in the project's value.
                        while (this.rc && this.actualProject.v_VergleichsspannungEndstromkreis > this.actualProject.eingabeSpannungKurz)
                        {
                            val = this.normValues.tableBemStromEnergiekabel.getNewQuerschnitt(
                                this.actualProject.ergQuerKurz,
                                this.actualProject.v_anzAdern);

                            this.actualProject.ergQuerKurz = val[0];

                            if (this.actualProject.ergQuerKurz != 0)
                            {
                                // ergQuerNorm follows the enlarged cross-section so that
                                // setImpedanz, which reads ergQuerNorm, uses it.
                                this.actualProject.ergQuerNorm = this.actualProject.ergQuerKurz;
                                this.rc = setImpedanz();
                            }
                            else
                            {
                                this.actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n"
                                    + "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                                this.actualProject.showMessage = true;
                                this.actualProject.ergQuerKurz = 0;
                                this.actualProject.ergQuerNorm = 0;
                                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.rc = false;
                            }
                        }
                    }
                    else
                    {
                        this.rc = false;
                        this.actualProject.message = "Fehler in 'GetKurzQuer':\n"
                            + "Der Ausschaltstromfaktor konnte nicht bestimmt werden.";
                        this.actualProject.showMessage = true;
                        this.actualProject.ergQuerNorm = 0;
                        this.actualProject.ergQuerKurz = 0;
                        this.actualProject.ergZs = 0;
                        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                    }

                    //if nothing is set the count is over the range of the tables
                    if (!this.rc && !this.actualProject.showMessage)
                    { 
                        // This branch catches failures that set no message, such as setImpedanz
                        // returning 0; the other failure branches set showMessage first and so
                        // skip it.
                        this.actualProject.showMessage = true;
                        this.actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n"
                            + "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        this.actualProject.ergQuerNorm = 0;
                        this.actualProject.ergQuerKurz = 0;
                        this.actualProject.v_bemessungsstrom = 0;
                        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }

                    return this.rc;
                #endregion

                #region Verteilungstromkreis, gesamter Stromkreis
                //Verteilungstromkreis, gesamter Stromkreis
                case 2:
                    // eingabeSpannungKurz is truncated to int, e.g. 230.7 becomes 230; unlike the
                    // end circuit case, a factor of 0 is not checked here.
                    this.actualProject.v_FaktorKurz = this.normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)this.actualProject.eingabeSpannungKurz);
                    this.actualProject.ergQuerKurz = this.actualProject.ergQuerNorm;
                    rc = setImpedanz();

                    // This loop compares against eingabeSpannung.value instead of
                    // eingabeSpannungKurz and also stops once the project's ergZs is 0.
                    while (rc && this.actualProject.v_VergleichsspannungVerteilnetz > this.actualProject.eingabeSpannung.value && this.actualProject.ergZs != 0)
                    {
                        val = this.normValues.tableBemStromEnergiekabel.getNewQuerschnitt(
                            this.actualProject.ergQuerKurz,
                                this.actualProject.v_anzAdern);

                        this.actualProject.ergQuerKurz = val[0];

                        if (this.actualProject.ergQuerKurz != 0)
                        {
                            this.actualProject.ergQuerNorm = this.actualProject.ergQuerKurz;
                            rc = setImpedanz();
                        }
                        else
                        {
                            this.actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n"
                                + "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                            this.actualProject.showMessage = true;
                            this.actualProject.ergQuerKurz = 0;
                            this.actualProject.ergQuerNorm = 0;
                            // In this case the failure also clears the impedance.
                            this.actualProject.v_impedanz = 0;
                            MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            rc = false;
                        }
                    }
                    // As in the end circuit case, a failure without a message, here from
                    // setImpedanz, gets the generic table-range message.
                    if (!this.rc && !this.actualProject.showMessage)
                    { 
                        this.actualProject.showMessage = true;
                        this.actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n"
                            + "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        this.actualProject.ergQuerNorm = 0;
                        this.actualProject.ergQuerKurz = 0;
                        this.actualProject.v_bemessungsstrom = 0;
                        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    return this.rc;
                #endregion

            }

            // Reached only for circuit types other than 1 and 2.
            return false;
        }
        #endregion
    }
}
