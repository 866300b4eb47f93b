/*
 * A date range that joins data-annotation validation through Validate, which reports one localized
 * InvalidValue error against both Start and End when the range is reversed.
 */
using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Localization;

namespace LanbeZa.UI.Core.Models;

public sealed record HiDateRange :
    IValidatableObject
{
    public DateOnly? Start { get; init; }

    public DateOnly? End { get; init; }

    public IEnumerable<ValidationResult> Validate(
        ValidationContext validationContext)
    {
        // If either end is null the range is open and passes, and equal dates also pass.
        if (
            Start is not null &&
            End is not null &&
            Start > End
        )
        {
            yield return new ValidationResult(
                errorMessage: new HiLocalizationService().GetText(
                    key: "InvalidValue"
                ),
                memberNames: [
                    nameof(Start),
                    nameof(End)
                ]
            );
        }
    }
}
