/*
 * Links three cable panels to a host application and sizes a conductor cross-section for the
 * current project against the tables of a chosen norm. Init must run first. It stores the project
 * and defaults, builds the panels around one shared ListValues, subscribes to their events and
 * sets their units. The host then follows PanelChange and FocusChange to switch tabs and move
 * focus. CalculateCable clears the project's result fields and runs a chain of sizing steps that
 * read and write the same project object, each stopping the chain by returning false. The rc field
 * carries the outcome between steps and their loops, and every reported failure writes a German
 * message into the project, sets showMessage and shows a modal message box.
 */
using System;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Calculation.Controls;

namespace ixviTia.Calculation
{
    /// <summary>
    /// Every member except the constructor and events depends on Init having run, since the
    /// constructor leaves the panels, project and list values null.
    /// </summary>
    public class CalcKabel : ICalculation
    {
        //Benutzerelemente (Panel)
        private PnlEingabenKabel eingabePanel;
        /// <summary>
        /// Supplies routing values to the project twice: once from ChangeFunction when the input
        /// panel changes, and once from getVerlegungsValues.
        /// </summary>
        private PnlVerlegungKabel verlegungsPanel;
        /// <summary>
        /// Receives lengths and power units from setEinheiten and raises LinkClick, which this
        /// class turns into FocusChange.
        /// </summary>
        private PnlErgebnisseKabel ergebnisPanel;

        //Lokales Projekt
        private Projekt actualProject;

        //Defaultwerte 
        private DefaultValues dfltValues;


        /// <summary>
        /// Built once in Init from the default values and passed to all three panels, so they share
        /// one instance; setEinheiten also reads the unit keys from it.
        /// </summary>
        private ListValues listVals;
        /// <summary>
        /// Assigned only in CalculateCable, and every table lookup in the calculation steps reads
        /// from it, so those steps need CalculateCable, or an earlier call to it, to have set the
        /// norm first.
        /// </summary>
        private Norm normValues;

        /// <summary>
        /// ReturnCode for switch condition (true: okay; false: calculation must not be continued)
        /// </summary>
        bool rc;

        /// <summary>
		///  Konstruktor
		/// </summary>
        public CalcKabel()
        {
		}

		/// <summary>
		///  Eventhandler des Delegates PanelChange vom Typ PanelChangeHandler.
        ///  Er wird dafür benutzt von der übergeordneten Applikation durch die Eventfunktion "PanelChange" benachrichtigt zu werden.
		/// </summary>
		public event PanelChangeHandler PanelChange;

		/// <summary>
		///  Aufruf des Delegaten PanelChange falls ein Event stattfindet
		/// </summary>
        /// <param name="tab">TabType type for indication which panel should be changed</param>
        protected void OnPanelChange(TabType tab)
        {
            // With no subscriber the tab change is dropped without an error.
            if (PanelChange != null)
            {
                this.PanelChange(tab);
            }
        }

        /// <summary>
        /// Raised from LinkClickFunction, passing the result panel's clicked control unchanged to
        /// subscribers.
        /// </summary>
        public event FocusChangeHandler FocusChange;

        protected void OnFocusChange(System.Windows.Forms.Control sender)
        {
            // As with PanelChange, nothing happens when no handler is attached.
            if (FocusChange != null)
                this.FocusChange(sender);
        }

		/// <summary>
		/// Initialisiert berechnung mit den neuimplementierten Werten
		/// </summary>
        /// <param name="selectedProject">Projekt selectedProject: enthält die Projektwerte</param>
        /// <param name="defaultVals">DefaultValues defaultVals: enthält sämtliche Defaultwerte für die Berechnung</param>
        public void Init(Projekt selectedProject, DefaultValues defaultVals)
        {
			// All later panel transfers and calculation steps read from and write into the object
			// stored here.
			actualProject = selectedProject;
            dfltValues = defaultVals;
            
			// A new ListValues is made on each Init, so calling Init again also replaces the
			// panels below with fresh ones.
			listVals = new ListValues(dfltValues);

            //UserControls ohne Zugriff auf DB

            eingabePanel = new PnlEingabenKabel(listVals);

            // These three panel constructors take no project; values reach them later through
            // setPanelValues and the single-panel setters.
            verlegungsPanel = new PnlVerlegungKabel(listVals);

            ergebnisPanel = new PnlErgebnisseKabel(listVals);

            //Eventhanlder
            this.eingabePanel.Change += new PnlEingabenKabel.ChangeHandler(ChangeFunction);
            // The input and routing panels share ChangeFunction, which tells them apart by runtime
            // type; result-panel link clicks go to LinkClickFunction instead.
            this.verlegungsPanel.Change += new PnlVerlegungKabel.ChangeHandler(ChangeFunction);
            // Subscriptions are added to the new panels each time, so panels from an earlier Init
            // keep their handlers but are no longer returned by the getters.
            this.ergebnisPanel.LinkClick += new PnlErgebnisseKabel.LinkClickHandler(this.LinkClickFunction);

            // Must come after the panels and listVals exist, because it writes into the panels and
            // reads the unit keys from listVals.
            setEinheiten();
        }

		/// <summary>
		/// Eventhandler welcher angesprungen wird wenn sich Werte im Eingabefenster verändern
		/// Wechselt die Tabs der berechnung.
		/// </summary>
		/// <param name="sender">Panel, dessen Werte sich verändert haben</param>
		public void ChangeFunction(Object sender)
        {
            // Compares runtime types, not instances, so any object of the input panel's type
            // counts as the input panel. That case shows the routing tab and then copies routing
            // values into the project, so a PanelChange handler runs before those values arrive.
            // Every other sender, including the routing panel, brings the result tab forward.
            if (sender.GetType().Equals(this.eingabePanel.GetType()))
            {
                //Tab im Vordergrund wechseln
                OnPanelChange(TabType.EingabeVerlegung);

                //Verlegungswerte umwandeln und übergeben
                this.verlegungsPanel.getValues(actualProject);
            }
            else
                //Tab im Vordergrund wechseln
                OnPanelChange(TabType.Ergebnis);
        }

        /// <summary>
        /// Only forwards the control from the result panel; no project values change.
        /// </summary>
        public void LinkClickFunction(System.Windows.Forms.Control sender)
        {
            OnFocusChange(sender);
        }

        /// <summary>
        /// Übergibt das Eingabeformular 
        /// </summary>
        public UserControl GetEingabePanel { get { return this.eingabePanel; } }

		/// <summary>
        /// Übergibt das Verlegungsformular
		/// </summary>
        public UserControl GetVerlegungsPanel { get { return this.verlegungsPanel; } }

		/// <summary>
		/// Übergibt das Ergebnisformular
		/// </summary>
		public UserControl GetErgebnisPanel { get { return this.ergebnisPanel; } }

        /// <summary>
        /// Übergibt das Kontrollformular (nicht vorhanden)
        /// </summary>
        public UserControl GetKontrollPanel { get { return null; } }

        /// <summary>
        /// Gives the input and result panels their unit texts; the routing panel gets none.
        /// </summary>
        public void setEinheiten()
        {
            string[] rkeys= new string[2];
            // getRegistryKeys must return at least two entries, or the index 1 reads below throw.
            rkeys = listVals.getRegistryKeys();

            // Index 1 is used as the length unit and index 0 as the power unit, the same for both
            // panels.
            this.eingabePanel.laengenEinheit = rkeys[1].ToString() ;
            this.eingabePanel.leistungsEinheit = rkeys[0].ToString() ;

            this.ergebnisPanel.laengenEinheit = rkeys[1].ToString() ;
            this.ergebnisPanel.leistungsEinheit = rkeys[0].ToString() ;
        }

        /// <summary>
        /// Scans the default conductor list for ids 1 and 2 and passes their values to the input
        /// panel. An id missing from the list leaves 0, and a repeated id keeps the value found
        /// last.
        /// </summary>
        public void checkLeitfaehigkeit()
        {
            double al=0;
            double kl=0;

            foreach( ListValue lv in dfltValues.leiter)
                if (lv.id == 1)
                    al = lv.value;
                else if (lv.id == 2)
                    kl = lv.value;

            this.eingabePanel.changeLeitfaehigkeit(al, kl);
        }

        /// <summary>
        /// Setzt die Werte in die Felder der Benutzeroberfläche im Ausgangszustand
        /// </summary>
		public void setPanelValues()
        {	

			//Werte an die Formulare übermitteln
			this.eingabePanel.setValues( actualProject );
            // Pushes the same project into all three panels; setVerlegungsPanel and
            // setErgebnisPanel do this for one panel only.
            this.verlegungsPanel.setValues(actualProject);
            this.ergebnisPanel.setValues(actualProject);
		}

        /// <summary>
        /// Refreshes only the routing panel from the project and leaves the input and result panels
        /// as they are.
        /// </summary>
        public void setVerlegungsPanel()
        {
            this.verlegungsPanel.setValues(actualProject);
        }


        /// <summary>
        /// Refreshes only the result panel, for example to show values written by CalculateCable.
        /// </summary>
        public void setErgebnisPanel()
        {
            this.ergebnisPanel.setValues(actualProject);
        }

        /// <summary>
        /// Intentionally empty, matching GetKontrollPanel returning null: this calculation has no
        /// control panel.
        /// </summary>
        public void setKontrollPanel()
        {
        }

        /// <summary>
        /// Gibt die Werte vom Panel mit Berechnungsangaben (Länge, Stromart, Spannung, Abstände, ...) an den übergeordneten Datensatz
        /// </summary>
		public void getEingabeValues( )
        {
            // Copies the input panel's values into the project, which the calculation steps read
            // afterwards.
            this.eingabePanel.getValues(actualProject );
        }

		/// <summary>
        /// Gibt die Werte vom Panel Verlegungsangaben an den übergeordneten Datensatz 
		/// </summary>
        public void getVerlegungsValues()
        {
            // Update Values
            this.verlegungsPanel.getValues(actualProject);
        }

        /// <summary>
        /// Empty for the same reason as setKontrollPanel.
        /// </summary>
        public void getKontrollValues()
        {
        }
    
    	/// <summary>
		///  Validert des Panel mit Berechnungsangaben (Länge, Stromart, Spannung, Abstände, ...)
		/// </summary>
        /// <returns>string mit der Fehlermeldung oder leerer string</returns>
		public string validateInputValues( )
        {
			// Returns whatever text the input panel produces; the doc comment treats an empty
			// string as valid.
			return this.eingabePanel.validateValues( );
        }

        /// <summary>
		///  Validert des Panel mit Verlegungsangaben
		/// </summary>
        /// <returns>string mit der Fehlermeldung oder leerer string</returns>
		public string validateVerlegungsValues( )
        {
			// Routing values are not checked here; the empty string always reports them as valid.
			return "";
        }

        public string calcType
        {
            get
            {
                return CalculationType.Kabel.ToString();
            }

            // Assigned values are ignored; the getter always reports Kabel.
            set
            { 
                //nicht verwendet
            }
        }

        /// <summary>
        /// Berechnung
        /// </summary>
        /// <param name="aktNorm">aktuell ausgwähltere Norm</param>
        public bool CalculateCable(Norm aktNorm)
        {
            // Stored before any step runs, because every lookup below reads its tables through
            // normValues.
            normValues = aktNorm;

            bool retVal = false;

            // Returncode auf Richtig setzen
            rc = true;

            // Zurücksetzen der Messagevariablen in Project/Projekt

            this.actualProject.v_faktorTemp = 1.0;
            // The reset clears results from an earlier run so a failed step cannot leave them
            // behind. ergIz, ergQuerSpann, ergQuerBrand, ergZs and v_anzAdern are read by the
            // steps but not reset here.
            this.actualProject.v_faktorHaeufung = 1.0;
            this.actualProject.v_bemessungsstrom = 0.0;
            this.actualProject.v_FaktorKurz = 0.0;
            this.actualProject.v_impedanz = 0.0;
            this.actualProject.ergIn = 0;
            this.actualProject.ergQuerBstrom = 0.0;
            this.actualProject.ergQuerKurz = 0.0;
            this.actualProject.ergQuerNorm = 0.0;
            this.actualProject.ergQuerSicherung = 0.0;
            this.actualProject.message = string.Empty;
            this.actualProject.showMessage = false;
            this.actualProject.v_maxA = 0.0;
            this.actualProject.v_maxAneu = 0.0;
            // Factors are reset to 1.0, while currents, cross-sections and the fuse rating go back
            // to 0.
            this.actualProject.v_faktorHaeufung_vorhanden = 1.0;
            this.actualProject.v_bemessungsstromAmax = 0.0;
            this.actualProject.v_bemessungsstromAmax_neu = 0.0;
            this.actualProject.ergParaQuerBestimmt = 0.0;

            // Each step runs only when the one before returned true. First comes the cross-section
            // for the load current, then the fuse rating and its cross-section, then the larger of
            // these, which GetMaxDauerstrom enlarges until the continuous current suffices.
            retVal = GetQuerIr();
            if (retVal)
                retVal = GetQuerSicherung();
            if (retVal)
                retVal = GetMaxDauerstrom();

            // The fire and short-circuit checks run only after sizing succeeded and when their
            // checkbox is set. They can only raise ergQuerNorm or zero it; a failed check fails
            // the calculation, and the short-circuit check runs only after a passed fire check.
            if (retVal && actualProject.eingabeCheckBrand)
                retVal = CalcBrandQuer();

            // GetKurzQuer starts from the ergQuerNorm left by the earlier steps, including a size
            // raised by the fire check.
            if (retVal && actualProject.eingabeCheckKurz)
                retVal = GetKurzQuer();

            // The project keeps all partial results and messages written before a failure.
            return retVal;
        }

        /// <summary>
        /// Finds the cross-section needed for the load current eingabeBStrom in the table that
        /// matches the insulation and stores it in ergQuerBstrom.
        /// </summary>
        public bool GetQuerIr()
        {
            this.rc = false;

            double[] Ivals = new double[2];

            // An insulation value that matches no case leaves Ivals as the two-element array of
            // zeros created above, so the check below treats it as a failed lookup.
            switch (this.actualProject.eingabeIsolierung.Value)
            {
                case (int)LeiterIsoliereung.PVCisoliert:
                case (int)LeiterIsoliereung.VPEisoliert:
                    // PVC and VPE use the general rated-current table keyed by core count, while
                    // the energy-cable tables are also keyed by conductor id, and for cross-linked
                    // polyethylene by voltage id.
                    Ivals = this.normValues.tableBemessungsstrom.getQuerStrom_Value(this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
                case (int)LeiterIsoliereung.PapierMassekabel:
                    Ivals = this.normValues.tableBemStromEnergiekabel.getQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
                case (int)LeiterIsoliereung.VernetztPolyethyen:
                    Ivals = this.normValues.tableBemStromEnergiekabel.getQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.eingabeBStrom);
                    break;
            }

            // Only index 0, the cross-section, is used here; null or 0 means the load current lies
            // outside the table.
            if( Ivals!=null && Ivals[0] != 0 )
            {
                this.rc = true;
                this.actualProject.ergQuerBstrom = Ivals[0];
            }

            if ( !this.rc )
            {
                this.actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n" +
                                            " außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                this.actualProject.showMessage = true;
                // The message box is modal, so the calculation waits here until the user confirms.
                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return this.rc;
        }

        /// <summary>
        /// Ermittelt den erforderlichen Leiterquerschnitt zum Schutz einer Sicherung
        /// und den Nennstrom der zugehörigen Sicherung
        /// </summary>
        /// <returns></returns>
        public bool GetQuerSicherung()
        {
            // rc starts false and becomes true only on a valid table pair or on the fallback
            // finding a fuse rating.
            this.rc = false;

            double[] Ivals = new double[2];

            //Die Funktion getQuerStrom_Ib liefert den Wert des minimalen Leiterquerschnitt bei der Bemessung des Strome die Nennstromregel berücksichtigt ist
            //und dazu den hierfür ausgewählten Wert der Nennstomsicherung (Abs. 2.2 KSV))
            Ivals = normValues.tableNennstrom.getQuerStrom_Ib( this.actualProject.eingabeBStrom, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern, this.actualProject.eingabeKennlinie.Value);

            // Success needs both a cross-section in index 0 and a fuse rating in index 1. The
            // rating is truncated to int for ergIn, so 16.0 gives 16.
            if (Ivals != null && Ivals[0] != 0 && Ivals[1] != 0)
            {
                this.rc = true;
                this.actualProject.ergIn = (int)Ivals[1];
                this.actualProject.ergQuerSicherung = Ivals[0];
            }
            else
            {
                //Sortieren der Sicherungswerte vorher ist die Tabelle in normierter folge aber sicher is sicher
                int tempIn;
                // The fallback runs when the table gives no pair. It bubble-sorts tableSicherungen
                // in ascending order in place, which changes the norm's shared array for every
                // later call. The inner guard stops the comparison one element before the end.
                for (int i = 0; i < normValues.tableSicherungen.Length; i++)
                {
                    for (int j = 0; j < normValues.tableSicherungen.Length; j++)
                    {
                        if (j < normValues.tableSicherungen.Length-1)
                        {
                            //größter wert kommt am Ende der Tabelle
                            if (normValues.tableSicherungen[j] > normValues.tableSicherungen[j + 1])
                            {
                                tempIn = normValues.tableSicherungen[j];
                                normValues.tableSicherungen[j] = normValues.tableSicherungen[j + 1];
                                normValues.tableSicherungen[j + 1] = tempIn;
                            }
                        }
                    }
                }

                // Walks from the largest rating downward and overwrites ergIn with each rating at
                // or above eingabeBStrom, so it ends on the smallest one. For example, ratings 10,
                // 16, 20 and 25 with a current of 17 set 25, then 20, and skip 16 and 10, leaving
                // 20.
                for (int j = normValues.tableSicherungen.Length - 1; j >= 0; j--)
                    if (normValues.tableSicherungen[j] >= this.actualProject.eingabeBStrom)
                        this.actualProject.ergIn = normValues.tableSicherungen[j];

                // The zero test relies on CalculateCable having cleared ergIn, because no rating
                // at or above the current leaves ergIn unchanged.
                if ( this.actualProject.ergIn == 0)
                {
                    this.actualProject.message = "Der  benötigte Nennstrom der Sicherung befindet sich\n" +
                                                "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    this.actualProject.showMessage = true;
                    MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                    this.rc = true;

                // In the fallback no fuse-based cross-section is known, so 0 here makes GetIr
                // choose between ergQuerBstrom and ergQuerSpann only.
                this.actualProject.ergQuerSicherung = 0.0;
            }


            return this.rc;
        }

        /// <summary>
        /// Berechnung des maximalen Dauerstroms für die gewählte Konfiguration und zugehöriger Querschnitt (Normwert)
        /// </summary>
        /// <returns></returns>
        public bool GetMaxDauerstrom()
        {
            // N. 4.1.7.2  -> keine Beschreibung bezüglich Wandvernachlässigung bei Abstandflächenberücksichtigung
            this.rc = this.GetIr();

            // Berechnung des maximalen Dauerstorms der verwendeten Konfiguration
            if (this.rc)
                this.rc = this.CalcMaxDauerstrom();

            // When GetIr finds no table entry, this returns false without choosing factors or
            // running the enlargement loop.
            return this.rc;
        }

        /// <summary>
        /// Chooses the bundling factor from the routing kind, arrangement, tray count and circuit
        /// count, and the temperature factor from ambient temperature and insulation. It only
        /// stores these factors on the project. It then raises ergQuerNorm one table step at a time
        /// until the loop condition holds.
        /// </summary>
        public bool CalcMaxDauerstrom()
        {
            // für die im Projekt zugehörige Konfiguration wird nach N. 4.1.7.2 der zugehörige Häufgungsfaktor mit der VerlegeArt verwendet
            if (this.actualProject.eingabeVerlegeart.Value == (int)Verlegeart.Fixpunkt_Schelle)
                this.actualProject.v_faktorHaeufung = normValues.tableFaktorGehVerlegung.getValue(this.actualProject.eingabeAnzStromkreise, this.actualProject.eingabeVerlegeart.Value);
            else
            {
                // für die Anordnungswerte 4 und 5 wird die Tabelle für Häufung in Wannen verwendet
                if (this.actualProject.eingabeVerlegeAnordnung.Value == (int)Auslegungswert.KabelNiedervoltageBusco || this.actualProject.eingabeVerlegeAnordnung.Value == (int)Auslegungswert.KabelSteigenderBusco)
                    this.actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufungWannen.getValue(this.actualProject.eingabeVerlegeAnordnung.Value, this.actualProject.eingabeAnordnung.Value, this.actualProject.eingabeAnzWannen, this.actualProject.eingabeAnzStromkreise);
                else
                    this.actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufung.getValue(this.actualProject.eingabeAnzStromkreise, this.actualProject.eingabeAnordnung.Value);
            }

            //Temperaturfaktor wird nach Isolierung und Temperaturangabe gewählt
            this.actualProject.v_faktorTemp = this.normValues.tableFaktorTemperatur.getValue(this.actualProject.eingabeUmgTemperatur, this.actualProject.eingabeIsolierung.Value);

            //Schleife überprüft die Korrektheit des gewählten Querschnitt nach berechnetm Dauerstrom
            while (rc && (this.actualProject.ergIz < this.actualProject.ergIn || (this.actualProject.eingabeKennlinie.Value > (int)CalcValues.Kennlinie.Motor && !this.CheckSchaltstromRegel())))
            {

                // The loop condition reads only ergIz, ergIn and, for characteristics above Motor,
                // CheckSchaltstromRegel, while the body changes only ergQuerNorm,
                // v_bemessungsstrom and rc. The loop therefore ends once ergIz, as read from the
                // project, meets the requirement, or when a lookup fails.
                double[] Ivals = new double[2];

                // This is the same insulation switch as in GetQuerIr, but it asks for the size
                // after the current ergQuerNorm. An unmatched insulation leaves zeros and ends the
                // loop with the error below.
                switch (this.actualProject.eingabeIsolierung.Value)
                {
                    case (int)LeiterIsoliereung.PVCisoliert:
                    case (int)LeiterIsoliereung.VPEisoliert:
                        Ivals = this.normValues.tableBemessungsstrom.getNewQuerVal(this.actualProject.ergQuerNorm, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern);
                        break;
                    case (int)LeiterIsoliereung.PapierMassekabel:
                        Ivals = this.normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                        break;
                    case (int)LeiterIsoliereung.VernetztPolyethyen:
                        Ivals = this.normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                        break;
                }

                //neuen Querschnitt und Bemessungsstrom aus der Tabelle holen
                if (Ivals != null && Ivals[0] != 0 && Ivals[1] != 0)
                {
                    // Cross-section and rated current are updated together, so they always
                    // describe the same table row.
                    this.actualProject.ergQuerNorm = Ivals[0];
                    this.actualProject.v_bemessungsstrom = Ivals[1];
                    this.rc = true;
                }
                else
                {
                    this.actualProject.message = "Der benötigte Querschnitt zur Erfüllung der Nenn- bzw Schaltstromregel befindet sich\n" +
                                                "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    this.actualProject.showMessage = true;
                    // Zeroing both values marks the result as not found, and rc false ends the
                    // loop at its next test.
                    this.actualProject.ergQuerNorm = 0;
                    this.actualProject.v_bemessungsstrom = 0.0;
                    MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.rc = false;
                }


            }
            return this.rc;
        }

        /// <summary>
        /// Takes the largest of ergQuerBstrom, ergQuerSicherung and ergQuerSpann as the starting
        /// cross-section, then replaces it with the matching table entry and its rated current.
        /// </summary>
        private bool GetIr()
        {
            // Beim Strom muss der Größere Wert von Sicherung oder Lastabfrage als Querschnittswert verwendet werden
            if (this.actualProject.ergQuerBstrom >= this.actualProject.ergQuerSicherung)
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerBstrom;
            else
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerSicherung;

            // ergQuerSpann is not set in this file and can only raise the value. For example, 10
            // from the load current and 6 from the fuse give 10, and an ergQuerSpann of 16 then
            // makes it 16.
            if (this.actualProject.ergQuerNorm <= this.actualProject.ergQuerSpann)
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerSpann;


            // rc is cleared here because only the lookup below decides the result.
            this.rc = false;

            double[] Ivals = new double[2];

            switch (this.actualProject.eingabeIsolierung.Value)
            {
                case (int)LeiterIsoliereung.PVCisoliert:
                case (int)LeiterIsoliereung.VPEisoliert:
                    // PVC and VPE look up the given cross-section directly, while the two
                    // energy-cable tables use their getNext methods for the size.
                    Ivals = this.normValues.tableBemessungsstrom.getQuerStrom_Querschnitt(this.actualProject.ergQuerNorm, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern);
                    break;
                case (int)LeiterIsoliereung.PapierMassekabel:
                    Ivals = this.normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                    break;
                case (int)LeiterIsoliereung.VernetztPolyethyen:
                    Ivals = this.normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
                    break;
            }


            if (Ivals != null && Ivals[0] != 0 && Ivals[1] != 0)
            {
                this.rc = true;
                this.actualProject.ergQuerNorm = Ivals[0];
                this.actualProject.v_bemessungsstrom = Ivals[1];
            }

            if (!this.rc)
            {
                this.actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n" +
                                            "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                this.actualProject.showMessage = true;
                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Clearing both values keeps the enlargement loop in CalcMaxDauerstrom from
                // starting, since GetMaxDauerstrom skips it when rc is false.
                this.actualProject.ergQuerNorm = 0;
                this.actualProject.v_bemessungsstrom = 0.0;
            }

            return this.rc;
        }

        /// <summary>
        ///  Überprüfung ob die Schaltstromregel mit maximalem Dauerstrom erfüllt ist
        /// </summary>
        /// <returns></returns>
        public bool CheckSchaltstromRegel()
        {
            // Stays 0 for a characteristic not handled below. The test then becomes 0 <= 1.45 *
            // ergIz, which passes for any non-negative ergIz.
            double Ifaktor=0.0;

            switch (this.actualProject.eingabeKennlinie.Value)
            {
                case (int)Charakteristik.gG_DIAZED:
                    Ifaktor = this.normValues.tableNennstromKonstanten.getGGDDOvalue(this.actualProject.ergIn);
                    break;
                case (int)Charakteristik.gG_NH:
                    Ifaktor = this.normValues.tableNennstromKonstanten.getGGNHvalue(this.actualProject.ergIn);
                    break;
                case (int)Charakteristik.B:
                case (int)Charakteristik.C:
                    Ifaktor = this.normValues.tableNennstromKonstanten.getLUvalue(this.actualProject.ergIn);
                    break;
            }

            // Passes when the fuse rating times its table factor does not exceed 1.45 times ergIz.
            // For example, ergIn 16 with factor 1.45 gives 23.2, so ergIz must be at least 16.
            return (this.actualProject.ergIn * Ifaktor <= this.actualProject.ergIz * 1.45);
        }

        /// <summary>
        /// Checks the fire-section cross-section ergQuerBrand, which is set outside this file. A
        /// value of 0 is an error, a value above ergQuerNorm replaces ergQuerNorm with the next
        /// standard cross-section, and a smaller or equal value leaves ergQuerNorm unchanged.
        /// </summary>
        public bool CalcBrandQuer()
        {
            if (this.actualProject.ergQuerBrand == 0.0)
            {
                this.actualProject.message = "Fehler in 'CalcBrandQuer':\n"+ "Es konnte kein Querschnitt berechnet werden.";
                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.actualProject.showMessage = true;
                this.actualProject.ergQuerNorm = 0;
                this.rc = false;
            }
            else if (this.actualProject.ergQuerBrand > this.actualProject.ergQuerNorm)
            {
                // Only index 0 of the returned array is used; v_bemessungsstrom is not touched
                // here.
                double[] nextQuer = this.normValues.tableBemStromEnergiekabel.getNextQuerschnitt(this.actualProject.ergQuerBrand, this.actualProject.v_anzAdern);
                this.actualProject.ergQuerNorm = nextQuer[0];

                // The negated comparison fails for 0, negative values and NaN.
                if (!(actualProject.ergQuerNorm > 0))
                {
                    this.actualProject.message = "Der benötigte Normquerschnitt für den Brandabschnitt überschreitet den vorhandenen Tabellenbereich.";
                    MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.actualProject.showMessage = true;
                    this.rc = false;
                }
            }

            // On success rc is not written here, so when called from CalculateCable this returns
            // the true left by GetMaxDauerstrom.
            return this.rc;
        }

        /// <summary>
        /// Conductor id 1 selects the aluminium table and any other id the copper table, as the
        /// inline comments say. The impedance is looked up for the current ergQuerNorm.
        /// </summary>
        public bool setImpedanz()
        {
            /* Mit der untenstehenden Tabelle kann Z unabhängig von der Leiterform (rund, sekt.geformt, Kreissektor) bestimmt sein.*/

            if (actualProject.eingabeLeiter.id == 1)
                actualProject.v_impedanz = normValues.aluWiderstaende.getImpedanz(actualProject.ergQuerNorm); /* Aluminium */
            else
                actualProject.v_impedanz = normValues.kupferWiderstaende.getImpedanz(actualProject.ergQuerNorm); /* Kupfer */

            // A zero impedance means the cross-section is not in the table, and the callers stop
            // their loops on false.
            return (actualProject.v_impedanz != 0);
        }

        /// <summary>
        /// Runs the short-circuit check by circuit type. Each branch gets a switch-off factor, sets
        /// the impedance for ergQuerNorm, and enlarges the cross-section one table step at a time
        /// while a comparison voltage from the project exceeds its limit.
        /// </summary>
        public bool GetKurzQuer()
        {
            double[] newQuer;
            switch (this.actualProject.eingabeStromkreis.Value)
            {
                case (int)Stromkreis.Endstromkreis:
                    // End circuits take the factor from the fuse rating and characteristic; 0
                    // means no factor was found and fails without any enlargement.
                    actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorEndstrom(actualProject.ergIn, actualProject.eingabeKennlinie.Value);

                    if (actualProject.v_FaktorKurz != 0)
                    {
                        this.rc = this.setImpedanz();
                        actualProject.ergQuerKurz = actualProject.ergQuerNorm;
                        // v_VergleichsspannungEndstromkreis is read from the project and not
                        // computed here. The loop ends once it is at or below eingabeSpannungKurz,
                        // when a size lookup returns 0, or when setImpedanz fails.
                        while (rc && actualProject.v_VergleichsspannungEndstromkreis > actualProject.eingabeSpannungKurz)
                        {
                            // Only index 0 is used. ergQuerNorm follows ergQuerKurz so that
                            // setImpedanz looks up the impedance for the new size.
                            newQuer = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                            actualProject.ergQuerKurz = newQuer[0];
                            if (actualProject.ergQuerKurz != 0)
                            {
                                actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                                this.rc = this.setImpedanz();
                            }
                            else
                            {
                                this.actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n" +
                                                            "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                                this.actualProject.showMessage = true;
                                this.actualProject.ergQuerKurz = 0;
                                this.actualProject.ergQuerNorm = 0;
                                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                this.rc = false;
                            }
                        }

                    }
                    else
                    {
                        rc = false;
                        this.actualProject.message = "Fehler in 'GetKurzQuer':\n" +
                                                    "Der Ausschaltstromfaktor konnte nicht bestimmt werden.";
                        this.actualProject.showMessage = true;
                        this.actualProject.ergQuerNorm = 0;
                        this.actualProject.ergQuerKurz = 0;
                        // Only this failure also clears ergZs.
                        this.actualProject.ergZs = 0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Catches failures that have no message yet. Inside CalculateCable these can
                    // only come from setImpedanz returning false, since the other failures set
                    // showMessage first.
                    if (!this.rc && !this.actualProject.showMessage)
                    {
                        this.actualProject.showMessage = true;
                        this.actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n" +
                                                    "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        this.actualProject.ergQuerNorm = 0;
                        this.actualProject.ergQuerKurz = 0;
                        this.actualProject.v_bemessungsstrom = 0.0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    break;

                case (int)Stromkreis.Verteilungsstromkreis:
                    // Distribution circuits take the factor from the short-circuit voltage cast to
                    // int, which drops any fraction. Unlike the end-circuit branch, a factor of 0
                    // is not treated as an error here.
                    actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)actualProject.eingabeSpannungKurz);
                    actualProject.ergQuerKurz = actualProject.ergQuerNorm;
                    rc = setImpedanz();

                    // This loop compares against eingabeSpannung.value instead of
                    // eingabeSpannungKurz, and it also stops when ergZs is 0.
                    while (rc && actualProject.v_VergleichsspannungVerteilnetz > actualProject.eingabeSpannung.value && actualProject.ergZs != 0)
                    {
                        newQuer = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                        actualProject.ergQuerKurz = newQuer[0];
                        if (actualProject.ergQuerKurz != 0)
                        {
                            actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                            rc = setImpedanz();
                        }
                        else
                        {
                            this.actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n" +
                                                        "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                            this.actualProject.showMessage = true;
                            this.actualProject.ergQuerKurz = 0;
                            this.actualProject.ergQuerNorm = 0;
                            // Unlike the end-circuit branch, running past the table here also
                            // clears v_impedanz.
                            this.actualProject.v_impedanz = 0.0;
                            MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.rc = false;
                        }
                    }

                    // Same catch as in the end-circuit branch, covering a failed impedance lookup
                    // that has no message yet.
                    if (!this.rc && !this.actualProject.showMessage)
                    {
                        this.actualProject.showMessage = true;
                        this.actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n" +
                                                    "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                        this.actualProject.ergQuerNorm = 0;
                        this.actualProject.ergQuerKurz = 0;
                        this.actualProject.v_bemessungsstrom = 0.0;
                        MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;

                default:
                    // Any other circuit type returns false with no message and without changing rc
                    // or the project.
                    return false;
            }

            // rc is true only if every impedance lookup succeeded and the loop ended on its
            // voltage test.
            return rc;
        }

        /// <summary>
        /// Signature of FocusChange; the control passed is the one clicked in the result panel.
        /// </summary>
        public delegate void FocusChangeHandler(System.Windows.Forms.Control sender);

        /// <summary>
        /// Signature of PanelChange; the TabType names the tab the host should bring forward.
        /// </summary>
        public delegate void PanelChangeHandler(TabType tab);

    }
}
