/*
 * Reset-password form model with two fields, both required and required to match.
 */
using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Localization;

namespace LanbeZa.UI.Core.Models;

public sealed class HiResetPasswordModel
{
   [ Required( ErrorMessageResourceType = typeof( HiIdentityValidation ),
               ErrorMessageResourceName = nameof( HiIdentityValidation.PasswordRequired ) ) ]
   public string Password { get; set; } = string.Empty;

   /// <summary>
   /// Compare checks the two values with Equals, so a confirmation that differs only in case fails
   /// with PasswordsMismatch, while an empty confirmation gets the PasswordRequired message.
   /// </summary>
   [ Required( ErrorMessageResourceType = typeof( HiIdentityValidation ),
               ErrorMessageResourceName = nameof( HiIdentityValidation.PasswordRequired ) ) ]
   [ Compare( nameof( Password ),
              ErrorMessageResourceType = typeof( HiIdentityValidation ),
              ErrorMessageResourceName = nameof( HiIdentityValidation.PasswordsMismatch ) ) ]
   public string ConfirmPassword { get; set; } = string.Empty;
}
