namespace LanbeZa.UI.Core.Localization;

/// <summary>
/// Provides HiIdentityValidation operations.
/// </summary>
public static class HiIdentityValidation
{
    /// <summary>
    /// Gets the EmailRequired value.
    /// </summary>
    public static string EmailRequired => new HiLocalizationService().GetText("EmailRequired");
    /// <summary>
    /// Gets the InvalidEmail value.
    /// </summary>
    public static string InvalidEmail => new HiLocalizationService().GetText("InvalidEmail");
    /// <summary>
    /// Gets the PasswordRequired value.
    /// </summary>
    public static string PasswordRequired => new HiLocalizationService().GetText("PasswordRequired");
    /// <summary>
    /// Gets the PasswordsMismatch value.
    /// </summary>
    public static string PasswordsMismatch => new HiLocalizationService().GetText("PasswordsMismatch");
}
