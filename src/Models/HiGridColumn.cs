/*
 * Grid column definition with a key, a display label and a sortable flag.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiGridColumn
{
    public required string Key { get; init; }

    public required string Label { get; init; }

    public bool Sortable { get; init; }
}
