/*
 * Toast button data in which Id and Label must be set on creation.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiToastAction
{
   public required string Id { get; init; }

   public required string Label { get; init; }

   public bool Disabled { get; init; }
}
