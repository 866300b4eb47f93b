namespace LanbeZa.UI.Core.Abstracts;

/// <summary>
/// Provides HiGridDataProvider operations.
/// </summary>
public interface IHiGridDataProvider<T>
{
    /// <summary>
    /// Returns a page of grid data for the supplied window, sort, and filter state.
    /// </summary>
    /// <param name="query">The server-side grid query state.</param>
    /// <param name="cancellationToken">A token to cancel the request.</param>
    /// <returns>The requested page and the total item count.</returns>
    ValueTask<LanbeZa.UI.Core.Models.GridResult<T>> GetPageAsync(LanbeZa.UI.Core.Models.GridQuery query, CancellationToken cancellationToken = default);
}
