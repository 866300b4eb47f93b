namespace LanbeZa.UI.Core.Enums;

/// <summary>
/// Defines the HiChartKind type.
/// </summary>
public enum HiChartKind
{
    /// <summary>
    /// Provides Line operations.
    /// </summary>
    Line,
    /// <summary>
    /// Provides Area operations.
    /// </summary>
    Area,
    /// <summary>
    /// Provides Bar operations.
    /// </summary>
    Bar,
    /// <summary>
    /// Provides Doughnut operations.
    /// </summary>
    Doughnut,
    /// <summary>
    /// Provides Pie operations.
    /// </summary>
    Pie,
    /// <summary>
    /// Provides Gauge operations.
    /// </summary>
    Gauge,
    /// <summary>
    /// Provides Sparkline operations.
    /// </summary>
    Sparkline,
    /// <summary>
    /// Provides TimeSeries operations.
    /// </summary>
    TimeSeries,
    /// <summary>
    /// Provides Heatmap operations.
    /// </summary>
    Heatmap
}
