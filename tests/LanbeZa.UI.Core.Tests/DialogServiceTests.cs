using LanbeZa.UI.Core.Enums;
using LanbeZa.UI.Core.Models;
using LanbeZa.UI.Core.Services;

namespace LanbeZa.UI.Core.Tests;

public class DialogServiceTests
{
    private static DialogRequest Request(String id) => new()
    {
        Id = id,
        Title = "Delete?",
        Actions = [new HiDialogAction { Id = "delete", Label = "Delete", Kind = HiDialogActionKind.Destructive },
                   new HiDialogAction { Id = "keep", Label = "Keep", Kind = HiDialogActionKind.Cancel }]
    };

    private static DialogResult Cancelled(String id) => new() { DialogId = id, Cancelled = true };

    [Fact]
    public async Task Complete_ReturnsTheChosenActionToTheCaller()
    {
        var dialogs = new HiDialogService();
        var changes = 0;
        dialogs.Changed += () => changes++;
        var shown = dialogs.ShowAsync(Request("d1"));
        Assert.Equal("d1", dialogs.Current?.Id);

        var result = new DialogResult { DialogId = "d1", ActionId = "delete" };
        Assert.True(dialogs.Complete(result));
        Assert.Same(result, await shown);
        Assert.Null(dialogs.Current);
        Assert.Equal(2, changes);
    }

    [Fact]
    public async Task OtherIdsChangeNothing_ANewDialogOrClearCancelsTheCurrentOne()
    {
        var dialogs = new HiDialogService();
        var changes = 0;
        dialogs.Changed += () => changes++;
        var first = dialogs.ShowAsync(Request("d1"));
        Assert.False(dialogs.Complete(new DialogResult { DialogId = "other", ActionId = "delete" }));
        Assert.False(first.IsCompleted);
        Assert.Equal(1, changes);

        var second = dialogs.ShowAsync(Request("d2"));
        Assert.Equal(Cancelled("d1"), await first);
        Assert.False(dialogs.Complete(new DialogResult { DialogId = "d1", ActionId = "delete" }));
        Assert.Equal("d2", dialogs.Current?.Id);

        dialogs.Clear();
        Assert.Equal(Cancelled("d2"), await second);
        Assert.Null(dialogs.Current);
        Assert.Equal(3, changes);
        await Assert.ThrowsAsync<ArgumentException>(() => dialogs.ShowAsync(Request(" ")));
    }

    [Fact]
    public async Task CancelledToken_CancelsOnlyItsOwnDialog()
    {
        var dialogs = new HiDialogService();
        using var first = new CancellationTokenSource();
        using var second = new CancellationTokenSource();
        var shownFirst = dialogs.ShowAsync(Request("d1"), first.Token);
        var shownSecond = dialogs.ShowAsync(Request("d2"), second.Token);
        await shownFirst;
        first.Cancel();
        Assert.Equal("d2", dialogs.Current?.Id);

        second.Cancel();
        Assert.Equal(Cancelled("d2"), await shownSecond);
        Assert.Null(dialogs.Current);
    }
}
