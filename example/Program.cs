using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Enums;
using LanbeZa.UI.Core.Models;
using LanbeZa.UI.Core.Security;
using LanbeZa.UI.Core.Services;

// Toasts: a Success toast counts down and goes; an Error toast stays until dismissed.
var toasts = new HiToastService();
toasts.Enqueue(new ToastMessage { Id = "saved", Severity = HiSeverity.Success, Message = "Saved." });
toasts.Enqueue(new ToastMessage { Id = "failed", Severity = HiSeverity.Error, Message = "Upload failed." });
toasts.Advance(HiToastService.DEFAULT_DURATION);
Console.WriteLine($"Visible toasts after {HiToastService.DEFAULT_DURATION.TotalSeconds} s: {String.Join(", ", toasts.Visible.Select(t => t.Message))}");

// Dialogs: the caller awaits the action that the user chose.
var dialogs = new HiDialogService();
var request = new DialogRequest
{
    Title = "Delete the report?",
    Actions = [new HiDialogAction { Id = "delete", Label = "Delete", Kind = HiDialogActionKind.Destructive },
               new HiDialogAction { Id = "cancel", Label = "Cancel", Kind = HiDialogActionKind.Cancel }]
};
var shown = dialogs.ShowAsync(request);
dialogs.Complete(new DialogResult { DialogId = request.Id, ActionId = "delete" });
var result = await shown;
Console.WriteLine($"Dialog '{request.Title}' ended with action {result.ActionId} (cancelled: {result.Cancelled})");

// Validation: a malformed email gets the localized message.
var login = new HiLoginModel { Email = "ana.example.com", Password = "secret" };
var errors = new List<ValidationResult>();
Validator.TryValidateObject(login, new ValidationContext(login), errors, validateAllProperties: true);
foreach (var error in errors) Console.WriteLine($"Login {String.Join(",", error.MemberNames)}: {error.ErrorMessage}");

// URL policy: what a link may point to.
foreach (var url in new[] { "mailto:ana@example.com", "javascript:alert(1)" })
    Console.WriteLine($"IsSafeLink({url}) = {HiUrlPolicy.IsSafeLink(url)}");
