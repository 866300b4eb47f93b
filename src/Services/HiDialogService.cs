namespace LanbeZa.UI.Core.Services;

using LanbeZa.UI.Core.Abstracts;
using LanbeZa.UI.Core.Models;

/// <summary>Estado compartido e in-memory del diálogo actual: uno a la vez.</summary>
public sealed class HiDialogService : IHiDialogService
{
    private readonly Object _gate = new();
    private DialogRequest? _current;
    private TaskCompletionSource<DialogResult>? _pending;

    /// <inheritdoc />
    public event Action? Changed;

    /// <inheritdoc />
    public DialogRequest? Current { get { lock (_gate) return _current; } }

    /// <inheritdoc />
    public Task<DialogResult> ShowAsync(DialogRequest request, CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);
        ArgumentException.ThrowIfNullOrWhiteSpace(request.Id, nameof(request.Id));
        // Continuations run asynchronously, so no awaiting caller runs inside the lock.
        var pending = new TaskCompletionSource<DialogResult>(TaskCreationOptions.RunContinuationsAsynchronously);
        lock (_gate)
        {
            // Un diálogo nuevo cancela el que estuviera abierto.
            End(null);
            _current = request;
            _pending = pending;
        }
        Changed?.Invoke();
        var registration = cancellationToken.Register(() =>
        {
            Boolean ended;
            lock (_gate)
            {
                // The token only cancels its own dialog while it is still current.
                ended = _pending == pending;
                if (ended) End(null);
            }
            if (ended) Changed?.Invoke();
        });
        pending.Task.ContinueWith(_ => registration.Dispose(), TaskScheduler.Default);
        return pending.Task;
    }

    /// <inheritdoc />
    public Boolean Complete(DialogResult result)
    {
        ArgumentNullException.ThrowIfNull(result);
        lock (_gate)
        {
            // A stale, unknown or already finished id changes nothing.
            if (_current is null || _current.Id != result.DialogId) return false;
            End(result);
        }
        Changed?.Invoke();
        return true;
    }

    /// <inheritdoc />
    public void Clear()
    {
        lock (_gate) End(null);
        Changed?.Invoke();
    }

    /// <summary>Ends the current dialog, if any, with the result, or as cancelled when it is null. Called inside the lock.</summary>
    private void End(DialogResult? result)
    {
        if (_current is null) return;
        _pending!.TrySetResult(result ?? new DialogResult { DialogId = _current.Id, Cancelled = true });
        _current = null;
        _pending = null;
    }
}
