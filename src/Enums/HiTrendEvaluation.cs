namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Provides HiTrendEvaluation operations.
/// </summary>
public enum HiTrendEvaluation
{
    /// <summary>
    /// Provides Neutral operations.
    /// </summary>
    Neutral,
    /// <summary>
    /// Provides Favorable operations.
    /// </summary>
    Favorable,
    /// <summary>
    /// Provides Unfavorable operations.
    /// </summary>
    Unfavorable
}
