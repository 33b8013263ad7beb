// Stand-in for the licence server's web-service client (the proxy "InstallKeyValidator.Validator").
// The server and its client cannot be had here, so this stand-in always refuses: Available()
// answers false and every other call throws System.Net.WebException at once (no network, no wait).
// It grants nothing: no key, no activation, no licence.
using System.Net;

namespace InstallKeyValidator
{
    public class Validator
    {
        public string Url { get; set; }

        /// <summary>Milliseconds, as on a web-service client; unused here.</summary>
        public int Timeout { get; set; }

        public bool Available()
        {
            return false;
        }

        public string GetValidationStatus(string unvalidatedSuretyXml)
        {
            throw Refused();
        }

        public string ValidateSurety(string unvalidatedSuretyXml)
        {
            throw Refused();
        }

        public string GetAutoInstallKeyNew(string product, string vendor, string contactXml, string voucherCode)
        {
            throw Refused();
        }

        public string GetAGB(string vendor)
        {
            throw Refused();
        }

        private static WebException Refused()
        {
            return new WebException("The licence server is not available here (stand-in).", WebExceptionStatus.ConnectFailure);
        }
    }
}
