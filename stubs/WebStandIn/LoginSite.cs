/*
 * Stand-in for the 米库 login site (wish.shoptools.example) used by TaskConfigFrm's login tab and
 * RobotCommon.Publish. /wish/codeimage starts a session (cookie WISHSID) and answers a page holding
 * the session's captcha code (derived from the session id) drawn as a PNG; POST /wish/login (account,
 * password, code) checks the code of that session and the account against data/accounts.txt, and on
 * success sets the signed-in cookie WISHAUTH.
 */
using System;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace WebStandIn
{
    public static class LoginSite
    {
        /// <summary>The captcha code of a session, as its image shows it.</summary>
        public static string CodeOf(string sessionId)
        {
            using (var md5 = MD5.Create())
                return (BitConverter.ToUInt32(md5.ComputeHash(Encoding.UTF8.GetBytes(sessionId)), 0) % 9000 + 1000).ToString();
        }

        public static void Handle(HttpListenerContext ctx)
        {
            var path = ctx.Request.Url.AbsolutePath;
            if (path == "/wish/codeimage") CodeImage(ctx);
            else if (path == "/wish/login" && ctx.Request.HttpMethod == "POST") Login(ctx);
            else Program.Write(ctx, 404, "text/plain", "not found");
        }

        static void CodeImage(HttpListenerContext ctx)
        {
            var sid = Guid.NewGuid().ToString("N");
            var code = CodeOf(sid);
            string png;
            using (var bmp = new Bitmap(60, 24))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                g.DrawString(code, new Font(FontFamily.GenericMonospace, 12), Brushes.DarkBlue, 4, 3);
                bmp.Save(ms, ImageFormat.Png);
                png = Convert.ToBase64String(ms.ToArray());
            }
            ctx.Response.AppendHeader("Set-Cookie", "WISHSID=" + sid + "; path=/");
            Program.Write(ctx, 200, "text/html",
                "<html><body><form method=\"post\" action=\"/wish/login\"><img src=\"data:image/png;base64," + png +
                "\"/></form></body></html>");
        }

        static void Login(HttpListenerContext ctx)
        {
            string body;
            using (var r = new StreamReader(ctx.Request.InputStream)) body = r.ReadToEnd();
            // Parsed here, not by System.Web, which in Mono swaps the process's appSettings for the web ones.
            var form = new NameValueCollection();
            foreach (var kv in body.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(kv => kv.Length == 2))
                form[Uri.UnescapeDataString(kv[0])] = Uri.UnescapeDataString(kv[1].Replace('+', ' '));
            var sid = ctx.Request.Cookies["WISHSID"];
            var codeOk = sid != null && CodeOf(sid.Value) == (form["code"] ?? "").Trim();
            var accountOk = File.ReadAllLines(Program.DataFile("accounts.txt"))
                .Any(l => !l.StartsWith("#") && l.Trim() == form["account"] + "|" + form["password"]);
            if (!codeOk || !accountOk)
            {
                Program.Write(ctx, 200, "application/json", codeOk ? "{\"code\":2,\"msg\":\"账号或密码错误\"}" : "{\"code\":1,\"msg\":\"验证码错误\"}");
                return;
            }
            ctx.Response.AppendHeader("Set-Cookie", "WISHAUTH=" + Guid.NewGuid().ToString("N") + "; path=/");
            Program.Write(ctx, 200, "application/json", "{\"code\":0,\"msg\":\"登录成功\"}");
        }
    }
}
