using LanbeZa.UI.Core.Enums;
using LanbeZa.UI.Core.Models;

namespace LanbeZa.UI.Core.Tests;

public class SignInTests
{
    [Fact]
    public void Submission_StartsAtCredentials_AndClearCredentialsBlanksTheSecrets()
    {
        var submission = new HiSignInSubmission("secret", "123456") { Identifier = "ana@example.com", RememberMe = true };
        Assert.Equal(HiSignInStep.Credentials, submission.Step);
        Assert.Equal(("secret", "123456"), (submission.Password, submission.TotpCode));

        submission.ClearCredentials();
        Assert.Equal((String.Empty, String.Empty), (submission.Password, submission.TotpCode));
        Assert.Equal("ana@example.com", submission.Identifier);
    }

    [Fact]
    public void Model_ClearCredentials_KeepsIdentifierAndRememberMe()
    {
        var model = new HiSignInModel { Identifier = "ana", Password = "secret", TotpCode = "123456", RememberMe = true };
        model.ClearCredentials();
        Assert.Equal(("ana", "", "", true), (model.Identifier, model.Password, model.TotpCode, model.RememberMe));
    }
}
