using System.Net;

namespace RobotCommon
{
    /// <summary>
    /// 请求的结果
    /// </summary>
    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Html { get; set; }
        /// <summary>
        /// 响应设置的 Cookie，如 a=1; b=2
        /// </summary>
        public string Cookie { get; set; }
    }
}
