namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiSignInStep type.
/// </summary>
public enum HiSignInStep
{
    /// <summary>
    /// Provides Credentials operations.
    /// </summary>
    Credentials,
    /// <summary>
    /// Provides Totp operations.
    /// </summary>
    Totp
}
