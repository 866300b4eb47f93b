using LanbeZa.UI.Core.Enums;

namespace LanbeZa.UI.Core.Models;

/// <summary>
/// Defines the NotificationItem type.
/// </summary>
public sealed record NotificationItem
{
    /// <summary>
    /// Gets the IsRead value.
    /// </summary>
    public bool IsRead { get; init; }
    /// <summary>
    /// Gets the Timestamp value.
    /// </summary>
    public DateTimeOffset? Timestamp { get; init; }
    /// <summary>
    /// Gets the Id value.
    /// </summary>
    public string Id { get; init; } = string.Empty;
    /// <summary>
    /// Gets the Title value.
    /// </summary>
    public string Title { get; init; } = string.Empty;
    /// <summary>
    /// Gets the Body value.
    /// </summary>
    public string Body { get; init; } = string.Empty;
    /// <summary>
    /// Gets the Severity value.
    /// </summary>
    public HiSeverity Severity { get; init; } = HiSeverity.Information;
}
