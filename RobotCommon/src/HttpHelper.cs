/*
 * Sends one HTTP request described by an HttpItem and gathers the reply into an HttpResult without
 * throwing. GetHtml first rewrites the address through MapUrl, then copies headers, turns the
 * item's cookie string into cookies for the mapped host, writes a UTF-8 body for POST, and reads
 * the response text and the cookies it set. Server error replies are read like successes, and any
 * other failure puts the exception message into Html.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace RobotCommon
{
    /// <summary>
    /// HTTP请求（GET/POST）。appSettings 中 "Site:外部地址" 的值替换以该地址开头的请求地址
    /// </summary>
    public class HttpHelper
    {
        public HttpResult GetHtml(HttpItem item)
        {
            var result = new HttpResult { Html = "", Cookie = "" };
            try
            {
                var uri = new Uri(MapUrl(item.URL));
                var request = (HttpWebRequest)WebRequest.Create(uri);
                // Method is upper-cased, so "post" also counts as POST below; null or empty means
                // GET.
                request.Method = string.IsNullOrEmpty(item.Method) ? "GET" : item.Method.ToUpper();
                request.Accept = item.Accept;
                request.Referer = item.Referer;
                request.UserAgent = item.UserAgent;
                if (item.Header != null)
                    foreach (string key in item.Header.AllKeys) request.Headers[key] = item.Header[key];
                // 请求与响应的 Cookie 都经 CookieContainer，响应设置的 Cookie 才能读到
                request.CookieContainer = new CookieContainer();
                if (!string.IsNullOrWhiteSpace(item.Cookie))
                    foreach (var pair in item.Cookie.Split(';').Select(p => p.Trim()).Where(p => p.Contains("=")))
                    {
                        // Splitting at the first '=' keeps values that contain '=' whole, so
                        // "t=a=b" gives name t and value "a=b"; cookies the container rejects are
                        // skipped.
                        var i = pair.IndexOf('=');
                        try { request.CookieContainer.Add(new Cookie(pair.Substring(0, i), pair.Substring(i + 1), "/", uri.Host)); }
                        catch (CookieException) { }
                    }
                if (request.Method == "POST")
                {
                    request.ContentType = item.ContentType ?? "application/x-www-form-urlencoded";
                    var data = Encoding.UTF8.GetBytes(item.Postdata ?? "");
                    request.ContentLength = data.Length;
                    using (var stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
                }
                else if (item.ContentType != null) request.ContentType = item.ContentType;

                HttpWebResponse response;
                try
                {
                    response = (HttpWebResponse)request.GetResponse();
                }
                catch (WebException ex) when (ex.Response != null)
                {
                    // Error statuses such as 404 come as a WebException that carries a Response,
                    // and using it keeps the real StatusCode and body instead of reaching the
                    // outer catch.
                    response = (HttpWebResponse)ex.Response;
                }
                using (response)
                using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    result.StatusCode = response.StatusCode;
                    // Lists only the cookies this response set, joined as "a=1; b=2".
                    result.Cookie = string.Join("; ", response.Cookies.Cast<Cookie>().Select(c => c.Name + "=" + c.Value));
                    result.Html = reader.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                // Html gets the message instead of page text, and fields filled before the failure
                // keep their values.
                result.Html = ex.Message;
                LogUtil.Write(ex.Message, "HttpHelper.GetHtml " + item.URL);
            }
            return result;
        }

        /// <summary>
        /// 按 appSettings 的 "Site:" 设置把外部地址换成本机地址
        /// </summary>
        public static string MapUrl(string url)
        {
            // Keys are tried in AllKeys order, and the first whose address after the 5-character
            // "Site:" prefix starts the url wins, ignoring case: key "Site:X" with value "Y/"
            // turns "X/list" into "Y/list" because the value's trailing slash is trimmed.
            foreach (var key in ConfigurationManager.AppSettings.AllKeys.Where(k => k.StartsWith("Site:")))
            {
                var site = key.Substring(5);
                if (url.StartsWith(site, StringComparison.OrdinalIgnoreCase))
                    return ConfigurationManager.AppSettings[key].TrimEnd('/') + url.Substring(site.Length);
            }
            return url;
        }
    }
}
