/*
 * Sizes a cable cross-section for a Projekt and hosts the three panels that edit and show it. Init
 * builds the panels on shared list values and forwards their change and link events as PanelChange
 * and FocusChange. calc clears the project's results, then runs a chain of steps, each only if the
 * previous one returned true: a cross-section for the operating current, a larger one after
 * derating, a fuse rating, growth until the fuse and switching-current rules hold, and an optional
 * short-circuit check. The steps share normValues, actualProject and rc, and on failure they set
 * the project message, show a message box and zero results.
 */
using System;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Calculation.Controls;

namespace ixviTia.Calculation
{
	/// <summary>
	/// Klasse zur Durchführung der Berechnungen
	/// </summary>
	public class CalcSteigleitung:ICalculation
	{

		#region Init

		/// <summary>
		/// The panels stay null until Init runs, so every other member needs Init to have been
		/// called first.
		/// </summary>
		PnlEingabenSteigleitung eingabePanel;
		PnlVerlegungSteigleitung verlegungsPanel;
		PnlErgebnisseSteigleitung ergebnisPanel;
		/// <summary>
		/// Every step reads its inputs from this project and writes its results back into it.
		/// </summary>
		Projekt actualProject;
		DefaultValues dfltValues;
		ListValues listVals;
		/// <summary>
		/// Assigned only at the start of calc, yet the public step methods read their tables from
		/// it, so calling one of them directly needs calc to have run before.
		/// </summary>
		Norm normValues;

		/// <summary>
		/// A status shared across steps: GetQuerSicherung returns it unchanged when its first
		/// lookup succeeds, and CalcMaxDauerstrom loops only while it is true, so both depend on
		/// the value the earlier step left.
		/// </summary>
		bool rc;				// returncode

		public delegate void PanelChangeHandler(TabType tab);
		public event PanelChangeHandler PanelChange;
		/// <summary>
		/// The null check skips the call when nobody has subscribed; calling a null delegate would
		/// throw.
		/// </summary>
		protected void OnPanelChange(TabType tab)
		{
			if(PanelChange != null)
				PanelChange(tab);
		}

		public delegate void FocusChangeHandler(Control sender);
		public event FocusChangeHandler FocusChange;
		protected void OnFocusChange(Control sender)
		{
			if(FocusChange != null)
				FocusChange(sender);
		}
		/// <summary>
		/// Initialisieren
		/// </summary> 
		/// <param name="selectedProject"></param>
		/// <param name="defaultVals"></param>
		public void Init(Projekt selectedProject, DefaultValues defaultVals)
		{
			// The order matters: each panel constructor takes listVals, and setEinheiten needs
			// both listVals and the panels.
			actualProject = selectedProject;
			dfltValues = defaultVals;
			listVals = new ListValues(dfltValues);
			eingabePanel = new PnlEingabenSteigleitung(listVals);
			verlegungsPanel = new PnlVerlegungSteigleitung(listVals);
			ergebnisPanel = new PnlErgebnisseSteigleitung(listVals);
			// Both input panels share one handler, which tells them apart by their runtime type.
			eingabePanel.Change += new PnlEingabenSteigleitung.ChangeHandler(ChangeFunction);
			verlegungsPanel.Change += new PnlVerlegungSteigleitung.ChangeHandler(ChangeFunction);
			ergebnisPanel.LinkClick += new PnlErgebnisseSteigleitung.LinkClickHandler(LinkClickFunction);
			setEinheiten();
		}
		//Event handler for "changed" event
		public void ChangeFunction(object sender)
		{
			// The test compares exact types, so only a PnlEingabenSteigleitung counts as the input
			// tab and every other sender is reported as Verlegung. After an input change, the
			// laying panel's values are also copied into the project.
			if(sender.GetType().Equals(eingabePanel.GetType()))
			{
				OnPanelChange(TabType.Eingabe);
				verlegungsPanel.getValues(actualProject);
			}
			else
				OnPanelChange(TabType.Verlegung);
		}	
		//Event handler for LINK "clicked" event
		public void LinkClickFunction(Control sender)
		{
			OnFocusChange(sender);
		}	
		public UserControl GetEingabePanel
		{
			get{return eingabePanel;}
		}
		public UserControl GetVerlegungsPanel
		{
			get{return verlegungsPanel;}
		}
		public UserControl GetErgebnisPanel
		{
			get{return ergebnisPanel;}
		}
		/// <summary>
		/// Einheiten setzen
		/// </summary>
		public void setEinheiten()
		{
			// The new array is replaced by the lookup result at once. The code reads index 0 as
			// the power unit and index 1 as the length unit, so the lookup must return at least
			// two entries.
			string[] keyPathStr = new string[2];
			keyPathStr = listVals.getRegistryKeys();
			eingabePanel.laengenEinheit = keyPathStr[1].ToString();
			eingabePanel.leistungsEinheit = keyPathStr[0].ToString();
			ergebnisPanel.laengenEinheit = keyPathStr[1].ToString();
			ergebnisPanel.leistungsEinheit = keyPathStr[0].ToString();
		}

		/// <summary>
		/// Leitfähigkeit des Leiters prüfen
		/// </summary>
		public void checkLeitfaehigkeit()
		{
			// Both values stay 0.0 when dfltValues.leiter has no entry with id 1 or 2. With
			// duplicate ids, the last entry wins.
			double kupConst = 0.0;
			double aluConst = 0.0;
			ListValue x;
			foreach(ListValue li in dfltValues.leiter)
			{
				x = li;
				if(x.id == 1)
					kupConst = x.value;
				if(x.id == 2)
					aluConst = x.value;
			}
			
			eingabePanel.changeLeitfaehigkeit(kupConst,aluConst);
		}

		/// <summary>
		/// Panel Werte setzen
		/// </summary>
		public void setPanelValues()
		{
			// Copies the project's current state into all three panels.
			eingabePanel.setValues(actualProject);
			verlegungsPanel.setValues(actualProject);
			ergebnisPanel.setValues(actualProject);
		}
		public void setVerlegungsPanel()
		{
			verlegungsPanel.setValues(actualProject);
		}
		public void setErgebnisPanel()
		{
			ergebnisPanel.setValues(actualProject);
		}
		/// <summary>
		/// EingabeWerte sammeln
		/// </summary>
		public void getEingabeValues()
		{
			eingabePanel.getValues(actualProject);
		}
		/// <summary>
		/// VerlegungsWerte sammeln
		/// </summary>
		public void getVerlegungsValues()
		{
			verlegungsPanel.getValues(actualProject);
		}
		/// <summary>
		/// Eingabewerte prüfen
		/// </summary>
		public string validateInputValues()
		{
			return eingabePanel.validateValues();

		}

		public string validateVerlegungsValues()
		{
			// nothing to be checked
			return string.Empty;

		}

		// Berechnungstyp
		public string calcType
		{
			// The value is fixed, and the setter discards whatever is assigned; the interface
			// requires only a getter.
			get{return CalculationType.Steigleitung.ToString();}
			set{}
		}
		#endregion

		#region Berechnung

		/// <summary>
		/// Neuberechnung starten
		/// </summary>
		/// <param name="aktNorm"></param>
		public bool calc(Norm aktNorm)
		{
			// Factors are reset to 1 so they multiply neutrally, and results to 0, which the steps
			// and their lookups treat as "not determined". A step that fails therefore leaves no
			// result from an earlier run.
			normValues = aktNorm;
			bool bCal = false;
			rc = true;
			actualProject.v_faktorTemp = 1;
			actualProject.v_faktorHaeufung = 1;
			actualProject.v_bemessungsstrom = 0;
			actualProject.v_FaktorKurz = 0;
			actualProject.v_impedanz = 0;
			actualProject.ergIn = 0;
			actualProject.ergQuerBstrom = 0;
			actualProject.ergQuerKurz = 0;
			actualProject.ergQuerNorm = 0;
			actualProject.ergQuerSicherung = 0;
			actualProject.message = string.Empty;
			actualProject.showMessage = false;

			//NEU: Faktoren für Nutzungsgrade

			actualProject.v_FaktorNutzungAWE = 0;
			actualProject.v_FaktorNutzungVWE = 0;
			actualProject.v_FaktorNutzungDLE = 0;
			actualProject.v_FaktorNutzungNacht = 0;

			// bCal starts as false and is overwritten here; each later step runs only if every
			// step before it succeeded.
			bCal = GetQuerIr();//a) Ziel: entw. Querschnitt für den Ist-Strom 

			if(bCal)
				bCal = GetIz();//i)  Ziel: msg wenn Iz<Ir

			if(bCal)
				bCal = GetQuerSicherung();//b) Ziel: entw. Querschnitt für Nennstrom der Sicherung

			if(bCal)
				bCal = CalcMaxDauerstrom();//c) Ziel: Querschnitt für Ist-Strom und Nennstrom

			if(bCal)
			{
				// The short-circuit step runs only when the project asks for it. Otherwise the
				// result of CalcMaxDauerstrom is final.
				if(actualProject.eingabeCheckKurz)//wenn Kurzschlussprüfung aktivert ist
					bCal = GetKurzQuer();//d) Ziel: entw. Querschnitt nach Impedanzanalyse
			}

			return bCal;
		}


		/// <summary>
		/// a) Ziel: entw. Querschnitt für den Ist-Strom
		/// </summary>
		public bool GetQuerIr()
		{
			rc = false;
			// If the insulation type matches no case, this all-zero array is kept, so
			// querValues[0] is 0 and the step fails.
			double[] querValues = new double[2];//workaround für Pfusch
			long Typ = actualProject.eingabeIsolierung.Value;
			switch(Typ)
			{
				case (long)IsolierungType.PVC:
				case (long)IsolierungType.EPR:
					// PVC and EPR use the general table. Papier and Kunststoff use energy-cable
					// tables keyed on the conductor id, with Kunststoff also taking the voltage
					// id. Only element 0, the cross-section, is used here.
					querValues = normValues.tableBemessungsstrom.getQuerStrom_Value(actualProject.v_anzAdern,actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
					break;
				case (long)IsolierungType.Papier:
					querValues = normValues.tableBemStromEnergiekabel.getQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
					break;
				case (long)IsolierungType.Kunststoff:
					querValues = normValues.tableBemStromEnergiekabel.getQuerStromKunst(actualProject.eingabeLeiter.id,actualProject.eingabeSpannung.id,actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
					break;
			}
			// A null result or a zero cross-section means the current lies outside the table.
			if(querValues != null && querValues[0] != 0)
			{
				rc = true;
				actualProject.ergQuerBstrom = querValues[0];
			}

			// Setting showMessage together with the message lets the panels show it later, and the
			// return value of false stops the chain in calc.
			if(!rc)	{
                actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
				actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

			return rc;
		}


		/// <summary>
		/// i) Ziel: Querschnitt für zulässigen Strom Iz ermitteln
		/// </summary>
		bool GetIz()
		{
			// Verlegeart value 3 takes its grouping factor from its own table. Otherwise,
			// arrangement values 4 and 5 use the trough table, which also takes the number of
			// troughs, and any other value uses the general grouping table.
			if(actualProject.eingabeVerlegeart.Value == 3)
				actualProject.v_faktorHaeufung = normValues.tableFaktorGehVerlegung.getValue(actualProject.eingabeAnzStromkreise, actualProject.eingabeVerlegeart.Value);
			else
			{
				if(actualProject.eingabeVerlegeAnordnung.Value == 4 || actualProject.eingabeVerlegeAnordnung.Value == 5)
					actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufungWannen.getValue(actualProject.eingabeVerlegeAnordnung.Value, actualProject.eingabeAnordnung.Value, actualProject.eingabeAnzWannen, actualProject.eingabeAnzStromkreise);
				else
					actualProject.v_faktorHaeufung = normValues.tableFaktorHaeufung.getValue(actualProject.eingabeAnzStromkreise, actualProject.eingabeAnordnung.Value);
			}
			actualProject.v_faktorTemp = normValues.tableFaktorTemperatur.getValue(actualProject.eingabeUmgTemperatur, actualProject.eingabeVerlegeart.Value);

			// The search starts from the larger of the two cross-sections, e.g. 10 from the
			// current and 16 from the voltage gives 16. ergQuerSpann is not set in this class.
			if(actualProject.ergQuerBstrom >= actualProject.ergQuerSpann)
				actualProject.ergQuerNorm = actualProject.ergQuerBstrom;
			else
				actualProject.ergQuerNorm = actualProject.ergQuerSpann;

			double[] querValues = new double[2];
			long Typ = actualProject.eingabeIsolierung.Value;
			switch(Typ)
			{
				case (long)IsolierungType.PVC:
				case (long)IsolierungType.EPR:
					querValues = normValues.tableBemessungsstrom.getQuerStrom_Querschnitt(actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern);
					break;
				case (long)IsolierungType.Papier:
					querValues = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
					break;
				case (long)IsolierungType.Kunststoff:
					querValues = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
					break;
			}
			// Unlike GetQuerIr, this check needs both the cross-section and its rated current to
			// be non-zero.
			if(querValues != null && querValues[0] != 0 && querValues[1] != 0)
			{
				rc = true;
				actualProject.ergQuerNorm = querValues[0];
				actualProject.v_bemessungsstrom = querValues[1];
			}
			else
				rc = false;

			// ergIz is read but never assigned in this class, so the loop ends only when the
			// project's ergIz reaches eingabeBStrom or a lookup fails. Each pass asks the table
			// for a new row starting from the current ergQuerNorm.
			while(actualProject.eingabeBStrom > actualProject.ergIz && rc)
			{
				querValues = new double[2];
				Typ = actualProject.eingabeIsolierung.Value;
				switch(Typ)
				{
					case (long)IsolierungType.PVC:
					case (long)IsolierungType.EPR:
						querValues = normValues.tableBemessungsstrom.getNewQuerVal(actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern);
						break;
					case (long)IsolierungType.Papier:
						querValues = normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
						break;
					case (long)IsolierungType.Kunststoff:
						querValues = normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
						break;
				}
				if(querValues != null && querValues[0] != 0 && querValues[1] != 0)
				{
					actualProject.ergQuerNorm = querValues[0];
					actualProject.v_bemessungsstrom = querValues[1];
				}
				else
					rc = false;
			}

			// Results are zeroed so no partial cross-section is left after a failure.
			if(!rc)
			{
				actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
				actualProject.showMessage = true;
				MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				actualProject.ergQuerNorm = 0;
				actualProject.v_bemessungsstrom = 0;
			}
			return rc;
		}


		/// <summary>
		/// b) Ziel: entw. Querschnitt für Nennstrom der Sicherung
		/// </summary>
		public bool GetQuerSicherung()
		{
            double[] querIn = new double[2];

			// The result is read as [cross-section, fuse rating] with no null check, so the lookup
			// must return at least two entries.
			querIn = normValues.tableNennstrom.getQuerStrom_Ib(actualProject.eingabeBStrom,
																			actualProject.eingabeVerlegung.Value,
																			actualProject.v_anzAdern,
              																actualProject.eingabeKennlinie.Value);
 
			// The cast truncates the rating, e.g. 35.9 becomes 35.
			actualProject.ergIn = (int)querIn[1];
			actualProject.ergQuerSicherung = querIn[0];

			// Fallback when the table gives no rating: sort tableSicherungen in place, ascending,
			// then take the first rating at or above the operating current. The sort permanently
			// reorders the shared norm table.
			if(actualProject.ergIn == 0)
			{
				actualProject.ergQuerSicherung = 0;
				int temp;
				for(int k = 0; k < normValues.tableSicherungen.Length;k++)
					for(int l = 0; l < normValues.tableSicherungen.Length;l++)
					{
						// This guard keeps l+1 inside the array.
						if(l < normValues.tableSicherungen.Length - 1)
						{
							if(normValues.tableSicherungen[l] > normValues.tableSicherungen[l+1])
							{
								temp = normValues.tableSicherungen[l];
								normValues.tableSicherungen[l] = normValues.tableSicherungen[l+1];
								normValues.tableSicherungen[l+1] = temp;
							}
						}
					}

				// Example: ratings {63, 16, 25} are sorted to {16, 25, 63}, and a current of 20
				// picks 25. Setting k to Length ends the loop after the first hit.
				for(int k = 0; k < normValues.tableSicherungen.Length;k++)
					if(normValues.tableSicherungen[k] >= actualProject.eingabeBStrom)
					{
						actualProject.ergIn = normValues.tableSicherungen[k];
						k = normValues.tableSicherungen.Length;
					}
				if(actualProject.ergIn == 0)
				{
					actualProject.message = "Der für die Sicherung benötigte Wert befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
					actualProject.showMessage = true;
					MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					rc = false;
				}

				// The table cross-section is cleared whenever the fallback runs, even when it
				// finds a rating.
				actualProject.ergQuerSicherung = 0;
			}
			return rc;
		}


		/// <summary>
		/// c) Ziel: Querschnitt für Ist-Strom und Nennstrom
		/// </summary>
		public bool CalcMaxDauerstrom()
		{
			// The body runs while ergIz is below the fuse rating, or while a characteristic value
			// above 3 fails the switching rule. Short-circuit evaluation calls
			// CheckSchaltstromRegel only in that second case. If both rules already hold, rc is
			// returned untouched.
			while(rc && (actualProject.ergIz < actualProject.ergIn ||
					(actualProject.eingabeKennlinie.Value > 3 && !CheckSchaltstromRegel())))
			{

				double[] querValues = new double[2];//workaround für Pfusch

				long Typ = actualProject.eingabeIsolierung.Value;

				switch(Typ)
				{
					case (long)IsolierungType.PVC:
					case (long)IsolierungType.EPR:
                        querValues = normValues.tableBemessungsstrom.getNewQuerVal(actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value, actualProject.v_anzAdern);
                        break;	
					case (long)IsolierungType.Papier:
						querValues = normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
					case (long)IsolierungType.Kunststoff:
						querValues = normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
				}

				if(querValues != null && querValues[0] != 0 && querValues[1] != 0)
				{
                    actualProject.ergQuerNorm = querValues[0];
                    actualProject.v_bemessungsstrom = querValues[1];
					rc = true;
				}
				else
				{
					// Failure zeroes the cross-section and current and sets rc to false, which
					// also ends the loop.
					actualProject.message = "Der benötigte Querschnitt zur Erfüllung der Nenn- bzw Schaltstromregel befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
					actualProject.showMessage = true;
					actualProject.ergQuerNorm = 0;
					actualProject.v_bemessungsstrom = 0;
					MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					rc = false;
				}
			}
			return rc;
		}

		// Prüfen, ob Besondere Regel für Schaltstrom eingehalten wird
		public bool CheckSchaltstromRegel()
		{
			// nStr stays 0 for characteristics not listed in the switch, which makes the left side
			// 0, so the rule holds whenever ergIz is not negative.
			double nStr=0;
			switch(actualProject.eingabeKennlinie.Value)
			{
				case (long)KennlinieType.GG:
					 nStr = normValues.tableNennstromKonstanten.getGGDDOvalue((double)actualProject.ergIn);
					break;
				case (long)KennlinieType.NH:
					nStr = normValues.tableNennstromKonstanten.getGGNHvalue((double)actualProject.ergIn);
					break;
				case (long)KennlinieType.LSH:
				case (long)KennlinieType.LSN:
					nStr = normValues.tableNennstromKonstanten.getLUvalue((double)actualProject.ergIn);
					break;
			}
			// The rule holds when ergIn times the factor is at most 1.45 times ergIz. Example:
			// ergIn 20 and factor 2 give 40; ergIz 30 gives 43.5, so it passes, while ergIz 25
			// gives 36.25, so it fails and the cross-section grows.
			if ( actualProject.ergIn * nStr <= (actualProject.ergIz * 1.45))
				return true;

			return false;
		}




		/// <summary>
		/// Berechnung der komplexen Impedanz Z_E
		/// </summary>
		public bool setImpedanz()
		{
			// Conductor id 1 reads the aluWiderstaende table and every other id reads
			// kupferWiderstaende. Both look up the impedance for ergQuerNorm.
			if(actualProject.eingabeLeiter.id == 1)
				actualProject.v_impedanz = normValues.aluWiderstaende.getImpedanz(actualProject.ergQuerNorm);
			else
				actualProject.v_impedanz = normValues.kupferWiderstaende.getImpedanz(actualProject.ergQuerNorm);
		
			// An impedance of zero means the cross-section was not found, and the method reports
			// failure.
			return (actualProject.v_impedanz != 0) ? true : false;
		}

		
		/// <summary>
		/// d) Ziel: entw. Querschnitt nach Impedanzanalyse
		/// </summary>
		public bool GetKurzQuer()
		{
			double[] querKurzValues;

			// Only the Verteilnetz and Haupt circuit types are handled. Any other value falls
			// through to return false, with no message and no zeroed results.
			switch(actualProject.eingabeStromkreis.Value)
			{
				case (long)StromkreisType.Verteilnetz:
					// The cast to int truncates the voltage before the lookup.
					actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)actualProject.eingabeSpannungKurz);
					actualProject.ergQuerKurz = actualProject.ergQuerNorm;
					rc = setImpedanz();
					// None of the comparison voltage, eingabeSpannungKurz or ergZs is assigned
					// here. Each pass takes a new cross-section from the energy-cable table,
					// whatever the insulation, and recomputes the impedance, so progress depends
					// on the project deriving those values from ergQuerNorm and v_impedanz.
					while(rc && actualProject.v_VergleichsspannungVerteilnetz > actualProject.eingabeSpannungKurz && (actualProject.ergZs != 0))
					{
						querKurzValues = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                        // querKurzValues is indexed without a null check.
                        actualProject.ergQuerKurz = querKurzValues[0];
						if(actualProject.ergQuerKurz != 0)
						{
							actualProject.ergQuerNorm = actualProject.ergQuerKurz;
							rc = setImpedanz();
						}
						else
						{
							actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
							actualProject.showMessage = true;
							actualProject.ergQuerKurz = 0;
							actualProject.ergQuerNorm = 0;
							actualProject.v_impedanz = 0;
							MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							rc = false;
						}
					}
					// This block handles a failed impedance lookup. The table-range branch has
					// already set showMessage, so this block is skipped after it and no second box
					// appears.
					if(!rc && !actualProject.showMessage)
					{
						actualProject.showMessage = true;
						actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\nDie Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
						actualProject.ergQuerNorm = 0;
						actualProject.ergQuerKurz = 0;
						actualProject.v_bemessungsstrom = 0;
						MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					return rc;
				case (long)StromkreisType.Haupt:
					// The same search as Verteilnetz, but with a fixed factor and the main-supply
					// comparison voltage.
					actualProject.v_FaktorKurz = normValues.tableFaktorAussschaltstrom.getFaktorHauptstrom();
					actualProject.ergQuerKurz = actualProject.ergQuerNorm;
					rc = setImpedanz();
					while(rc && actualProject.v_VergleichsspannungHauptversorgung > actualProject.eingabeSpannungKurz && (actualProject.ergZs != 0))
					{
						querKurzValues = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(actualProject.ergQuerKurz, actualProject.v_anzAdern);
                        actualProject.ergQuerKurz = querKurzValues[0];
						if(actualProject.ergQuerKurz != 0)
						{
							actualProject.ergQuerNorm = actualProject.ergQuerKurz;
							rc = setImpedanz();
						}
						else
						{
							actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\naußerhalb des vom Programm berücksichtigten Tabellenbereichs.";
							actualProject.showMessage = true;
							actualProject.ergQuerKurz = 0;
							actualProject.ergQuerNorm = 0;
							actualProject.v_impedanz = 0;
							MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							rc = false;
						}
					}
					if(!rc && !actualProject.showMessage)
					{
						actualProject.showMessage = true;
						actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\nDie Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
						actualProject.ergQuerNorm = 0;
						actualProject.ergQuerKurz = 0;
						actualProject.v_bemessungsstrom = 0;
						MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					}
					return rc;
			}
			return false;
		}
		#endregion
	}
}
