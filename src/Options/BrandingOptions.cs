namespace LanbeZa.UI.Core.Options;

using LanbeZa.UI.Core.Models;

/// <summary>Branding y enlaces de producto aportados por la aplicación anfitriona.</summary>
public sealed record BrandingOptions
{
    /// <summary>Nombre de producto mostrado en topbar y footer.</summary>
    public String ProductName { get; init; } = String.Empty;
    /// <summary>URL del logo del producto.</summary>
    public String LogoUrl { get; init; } = String.Empty;
    /// <summary>Texto alternativo del logo.</summary>
    public String LogoAlt { get; init; } = String.Empty;
    /// <summary>Enlaces pie de página opcionales.</summary>
    public IReadOnlyList<HiLinkItem> FooterLinks { get; init; } = [];
}
