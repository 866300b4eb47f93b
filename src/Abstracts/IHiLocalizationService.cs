using System.Globalization;

namespace LanbeZa.UI.Core.Abstracts;

/// <summary>
/// Provides HiLocalizationService operations.
/// </summary>
public interface IHiLocalizationService
{
    /// <summary>
    /// Retrieves the localized text for a key.
    /// </summary>
    string GetText(string key, CultureInfo? culture = null);
}
