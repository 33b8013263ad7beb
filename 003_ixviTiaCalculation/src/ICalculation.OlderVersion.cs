/*
 * Contract that the host uses to drive any calculation type: Init with a project and defaults,
 * fetch its three panels, move values between panels and project, validate them, and run calc
 * against a norm.
 */
using System.Windows.Forms;
using ixviTia.Common;


namespace ixviTia.Calculation
{
	/// <summary>
	/// Berechnungsklasse Schnittstelle
	/// </summary>
	public interface ICalculation
	{
		void Init(Projekt selectedProject,DefaultValues dfltValues);
		System.Windows.Forms.UserControl GetEingabePanel{get;}

		System.Windows.Forms.UserControl GetVerlegungsPanel{get;}

		System.Windows.Forms.UserControl GetErgebnisPanel{get;}
		void setEinheiten();
		void checkLeitfaehigkeit();
		void setPanelValues();
		void setVerlegungsPanel();
		void setErgebnisPanel();
		void getEingabeValues();
		void getVerlegungsValues();
		/// <summary>
		/// Only a getter is required here, so a setter on an implementing class is never reached
		/// through this interface.
		/// </summary>
		string calcType{get;}
		string validateInputValues();
		string validateVerlegungsValues();

		bool calc(Norm aktNorm);
	}
}
