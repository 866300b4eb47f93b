namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiTotpMode type.
/// </summary>
public enum HiTotpMode
{
    /// <summary>
    /// Provides None operations.
    /// </summary>
    None,
    /// <summary>
    /// Provides OptionalInline operations.
    /// </summary>
    OptionalInline,
    /// <summary>
    /// Provides RequiredInline operations.
    /// </summary>
    RequiredInline,
    /// <summary>
    /// Provides Challenge operations.
    /// </summary>
    Challenge
}
