/*
 * Checks and trims chart data before rendering. Validate rejects a gauge whose bounds are
 * non-finite or not ascending, or that has more than one series or label. It also rejects
 * time-series labels that are not strictly increasing timestamps with an explicit offset.
 * Normalize caps labels and series at the class limits.
 */
using LanbeZa.UI.Core.Enums;
namespace LanbeZa.UI.Core.Models;
public static class HiChartData
{
    public const int MAX_POINTS = 500;
    public const int MAX_SERIES = 8;
    public static void Validate(ChartModel model, HiChartOptions options, HiChartKind kind)
    {
        ArgumentNullException.ThrowIfNull(model);
        ArgumentNullException.ThrowIfNull(options);
        if (kind == HiChartKind.Gauge && (!double.IsFinite(options.Minimum) || !double.IsFinite(options.Maximum) || options.Maximum <= options.Minimum)) throw new ArgumentOutOfRangeException(nameof(options));
        if (kind == HiChartKind.Gauge && (model.Series.Count > 1 || model.Labels.Count > 1)) throw new ArgumentException("A gauge accepts one series and one actual sample; bounds belong to Options.", nameof(model));
        if (kind == HiChartKind.TimeSeries)
        {
            DateTimeOffset? previous = null;
            // Only the first MAX_POINTS labels are checked, which are the same labels Normalize
            // keeps. A label equal to the one before fails just as an earlier one does.
            foreach (var value in model.Labels.Take(MAX_POINTS)) if (!System.Text.RegularExpressions.Regex.IsMatch(value, @"^\d{4}-\d{2}-\d{2}T.*(?:Z|[+-]\d{2}:\d{2})$") || !DateTimeOffset.TryParse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var parsed) || previous is { } p && parsed <= p) throw new ArgumentException("Time-series labels must be increasing ISO timestamps with explicit UTC offsets.", nameof(model));
            else previous = parsed;
        }
    }
    public static ChartModel Normalize(ChartModel model)
    {
        ArgumentNullException.ThrowIfNull(model);
        var labels = model.Labels.Take(MAX_POINTS).ToArray();
        // With three labels, the values [5, NaN] become [5, null, null]. Positions past the end of
        // a series and non-finite values both turn into null.
        return model with { Labels = labels, Series = model.Series.Take(MAX_SERIES).Select(series => series with { Values = Enumerable.Range(0, labels.Length).Select(index => index < series.Values.Count && series.Values[index] is { } value && double.IsFinite(value) ? value : (double?)null).ToArray() }).ToArray() };
    }
}
