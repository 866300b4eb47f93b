/*
 * Result of resolving a date-time value, valid exactly when ErrorKey is null.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiDateTimeResolution(
    DateTimeOffset? Value,
    string? ErrorKey,
    IReadOnlyList<DateTimeOffset> Choices
)
{
    public bool IsValid => ErrorKey is null;
}
