/*
 * Holds one display action with an id, a label, an optional link, and flags marking it disabled or
 * destructive.
 */
namespace LanbeZa.UI.Core.Models;

/// <summary>Immutable display action.</summary>
public sealed record HiActionItem
{
    public string Id { get; init; } = string.Empty;
    public string Label { get; init; } = string.Empty;
    public string? Href { get; init; }
    public bool Disabled { get; init; }
    public bool IsDestructive { get; init; }
}
