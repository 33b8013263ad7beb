/*
 * Sizes an additional cable laid in parallel with existing ones for one project. Init builds three
 * panels that share one ListValues instance, and CalculateCable then derives the new cable's
 * cross-section. All intermediate and result values live on the Projekt object, and the private
 * helpers pass data to each other only through its fields, so the order in which CalculateCable
 * calls them matters. The project's showMessage flag works as a shared error flag: a failing
 * helper writes a message, sets the flag and shows a message box, and later steps that check the
 * flag are skipped. Init must run before the panel, list and calculation members, because they use
 * the objects it stores.
 */
using System;
using System.Windows.Forms;
using ixviTia.Common;

namespace ixviTia.Calculation
{
  /// <summary>
  /// Relays panel activity to a subscriber: PanelChange names the tab to bring forward, and
  /// FocusChange passes on the control clicked in the result panel.
  /// </summary>
  public class CalcParallelkabel : ICalculation
  {
    public event PanelChangeHandler PanelChange;
    public delegate void PanelChangeHandler(TabType tab);
    protected void OnPanelChange(TabType tab)
    {
      // With no subscriber nothing happens; the null check keeps the raise from throwing.
      if (PanelChange != null) PanelChange(tab);
    }
    public event FocusChangeHandler FocusChange;
    public delegate void FocusChangeHandler(Control sender);
    protected void OnFocusChange(Control sender)
    {
      // Same null-checked raise as OnPanelChange, carrying the clicked control.
      if (FocusChange != null) FocusChange(sender);
    }

    //Eingabepanel
    private Controls.PnlEingabenParallelkabel eingabePanel;
    //Verlegungspanel
    private Controls.PnlVerlegungParallelkabel verlegungsPanel;
    //Ergebnispanel
    private Controls.PnlErgebnisseParallelkabel ergebnisPanel;
    //aktuelles Projekt
    private Projekt actualProject;
    //default-Einstellungen
    private DefaultValues dfltValues;
    //Listenwerte
    private ListValues listVals;
    //Normwerte
    private Norm normValues; 

    //-----------------------------------------------------------------------------------
    //öffentliche Datein
    //-----------------------------------------------------------------------------------
    #region constructor
    public CalcParallelkabel() { }
    #endregion //constructor
    #region init
    /// <summary>
    /// Initialisierung
    /// </summary>
    /// <param name="selectedProject">erzeugtes, neues Projekt</param>
    /// <param name="defaultVals">Standardeinstellungen</param>
    public void Init(Projekt selectedProject, DefaultValues defaultVals)
    {
      // Project and defaults are stored first because the list values, and through them all three
      // panels, are built from the defaults.
      this.actualProject = selectedProject;
      this.dfltValues = defaultVals;

      // This single ListValues instance is handed to every panel, so they all read the same lists.
      this.listVals = new ListValues(dfltValues);

      this.eingabePanel = new ixviTia.Calculation.Controls.PnlEingabenParallelkabel(listVals);
      this.verlegungsPanel = new ixviTia.Calculation.Controls.PnlVerlegungParallelkabel(listVals);
      this.ergebnisPanel = new ixviTia.Calculation.Controls.PnlErgebnisseParallelkabel(listVals);

      // Both input panels route Change into ChangeFunction, which picks the tab by the sender's
      // exact runtime type; a subclass of the input panel would take the results branch.
      this.eingabePanel.Change += new Controls.PnlEingabenParallelkabel.ChangeHandler(this.ChangeFunction);
      this.verlegungsPanel.Change += new Controls.PnlVerlegungParallelkabel.ChangeHandler(this.ChangeFunction);
      this.ergebnisPanel.LinkClick += new Controls.PnlErgebnisseParallelkabel.LinkClickHandler(this.LinkClickFunction);

      // Must come last, because setEinheiten writes the units straight into the input and result
      // panels created above.
      this.setEinheiten();
    }
    /// <summary>
    /// Change-Handler mit Weiterleitung
    /// </summary>
    /// <param name="sender">ausloesende Ereignis</param>
    public void ChangeFunction(object sender)
    {
      // A change on the input panel brings the laying tab forward and also copies the laying
      // panel's values into the project. Any other sender brings the results tab forward.
      if (sender.GetType().Equals(this.eingabePanel.GetType()))
      {
        OnPanelChange(TabType.EingabeVerlegung);
        this.verlegungsPanel.getValues(this.actualProject);
      }
      else OnPanelChange(TabType.Ergebnis);
    }
    /// <summary>
    /// LinkClick-Event, Weiterlietung
    /// </summary>
    /// <param name="sender">Ausloeser</param>
    public void LinkClickFunction(Control sender)
    {
      // Passes the clicked control on unchanged.
      OnFocusChange(sender);
    }
    
    /// <summary>
    /// Get- und Set-Methoden
    /// </summary>
    public UserControl GetEingabePanel
    {
      get { return this.eingabePanel; }
    }
    public UserControl GetVerlegungsPanel
    {
      get { return this.verlegungsPanel; }
    }
    public UserControl GetErgebnisPanel
    {
      get { return this.ergebnisPanel; }
    }
    public UserControl GetKontrollPanel
    {
      // Callers get null here, so code that shows a control panel must handle its absence for this
      // calculation.
      get { return null; }
    }
    /// <summary>
    /// Setzt Einheiten im Programm anhand der vorhandenen Registry-Eintraege
    /// </summary>
    public void setEinheiten()
    {
      string[] registryEntries = new string[2];
      // Index 0 is used as the power unit and index 1 as the length unit, so the returned array
      // needs at least two entries or the indexing below throws.
      registryEntries = this.listVals.getRegistryKeys();

      this.eingabePanel.laengenEinheit = registryEntries[1].ToString();
      this.eingabePanel.leistungsEinheit = registryEntries[0].ToString();

      this.ergebnisPanel.laengenEinheit = registryEntries[1].ToString();
      this.ergebnisPanel.leistungsEinheit = registryEntries[0].ToString();
    }
    /// <summary>
    /// Kontrolliert die Leitfaehigkeitsauswahl, Kupfer- und Alu-Wert aus den Standardeinstellungen
    /// </summary>
    public void checkLeitfaehigkeit()
    {
      double aluVal = 0;
      double kupferVal = 0;

      // Id 1 feeds aluVal and id 2 kupferVal. A missing id passes 0, and for a duplicate id the
      // last entry wins.
      foreach (ListValue leiter in this.dfltValues.leiter) 
      {
        if (leiter.id == 1) aluVal = leiter.value;
        if (leiter.id == 2) kupferVal = leiter.value;
      }
      // Both values go to the input panel together, even when one of them stayed 0.
      this.eingabePanel.changeLeitfaehigkeit(aluVal, kupferVal); 
    }
    /// <summary>
    /// Setze alle Eingabepanel Werte aus aktuellem Projekt
    /// </summary> 
    public void setPanelValues()
    {
      // Refreshes all three panels from the same project; there is no control panel to fill.
      this.eingabePanel.setValues(this.actualProject);     
      this.verlegungsPanel.setValues(this.actualProject); 
      this.ergebnisPanel.setValues(this.actualProject);
    }
    /// <summary>
    /// Setzte Verlegungspanel Werte aus aktuellem Projekt
    /// </summary>
    public void setVerlegungsPanel()
    {
      this.verlegungsPanel.setValues(this.actualProject);
    }
    /// <summary>
    /// Setzte Ergebnispanel Werte aus aktuellem Projekt
    /// </summary>
    public void setErgebnisPanel()
    {
      this.ergebnisPanel.setValues(this.actualProject);
    }
    /// <summary>
    /// Hole Eingabepanel Werte und setze im aktuellen Projekt
    /// </summary>
    public void getEingabeValues()
    {
      // CalculateCable reads the project's eingabe fields, so the panel values have to be copied
      // in before a calculation.
      this.eingabePanel.getValues(this.actualProject);      
    }
    /// <summary>
    /// Hole Verlegungspanel Werte und setze im aktuellen Projekt
    /// </summary>
    public void getVerlegungsValues()
    {
      this.verlegungsPanel.getValues(this.actualProject);
    }
    /// <summary>
    /// Setze Panel Kontrollwert aus aktuellem Projekt
    /// </summary>
    public void setKontrollPanel()
    {
    }
    /// <summary>
    /// Hole Panel Kontrollwert und setzte im aktuellem Projekt
    /// </summary>
    public void getKontrollValues()
    {
    }
    /// <summary>
    /// Kontrolliert Eingabewerte auf Vollstaendigkeit
    /// </summary>
    /// <returns>Message mit fehlenden Eingaben</returns>
    public string validateInputValues()
    {
      // Returns the panel's message unchanged; the caller decides what an empty or non-empty
      // result means.
      return this.eingabePanel.validateValues();
    }
    /// <summary>
    /// Kontrolliert Verlegungswerte auf Vollstaendigkeit
    /// </summary>
    /// <returns>Message mit fehlenden Eingaben</returns>
    public string validateVerlegungsValues()
    {
      return this.verlegungsPanel.validateValues();
    }
    #endregion //init
    #region calcType
    /// <summary>
    /// Get- und Set-Methoden
    /// </summary>
    public string calcType
    {
      get
      {
        // Yields the enum member's name; the setter below discards any assigned value.
        return CalculationType.Parallelkabel.ToString();
      }
      set
      {
      }
    }
    #endregion //calcType
    #region calc
    /// <summary>
    /// Hauptberechnungsfunktion
    /// </summary>
    /// <param name="aktNorm">aktuell verwendete Norm</param>
    /// <returns>erfolgreiche Berechnung -> true</returns>
    public bool CalculateCable(Norm aktNorm)
    {
      // Stored first because every helper called below reads its lookup tables through normValues.
      this.normValues = aktNorm;

      this.actualProject.v_faktorTemp = 1.0; //muss vor setFaktoren() definiert werden da Abhängigkeit zu setAmaxValues() besteht
      this.actualProject.v_faktorHaeufung = 1.0; //--> ebenso
      this.actualProject.v_bemessungsstrom = 0.0; //--> ebenso
      this.actualProject.v_FaktorKurz = 0.0;
      this.actualProject.v_impedanz = 0.0;
      this.actualProject.v_maxA = 0.0;
      this.actualProject.v_maxAneu = 0.0;
      this.actualProject.v_faktorHaeufung_vorhanden = 1.0;
      this.actualProject.v_bemessungsstromAmax = 0.0;
      this.actualProject.v_bemessungsstromAmax_neu = 0.0;
      // Clearing the flag is required: every later step checks showMessage, so one left over from
      // an earlier run would skip the whole calculation and make it return false.
      this.actualProject.message = string.Empty;
      this.actualProject.showMessage = false;
      //Ergebnis-Variablen löschen
      this.actualProject.ergIn = 0;
      this.actualProject.ergQuerBstrom = 0.0;
      this.actualProject.ergQuerSicherung = 0.0;
      this.actualProject.ergQuerKurz = 0.0;
      this.actualProject.ergQuerNorm = 0.0;
      this.actualProject.ergParaQuerBestimmt = 0.0;
      this.actualProject.ergQuerSpannPara = 0.0;

      this.setAmaxValues(); //setFaktoren() macht Abhängigkeiten

      // Skipped when setAmaxValues found no rated current; the factors then keep the 1.0 set
      // above.
      if (!this.actualProject.showMessage) this.setFaktoren();

      //Set Querschnitt nach DIMAT-Belastbarkeit
      if (this.actualProject.ergParaQuerGerechnet > 0.0)
      {
        // Looks up a table cross-section for the computed value and the core count; index 0 of the
        // result is taken as the chosen cross-section.
        double[] dim = aktNorm.tableBemStromEnergiekabel.getNextQuerschnitt(this.actualProject.ergParaQuerGerechnet, this.actualProject.v_anzAdern);

        this.actualProject.ergParaQuerBestimmt= dim[0];
        // ergQuerNorm has to be set before calcAmaxNew runs, because calcAmaxNew seeds v_maxAneu
        // and ergParaQuerBestimmt from ergQuerNorm.
        this.actualProject.ergQuerNorm = this.actualProject.ergParaQuerBestimmt; //ErgebnisQuerschnitt = gewaehlter Querschnitt

        //wenn maxQuerschnitt überschritten wird (300mm²) -> Message
        if (this.actualProject.ergParaQuerBestimmt > 300.0 || this.actualProject.ergParaQuerBestimmt == 0)
        {
          // A lookup result of 0 means no cross-section was found and is treated like exceeding
          // 300 mm².
          this.actualProject.message = "Der höchstzulässige Querschnitt von 300 mm² wurde bei der Berechnung überschritten." + 
            "\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte bzw. fügen Sie ein weiteres Kabel ein.";
          this.actualProject.showMessage = true;

          MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          this.actualProject.ergQuerNorm = 0.0;
          this.actualProject.ergParaQuerBestimmt = 0.0;
        }
        //gewählter Querschnitt größer als größter vorhandener Querschnitt (Amax) -> neues Amax berechnen
        else if (this.actualProject.v_maxA < this.actualProject.ergParaQuerBestimmt)
        {
          // Reached when the new cable would be larger than every existing one, so the largest
          // cross-section and its rated current must be recomputed. Example: existing 95 and 120
          // with a chosen 150 gives v_maxA 120 < 150.
          this.calcAmaxNew();

          if (!this.actualProject.showMessage) this.calcSpannungsabfall();
        }
        else this.calcSpannungsabfall();
      }
      //Set Querschnitt nach Spannungsabfall
      else if (this.actualProject.ergParaQuerGerechnet <= 0.0)
      {
        //Berechnung Querschnitt für Spannungsabfall
        if (!this.actualProject.showMessage) this.calcSpannungsabfall();
        // ergQuerSpannPara stays 0 without a message only when the voltage-drop loop never ran,
        // because the existing cables' total cross-section already meets ergQuerSpann; this is
        // still reported, so the run returns false.
        if (this.actualProject.ergQuerSpannPara == 0 && !this.actualProject.showMessage)
        {
          this.actualProject.message = "Für die angegebene Leistung/den angegebenen Betriebsstrom sind die vorhandenen Leitungen ausreichend." +
            "\nEs muss keine weitere Leitung verlegt werden.";
          this.actualProject.showMessage = true;

          MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          this.actualProject.ergQuerNorm = 0.0;
        }

        // On this path any failure leaves ergQuerSpannPara at 0, so the determined cross-section
        // is then 0 as well.
        this.actualProject.ergParaQuerBestimmt = this.actualProject.ergQuerSpannPara; //gewaehlter Querschnitt aus Spannungsabfall
      }
      //ErrorFall
      else
      {
        // The two comparisons above are both false only when ergParaQuerGerechnet is NaN, which is
        // the one value that lands here.
        this.actualProject.message = "Fehler in Berechnung." +
          "\nDer neue Querschnitt konnte nicht bestimmt werden.";
        this.actualProject.showMessage = true;

        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);

        this.actualProject.ergQuerNorm = 0.0;
        this.actualProject.ergParaQuerBestimmt = 0.0;
      }

      // setIn can still raise ergQuerNorm to the minimum cross-section its chosen fuse requires.
      if (!this.actualProject.showMessage) this.setIn();

      // The short-circuit check runs only when the project asks for it. Its return value is not
      // used; the failure paths that report a message set showMessage, which decides the result
      // below.
      if (!this.actualProject.showMessage && this.actualProject.eingabeCheckKurz) this.GetKurzQuer();

      return !this.actualProject.showMessage;
    }
    /// <summary>
    /// Ermittlung und Rueckgabe des groesstenAmax von gestrichelter Anlage
    /// </summary>
    private void setAmaxValues()
    {
      // v_maxA was reset to 0 in CalculateCable, so this finds the largest existing cross-section;
      // an empty array or only non-positive entries leave it at 0.
      for (int i = 0; i < this.actualProject.eingabeParaKabel.Length; i++)
      {
        if (this.actualProject.eingabeParaKabel[i] > this.actualProject.v_maxA)
        {
          this.actualProject.v_maxA = this.actualProject.eingabeParaKabel[i];
        }
      }

      double[] tmpAmax = new double[2];

      //ermittle Bemessungsstrom für Amax (groesste gestrichelte Anlage)
      if (this.actualProject.eingabeIsolierung.Value == (int)LeiterIsoliereung.PapierMassekabel)
      {
        // Paper-insulated cables use a separate table without a voltage argument; the other
        // insulations also pass the voltage id. Index 1 of the result is taken as the rated
        // current.
        tmpAmax = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_maxA);
      }
      else
      {
        tmpAmax = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_maxA);
      }

      this.actualProject.v_bemessungsstromAmax = tmpAmax[1];

      // A rated current of 0 is treated as a failed lookup; the flag then skips setFaktoren, setIn
      // and the loops in the sizing helpers, and CalculateCable returns false.
      if (this.actualProject.v_bemessungsstromAmax == 0)
      {
        this.actualProject.message = "Zum maximalen Querschnitt konnte kein Bemessungsstrom bestimmt werden." +
          "\nWert befindet sich außerhalb der Tabellengrenzen.";
        this.actualProject.showMessage = true;

        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }
    /// <summary>
    /// Setzt v_bemessungsstrom für neues Amax
    /// </summary>
    private void setAmaxNewValues()
    {
      // Same lookup as setAmaxValues but for v_maxAneu, the size calcAmaxNew is trying; storing it
      // in a separate field keeps v_bemessungsstromAmax at the existing cables' value.
      double[] tmpAmax = new double[2];

      if (this.actualProject.eingabeIsolierung.Value == (int)LeiterIsoliereung.PapierMassekabel)
      {
        tmpAmax = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_maxAneu);
      }
      else
      {
        tmpAmax = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_maxAneu);
      }
      this.actualProject.v_bemessungsstromAmax_neu = tmpAmax[1];

      // On failure ergQuerNorm is cleared too, and the set flag ends the while loop in
      // calcAmaxNew.
      if (this.actualProject.v_bemessungsstromAmax_neu == 0)
      {
        this.actualProject.message = "Der Bemessungsstrom zum neuen maximalen Querschnitt konnte nicht bestimmt werden." +
          "\nDer Wert überschreitet den berücksichtigten Tabellenbereich.";
        this.actualProject.showMessage = true;

        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        this.actualProject.ergQuerNorm = 0.0;
      }
    }
    /// <summary>
    /// Ermittlung und Setzen von Temperatur- sowie HaeufungsFaktoren
    /// </summary>
    private void setFaktoren()
    {
      //Set Temperatur-Faktor
      this.actualProject.v_faktorTemp = normValues.tableFaktorTemperatur.getValue(this.actualProject.eingabeUmgTemperatur, this.actualProject.eingabeIsolierung.Value);

      //Set Häufungsfaktor
      //Erdverlegt
      if (this.actualProject.eingabeVerlegeart.Value == 3)
      {
        // The first lookup counts the existing circuits plus the new one, the second only the
        // existing ones, giving the grouping factor after and before the addition.
        this.actualProject.v_faktorHaeufung = normValues.tableFaktorGehVerlegung.getValue(this.actualProject.v_anzStromkreise_vorhanden + 1, this.actualProject.eingabeVerlegeart.Value);
        this.actualProject.v_faktorHaeufung_vorhanden = normValues.tableFaktorGehVerlegung.getValue(this.actualProject.v_anzStromkreise_vorhanden, this.actualProject.eingabeVerlegeart.Value);
      }
      else
      {
        //Wannen
        if (this.actualProject.eingabeVerlegeAnordnung.Value == 4 || this.actualProject.eingabeVerlegeAnordnung.Value == 5)
        {
          this.actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufungWannen.getValue(this.actualProject.eingabeVerlegeAnordnung.Value, this.actualProject.eingabeAnordnung.Value, this.actualProject.eingabeAnzWannen, this.actualProject.v_anzStromkreise_vorhanden + 1);
          this.actualProject.v_faktorHaeufung_vorhanden = normValues.tableFaktorHaeufungWannen.getValue(this.actualProject.eingabeVerlegeAnordnung.Value, this.actualProject.eingabeAnordnung.Value, this.actualProject.eingabeAnzWannen, this.actualProject.v_anzStromkreise_vorhanden);
        }
        else
        {
          this.actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufung.getValue(this.actualProject.v_anzStromkreise_vorhanden + 1, this.actualProject.eingabeAnordnung.Value);
          this.actualProject.v_faktorHaeufung_vorhanden = normValues.tableFaktorHaeufung.getValue(this.actualProject.v_anzStromkreise_vorhanden, this.actualProject.eingabeAnordnung.Value);           
        }
      }

      // Only the factor that includes the new circuit is checked; a 0 from the lookup is treated
      // as no table entry.
      if (this.actualProject.v_faktorHaeufung == 0)
      {
        this.actualProject.message = "Der Umrechnungsfaktor für die Häufung konnte nicht bestimmt werden." +
          "\nBitte reduzieren Sie die Anzahl der Kabel oder die Anzahl der weiteren Stromkreise.";
        this.actualProject.showMessage = true;

        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }
    /// <summary>
    /// berechnet Amax - Querschnitt + Bemessungsstrom
    /// </summary>
    private void calcAmaxNew()
    {
      // Starts from the size already in ergQuerNorm, so callers must set ergQuerNorm first.
      this.actualProject.v_maxAneu = this.actualProject.ergQuerNorm; 
      this.actualProject.ergParaQuerBestimmt = this.actualProject.ergQuerNorm;

      this.setAmaxNewValues();

      // Steps up one table size per pass; the loop ends only when v_Izn_neu reaches eingabeBStrom
      // or showMessage is set by a failed lookup or an oversize result.
      while (this.actualProject.v_Izn_neu < this.actualProject.eingabeBStrom && !this.actualProject.showMessage)
      {
        double[] tmpAmax = this.normValues.tableBemStromEnergiekabel.getNewQuerschnitt(this.actualProject.v_maxAneu, this.actualProject.v_anzAdern);
        this.actualProject.ergQuerNorm = tmpAmax[0];

        // A 0 from getNewQuerschnitt means no larger table entry and is handled like exceeding 300
        // mm².
        if (this.actualProject.ergQuerNorm <= 300.0 && this.actualProject.ergQuerNorm != 0)
        {
          this.actualProject.v_maxAneu = this.actualProject.ergQuerNorm;
          this.actualProject.ergParaQuerBestimmt = this.actualProject.ergQuerNorm;

          this.setAmaxNewValues();
        }
        else
        {
          this.actualProject.message = "Der höchstzulässige Querschnitt von 300 mm² wurde bei der Berechnung überschritten." +
            "\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte.";
          this.actualProject.showMessage = true;

          MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          this.actualProject.ergQuerNorm = 0.0;
        }
      }
    }
    /// <summary>
    /// Bestimme kleinere Sicherung zur Berechnung
    /// </summary>
    private void setIn()
    {
      // Finds the rated current of the chosen cross-section, then the largest fuse not above
      // ergIz, then the minimum cross-section that fuse requires.
      double[] tmpQBstrom = new double[2];

      //Beluastbarkeit-Tabellen
      if (this.actualProject.eingabeIsolierung.Value == (int)LeiterIsoliereung.PapierMassekabel)
      {
        tmpQBstrom = this.normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
      }
      else
      {
        tmpQBstrom = this.normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(this.actualProject.eingabeLeiter.id, this.actualProject.v_anzAdern, this.actualProject.eingabeSpannung.id, this.actualProject.eingabeVerlegung.Value, this.actualProject.ergQuerNorm);
      }

      this.actualProject.v_bemessungsstrom = tmpQBstrom[1];

      //Sortiere Sicherungen (für die beste Sicherung unter Iz)
      int swap;
      // Bubble sort into ascending order, done in place on the norm's own table, so the Norm
      // object stays sorted after this call; the guard on j keeps j + 1 inside the array.
      for (int i = 0; i < this.normValues.tableSicherungen.Length; i++)
      {
        for (int j = 0; j < this.normValues.tableSicherungen.Length; j++)
        {
          if (j < this.normValues.tableSicherungen.Length - 1)
          {
            if (this.normValues.tableSicherungen[j] > this.normValues.tableSicherungen[j + 1])
            {
              swap = this.normValues.tableSicherungen[j];
              this.normValues.tableSicherungen[j] = this.normValues.tableSicherungen[j + 1];
              this.normValues.tableSicherungen[j + 1] = swap;
            }
          }
        }
      }

      //Wähle passende Sicherung aus
      for (int z = this.normValues.tableSicherungen.Length - 1; z >= 0; z--)
      {
        // Walks down from the largest fuse and takes the first not above ergIz; setting z to 0
        // lets the following z-- end the loop. Example: fuses 16, 20, 25, 32 and ergIz 27 give
        // ergIn 25. If every fuse exceeds ergIz, ergIn keeps the 0 from CalculateCable.
        if (this.normValues.tableSicherungen[z] <= this.actualProject.ergIz)
        {
          this.actualProject.ergIn = this.normValues.tableSicherungen[z];
          z = 0;
        }
      }

      //Mindestquerschnitt für Sicherung
      tmpQBstrom = this.normValues.tableNennstrom.getQuerSicherung_Iz(this.actualProject.ergIz, this.actualProject.eingabeVerlegung.Value, this.actualProject.v_anzAdern, this.actualProject.eingabeKennlinie.Value);

      // The minimum cross-section is used only when the table returned one and its fuse matches
      // the chosen ergIn; ergQuerNorm is only raised here, never lowered.
      if (tmpQBstrom[0] != 0 && tmpQBstrom[1] == this.actualProject.ergIn)
      {
        this.actualProject.ergQuerSicherung = tmpQBstrom[0];
        if (tmpQBstrom[0] > this.actualProject.ergQuerNorm) this.actualProject.ergQuerNorm = tmpQBstrom[0];
      }

      // ergIn 0 means no fuse fit below ergIz.
      if (this.actualProject.ergIn == 0)
      {
        this.actualProject.message = "Zum zulässigen Dauerstrom konnte keine Sicherung ermittelt werden." +
          "\nDer Wert befindet sich außerhalb des berücksichtigten Tabellenbereichs.";
        this.actualProject.showMessage = true;

        MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

        this.actualProject.ergQuerSicherung = 0.0;
      }
    }
    /// <summary>
    /// Ermittele Querschnitt für Kurzschlussstrom
    /// </summary>
    /// <returns>Berechnung erfolgreich -> true</returns>
    public bool GetKurzQuer()
    {
      // An unknown circuit type hits the default case and returns false without setting a message,
      // so showMessage stays untouched.
      bool erfolgreich = true;
      double[] newQuer;

      switch (this.actualProject.eingabeStromkreis.Value)
      {
        case (int)Stromkreis.Endstromkreis:

          // The factor depends on ergIn, so setIn must have run before; a 0 result leads to the
          // error branch below.
          this.actualProject.v_FaktorKurz = this.normValues.tableFaktorAussschaltstrom.getFaktorEndstrom(this.actualProject.ergIn, this.actualProject.eingabeKennlinie.Value);

          if (this.actualProject.v_FaktorKurz != 0)
          {
            erfolgreich = this.setImpedanz();

            this.actualProject.ergQuerKurz = this.actualProject.ergQuerNorm;

            // ergQuerKurz starts at the current size and grows one table size per pass while the
            // end-circuit comparison voltage exceeds eingabeSpannungKurz; each new size refreshes
            // the impedance through setImpedanz.
            while (erfolgreich && this.actualProject.v_VergleichsspannungEndstromkreis > this.actualProject.eingabeSpannungKurz)
            {
              newQuer = this.normValues.tableBemStromEnergiekabel.getNewQuerschnitt(this.actualProject.ergQuerKurz, this.actualProject.v_anzAdern);
              this.actualProject.ergQuerKurz = newQuer[0];

              if (this.actualProject.ergQuerKurz != 0.0)
              {
                this.actualProject.ergQuerNorm = this.actualProject.ergQuerKurz;
                erfolgreich = this.setImpedanz();
              }
              else
              {
                this.actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich" +
                  "\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                this.actualProject.showMessage = true;

                this.actualProject.ergQuerKurz = 0.0;
                this.actualProject.ergQuerNorm = 0.0;
                this.actualProject.v_bemessungsstrom = 0.0;
                this.actualProject.v_FaktorKurz = 0.0;
                this.actualProject.ergIn = 0;

                MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                erfolgreich = false;
              }
            }
            // Reached when setImpedanz returned false; the showMessage check keeps the
            // out-of-range branch above from being reported twice.
            if (!erfolgreich && !this.actualProject.showMessage)
            {
              this.actualProject.showMessage = true;
              this.actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!" +
                "\nDie Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";

              this.actualProject.ergQuerKurz = 0.0;
              this.actualProject.ergQuerNorm = 0.0;
              this.actualProject.v_bemessungsstrom = 0.0;
              this.actualProject.v_FaktorKurz = 0.0;
              this.actualProject.ergIn = 0;

              MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
          }
          else
          {
            // Unlike the other failure paths, this one also clears ergZs.
            erfolgreich = false;
            this.actualProject.message = "Fehler in 'GetKurzQuer':" +
              "\nDer Ausschaltstromfaktor konnte nicht bestimmt werden.";
            this.actualProject.showMessage = true;

            this.actualProject.ergQuerNorm = 0.0;
            this.actualProject.ergQuerKurz = 0.0;
            this.actualProject.v_bemessungsstrom = 0.0;
            this.actualProject.v_FaktorKurz = 0.0;
            this.actualProject.ergIn = 0;
            this.actualProject.ergZs = 0.0;

            MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
          }
          break;
        case (int)Stromkreis.Verteilungsstromkreis:

          // The short-circuit voltage is cast to int, so a fractional part is dropped: 230.7 is
          // passed as 230.
          this.actualProject.v_FaktorKurz = this.normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)this.actualProject.eingabeSpannungKurz);

          this.actualProject.ergQuerKurz = this.actualProject.ergQuerNorm;

          erfolgreich = this.setImpedanz();

          // Besides the voltage comparison, the loop also stops once ergZs is 0.
          while (erfolgreich && this.actualProject.v_VergleichsspannungVerteilnetz > this.actualProject.eingabeSpannung.value && this.actualProject.ergZs != 0.0)
          {
            newQuer = this.normValues.tableBemStromEnergiekabel.getNewQuerschnitt(this.actualProject.ergQuerKurz, this.actualProject.v_anzAdern);
            this.actualProject.ergQuerKurz = newQuer[0];

            if (this.actualProject.ergQuerKurz != 0.0)
            {
              this.actualProject.ergQuerNorm = this.actualProject.ergQuerKurz;
              erfolgreich = this.setImpedanz();
            }
            else
            {
              this.actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich" +
                 "\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
              this.actualProject.showMessage = true;

              this.actualProject.ergQuerKurz = 0.0;
              this.actualProject.ergQuerNorm = 0.0;
              this.actualProject.v_impedanz = 0.0;
              this.actualProject.v_bemessungsstrom = 0.0;
              this.actualProject.v_FaktorKurz = 0.0;
              this.actualProject.ergIn = 0;

              MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

              erfolgreich = false;
            }
          }
          // Same fallback as in the end-circuit case when the impedance lookup failed without a
          // message.
          if (!erfolgreich && !this.actualProject.showMessage)
          {
            erfolgreich = false;
            this.actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!" +
              "\nDie Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
            this.actualProject.showMessage = true;

            this.actualProject.ergQuerNorm = 0.0;
            this.actualProject.ergQuerKurz = 0.0;
            this.actualProject.v_impedanz = 0.0;
            this.actualProject.v_bemessungsstrom = 0.0;
            this.actualProject.v_FaktorKurz = 0.0;
            this.actualProject.ergIn = 0;

            MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
          break;
        default:
          return false;
      }
      return erfolgreich;
    }
    /// <summary>
    /// Berechne Impedanz
    /// </summary>
    /// <returns>Berechnung erfolgreich -> true</returns>
    public bool setImpedanz()
    {
      // Leiter id 1 selects the aluminium table, matching the id used for aluVal in
      // checkLeitfaehigkeit; every other id uses copper. A returned impedance of 0 counts as
      // failure.
      if (this.actualProject.eingabeLeiter.id == 1) this.actualProject.v_impedanz = normValues.aluWiderstaende.getImpedanz(this.actualProject.ergQuerNorm);
      else this.actualProject.v_impedanz = normValues.kupferWiderstaende.getImpedanz(this.actualProject.ergQuerNorm);

      return (this.actualProject.v_impedanz != 0);
    }
    /// <summary>
    /// berechne kleinsten querschnitt für ersten angegebenen Stromkreises nach Spannungsabfall
    /// </summary>
    public void calcSpannungsabfall()
    {
      double[] newQuer;

      // The new cable only has to make up the difference between ergQuerSpann and the sum of the
      // existing cross-sections. Example: existing 95 and 70 sum to 165; with ergQuerSpann 240 the
      // loop runs until ergQuerSpannPara is at least 75.
      double summeParaKabel = 0.0;

      //Summiere alle bereits vorhandenen Kabel
      for (int i = 0; i < actualProject.eingabeParaKabel.Length; i++) summeParaKabel = summeParaKabel + actualProject.eingabeParaKabel[i];

      // Without an ampacity result the search starts at 0; otherwise it starts from the
      // cross-section CalculateCable already fixed, so the result can only grow from there.
      if (this.actualProject.ergParaQuerGerechnet <= 0.0) this.actualProject.ergQuerSpannPara = 0.0;
      else this.actualProject.ergQuerSpannPara = this.actualProject.ergParaQuerBestimmt;
      
      // Each pass takes the next larger table size; an error sets showMessage, which ends the
      // loop.
      while (this.actualProject.ergQuerSpann > (summeParaKabel + this.actualProject.ergQuerSpannPara) && !this.actualProject.showMessage)
      {
        newQuer = this.normValues.tableBemStromEnergiekabel.getNewQuerschnitt(this.actualProject.ergQuerSpannPara, this.actualProject.v_anzAdern);

        this.actualProject.ergQuerSpannPara = newQuer[0];
        // ergQuerNorm follows every step so that calcAmaxNew, which starts from ergQuerNorm, works
        // on the new size.
        this.actualProject.ergQuerNorm = this.actualProject.ergQuerSpannPara;

        //Message wenn maxQuerschnitt von Programm überschritten wird (300mm²)
        if (this.actualProject.ergQuerSpannPara > 300.0)
        {
          this.actualProject.message = "Der höchstzulässige Querschnitt von 300 mm² wurde bei der Berechnung des Querschnittes nach Spannungsabfall überschritten." +
            "\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte bzw. fügen Sie ein weiteres Kabel ein.";
          this.actualProject.showMessage = true;

          MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          this.actualProject.ergQuerSpannPara = 0.0;
          this.actualProject.ergQuerNorm = 0.0;
        }
        else if (this.actualProject.ergQuerSpannPara == 0)
        {
          this.actualProject.message = "Der benötigte Querschnitt bei der Berechnung des Querschnittes nach Spannungsabfall überschreitet die Tabellengrenzen." +
                  "\nLösungsmöglichkeit: Verstärken Sie einen der vorhandenen Querschnitte bzw. fügen Sie ein weiteres Kabel ein.";
          this.actualProject.showMessage = true;

          MessageBox.Show(this.actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

          this.actualProject.ergQuerSpannPara = 0.0;
          this.actualProject.ergQuerNorm = 0.0;
        }
        else
         {
          // With a non-zero v_Izn_neu the new size is compared against v_maxAneu, otherwise
          // against v_maxA; when it is larger, calcAmaxNew may raise it further and its result
          // replaces ergQuerSpannPara.
          if ((this.actualProject.v_Izn_neu != 0 && this.actualProject.v_maxAneu < this.actualProject.ergQuerSpannPara) ||
             (this.actualProject.v_Izn_neu == 0 && this.actualProject.v_maxA < this.actualProject.ergQuerSpannPara))
          {
            this.calcAmaxNew();
            this.actualProject.ergQuerSpannPara = this.actualProject.ergQuerNorm;
          }
        }
      }
    }
    #endregion //calc
  }
}
