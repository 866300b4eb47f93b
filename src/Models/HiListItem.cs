/*
 * Immutable list entry where Description and Href may be null and Severity starts as Neutral.
 */
using LanbeZa.UI.Core.Enums;

namespace LanbeZa.UI.Core.Models;

public sealed record HiListItem
{
   public string Id { get; init; } = string.Empty;

   public string Title { get; init; } = string.Empty;

   public string? Description { get; init; }

   public string? Href { get; init; }

   public HiSeverity Severity { get; init; } = HiSeverity.Neutral;
}
