namespace LanbeZa.UI.Core.Models;

/// <summary>Represents a selectable option without coupling business objects to UI.</summary>
public sealed record HiSelectOption
{
   /// <summary>
   /// Record equality compares Id, Label and Disabled, and Id defaults to empty.
   /// </summary>
   public string Id { get; init; } = string.Empty;

   public string Label { get; init; } = string.Empty;

   public bool Disabled { get; init; }
}
