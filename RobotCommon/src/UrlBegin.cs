/*
 * Serializable start entry of a task, holding either a web address or a route; GetUrlType tells
 * them apart, and ToString gives the raw Url.
 */
using System;
using System.Text.RegularExpressions;
using RobotCommon.URL;

namespace RobotCommon
{
    /// <summary>
    /// 起始地址：网址，或航线 出发-到达（如 PUS-CJU）
    /// </summary>
    [Serializable]
    public class UrlBegin
    {
        /// <summary>
        /// A new Guid for each construction; deserializing keeps the stored one.
        /// </summary>
        public Guid Id { get; set; } = Guid.NewGuid();
        public string Url { get; set; }
        /// <summary>
        /// 航线的起飞日期 yyyy-MM-dd
        /// </summary>
        public string BeginDate { get; set; }

        public string GetBeginUrl()
        {
            return Url;
        }

        /// <summary>
        /// UrlBeginType 的值：三字码-三字码为航线，其余为网址
        /// </summary>
        public int GetUrlType()
        {
            // Needs exactly three letters, a hyphen and three letters, with optional spaces around
            // them: " PUS-CJU " gives 1, while "PUS-CJU1", a web address or a null Url (read as
            // "") gives 0.
            return (int)(Regex.IsMatch(Url ?? "", @"^\s*[A-Za-z]{3}-[A-Za-z]{3}\s*$") ? UrlBeginType.航线 : UrlBeginType.网址);
        }

        public override string ToString()
        {
            return GetBeginUrl();
        }
    }
}
