/*
 * Mutable sign-in form state for identifier, password, remember-me flag and one-time code.
 */
using System.ComponentModel.DataAnnotations;
using LanbeZa.UI.Core.Localization;

namespace LanbeZa.UI.Core.Models;

/// <summary>Carries the sign-in form model.</summary>
public sealed class HiSignInModel
{
   public string Identifier { get; set; } = string.Empty;

   public string Password { get; set; } = string.Empty;

   public bool RememberMe { get; set; }

   public string TotpCode { get; set; } = string.Empty;

   /// <summary>
   /// Blanks only the secrets and keeps Identifier and RememberMe as entered.
   /// </summary>
   public void ClearCredentials()
   {
      Password = string.Empty;
      TotpCode = string.Empty;
   }
}
