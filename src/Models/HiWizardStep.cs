/*
 * A single wizard step in which Id and Label must be set on creation.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiWizardStep
{
   public required string Id { get; init; }

   public required string Label { get; init; }
}
