/*
 * Display text for the identity form's fields and submit button, each defaulting to an empty
 * string.
 */
namespace LanbeZa.UI.Core.Models;

public sealed record HiIdentityLabels
{
    public string Email { get; init; } = string.Empty;

    public string Password { get; init; } = string.Empty;

    public string ConfirmPassword { get; init; } = string.Empty;

    public string RememberMe { get; init; } = string.Empty;

    public string Submit { get; init; } = string.Empty;
}
