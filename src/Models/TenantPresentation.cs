namespace LanbeZa.UI.Core.Models;

/// <summary>
/// Defines the TenantPresentation type.
/// </summary>
public sealed record TenantPresentation
{
    /// <summary>
    /// Gets the Id value.
    /// </summary>
    public string Id { get; init; } = string.Empty;
    /// <summary>
    /// Gets the DisplayName value.
    /// </summary>
    public string DisplayName { get; init; } = string.Empty;
}
