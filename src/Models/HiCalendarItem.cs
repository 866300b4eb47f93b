namespace LanbeZa.UI.Core.Models;

/// <summary>Scheduling item shown in a calendar.</summary>
public sealed record HiCalendarItem
{
    /// <summary>
    /// Id and Title have to be set when the item is created.
    /// </summary>
    public required string Id { get; init; }
    public required string Title { get; init; }
    public DateTimeOffset? Start { get; init; }
    public string? Href { get; init; }
}
