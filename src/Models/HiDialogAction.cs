/*
 * Describes one dialog action by id and label, with Kind defaulting to Confirm.
 */
using LanbeZa.UI.Core.Enums;

namespace LanbeZa.UI.Core.Models;

public sealed record HiDialogAction
{
    public string Id { get; init; } = string.Empty;

    public string Label { get; init; } = string.Empty;

    public HiDialogActionKind Kind { get; init; } = HiDialogActionKind.Confirm;
}
