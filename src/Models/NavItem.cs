/*
 * Immutable navigation entry that can nest child entries; Children starts as an empty list, and
 * Href and Icon may be null.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record NavItem
{
   public string Id { get; init; } = string.Empty;

   public string Label { get; init; } = string.Empty;

   public string? Href { get; init; }

   public string? Icon { get; init; }

   public IReadOnlyList<NavItem> Children { get; init; } = [];

   public bool IsActive { get; init; }

   public bool IsDisabled { get; init; }
}
