/*
 * Grid row identified by Key, whose Values dictionary starts empty unless set at initialization.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiGridRow
{
    public HiGridRow()
    {
        Values = new Dictionary<string, string>();
    }

    public required string Key { get; init; }

    public IReadOnlyDictionary<string, string> Values { get; init; }
}
