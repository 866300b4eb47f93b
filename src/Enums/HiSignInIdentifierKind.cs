namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Provides HiSignInIdentifierKind operations.
/// </summary>
public enum HiSignInIdentifierKind
{
    /// <summary>
    /// Provides Email operations.
    /// </summary>
    Email,
    /// <summary>
    /// Provides Username operations.
    /// </summary>
    Username
}
