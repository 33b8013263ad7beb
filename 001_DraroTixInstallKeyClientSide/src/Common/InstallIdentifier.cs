/*
 * Gathers properties of the current machine and turns each into a hashed identifier. A finder
 * hashes the text "type:value" with the unsalted SHA-256 hash, so the same machine always yields
 * the same strings, and keeps the results in one list. Find fills that list, so it must run before
 * InstallIdentifiers is read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace DraroTix.InstallKey.Common
{
    /// <summary>One hashed property of a machine, by which a licence recognises its machine.</summary>
    public class InstallIdentifier
    {
        public InstallIdentifier(string identifierType, string hashedValue)
        {
            IdentifierType = identifierType;
            HashedValue = hashedValue;
        }

        public string IdentifierType { get; private set; }
        public string HashedValue { get; private set; }
    }

    public abstract class IdentifierFinder
    {
        private readonly List<InstallIdentifier> _installIdentifiers = new List<InstallIdentifier>();

        public List<InstallIdentifier> InstallIdentifiers
        {
            get { return _installIdentifiers; }
        }

        public abstract void Find();

        /// <summary>
        /// Null or empty values are skipped. Prefixing the type keeps equal values of different
        /// types apart: a processor count "4" and a machine name "4" hash differently.
        /// </summary>
        protected void Add(string identifierType, string value)
        {
            if (!string.IsNullOrEmpty(value))
                _installIdentifiers.Add(new InstallIdentifier(identifierType, StaticHasher.HashPassword(identifierType + ":" + value)));
        }
    }

    /// <summary>
    /// The identifiers of this machine: name, operating system, processor count, user domain and
    /// the MAC addresses of its network adapters (sources found on Windows and Linux alike).
    /// </summary>
    public class MasterFinder : IdentifierFinder
    {
        public override void Find()
        {
            // Clearing first makes a repeated call replace the identifiers instead of appending
            // duplicates.
            InstallIdentifiers.Clear();
            Add("MachineName", Environment.MachineName);
            Add("OperatingSystem", Environment.OSVersion.ToString());
            Add("ProcessorCount", Environment.ProcessorCount.ToString());
            Add("UserDomain", Environment.UserDomainName);
            // If listing adapters throws a NetworkInformationException, the identifiers already
            // added stay and no MAC address is recorded.
            try
            {
                // Removing duplicates and sorting keeps the order of MAC identifiers independent
                // of the order in which the system lists its adapters.
                foreach (string mac in NetworkInterface.GetAllNetworkInterfaces()
                             .Where(adapter => adapter.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                             .Select(adapter => adapter.GetPhysicalAddress().ToString())
                             .Distinct().OrderBy(address => address))
                    Add("MacAddress", mac);
            }
            catch (NetworkInformationException)
            {
            }
        }
    }
}
