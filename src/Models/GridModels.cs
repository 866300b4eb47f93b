/*
 * Records for server-side grid queries and their results. GridQuery holds a page number, page
 * size, optional cursor, sort keys and filters. GridResult holds one page of items with an
 * optional total, a next cursor and a flag saying more items exist. Normalize returns a corrected
 * copy and leaves the original unchanged.
 */
using LanbeZa.UI.Core.Enums;

namespace LanbeZa.UI.Core.Models;

/// <summary>Immutable server-side grid paging, sorting and filtering state.</summary>
public sealed record GridQuery
{
    public const int DEFAULT_PAGE_SIZE = 25;
    public const int MAX_PAGE_SIZE = 100;
    public int Page { get; init; } = 1;
    public int PageSize { get; init; } = DEFAULT_PAGE_SIZE;
    public string? Cursor { get; init; }
    public IReadOnlyList<GridSort> Sorts { get; init; } = Array.Empty<GridSort>();
    public IReadOnlyList<GridFilter> Filters { get; init; } = Array.Empty<GridFilter>();

    /// <summary>Clamps the page to at least 1 and the page size to the given maximum.</summary>
    public GridQuery Normalize(int maximumPageSize = MAX_PAGE_SIZE)
    {
        ArgumentOutOfRangeException.ThrowIfLessThan(maximumPageSize, 1);
        ArgumentOutOfRangeException.ThrowIfGreaterThan(maximumPageSize, MAX_PAGE_SIZE);
        // With the default maximum, Page 0 and PageSize 500 become Page 1 and PageSize 100. A
        // maximum outside 1 to MAX_PAGE_SIZE throws before any clamping.
        return this with { Page = Math.Max(1, Page), PageSize = Math.Clamp(PageSize, 1, maximumPageSize) };
    }
}

public sealed record GridSort
{
    public string Field { get; init; } = string.Empty;
    public HiSortDirection Direction { get; init; } = HiSortDirection.Ascending;
}

public sealed record GridResult<T>
{
    public IReadOnlyList<T> Items { get; init; } = Array.Empty<T>();
    public long? TotalCount { get; init; }
    public string? NextCursor { get; init; }
    public bool HasMore { get; init; }
}
