using System;

namespace DraroTix.InstallKey.Common
{
    /// <summary>An install key that is not a key of the keyset.</summary>
    public class InstallKeyFormatException : Exception
    {
        public InstallKeyFormatException(string message) : base(message)
        {
        }
    }

    /// <summary>A surety text that cannot be read with the password: foreign, damaged or no surety.</summary>
    public class SuretyException : Exception
    {
        public SuretyException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
