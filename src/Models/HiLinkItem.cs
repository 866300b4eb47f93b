/*
 * Link with a display label and a target Href, both defaulting to empty strings.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiLinkItem
{
    public string Label { get; init; } = string.Empty;

    public string Href { get; init; } = string.Empty;
}
