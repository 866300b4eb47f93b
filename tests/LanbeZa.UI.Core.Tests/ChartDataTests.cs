using LanbeZa.UI.Core.Enums;
using LanbeZa.UI.Core.Models;

namespace LanbeZa.UI.Core.Tests;

public class ChartDataTests
{
    private static ChartModel Model(params String[] labels) =>
        new() { Labels = labels, Series = [new ChartSeries { Label = "s", Values = [.. labels.Select(_ => (Double?)1)] }] };

    [Fact]
    public void Normalize_AlignsSeriesToTheLabels_AndCutsToTheLimits()
    {
        var model = new ChartModel
        {
            Labels = ["a", "b", "c"],
            Series = [new ChartSeries { Values = [1, Double.NaN] }, new ChartSeries { Values = [1, 2, Double.PositiveInfinity, 4] }]
        };
        var normalized = HiChartData.Normalize(model);
        Assert.Equal([1, null, null], normalized.Series[0].Values);
        Assert.Equal([1, 2, null], normalized.Series[1].Values);

        var large = new ChartModel
        {
            Labels = [.. Enumerable.Range(0, HiChartData.MAX_POINTS + 1).Select(i => $"p{i}")],
            Series = [.. Enumerable.Range(0, HiChartData.MAX_SERIES + 1).Select(_ => new ChartSeries())]
        };
        normalized = HiChartData.Normalize(large);
        Assert.Equal(HiChartData.MAX_POINTS, normalized.Labels.Count);
        Assert.Equal(HiChartData.MAX_SERIES, normalized.Series.Count);
        Assert.All(normalized.Series, s => Assert.Equal(HiChartData.MAX_POINTS, s.Values.Count));
    }

    [Fact]
    public void Validate_Gauge_NeedsFiniteIncreasingBoundsAndOneSeries()
    {
        HiChartData.Validate(Model("now"), new HiChartOptions(), HiChartKind.Gauge);
        Assert.Throws<ArgumentOutOfRangeException>(() => HiChartData.Validate(Model("now"), new HiChartOptions { Maximum = 0 }, HiChartKind.Gauge));
        Assert.Throws<ArgumentOutOfRangeException>(() => HiChartData.Validate(Model("now"), new HiChartOptions { Minimum = Double.NaN }, HiChartKind.Gauge));
        var twoSeries = Model("now") with { Series = [new ChartSeries(), new ChartSeries()] };
        Assert.Throws<ArgumentException>(() => HiChartData.Validate(twoSeries, new HiChartOptions(), HiChartKind.Gauge));
        HiChartData.Validate(twoSeries, new HiChartOptions { Maximum = 0 }, HiChartKind.Bar);
    }

    [Theory]
    [InlineData(true, "2026-01-01T00:00:00Z", "2026-01-01T01:30:00+01:00")]
    [InlineData(false, "2026-01-01T00:00:00")]
    [InlineData(false, "2026-01-01")]
    [InlineData(false, "2026-01-01T01:00:00Z", "2026-01-01T02:00:00+01:00")]
    [InlineData(false, "2026-01-01T01:00:00Z", "2026-01-01T00:00:00Z")]
    public void Validate_TimeSeries_NeedsIncreasingTimestampsWithOffsets(Boolean valid, params String[] labels)
    {
        var error = Record.Exception(() => HiChartData.Validate(Model(labels), new HiChartOptions(), HiChartKind.TimeSeries));
        Assert.Equal(valid, error is null);
    }
}
