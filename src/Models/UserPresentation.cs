namespace LanbeZa.UI.Core.Models;

/// <summary>
/// Defines the UserPresentation type.
/// </summary>
public sealed record UserPresentation
{
    /// <summary>
    /// Gets the Id value.
    /// </summary>
    public string Id { get; init; } = string.Empty;
    /// <summary>
    /// Gets the DisplayName value.
    /// </summary>
    public string DisplayName { get; init; } = string.Empty;
    /// <summary>
    /// Gets the AvatarUrl value.
    /// </summary>
    public string? AvatarUrl { get; init; }
}
