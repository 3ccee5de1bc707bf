/*
 * Signs in to the 米库 site (wish.shoptools.example) for TaskConfigFrm's login tab: the account,
 * password and captcha code are posted together with the cookie of the page that showed the captcha,
 * and the cookies the site sets on success are handed back (empty when the login fails).
 */
using System;
using System.Net;

namespace RobotCommon
{
    public class Publish
    {
        private static Publish _instance;

        public static Publish Instance
        {
            get { return _instance ?? (_instance = new Publish()); }
        }

        public void Cookie(string pageCookie, string checkCode, string account, string password, out string cookies)
        {
            var result = new HttpHelper().GetHtml(new HttpItem
            {
                URL = "http://wish.shoptools.example/wish/login",
                Method = "POST",
                ContentType = "application/x-www-form-urlencoded",
                Postdata = string.Format("account={0}&password={1}&code={2}", Uri.EscapeDataString(account),
                    Uri.EscapeDataString(password), Uri.EscapeDataString(checkCode)),
                Cookie = pageCookie,
                ResultCookieType = ResultCookieType.String
            });
            cookies = result.StatusCode == HttpStatusCode.OK ? result.Cookie ?? "" : "";
        }
    }
}
