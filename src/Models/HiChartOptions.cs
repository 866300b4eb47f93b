namespace LanbeZa.UI.Core.Models;
public sealed record HiChartOptions
{
    /// <summary>
    /// Maximum starts at 100 and ShowLegend starts on. Minimum and the other flags keep their zero
    /// or false defaults.
    /// </summary>
    public HiChartOptions() { Maximum = 100; ShowLegend = true; }
    /// <summary>A finite lower bound for a gauge; defaults to 0.</summary>
    public double Minimum { get; init; }
    /// <summary>Finite, greater than Minimum for gauges; defaults to 100.</summary>
    public double Maximum { get; init; }
    public bool ShowLegend { get; init; }
    public bool BeginAtZero { get; init; }
    public bool Stacked { get; init; }
    public bool Horizontal { get; init; }
}
