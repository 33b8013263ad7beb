namespace DraroTix.InstallKey.Common
{
    /// <summary>
    /// Outcome of a licence check. ClientLicense and Registrar name the outcomes in one style, the
    /// registration dialog in another; where both name the same outcome the names share a value.
    /// </summary>
    public enum EnumValidationStatus
    {
        Unknown = 0,
        Valid = 1,
        OK = Valid,
        Invalid = 2,
        INVALID = Invalid,
        Revoked = 3,
        KEY_REVOKED = Revoked,
        Violation = 4,
        INSTALL_LIMIT_EXCEEDED = Violation,
        NoConnection = 5,
        CONNECT_ERROR = NoConnection,
        Void = 6,
        Trial = 7,
        Licensed = 8,
        INSTALLED = 9
    }
}
