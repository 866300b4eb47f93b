using LanbeZa.UI.Core.Models;

namespace LanbeZa.UI.Core.Tests;

public class TreeAndGridTests
{
    private static HiKeyValueItem Item(String key, IReadOnlyList<HiKeyValueItem>? children = null) =>
        new() { Key = key, Label = key, Children = children ?? [] };

    private static Int32 CountNodes(IReadOnlyList<HiKeyValueItem> items) => items.Sum(i => 1 + CountNodes(i.Children));

    [Fact]
    public void Limit_SharesOneNodeBudgetAcrossLevels_DepthFirst()
    {
        var big = Item("big", [.. Enumerable.Range(0, 250).Select(i => Item($"c{i}"))]);
        var limited = HiPresentationTree.Limit([big, Item("later")]);
        Assert.Equal(HiPresentationTree.MAX_NODES, CountNodes(limited));
        Assert.Equal(["big"], limited.Select(i => i.Key));
        Assert.Equal(HiPresentationTree.MAX_NODES - 1, limited[0].Children.Count);
    }

    [Fact]
    public void Limit_CutsChildrenBelowMaxDepth()
    {
        var chain = Item("leaf");
        for (var depth = 6; depth > 0; depth--) chain = Item($"d{depth}", [chain]);
        var limited = HiPresentationTree.Limit([chain]);
        Assert.Equal(HiPresentationTree.MAX_DEPTH + 1, CountNodes(limited));
    }

    [Theory]
    [InlineData(0, 0, 100, 1, 1)]
    [InlineData(3, 500, 100, 3, 100)]
    [InlineData(2, 60, 50, 2, 50)]
    public void Normalize_ClampsPageAndPageSize(Int32 page, Int32 pageSize, Int32 cap, Int32 expectedPage, Int32 expectedSize)
    {
        var query = new GridQuery { Page = page, PageSize = pageSize, Sorts = [new GridSort { Field = "name" }] }.Normalize(cap);
        Assert.Equal((expectedPage, expectedSize), (query.Page, query.PageSize));
        Assert.Equal("name", query.Sorts[0].Field);
    }

    [Theory]
    [InlineData(0)]
    [InlineData(GridQuery.MAX_PAGE_SIZE + 1)]
    public void Normalize_RefusesACapOutsideOneToMax(Int32 cap)
    {
        Assert.Throws<ArgumentOutOfRangeException>(() => new GridQuery().Normalize(cap));
    }
}
