namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiTrendDirection type.
/// </summary>
public enum HiTrendDirection
{
    /// <summary>
    /// Provides None operations.
    /// </summary>
    None,
    /// <summary>
    /// Provides Up operations.
    /// </summary>
    Up,
    /// <summary>
    /// Provides Down operations.
    /// </summary>
    Down
}
