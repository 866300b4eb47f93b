namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiSeverity type.
/// </summary>
public enum HiSeverity
{
    /// <summary>
    /// Provides Neutral operations.
    /// </summary>
    Neutral,
    /// <summary>
    /// Provides Information operations.
    /// </summary>
    Information,
    /// <summary>
    /// Provides Success operations.
    /// </summary>
    Success,
    /// <summary>
    /// Provides Warning operations.
    /// </summary>
    Warning,
    /// <summary>
    /// Provides Error operations.
    /// </summary>
    Error
}
