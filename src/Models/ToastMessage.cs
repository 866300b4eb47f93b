using LanbeZa.UI.Core.Enums;

namespace LanbeZa.UI.Core.Models;

/// <summary>
/// Defines the ToastMessage type.
/// </summary>
public sealed record ToastMessage
{
    /// <summary>
    /// Gets the Actions value.
    /// </summary>
    public IReadOnlyList<HiToastAction> Actions { get; init; } = Array.Empty<HiToastAction>();
    /// <summary>
    /// Gets the Details value.
    /// </summary>
    public IReadOnlyList<string> Details { get; init; } = Array.Empty<string>();
    /// <summary>
    /// Gets the OccurrenceCount value.
    /// </summary>
    public int OccurrenceCount { get => _occurrenceCount; init => _occurrenceCount = value < 1 ? throw new ArgumentOutOfRangeException(nameof(value)) : value; }
    /// <summary>
    /// Starts at 1, so a message built without setting OccurrenceCount counts as one occurrence
    /// rather than zero. The init accessor throws ArgumentOutOfRangeException for any value below
    /// 1, so a zero or negative count is never stored.
    /// </summary>
    private int _occurrenceCount = 1;
    /// <summary>
    /// Gets the Id value.
    /// </summary>
    public string Id { get; init; } = Guid.NewGuid().ToString("N");
    /// <summary>
    /// Gets the Severity value.
    /// </summary>
    public HiSeverity Severity { get; init; } = HiSeverity.Information;
    /// <summary>
    /// Gets the Title value.
    /// </summary>
    public string Title { get; init; } = string.Empty;
    /// <summary>
    /// Gets the Message value.
    /// </summary>
    public string Message { get; init; } = string.Empty;
    /// <summary>
    /// Gets the DedupKey value.
    /// </summary>
    public string? DedupKey { get; init; }
    /// <summary>
    /// Gets the Duration value.
    /// </summary>
    public TimeSpan? Duration { get; init; }
}
