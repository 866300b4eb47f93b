using System.Globalization;
using System.Resources;
using LanbeZa.UI.Core.Abstracts;

namespace LanbeZa.UI.Core.Localization;

/// <summary>
/// Defines the HiLocalizationService type.
/// </summary>
public sealed class HiLocalizationService : IHiLocalizationService
{
    /// <summary>
    /// The base name of the embedded text resources.
    /// </summary>
    private const string RESOURCE_BASE = "LanbeZa.UI.Core.Resources.UiText";
    /// <summary>
    /// Gets the GetText value.
    /// </summary>
    public string GetText(string key, CultureInfo? culture = null)
    {
        ArgumentException.ThrowIfNullOrWhiteSpace(key);
        // When no resource matches, the key itself is returned, so callers never get null. When no
        // culture is given, the current UI culture is used.
        return _resources.GetString(key, culture ?? CultureInfo.CurrentUICulture) ?? key;
    }
    private readonly ResourceManager _resources = new(RESOURCE_BASE, typeof(HiLocalizationService).Assembly);
}
