/*
 * Login form model checked through data annotations, with each error message taken from the
 * HiIdentityValidation resources.
 */
using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Localization;

namespace LanbeZa.UI.Core.Models;

public sealed class HiLoginModel
{
   /// <summary>
   /// Required fails on an empty or whitespace value, so the default empty Email is invalid until
   /// filled in; EmailAddress then checks the format.
   /// </summary>
   [ Required( ErrorMessageResourceType = typeof( HiIdentityValidation ),
               ErrorMessageResourceName = nameof( HiIdentityValidation.EmailRequired ) ) ]
   [ EmailAddress( ErrorMessageResourceType = typeof( HiIdentityValidation ),
                   ErrorMessageResourceName = nameof( HiIdentityValidation.InvalidEmail ) ) ]
   public string Email { get; set; } = string.Empty;

   [ Required( ErrorMessageResourceType = typeof( HiIdentityValidation ),
               ErrorMessageResourceName = nameof( HiIdentityValidation.PasswordRequired ) ) ]
   public string Password { get; set; } = string.Empty;

   /// <summary>
   /// RememberMe has no validation rule.
   /// </summary>
   public bool RememberMe { get; set; }
}
