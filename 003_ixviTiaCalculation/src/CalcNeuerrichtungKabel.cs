/*
 * Sizes a cable for a new installation: it builds the input, laying, result and control panels and
 * works out the conductor cross-section that the chosen norm tables require. Init must run first,
 * because every other member uses the panels it creates. Init also wires the panels' change, link
 * and help-icon events to handlers that re-raise them as this class's own events. The set and get
 * methods pass the shared Projekt to the panels. CalculateCable stores the norm and runs a chain
 * of steps that write sections, currents and factors onto the project; each step reads fields
 * written by the step before it and the shared rc flag. Any step that fails stores a message on
 * the project, sets showMessage and shows a message box.
 */
using System;
using System.Windows.Forms;
using ixviTia.Common;
using ixviTia.Calculation.Controls;
using ixviTia.Calculation.CalcValues;

namespace ixviTia.Calculation
{
    public class CalcNeuerrichtungKabel : ICalculation
    {
        /// <summary>
        /// All four panels are created together in Init and share one ListValues; the accessors and
        /// the set/get methods below assume Init has run, and before that they return or
        /// dereference null.
        /// </summary>
        PnlNeuerrichtungEingabenKabel eingabePanel;
        PnlNeuerrichtungVerlegungKabel verlegungsPanel;
        PnlNeuerrichtungErgebnisseKabel ergebnisPanel;
        PnlNeuerrichtungKontrolleKabel kontrollPanel;

        /// <summary>
        /// Every panel and calculation step reads and writes this project; results are stored on
        /// it, and the calculation methods return only success flags.
        /// </summary>
        private Projekt actualProject;
        private DefaultValues dfltValues;
        private ListValues listVals;
        /// <summary>
        /// Only CalculateCable sets this field, and every table lookup reads it, so the public step
        /// methods such as GetQuerIr throw if called before CalculateCable has run once.
        /// </summary>
        private Norm normValues;

        /// <summary>
        /// Status of the latest step, shared by the calculation methods. CalcMaxDauerstrom's loop
        /// and the return values of CalcBrandQuer and GetKurzQuer can carry a value left by an
        /// earlier call, so the order of calls sets its starting value.
        /// </summary>
        bool rc;

        /// <summary>
        /// ChangeFunction raises this with the tab that follows a change in the input or laying
        /// panel.
        /// </summary>
        public event PanelChangeHandler PanelChange;
        public delegate void PanelChangeHandler(TabType tab);
        protected void OnPanelChange(TabType tab)
        {
            // Raised only when a handler is attached; with none the call does nothing. The three
            // other On methods follow the same rule.
            if (PanelChange != null) PanelChange(tab);
        }

        /// <summary>
        /// Carries the control clicked in the result or control panel, forwarded by
        /// LinkClickFunction.
        /// </summary>
        public event FocusChangeHandler FocusChange;
        public delegate void FocusChangeHandler(Control sender);
        protected void OnFocusChange(Control sender)
        {
            if (FocusChange != null) FocusChange(sender);
        }

        /// <summary>
        /// Help-icon enter and leave events from the input, laying and control panels pass through
        /// these unchanged; Init does not wire the result panel's help icons.
        /// </summary>
        public event HelpIconEnterHandler HelpIconEnter;
        public delegate void HelpIconEnterHandler(Control sender, EventArgs e);
        protected void OnHelpIconEnter(Control sender, EventArgs e)
        {
            if (HelpIconEnter != null) HelpIconEnter(sender, e);
        }

        public event HelpIconLeaveHandler HelpIconLeave;
        public delegate void HelpIconLeaveHandler(Control sender, EventArgs e);
        protected void OnHelpIconLeave(Control sender, EventArgs e)
        {
            if (HelpIconLeave != null) HelpIconLeave(sender, e);
        }

        /// <summary>
        /// Builds the panels, connects their events and sets the units. Calling it again replaces
        /// the panels and the ListValues with new instances.
        /// </summary>
        public void Init(Projekt selectedProject, DefaultValues defaultVals)
        {
            actualProject = selectedProject;
            dfltValues = defaultVals;
            listVals = new ListValues(dfltValues);

            // All four panels receive the same ListValues instance, built from the defaults passed
            // in here.
            eingabePanel = new PnlNeuerrichtungEingabenKabel(listVals);
            verlegungsPanel = new PnlNeuerrichtungVerlegungKabel(listVals);
            ergebnisPanel = new PnlNeuerrichtungErgebnisseKabel(listVals);
            kontrollPanel = new PnlNeuerrichtungKontrolleKabel(listVals);

            // Only the input and laying panels report changes, both to ChangeFunction, which tells
            // them apart by runtime type.
            eingabePanel.Change += new PnlNeuerrichtungEingabenKabel.ChangeHandler(ChangeFunction);
            verlegungsPanel.Change += new PnlNeuerrichtungVerlegungKabel.ChangeHandler(ChangeFunction);

            // Link clicks from the result and control panels both end in FocusChange.
            ergebnisPanel.LinkClick += new PnlNeuerrichtungErgebnisseKabel.LinkClickHandler(LinkClickFunction);
            kontrollPanel.LinkClick += new PnlNeuerrichtungKontrolleKabel.LinkClickHandler(LinkClickFunction);

            // Events der Helpipictures
            eingabePanel.HelpIconEnter += new PnlNeuerrichtungEingabenKabel.HelpIconEnterHandler(this.OnHelpIconEnter);
            eingabePanel.HelpIconLeave += new PnlNeuerrichtungEingabenKabel.HelpIconLeaveHandler(this.OnHelpIconLeave);

            verlegungsPanel.HelpIconEnter += new PnlNeuerrichtungVerlegungKabel.HelpIconEnterHandler(this.OnHelpIconEnter);
            verlegungsPanel.HelpIconLeave += new PnlNeuerrichtungVerlegungKabel.HelpIconLeaveHandler(this.OnHelpIconLeave);

            kontrollPanel.HelpIconEnter += new PnlNeuerrichtungKontrolleKabel.HelpIconEnterHandler(this.OnHelpIconEnter);
            kontrollPanel.HelpIconLeave += new PnlNeuerrichtungKontrolleKabel.HelpIconLeaveHandler(this.OnHelpIconLeave);

            // Must come after the panels exist, since it writes units into the input and result
            // panels.
            setEinheiten();
        }

        public void ChangeFunction(Object sender)
        {
            // The match is on exact type, so any sender that is not a
            // PnlNeuerrichtungEingabenKabel, in practice the laying panel, leads to the control
            // tab.
            if (sender.GetType().Equals(eingabePanel.GetType()))
            {
                OnPanelChange(TabType.NeuerrichtungEingabeVerlegung);
                // The tab event is raised before the laying panel's getValues is called with the
                // project, so the handlers run first.
                verlegungsPanel.getValues(actualProject);
            }
            else OnPanelChange(TabType.NeuerrichtungKontrolle);
        }

        public void LinkClickFunction(Control sender)
        {
            OnFocusChange(sender);
        }

        /// <summary>
        /// Typed as UserControl so the host can place the panels without knowing their concrete
        /// types; each returns null before Init.
        /// </summary>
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

        public UserControl GetKontrollPanel
        {
            get { return kontrollPanel; }
        }

        public void setEinheiten()
        {
            string[] einheiten = new string[2];
            // The two-element array created above is replaced by whatever getRegistryKeys returns;
            // it needs at least two entries, or indexing [1] throws.
            einheiten = listVals.getRegistryKeys();
            // Index 1 serves as the length unit and index 0 as the power unit; only the input and
            // result panels receive them.
            eingabePanel.laengenEinheit = einheiten[1].ToString();
            eingabePanel.leistungsEinheit = einheiten[0].ToString();
            ergebnisPanel.laengenEinheit = einheiten[1].ToString();
            ergebnisPanel.leistungsEinheit = einheiten[0].ToString();
        }

        public void checkLeitfaehigkeit()
        {
            double al = 0, cu = 0;

            // An entry with id 1 fills al and one with id 2 fills cu. A missing id leaves 0, and a
            // repeated id keeps the last value. Id 1 also selects the aluWiderstaende table in
            // setImpedanz.
            foreach (ListValue item in dfltValues.leiter)
            {
                if (item.id == 1) al = item.value;
                if (item.id == 2) cu = item.value;
            }
            eingabePanel.changeLeitfaehigkeit(al, cu);
        }

        public void setPanelValues()
        {
            // Passes the project to each panel's setValues, the input panel first and the result
            // panel last.
            eingabePanel.setValues(actualProject);
            verlegungsPanel.setValues(actualProject);
            kontrollPanel.setValues(actualProject);
            ergebnisPanel.setValues(actualProject);
        }

        /// <summary>
        /// These single-panel variants let the host refresh or read back one panel at a time: set
        /// methods pass the project to a panel's setValues, get methods to its getValues.
        /// </summary>
        public void setVerlegungsPanel()
        {
            verlegungsPanel.setValues(actualProject);
        }

        public void setErgebnisPanel()
        {
            ergebnisPanel.setValues(actualProject);
        }

        public void getEingabeValues()
        {
            eingabePanel.getValues(actualProject);
        }

        public void getVerlegungsValues()
        {
            verlegungsPanel.getValues(actualProject);
        }

        public void setKontrollPanel()
        {
            kontrollPanel.setValues(actualProject);
        }

        public void getKontrollValues()
        {
            kontrollPanel.getValues(actualProject);
        }

        public string validateInputValues()
        {
            // The message string comes directly from the panel. Only the input and laying panels
            // have validate methods here.
            return eingabePanel.validateValues();
        }

        public string validateVerlegungsValues()
        {
            return verlegungsPanel.validateValues();
        }

        #region properties

        public string calcType
        {
            // Always reports NeuerrichtungKabel; the setter discards any value assigned.
            get { return CalculationType.NeuerrichtungKabel.ToString(); }
            set { }
        }

        #endregion

        #region Calculation

        /// <summary>
        /// Stores the norm that every step reads, resets the factors to 1 as neutral multipliers
        /// and the results to 0, which the later steps read as not found, then runs the steps in
        /// the order of CalcKabel. Returns whether every step that ran succeeded.
        /// </summary>
        public bool CalculateCable(Norm aktNorm)
        {
            normValues = aktNorm;
            bool rv = false;

            this.rc = true;

            actualProject.v_faktorTemp = 1;
            actualProject.v_faktorHaeufung = 1;
            // ergIn must start at 0: the fallback in GetQuerSicherung only ever overwrites it, and
            // it reads 0 as meaning no fuse was found.
            actualProject.v_bemessungsstrom = 0;
            actualProject.v_FaktorKurz = 0;
            actualProject.v_impedanz = 0;
            actualProject.ergIn = 0;
            actualProject.ergQuerBstrom = 0;
            actualProject.ergQuerKurz = 0;
            actualProject.ergQuerNorm = 0;
            actualProject.ergQuerSicherung = 0;
            // message and showMessage start cleared so that GetKurzQuer can tell whether an
            // earlier step has already reported a problem.
            actualProject.message = String.Empty;
            actualProject.showMessage = false;
            actualProject.v_maxA = 0;
            actualProject.v_maxAneu = 0;
            actualProject.v_faktorHaeufung_vorhanden = 1;
            actualProject.v_bemessungsstromAmax = 0;
            actualProject.v_bemessungsstromAmax_neu = 0;
            actualProject.ergParaQuerBestimmt = 0;

            // GetQuerIr sets ergQuerBstrom, GetQuerSicherung ergIn and ergQuerSicherung, and
            // GetMaxDauerstrom takes the larger section and reads ergIn. Each step runs only if the
            // one before succeeded; the fire and short-circuit checks follow when the project asks
            // for them.
            rv = GetQuerIr();
            if (rv)
                rv = GetQuerSicherung();
            if (rv)
                rv = GetMaxDauerstrom();
            if (rv && actualProject.eingabeCheckBrand)
                rv = CalcBrandQuer();
            if (rv && actualProject.eingabeCheckKurz)
                rv = GetKurzQuer();
            return rv;
        }

        /// <summary>
        /// Ermittelung des Querschnitts bezüglich des Betriebsstroms
        /// </summary>
        public bool GetQuerIr()
        {
            this.rc = false;
            // If the insulation value matches none of the cases, rVal stays as two zeros and the
            // step fails with the message below.
            double[] rVal = new double[2];

            switch (actualProject.eingabeIsolierung.Value)
            {
                case (int)IsolierungKabel.PVC:
                case (int)IsolierungKabel.VPE:
                    {
                        // PVC and VPE share one table keyed by core count, laying and operating
                        // current. Paper and rubber use the energy-cable table; the rubber lookup
                        // is keyed by voltage id instead of core count.
                        rVal = normValues.tableBemessungsstrom.getQuerStrom_Value(actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
                        break;
                    }
                case (int)IsolierungKabel.PAPIER:
                    {
                        rVal = normValues.tableBemStromEnergiekabel.getQuerStromPapier(actualProject.eingabeLeiter.id, actualProject.v_anzAdern, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
                        break;
                    }
                case (int)IsolierungKabel.GUMMI:
                    {
                        rVal = normValues.tableBemStromEnergiekabel.getQuerStromKunst(actualProject.eingabeLeiter.id, actualProject.eingabeSpannung.id, actualProject.eingabeVerlegung.Value, actualProject.eingabeBStrom);
                        break;
                    }
            }

            // Only rVal[0], the section, is used here, and a zero section counts as not found. It
            // is kept in ergQuerBstrom for GetIr.
            if (rVal != null && rVal[0] != 0)
            {
                this.rc = true;
                actualProject.ergQuerBstrom = rVal[0];
            }

            if (!this.rc)
            {
                actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n" +
                        " außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                actualProject.showMessage = true;
                // The text is stored on the project and also shown at once; the same pattern
                // repeats in every failing branch below.
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return this.rc;
        }

        /// <summary>
        /// Ermitteln des Querschnitts bezüglich der Sicherung
        /// </summary>
        public bool GetQuerSicherung()
        {
            this.rc = false;
            double[] rVal = new double[2];

            // The lookup returns a section in [0] and a fuse rating in [1]; both must be non-zero
            // for the match to count. The rating is truncated to int when stored in ergIn.
            rVal = normValues.tableNennstrom.getQuerStrom_Ib(
                actualProject.eingabeBStrom, actualProject.eingabeVerlegung.Value,
                actualProject.v_anzAdern, actualProject.eingabeKennlinie.Value);
            if (rVal != null && rVal[0] != 0 && rVal[1] != 0)
            {
                this.rc = true;
                actualProject.ergIn = (int)rVal[1];
                actualProject.ergQuerSicherung = rVal[0];
            }
            else
            {
                // Without a table match, the fuse is chosen from tableSicherungen alone and the
                // fuse gives no section.
                int tmp;

                // Ascending bubble sort done in place on the norm's own array, so the new order
                // stays for later calls. Length passes of adjacent swaps sort any input order.
                for (int i = 0; i < normValues.tableSicherungen.Length; i++)
                {
                    for (int j = 0; j < normValues.tableSicherungen.Length; j++)
                    {
                        if (j < normValues.tableSicherungen.Length - 1)
                        {
                            if (normValues.tableSicherungen[j] > normValues.tableSicherungen[j + 1])
                            {
                                tmp = normValues.tableSicherungen[j];
                                normValues.tableSicherungen[j] = normValues.tableSicherungen[j + 1];
                                normValues.tableSicherungen[j + 1] = tmp;
                            }
                        }
                    }
                }

                // Scanning from the top down, each rating of at least eingabeBStrom overwrites
                // ergIn, so the last one written is the smallest that fits. Example: sorted {10,
                // 16, 20, 25} with eingabeBStrom 18 writes 25, then 20, skips 16 and 10, and
                // leaves 20.
                for (int i = normValues.tableSicherungen.Length - 1; i >= 0; i--)
                    if (normValues.tableSicherungen[i] >= actualProject.eingabeBStrom)
                        actualProject.ergIn = normValues.tableSicherungen[i];

                // If no rating is large enough, ergIn keeps the value it had on entry, which
                // CalculateCable sets to 0, so 0 signals failure.
                if (actualProject.ergIn == 0)
                {
                    actualProject.message = "Der  benötigte Nennstrom der Sicherung befindet sich\n" +
                        "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    actualProject.showMessage = true;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else this.rc = true;
                // A zero section makes GetIr start from ergQuerBstrom, since that is then at least
                // as large.
                actualProject.ergQuerSicherung = 0;
            }

            return this.rc;
        }

        /// <summary>
        /// Ermittelung des Querschnitts bezüglich des Betriebsstroms und der Sicherung
        /// </summary>
        public bool GetMaxDauerstrom()
        {
            // GetIr picks the starting section and its rated current. The iteration in
            // CalcMaxDauerstrom runs only when that succeeds, and it uses this.rc as its loop
            // guard.
            this.rc = GetIr();
            if (this.rc) this.rc = CalcMaxDauerstrom();

            return this.rc;
        }

        /// <summary>
        /// Ermittelung des Maxdauerstroms
        /// </summary>
        public bool CalcMaxDauerstrom()
        {
            // The bundling factor comes from one of three tables. The
            // geharnischtePolymeriserteFluesse laying type has its own table keyed by circuit
            // count. The tray arrangements Wanne1 and Wanne2 also use arrangement and tray count.
            // All others use circuit count and arrangement.
            if (actualProject.eingabeVerlegeart.Value == (int)CalcValues.Verlegeart.geharnischtePolymeriserteFluesse)
                actualProject.v_faktorHaeufung =
                    normValues.tableFaktorGehVerlegung.getValue(
                        actualProject.eingabeAnzStromkreise, actualProject.eingabeVerlegeart.Value);
            else
            {
                if (actualProject.eingabeVerlegeAnordnung.Value == (int)CalcValues.VerlegeanordnungKabel.Wanne1 ||
                    actualProject.eingabeVerlegeAnordnung.Value == (int)CalcValues.VerlegeanordnungKabel.Wanne2)
                    actualProject.v_faktorHaeufung =
                        normValues.tableFaktorHaeufungWannen.getValue(
                        actualProject.eingabeVerlegeAnordnung.Value, actualProject.eingabeAnordnung.Value,
                        actualProject.eingabeAnzWannen, actualProject.eingabeAnzStromkreise);
                else
                    actualProject.v_faktorHaeufung =
                        normValues.tableFaktorHaeufung.getValue(
                            actualProject.eingabeAnzStromkreise, actualProject.eingabeAnordnung.Value);
            }
            // The temperature factor depends on ambient temperature and insulation. Both factors
            // are stored before the loop, which reads ergIz from the project.
            actualProject.v_faktorTemp =
                normValues.tableFaktorTemperatur.getValue(
                    actualProject.eingabeUmgTemperatur, actualProject.eingabeIsolierung.Value);

            // Repeats while ergIz is below ergIn, or, for a Kennlinie value above Motor, while
            // CheckSchaltstromRegel fails. It also needs this.rc true on entry, which
            // GetMaxDauerstrom ensures; called on its own, the method uses whatever an earlier
            // step left there.
            while (this.rc && (actualProject.ergIz < actualProject.ergIn
                   || (actualProject.eingabeKennlinie.Value > (int)Kennlinie.Motor && !CheckSchaltstromRegel())))
            {
                double[] rVal = new double[2];

                switch (actualProject.eingabeIsolierung.Value)
                {
                    case (int)IsolierungKabel.PVC:
                    case (int)IsolierungKabel.VPE:
                        {
                            // Each pass asks the table for a new section and rated current,
                            // starting from the current ergQuerNorm; PVC and VPE share a table, as
                            // in GetQuerIr.
                            rVal = normValues.tableBemessungsstrom.getNewQuerVal(
                                       actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value,
                                       actualProject.v_anzAdern);
                            break;
                        }
                    case (int)IsolierungKabel.PAPIER:
                        {
                            rVal = normValues.tableBemStromEnergiekabel.getNewQuerStromPapier(
                                       actualProject.eingabeLeiter.id, actualProject.v_anzAdern,
                                       actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                            break;
                        }
                    case (int)IsolierungKabel.GUMMI:
                        {
                            rVal = normValues.tableBemStromEnergiekabel.getNewQuerStromKunst(
                                       actualProject.eingabeLeiter.id, actualProject.v_anzAdern,
                                       actualProject.eingabeSpannung.id,
                                       actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                            break;
                        }
                }

                // Both values must be non-zero. A hit replaces the section and rated current and
                // the loop tests again; a miss zeroes both, reports the problem and ends the loop
                // through rc.
                if (rVal != null && rVal[0] != 0 && rVal[1] != 0)
                {
                    actualProject.ergQuerNorm = rVal[0];
                    actualProject.v_bemessungsstrom = rVal[1];
                    this.rc = true;
                }
                else
                {
                    actualProject.message = "Der benötigte Querschnitt zur Erfüllung der Nenn- bzw Schaltstromregel befindet sich\n" +
                        "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                    actualProject.showMessage = true;
                    actualProject.ergQuerNorm = 0;
                    actualProject.v_bemessungsstrom = 0;
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    this.rc = false;
                }
            }

            // Returns the field, so the caller sees the same value the loop tested.
            return rc;
        }

        /// <summary>
        /// Querschnittsbestimmung hinsichtlich des bisherigen Querschnitt (Sicherung und Dauerstrom)
        /// </summary>
        private bool GetIr()
        {
            // Starts from the larger of the two sections found so far, with a tie going to
            // ergQuerBstrom, then raises it to ergQuerSpann when that is at least as large.
            // Example: 2.5 from the current, 4 from the fuse and 6 in ergQuerSpann give 6.
            if (actualProject.ergQuerBstrom >= actualProject.ergQuerSicherung)
                actualProject.ergQuerNorm = actualProject.ergQuerBstrom;
            else actualProject.ergQuerNorm = actualProject.ergQuerSicherung;

            if (actualProject.ergQuerNorm <= actualProject.ergQuerSpann)
                actualProject.ergQuerNorm = actualProject.ergQuerSpann;

            this.rc = false;

            double[] rVal = new double[2];
            switch (actualProject.eingabeIsolierung.Value)
            {
                case (int)IsolierungKabel.PVC:
                case (int)IsolierungKabel.VPE:
                    {
                        // Looks up the table entry for that section, which supplies the section
                        // then used and its rated current for v_bemessungsstrom.
                        rVal = normValues.tableBemessungsstrom.getQuerStrom_Querschnitt(
                                    actualProject.ergQuerNorm, actualProject.eingabeVerlegung.Value,
                                    actualProject.v_anzAdern);
                        break;
                    }
                case (int)IsolierungKabel.PAPIER:
                    {
                        rVal = normValues.tableBemStromEnergiekabel.getNextQuerStromPapier(
                                   actualProject.eingabeLeiter.id, actualProject.v_anzAdern,
                                   actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
                    }
                case (int)IsolierungKabel.GUMMI:
                    {
                        rVal = normValues.tableBemStromEnergiekabel.getNextQuerStromKunst(
                                   actualProject.eingabeLeiter.id, actualProject.v_anzAdern,
                                   actualProject.eingabeSpannung.id,
                                   actualProject.eingabeVerlegung.Value, actualProject.ergQuerNorm);
                        break;
                    }
            }

            if (rVal != null && rVal[0] != 0 && rVal[1] != 0)
            {
                this.rc = true;
                actualProject.ergQuerNorm = rVal[0];
                actualProject.v_bemessungsstrom = rVal[1];
            }

            // On failure both values are zeroed, so no section or current from this attempt stays
            // on the project.
            if (!this.rc)
            {
                actualProject.message = "Der zum angegebenen/errechneten Betriebsstrom benötigte Querschnitt befindet sich\n" +
                        "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                actualProject.showMessage = true;
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk);

                actualProject.ergQuerNorm = 0;
                actualProject.v_bemessungsstrom = 0;
            }

            return this.rc;
        }

        /// <summary>
        /// Bestätigung der Nennstromregel
        /// </summary>
        public bool CheckSchaltstromRegel()
        {
            // f_U stays 0 for any Kennlinie other than GG, gG, L and U. The left side is then 0,
            // and the check passes whenever ergIz is not negative.
            double f_U = 0;

            switch (actualProject.eingabeKennlinie.Value)
            {
                case (int)Kennlinie.GG:
                    {
                        f_U = normValues.tableNennstromKonstanten.getGGDDOvalue(actualProject.ergIn);
                        break;
                    }
                case (int)Kennlinie.gG:
                    {
                        f_U = normValues.tableNennstromKonstanten.getGGNHvalue(actualProject.ergIn);
                        break;

                    }
                case (int)Kennlinie.L:
                case (int)Kennlinie.U:
                    {
                        f_U = normValues.tableNennstromKonstanten.getLUvalue(actualProject.ergIn);
                        break;
                    }
            }
            // Example: ergIn 20 with an f_U of 1.6 gives 32, which passes only if ergIz times 1.45
            // reaches 32, that is, ergIz of about 22.07 or more.
            return (actualProject.ergIn * f_U) <= (actualProject.ergIz * 1.45);
        }

        /// <summary>
        /// Querschnittsermittelung bezüglich der Brandabschnitsfestigkeit
        /// </summary>
        public bool CalcBrandQuer()
        {
            // A zero ergQuerBrand is treated as an error here, not as the absence of a
            // requirement.
            if (actualProject.ergQuerBrand == 0)
            {
                actualProject.message = "Fehler in 'CalcBrandQuer':\n" +
                    "Es konnte kein Querschnitt berechnet werden.";
                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);

                actualProject.showMessage = true;
                actualProject.ergQuerNorm = 0;
                this.rc = false;
            }
            else if (actualProject.ergQuerBrand > actualProject.ergQuerNorm)
            {
                // Only a larger fire-section value changes the result: it is mapped to a section
                // from the energy-cable table and replaces ergQuerNorm, while v_bemessungsstrom
                // keeps its value.
                double[] erg = normValues.tableBemStromEnergiekabel.getNextQuerschnitt(actualProject.ergQuerBrand, actualProject.v_anzAdern);
                actualProject.ergQuerNorm = erg[0];

                // A lookup result of zero or less is reported as out of range; ergQuerNorm then
                // keeps that result.
                if (actualProject.ergQuerNorm <= 0)
                {
                    actualProject.message = "Der benötigte Normquerschnitt für den Brandabschnitt überschreitet den vorhandenen Tabellenbereich.";
                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                    actualProject.showMessage = true;
                    this.rc = false;
                }
            }
            // When ergQuerBrand does not exceed ergQuerNorm, nothing is set, and the returned rc
            // is the value left by the previous step.
            return this.rc;
        }

        /// <summary>
        /// Ermittelung der Impedanz
        /// </summary>
        public bool setImpedanz()
        {
            // Leiter id 1 selects the aluWiderstaende table and any other id the
            // kupferWiderstaende table. The impedance is for the current ergQuerNorm, so callers
            // set that section first.
            if (actualProject.eingabeLeiter.id == 1)
                actualProject.v_impedanz = normValues.aluWiderstaende.getImpedanz(actualProject.ergQuerNorm);
            else
                actualProject.v_impedanz = normValues.kupferWiderstaende.getImpedanz(actualProject.ergQuerNorm);

            // A zero impedance counts as failure but sets no message; GetKurzQuer reports that
            // case through its fallback block.
            return actualProject.v_impedanz != 0;
        }

        /// <summary>
        /// Ermittelung des minimalen Kurzschlussquerschnitt
        /// </summary>
        public bool GetKurzQuer()
        {
            double[] erg;

            // Only Endstromkreis and Verteilungsstromkreis are handled. Any other value returns
            // false without a message and without changing rc.
            switch (actualProject.eingabeStromkreis.Value)
            {
                case (int)Stromkreisart.Endstromkreis:
                    {
                        // The factor depends on the fuse rating ergIn and the Kennlinie; a zero
                        // factor aborts this branch with an error message.
                        actualProject.v_FaktorKurz =
                            normValues.tableFaktorAussschaltstrom.getFaktorEndstrom(actualProject.ergIn, actualProject.eingabeKennlinie.Value);

                        if (actualProject.v_FaktorKurz != 0)
                        {
                            this.rc = setImpedanz();
                            // ergQuerKurz starts at the current section. While
                            // v_VergleichsspannungEndstromkreis exceeds eingabeSpannungKurz, each
                            // pass steps it up through getNewQuerschnitt, copies it into
                            // ergQuerNorm and recomputes the impedance for that section.
                            actualProject.ergQuerKurz = actualProject.ergQuerNorm;
                            while (this.rc && actualProject.v_VergleichsspannungEndstromkreis
                                              > actualProject.eingabeSpannungKurz)
                            {
                                erg = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(
                                          actualProject.ergQuerKurz, actualProject.v_anzAdern);
                                actualProject.ergQuerKurz = erg[0];
                                if (actualProject.ergQuerKurz != 0)
                                {
                                    actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                                    this.rc = setImpedanz();
                                }
                                else
                                {
                                    actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n" +
                                        "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                                    actualProject.showMessage = true;
                                    actualProject.ergQuerKurz = 0;
                                    actualProject.ergQuerNorm = 0;
                                    MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK,
                                                    MessageBoxIcon.Asterisk);
                                    this.rc = false;
                                }
                            }
                        }
                        else
                        {
                            this.rc = false;
                            actualProject.message = "Fehler in 'GetKurzQuer':\n" +
                                                   "Der Ausschaltstromfaktor konnte nicht bestimmt werden.";
                            actualProject.showMessage = true;
                            actualProject.ergQuerNorm = 0;
                            actualProject.ergQuerKurz = 0;
                            actualProject.ergZs = 0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }

                        // Catches failures that carried no message of their own, which in this
                        // branch means setImpedanz returned false; the showMessage check keeps a
                        // second box from appearing after an earlier message.
                        if (!this.rc && !actualProject.showMessage)
                        {
                            actualProject.showMessage = true;
                            actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n" +
                            "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                            actualProject.ergQuerNorm = 0;
                            actualProject.ergQuerKurz = 0;
                            actualProject.v_bemessungsstrom = 0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return this.rc;
                    }
                case (int)Stromkreisart.Verteilungsstromkreis:
                    {
                        // The factor is looked up with eingabeSpannungKurz truncated to int, so
                        // 230.7 becomes 230.
                        actualProject.v_FaktorKurz =
                            normValues.tableFaktorAussschaltstrom.getFaktorVerteilungsNetz((int)actualProject.eingabeSpannungKurz);
                        actualProject.ergQuerKurz = actualProject.ergQuerNorm;

                        this.rc = setImpedanz();
                        // Compares v_VergleichsspannungVerteilnetz with eingabeSpannung.value and
                        // also stops once ergZs is 0; otherwise it steps the section up as the
                        // Endstromkreis branch does.
                        while (this.rc && actualProject.v_VergleichsspannungVerteilnetz > actualProject.eingabeSpannung.value
                               && actualProject.ergZs != 0)
                        {
                            erg = normValues.tableBemStromEnergiekabel.getNewQuerschnitt(
                                          actualProject.ergQuerKurz, actualProject.v_anzAdern);
                            actualProject.ergQuerKurz = erg[0];

                            if (actualProject.ergQuerKurz != 0)
                            {
                                actualProject.ergQuerNorm = actualProject.ergQuerKurz;
                                this.rc = setImpedanz();
                            }
                            else
                            {
                                actualProject.message = "Der für den Kurzschlussstrom benötigte Querschnitt befindet sich\n" +
                                    "außerhalb des vom Programm berücksichtigten Tabellenbereichs.";
                                actualProject.showMessage = true;
                                actualProject.ergQuerKurz = 0;
                                actualProject.ergQuerNorm = 0;
                                // This branch also clears v_impedanz, so no impedance from the
                                // abandoned section stays on the project.
                                actualProject.v_impedanz = 0;
                                MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                this.rc = false;
                            }
                        }
                        // Same fallback as in the Endstromkreis branch: it reports an impedance
                        // lookup failure that set no message of its own.
                        if (!this.rc && !actualProject.showMessage)
                        {
                            actualProject.showMessage = true;
                            actualProject.message = "Überschreitung des berücksichtigten Tabellenbereichs!\n" +
                            "Die Impedanz zur Kurzschlussprüfung konnte nicht bestimmt werden.";
                            actualProject.ergQuerNorm = 0;
                            actualProject.ergQuerKurz = 0;
                            actualProject.v_bemessungsstrom = 0;
                            MessageBox.Show(actualProject.message, Settings.ProgramType, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                        return this.rc;
                    }
            }
            return false;
        }

        #endregion
    }
}
