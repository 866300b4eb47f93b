namespace LanbeZa.UI.Core.Abstracts;

/// <summary>
/// Provides HiDialogService operations.
/// </summary>
public interface IHiDialogService
{
    /// <summary>
    /// Occurs when the Changed event is raised.
    /// </summary>
    event Action? Changed;
    /// <summary>
    /// Gets the Current value.
    /// </summary>
    LanbeZa.UI.Core.Models.DialogRequest? Current { get; }
    /// <summary>
    /// Performs the ShowAsync operation.
    /// </summary>
    Task<LanbeZa.UI.Core.Models.DialogResult> ShowAsync(LanbeZa.UI.Core.Models.DialogRequest request, CancellationToken cancellationToken = default);
    /// <summary>
    /// Performs the Complete operation.
    /// </summary>
    bool Complete(LanbeZa.UI.Core.Models.DialogResult result);
    /// <summary>
    /// Performs the Clear operation.
    /// </summary>
    void Clear();
}
