namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiSize type.
/// </summary>
public enum HiSize
{
    /// <summary>
    /// Provides Small operations.
    /// </summary>
    Small,
    /// <summary>
    /// Provides Medium operations.
    /// </summary>
    Medium,
    /// <summary>
    /// Provides Large operations.
    /// </summary>
    Large
}
