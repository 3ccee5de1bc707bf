using System.Text.RegularExpressions;
using RobotCommon;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// 米库 login through Publish.Cookie against the login site stand-in (account mkuser/mk123456 in
    /// its data); the captcha code of a session is taken from the stand-in as its image shows it.
    /// </summary>
    public class LoginTests
    {
        static LoginTests()
        {
            StandIn.Start();
        }

        /// <summary>The captcha page's cookie and the code its image shows.</summary>
        static string CaptchaPage(out string code)
        {
            var page = new HttpHelper().GetHtml(new HttpItem { URL = "http://wish.shoptools.example/wish/codeimage" });
            code = WebStandIn.LoginSite.CodeOf(Regex.Match(page.Cookie, "WISHSID=(\\w+)").Groups[1].Value);
            return page.Cookie;
        }

        [Fact]
        public void Cookie_WithRightCodeAndPassword_ReturnsSignedInCookie()
        {
            var pageCookie = CaptchaPage(out var code);
            Publish.Instance.Cookie(pageCookie, code, "mkuser", "mk123456", out var cookies);
            Assert.Matches("WISHAUTH=\\w+", cookies);
        }

        [Fact]
        public void Cookie_WithWrongCode_ReturnsNothing()
        {
            var pageCookie = CaptchaPage(out var code);
            Publish.Instance.Cookie(pageCookie, code + "1", "mkuser", "mk123456", out var cookies);
            Assert.Equal("", cookies);
        }
    }
}
