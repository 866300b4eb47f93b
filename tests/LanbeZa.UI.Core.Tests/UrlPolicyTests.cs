using LanbeZa.UI.Core.Security;

namespace LanbeZa.UI.Core.Tests;

public class UrlPolicyTests
{
    [Theory]
    [InlineData("https://example.com/a?b=1", true, true)]
    [InlineData("docs/a:b", true, true)]
    [InlineData("mailto:someone@example.com", true, false)]
    [InlineData("tel:+34900000000", true, false)]
    [InlineData("javascript:alert(1)", false, false)]
    [InlineData("//example.com/x.png", false, false)]
    [InlineData("https://user:pass@example.com", false, false)]
    [InlineData(" https://example.com", false, false)]
    [InlineData("https:\\\\example.com", false, false)]
    [InlineData("a:b", false, false)]
    public void Links_AllowContactSchemes_AssetsOnlyHttp(String value, Boolean link, Boolean asset)
    {
        Assert.Equal(link, HiUrlPolicy.IsSafeLink(value));
        Assert.Equal(asset, HiUrlPolicy.IsSafeAsset(value));
    }
}
