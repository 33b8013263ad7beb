/*
 * Declares the contract every calculation module implements: it receives a project and default
 * values, exposes four Windows Forms panels, and has setter and getter methods that move values
 * between those panels and the module, two validators that report results as strings, and a cable
 * calculation for a given norm.
 */
using ixviTia.Common;

using System.Windows.Forms;

namespace ixviTia.Calculation {
    /// <summary>
    /// Allgemeine Schnittstelle aller Berechnungsmodule.
    /// </summary>
    public interface ICalculation {

        void Init(Projekt selectedProject, DefaultValues dfltValues);

        UserControl GetEingabePanel {
            get;        //Bauform: 3.3
        }

        UserControl GetVerlegungsPanel {
            get;        //Bauform: 3.4
        }

        UserControl GetErgebnisPanel {
            get;        //Bauform: 3.5
        }
        UserControl GetKontrollPanel {
            get;
        }

        void setEinheiten();            //Bauform: 3.3

        void checkLeitfaehigkeit();     //Bauform: 3.3

        void setPanelValues();          //Bauform: 3.3
        void setVerlegungsPanel();      //Bauform: 3.3
        void setErgebnisPanel();        //Bauform: 3.3
        void setKontrollPanel();        //Bauform: 3.3

        void getEingabeValues();        //Bauform: 3.3
        void getVerlegungsValues();     //Bauform: 3.3
        void getKontrollValues();       //Bauform: 3.3

        /// <summary>
        /// Validation results come back as a string rather than an exception.
        /// </summary>
        string validateInputValues();       //Bauform: 3.3

        string validateVerlegungsValues();  //Bauform: 3.3

        /// <summary>
        /// The norm is passed on each call rather than through Init.
        /// </summary>
        bool CalculateCable(Norm aktNorm);              //Bauform: 4.2
        string calcType { get; }
    }
}
