using LanbeZa.UI.Core.Enums;
using LanbeZa.UI.Core.Models;
using LanbeZa.UI.Core.Services;

namespace LanbeZa.UI.Core.Tests;

public class ToastServiceTests
{
    private static ToastMessage Toast(String id, HiSeverity severity = HiSeverity.Information, String? dedupKey = null) =>
        new() { Id = id, Severity = severity, DedupKey = dedupKey };

    private static String[] Ids(HiToastService toasts) => [.. toasts.Visible.Select(t => t.Id)];

    [Fact]
    public void SuccessAndInformationExpire_WarningAndErrorStay()
    {
        var toasts = new HiToastService();
        Assert.True(toasts.Enqueue(Toast("ok", HiSeverity.Success) with { Duration = TimeSpan.FromSeconds(2) }));
        Assert.True(toasts.Enqueue(Toast("info")));
        Assert.True(toasts.Enqueue(Toast("warn", HiSeverity.Warning)));
        Assert.True(toasts.Enqueue(Toast("error", HiSeverity.Error)));
        Assert.Equal(["ok", "info", "warn"], Ids(toasts));

        toasts.Advance(TimeSpan.FromSeconds(2));
        Assert.Equal(["info", "warn", "error"], Ids(toasts));
        toasts.Advance(TimeSpan.FromSeconds(3.9));
        Assert.Equal(3, toasts.Count);
        toasts.Advance(TimeSpan.FromSeconds(0.1));
        toasts.Advance(TimeSpan.FromMinutes(10));
        Assert.Equal(["warn", "error"], Ids(toasts));
    }

    [Fact]
    public void CountdownRunsOnlyWhileVisibleAndNotPaused()
    {
        var toasts = new HiToastService();
        foreach (var id in new[] { "a", "b", "c", "d" }) toasts.Enqueue(Toast(id, HiSeverity.Warning));
        toasts.Enqueue(Toast("waiting"));
        toasts.Advance(TimeSpan.FromSeconds(10));
        toasts.Dismiss("a");
        toasts.Dismiss("b");
        Assert.Equal(["c", "d", "waiting"], Ids(toasts));

        toasts.Pause("waiting", true);
        toasts.Advance(TimeSpan.FromSeconds(10));
        Assert.Equal(3, toasts.Count);
        toasts.Pause("waiting", false);
        toasts.Advance(TimeSpan.FromSeconds(6));
        Assert.Equal(["c", "d"], Ids(toasts));
    }

    [Fact]
    public void RepeatsAreRefusedSilently_AndOverflowIsCountedUntilClear()
    {
        var toasts = new HiToastService();
        var changes = 0;
        toasts.Changed += () => changes++;
        toasts.Enqueue(Toast("first", dedupKey: "saved"));
        Assert.False(toasts.Enqueue(Toast("first")));
        Assert.False(toasts.Enqueue(Toast("other", dedupKey: "saved")));
        Assert.Equal(1, changes);

        for (var i = 1; i < HiToastService.CAPACITY; i++) Assert.True(toasts.Enqueue(Toast($"t{i}")));
        Assert.False(toasts.Enqueue(Toast("one too many")));
        Assert.Equal(HiToastService.CAPACITY, toasts.Count);
        Assert.Equal(1, toasts.OverflowCount);

        toasts.Clear();
        Assert.Equal(0, toasts.Count);
        Assert.Equal(0, toasts.OverflowCount);
        Assert.Throws<ArgumentException>(() => toasts.Enqueue(Toast(" ")));
    }
}
