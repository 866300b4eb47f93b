namespace LanbeZa.UI.Core.Models;

/// <summary>Represents a tab option without coupling callers to UI.</summary>
public sealed record HiTabItem
{
   /// <summary>
   /// Id and Label default to empty, and equality is by value across all three fields.
   /// </summary>
   public string Id { get; init; } = string.Empty;

   public string Label { get; init; } = string.Empty;

   public bool Disabled { get; init; }
}
