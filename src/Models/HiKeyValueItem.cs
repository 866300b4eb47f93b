/*
 * Labelled entry with an optional value and timestamp, whose Children hold nested entries and
 * start empty, forming a tree.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiKeyValueItem
{
    public HiKeyValueItem()
    {
        Children = [];
    }

    public required string Key { get; init; }

    public required string Label { get; init; }

    public string? Value { get; init; }

    public IReadOnlyList<HiKeyValueItem> Children { get; init; }

    public DateTimeOffset? Timestamp { get; init; }
}
