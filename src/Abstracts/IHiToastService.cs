namespace LanbeZa.UI.Core.Abstracts;

/// <summary>
/// Provides HiToastService operations.
/// </summary>
public interface IHiToastService
{
    /// <summary>
    /// Occurs when the Changed event is raised.
    /// </summary>
    event Action? Changed;
    /// <summary>
    /// Gets the Visible value.
    /// </summary>
    IReadOnlyList<LanbeZa.UI.Core.Models.ToastMessage> Visible { get; }
    /// <summary>
    /// Gets the Count value.
    /// </summary>
    int Count { get; }
    /// <summary>
    /// Gets the OverflowCount value.
    /// </summary>
    long OverflowCount { get; }
    /// <summary>
    /// Performs the Enqueue operation.
    /// </summary>
    bool Enqueue(LanbeZa.UI.Core.Models.ToastMessage message);
    /// <summary>
    /// Performs the Dismiss operation.
    /// </summary>
    void Dismiss(string id);
    /// <summary>
    /// Performs the Pause operation.
    /// </summary>
    void Pause(string id, bool paused);
    /// <summary>
    /// Performs the Advance operation.
    /// </summary>
    void Advance(TimeSpan elapsed);
    /// <summary>
    /// Performs the Clear operation.
    /// </summary>
    void Clear();
}
