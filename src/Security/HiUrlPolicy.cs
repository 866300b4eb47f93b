namespace LanbeZa.UI.Core.Security;

/// <summary>Valida URLs renderizables sin depender de la infraestructura web concreta.</summary>
public static class HiUrlPolicy
{
    private static readonly String[] _linkSchemes =
    [
        Uri.UriSchemeHttps,
        Uri.UriSchemeHttp,
        Uri.UriSchemeMailto,
        "tel"
    ];

    /// <summary>Indica si una URL es segura para navegación o ancla del usuario.</summary>
    /// <param name="value">URL candidata.</param>
    public static Boolean IsSafeLink(String? value) => IsSafe(value, true);

    /// <summary>Indica si una URL es segura para imagen o recurso estático.</summary>
    /// <param name="value">URL candidata.</param>
    public static Boolean IsSafeAsset(String? value) => IsSafe(value, false);

    private static Boolean IsSafe(String? value, Boolean allowContact)
    {
        if (String.IsNullOrWhiteSpace(value) || value != value.Trim() || value.Any(Char.IsControl) || value.Contains('\\')) return false;
        // Protocol-relative values such as //host would load from another host.
        if (value.StartsWith("//", StringComparison.Ordinal)) return false;
        if (!Uri.TryCreate(value, UriKind.RelativeOrAbsolute, out var uri))
            return false;
        if (!uri.IsAbsoluteUri)
        {
            var beforePath = value.Split(['/', '?', '#'])[0];
            // A colon before the first '/', '?' or '#' would read as a scheme, so "a:b" fails
            // while "docs/a:b" passes.
            return !beforePath.Contains(':');
        }
        // A mailto address keeps its mailbox in UserInfo; only other schemes refuse user info.
        return (String.IsNullOrEmpty(uri.UserInfo) || uri.Scheme == Uri.UriSchemeMailto)
            && (allowContact ? _linkSchemes.Contains(uri.Scheme, StringComparer.OrdinalIgnoreCase)
                : uri.Scheme is "https" or "http");
    }
}
