/*
 * Describes one request for HttpHelper.GetHtml; a new item is a GET with a browser-style Accept
 * and an empty, non-null header collection.
 */
using System.Net;

namespace RobotCommon
{
    /// <summary>
    /// 一次请求的参数
    /// </summary>
    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; } = "GET";
        /// <summary>
        /// POST 的表单数据
        /// </summary>
        public string Postdata { get; set; }
        /// <summary>
        /// For POST a null value falls back to form-urlencoded; for other methods it is applied
        /// only when set.
        /// </summary>
        public string ContentType { get; set; }
        /// <summary>
        /// 请求的 Cookie 头，如 a=1; b=2
        /// </summary>
        public string Cookie { get; set; }
        public string Accept { get; set; } = "text/html, application/xhtml+xml, */*";
        public string Referer { get; set; }
        public string UserAgent { get; set; }
        public WebHeaderCollection Header { get; set; } = new WebHeaderCollection();
        public ResultCookieType ResultCookieType { get; set; } = ResultCookieType.String;
    }
}
