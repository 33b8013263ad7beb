/*
 * Gates an application behind a license check: a Registrar builds a registration form, and every
 * license setting, message text and status read goes through that form's ClientLicense object.
 * IsLicensed combines the stored validation state with the validator server's answer, when the
 * server can be reached. From these it accepts at once, or resets and saves the local state, shows
 * an error box and finally opens the registration dialog. The static helpers wrap each operation
 * in a short-lived instance that is disposed right after use. Properties and instance methods must
 * not be used after Dispose, because the form reference is then null.
 */
using System;

namespace DraroTix.InstallKey.ClientSide
{
	[System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true)]
	public class Registrar:IDisposable
	{
		/// <summary>
		/// Owns the registration form; the license object, timeout, terms text and message strings
		/// all live on it, so this class keeps no license state of its own.
		/// </summary>
		private frmRegistration frm = null;
		private bool disposed = false;
		
		public Registrar(string configXml, string password, string validatorURL)
		{
			// The form takes the validator URL before the password, the reverse of this
			// constructor's parameter order. Every other constructor chains here, so the form
			// exists before they touch License.
			frm = new frmRegistration(configXml, validatorURL, password);
		}
		
		/// <summary>
		/// Initializes a new instance for the Registrar class
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		public Registrar(string configXml, string password): this(configXml, password, string.Empty)
		{
		}
		
		
		/// <summary>
		/// Initializes a new instance for the Registrar class
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		/// <param name="validatorURL">InsallKey validator web service URL</param>
		/// <param name="termsAndConditions">Trialversion contitions</param>
		public Registrar(string configXml, string password, string validatorURL, string termsAndConditions): this(configXml, password, validatorURL)
		{
			// Runs after the chained constructor, so License already resolves to the form's
			// license object; this has the same effect as setting TermsAndConditions.
			License.AGB = termsAndConditions;
		}
		
		/// <summary>
		/// Initializes a new instance for the Registrar class
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		/// <param name="validatorURL">InsallKey validator web service URL</param>
		/// <param name="termsAndConditions">Trialversion contitions</param>
		/// <param name="timeout">Defines the maximum time in seconds which is allowed in the trial version until the next connection  with the validation server</param>
		public Registrar(string configXml, string password, string validatorURL, string termsAndConditions, int timeout): this(configXml, password, validatorURL, termsAndConditions)
		{
			// Applied after the terms are set, through the Timeout property, which writes to the
			// form's license.
			Timeout = timeout;
		}
		
		/// <summary>
		/// Gets or sets the terms and condition which is displayed in the Trial-Tab
		/// </summary>
		public string TermsAndConditions
		{
			get { return frm.License.AGB; }
			set { frm.License.AGB = value; }
		}
		
		/// <summary>
		/// Defines the maximum time in seconds which is allowed in the trial version until the next connection  with the validation server
		/// </summary>
		public int Timeout 
		{
			get { return frm.License.Timeout; }
			set { frm.License.Timeout = value; }
		}
		
		/// <summary>
		/// returns the client license object
		/// </summary>
		public ClientLicense License
		{
			get { return frm.License; }
		}
		
		/// <summary>
		/// Defines the alternative path for saving the license xml-document.
		/// </summary>
		public string LicenseFolder
		{
			get { return License.LicenseFolder; }
			set { License.LicenseFolder = value; }
		}
		
		/// <summary>
		/// Tests whether the validator server is available
		/// </summary>
		public bool WebServiceAvailable
		{
			// Reports the license's Connected flag; IsLicensed uses the same flag to accept an
			// already validated license without asking the server.
			get { return License.Connected; }
		}
		
		/// <summary>
		/// Validates the license
		/// </summary>
		/// <returns>Returns true, if license validation was successfull</returns>
		public bool IsLicensed()
		{
			string strMessage = string.Empty;
			DraroTix.InstallKey.Common.EnumValidationStatus validationStatus = Common.EnumValidationStatus.Trial;

			// prüfe ob die lizenz schon einmal erfolgreich validiert wurde
			if (License.IsValidated)
			{
				// die lizenz exisitert und wurde bereits validiert, prüfe ob ein inet zugriff besteht
				if (!License.Connected)
					return true;
				// prüfe ob die lizenz wirklich gültig ist
				validationStatus = License.GetValidationStatusFromServer(License.InstallKey);
				// Online, a validated license passes when the server reports Licensed or Trial;
				// any other answer bypasses the else branch and is handled by the switch below
				// with the server's status.
				if (validationStatus == Common.EnumValidationStatus.Licensed || validationStatus == Common.EnumValidationStatus.Trial)
					return true;
			}
			else
			{
				// die lizenz wurde noch nicht überprüft, prüfe den lokalen status
				validationStatus = License.ValidationStatus;
			}

			// Only a rejecting server status for a validated license, or the locally stored status
			// of a never validated one, reaches here; a status without a case queues no message
			// and goes straight to the dialog.
			switch (validationStatus)
			{
				case Common.EnumValidationStatus.Trial:
					// The Trial case is reached only from the not-validated branch, because a
					// validated license with server status Trial has already returned, so this
					// test holds whenever it runs and the server is always asked here.
					if (IsTestVersion())
					{
						validationStatus = License.GetValidationStatusFromServer(License.InstallKey);
						if (validationStatus == Common.EnumValidationStatus.Invalid)
						{
							// An Invalid answer for a trial clears the key and persists that state
							// without an error box, then the dialog still opens.
							License.ResetInstallKey();
							License.SaveCurrentState();
						}
					}
					break;
				case Common.EnumValidationStatus.Revoked:
					// Revoked and Violation keep the key but save the state and queue an error
					// message; Invalid below also clears the key before saving.
					strMessage = MessageKeyRevoked;
					License.SaveCurrentState();
					break;
				case Common.EnumValidationStatus.Violation:
					strMessage = MessageViolation;
					License.SaveCurrentState();
					break;
				case Common.EnumValidationStatus.Invalid:
					strMessage = MessageInvalidKey;
					License.ResetInstallKey();
					License.SaveCurrentState();
					break;
			}
			// A queued message is shown in a modal error box before the registration dialog opens.
			if (!strMessage.Equals(string.Empty))
				System.Windows.Forms.MessageBox.Show(strMessage, "Lizenz ungültig",
				                                     System.Windows.Forms.MessageBoxButtons.OK,
				                                     System.Windows.Forms.MessageBoxIcon.Error);

			// Every path that did not return earlier ends here, so even a locally stored Licensed
			// status still shows the dialog; the result is true only if the dialog closes with OK.
			return frm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
		}
		
		/// <summary>
		/// Call this method, if the license should be removed. (Only for testing!)
		/// </summary>
		public void RemoveLicense()
		{
			License.RemoveLicense();
		}
		
		
		/// <summary>
		/// Cancels the license.
		/// </summary>
		public void Invalidate()
		{
			License.Invalidate();
		}
		
		/// <summary>
		/// Test whether the application version is a trial version
		/// </summary>
		/// <returns>Returns true if the application version is a trial version</returns>
		public bool IsTestVersion()
		{
			// Trial means the license has never been validated; a validated license does not count
			// as trial, even when the server reports Trial.
			return License.IsValidated == false;
		}

		public void Dispose() {
		   Dispose(true);
		   System.GC.SuppressFinalize(this);
		}

		~Registrar()
		{
		   // From the finalizer only the flag is set; the form is a managed object and is left
		   // alone here.
		   Dispose(false);
		}

		protected virtual void Dispose(bool disposing)
		{
		   if (!this.disposed)
		   {
		       if (disposing)
		       {
		           // Disposing the form and dropping the reference makes any later property access
		           // fail with a null reference.
		           frm.Dispose();
		           frm = null;
		       }
		   }
		   // Set outside the check so repeated calls do nothing more; a second Dispose(true) skips
		   // the form because the flag is already set.
		   disposed = true;         
		}

		/// <summary>
		/// Checks whether there is a valid license
		/// </summary>
		public static bool IsLicensed(string configXml, string password)
		{
			// The temporary instance, and with it the form, is disposed as the using block exits,
			// after the dialog has closed and its result is taken.
			using (Registrar register = new Registrar(configXml, password))
				return register.IsLicensed();
		}
		
		/// <summary>
		/// Checks whether there is a valid license
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		/// <param name="validatorURL">InsallKey validator web service URL</param>
		public static bool IsLicensed(string configXml, string password, string validatorURL)
		{
			using (Registrar register = new Registrar(configXml, password, validatorURL))
				return register.IsLicensed();
		}

		/// <summary>
		/// Checks whether there is a valid license
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		/// <param name="validatorURL">InsallKey validator web service URL</param>
		/// <param name="termsAndConditions">Trialversion contitions</param>
		public static bool IsLicensed(string configXml, string password, string validatorURL, string termsAndConditions)
		{
			using (Registrar register = new Registrar(configXml, password, validatorURL, termsAndConditions))
				return register.IsLicensed();
		}

		/// <summary>
		/// Checks whether there is a valid license
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		/// <param name="validatorURL">InsallKey validator web service URL</param>
		/// <param name="termsAndConditions">Trialversion contitions</param>
		/// <param name="timeout">Defines the maximum time in seconds which is allowed in the trial version until the next connection  with the validation server</param>
		public static bool IsLicensed(string configXml, string password, string validatorURL, string termsAndConditions, int timeout)
		{
			using (Registrar register = new Registrar(configXml, password, validatorURL, termsAndConditions, timeout))
				return register.IsLicensed();
		}

		/// <summary>
		/// Removes the license for the application
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		public static void RemoveLicense(string configXml, string password)
		{
			using (Registrar register = new Registrar(configXml, password))
				register.RemoveLicense();
		}

		/// <summary>
		/// Deactivates the license
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		public static void Invalidate(string configXml, string password)
		{
			using (Registrar register = new Registrar(configXml, password))
				register.Invalidate();
		}

		/// <summary>
		/// Tests whether the application version is a trial version
		/// </summary>
		/// <param name="configXml">Absolute path to the application configuration file</param>
		/// <param name="password">Application password. Set in the Drarotix.InstallKey.Deployment</param>
		public static bool IsTestVersion(string configXml, string password)
		{
			// Same test as the instance IsTestVersion, read straight from the license without
			// showing any dialog or contacting the server.
			using (Registrar register = new Registrar(configXml, password))
				return (register.License.IsValidated) == false;
		}

		/// <summary>
		/// A fixed default address; no constructor applies it, and the two-argument constructor
		/// passes an empty URL instead.
		/// </summary>
		public static string DefaultValidatorURL
		{
			get { return "http://validator.example/BusinessService/Validator.asmx"; }
		}

		/// <summary>
		/// These message properties store their text on the form; IsLicensed itself reads only
		/// MessageKeyRevoked, MessageViolation and MessageInvalidKey.
		/// </summary>
		public string MessageGetLicense
		{
			get { return frm.MessageGetLicense; }
			set { frm.MessageGetLicense = value; }
		}

		public string MessageNoInternet
		{
			get { return frm.MessageNoInternet; }
			set { frm.MessageNoInternet = value; }
		}

		public string MessageGetKeyFailed
		{
			get { return frm.MessageGetKeyFailed; }
			set { frm.MessageGetKeyFailed = value; }
		}

		/// <summary>
		/// Shown by IsLicensed when the status is Revoked, just before the registration dialog.
		/// </summary>
		public string MessageKeyRevoked
		{
			get { return frm.MessageKeyRevoked; }
			set { frm.MessageKeyRevoked = value; }
		}

		public string MessageViolation
		{
			get { return frm.MessageViolation; }
			set { frm.MessageViolation = value; }
		}

		/// <summary>
		/// Shown by IsLicensed when the locally stored or server-reported status is Invalid, after
		/// which the key is reset.
		/// </summary>
		public string MessageInvalidKey
		{
			get { return frm.MessageInvalidKey; }
			set { frm.MessageInvalidKey = value; }
		}

		public string MessageUnknownError
		{
			get { return frm.MessageUnknownError; }
			set { frm.MessageUnknownError = value; }
		}

	}
}
