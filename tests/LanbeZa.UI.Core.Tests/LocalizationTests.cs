using System.ComponentModel.DataAnnotations;
using System.Globalization;
using LanbeZa.UI.Core.Localization;
using LanbeZa.UI.Core.Models;

namespace LanbeZa.UI.Core.Tests;

public class LocalizationTests
{
    private static readonly HiLocalizationService Texts = new();

    private static List<ValidationResult> Validate(Object model)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(model, new ValidationContext(model), results, validateAllProperties: true);
        return results;
    }

    private static (String?, String)[] Errors(Object model) =>
        [.. Validate(model).Select(r => (r.ErrorMessage, String.Join(",", r.MemberNames)))];

    [Fact]
    public void GetText_ReturnsTheText_TheKeyWhenUnknown_AndTheNeutralTextForOtherCultures()
    {
        Assert.Equal("Enter a valid email address.", Texts.GetText("InvalidEmail", CultureInfo.InvariantCulture));
        Assert.Equal("NoSuchKey", Texts.GetText("NoSuchKey"));
        Assert.Equal("The value is not valid.", Texts.GetText("InvalidValue", new CultureInfo("fr-FR")));
        Assert.Throws<ArgumentException>(() => Texts.GetText(" "));
    }

    [Fact]
    public void Login_ReportsLocalizedMessagesOnTheirMembers()
    {
        Assert.Equal([(HiIdentityValidation.EmailRequired, "Email"), (HiIdentityValidation.PasswordRequired, "Password")],
            Errors(new HiLoginModel()));
        Assert.Equal([("Enter a valid email address.", "Email")], Errors(new HiLoginModel { Email = "not-an-email", Password = "secret" }));
        Assert.Empty(Errors(new HiLoginModel { Email = "ana@example.com", Password = "secret" }));
        Assert.Equal([("Enter your email address.", "Email")], Errors(new HiForgotPasswordModel()));
    }

    [Fact]
    public void ResetPassword_ReportsMismatchOnConfirmPassword()
    {
        Assert.Equal([("The passwords do not match.", "ConfirmPassword")],
            Errors(new HiResetPasswordModel { Password = "one", ConfirmPassword = "two" }));
    }

    [Theory]
    [InlineData("1234", true)]
    [InlineData("123456789012", true)]
    [InlineData("123", false)]
    [InlineData("1234567890123", false)]
    public void MfaCode_PassesOnlyFourToTwelveDigits(String code, Boolean valid)
    {
        Assert.Equal(valid, Validate(new HiMfaModel { Code = code }).Count == 0);
    }

    [Fact]
    public void DateRange_ReportsInvalidValueOnBothEnds_OnlyWhenStartIsAfterEnd()
    {
        var day = new DateOnly(2026, 3, 1);
        Assert.Equal([("The value is not valid.", "Start,End")], Errors(new HiDateRange { Start = day.AddDays(1), End = day }));
        Assert.Empty(Errors(new HiDateRange { Start = day, End = day }));
        Assert.Empty(Errors(new HiDateRange { Start = day }));
    }
}
