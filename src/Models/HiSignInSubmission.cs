using LanbeZa.UI.Core.Enums;

namespace LanbeZa.UI.Core.Models;

public sealed class HiSignInSubmission
{
   public required string Identifier { get; init; }

   public string Password { get; private set; }

   public string TotpCode { get; private set; }

   public bool RememberMe { get; init; }

   public HiSignInStep Step { get; init; } = HiSignInStep.Credentials;

   /// <summary>
   /// Secrets are set only here and can later only be blanked by ClearCredentials. Step defaults to
   /// Credentials.
   /// </summary>
   public HiSignInSubmission( string password, string totpCode )
   {
      Password = password;
      TotpCode = totpCode;
   }

   public void ClearCredentials()
   {
      Password = string.Empty;
      TotpCode = string.Empty;
   } // ClearCredentials()
}
