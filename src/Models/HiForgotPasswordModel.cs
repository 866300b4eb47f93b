/*
 * Form model for a forgotten-password request, validating Email with messages taken from
 * HiIdentityValidation resources.
 */
using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Localization;

namespace LanbeZa.UI.Core.Models;

public sealed class HiForgotPasswordModel
{
    /// <summary>
    /// The default empty Email fails Required, so a blank form is rejected before the format check
    /// matters.
    /// </summary>
    [Required(
        ErrorMessageResourceType =
            typeof(HiIdentityValidation),

        ErrorMessageResourceName =
            nameof(HiIdentityValidation.EmailRequired)
    )]
    [EmailAddress(
        ErrorMessageResourceType =
            typeof(HiIdentityValidation),

        ErrorMessageResourceName =
            nameof(HiIdentityValidation.InvalidEmail)
    )]
    public string Email { get; set; } = string.Empty;
}
