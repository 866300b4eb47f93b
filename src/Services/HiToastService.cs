namespace LanbeZa.UI.Core.Services;

using LanbeZa.UI.Core.Abstracts;
using LanbeZa.UI.Core.Enums;
using LanbeZa.UI.Core.Models;

/// <summary>Estado compartido e in-memory de toasts.</summary>
public sealed class HiToastService : IHiToastService
{
    /// <summary>Máximo de toasts encolados simultáneamente.</summary>
    public const Int32 CAPACITY = 50;
    /// <summary>Máximo de toasts expuestos al shell como visibles a la vez.</summary>
    public const Int32 MAX_VISIBLE = 3;
    /// <summary>Duración por defecto cuando un toast no especifica <c>Duration</c>.</summary>
    public static readonly TimeSpan DEFAULT_DURATION = TimeSpan.FromSeconds(6);

    private readonly Object _gate = new();
    private readonly List<ToastMessage> _queue = [];
    /// <summary>
    /// Countdowns exist only for Success and Information toasts; other severities never expire here
    /// and stay until Dismiss or Clear.
    /// </summary>
    private readonly Dictionary<String, TimeSpan> _remaining = [];
    private readonly HashSet<String> _paused = [];
    private Int64 _overflow;

    /// <inheritdoc />
    public event Action? Changed;

    /// <inheritdoc />
    public IReadOnlyList<ToastMessage> Visible { get { lock (_gate) return [.. _queue.Take(MAX_VISIBLE)]; } }

    /// <inheritdoc />
    public Int32 Count { get { lock (_gate) return _queue.Count; } }

    /// <inheritdoc />
    public Int64 OverflowCount { get { lock (_gate) return _overflow; } }

    /// <inheritdoc />
    public Boolean Enqueue(ToastMessage message)
    {
        ArgumentNullException.ThrowIfNull(message);
        ArgumentException.ThrowIfNullOrWhiteSpace(message.Id, nameof(message.Id));
        var accepted = true;
        lock (_gate)
        {
            // La deduplicación tiene prioridad sobre la capacidad: un repetido no es un toast nuevo
            // y no debe disparar el conteo de overflow aunque la cola esté llena.
            if (_queue.Any(x => x.Id == message.Id || (message.DedupKey is not null && x.DedupKey == message.DedupKey)))
                return false;
            if (_queue.Count >= CAPACITY)
            {
                _overflow++;
                accepted = false;
            }
            else
            {
                _queue.Add(message);
                if (message.Severity is HiSeverity.Success or HiSeverity.Information)
                    _remaining[message.Id] = message.Duration is { } duration && duration > TimeSpan.Zero ? duration : DEFAULT_DURATION;
            }
        }
        // Raised outside the lock, and also on overflow so listeners can read the new
        // OverflowCount; duplicates return earlier without raising.
        Changed?.Invoke();
        return accepted;
    }

    /// <inheritdoc />
    public void Dismiss(String id)
    {
        Boolean removed;
        lock (_gate)
        {
            removed = _queue.RemoveAll(x => x.Id == id) > 0;
            _remaining.Remove(id);
            _paused.Remove(id);
        }
        if (removed) Changed?.Invoke();
    }

    /// <inheritdoc />
    public void Pause(String id, Boolean paused)
    {
        lock (_gate)
        {
            if (paused)
            {
                // Only ids still queued are recorded, so _paused holds no stale entries.
                if (_queue.Any(x => x.Id == id)) _paused.Add(id);
            }
            else _paused.Remove(id);
        }
    }

    /// <inheritdoc />
    public void Advance(TimeSpan elapsed)
    {
        if (elapsed <= TimeSpan.Zero) return;
        var changed = false;
        lock (_gate)
        {
            // Solo los MAX_VISIBLE visibles decrementan; los de la cola esperan su turno.
            foreach (var toast in _queue.Take(MAX_VISIBLE).ToArray())
            {
                // The loop runs over a copied snapshot, so removing from _queue is allowed; a
                // toast promoted into view starts counting on the next call.
                if (_paused.Contains(toast.Id) || !_remaining.TryGetValue(toast.Id, out var left)) continue;
                // Example: 6 s left minus 2.5 s keeps 3.5 s; minus 6 s or more removes the toast.
                left -= elapsed;
                if (left > TimeSpan.Zero) _remaining[toast.Id] = left;
                else
                {
                    _queue.Remove(toast);
                    _remaining.Remove(toast.Id);
                    _paused.Remove(toast.Id);
                    changed = true;
                }
            }
        }
        if (changed) Changed?.Invoke();
    }

    /// <inheritdoc />
    public void Clear()
    {
        lock (_gate)
        {
            _queue.Clear();
            _remaining.Clear();
            _paused.Clear();
            // Clear also resets the overflow counter.
            _overflow = 0;
        }
        Changed?.Invoke();
    }
}
