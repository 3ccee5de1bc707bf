/*
 * Pulls the title, keywords, author, source and cleaned body text out of one article page's HTML
 * in the constructor, using regular expressions. Fields that are not found become empty strings,
 * except Source, which falls back to "admin".
 */
using System;
using System.Text.RegularExpressions;

namespace RobotParse
{
    public class EduZaixian
    {
        public EduZaixian(string title, string html)
        {
            Title = title;
            var m = Regex.Match(html, @"content=""(?<content>.*?)""\s*name=""keywords""");
            KeyWords = m.Success ? m.Groups["content"].Value.Trim() : "";

            // Takes the text after the ASCII colon up to the first whitespace, so a name
            // containing a space is cut short.
            m = Regex.Match(html, @"作者:(?<content>.*?)\s");
            Author = m.Success ? m.Groups["content"].Value.Trim() : "";

            m = Regex.Match(html, @"来源:(?<content>.*?)\s");
            Source = m.Success ? m.Groups["content"].Value.Trim() : "admin";

            
            m = Regex.Match(html, @"<div\s*id=""Hzh12"">(?<content>[\s\S]*?)<div\s*id=""ArtCutPage"">");
            string tempStr = m.Success ? m.Groups["content"].Value.Trim() : "";

            //去除推荐阅读
            tempStr = Regex.Replace(tempStr, @"<ul>[\s\S]*", "");
            tempStr = Regex.Replace(tempStr, @"<script.*|<a.*?>|</a>|</strong>|<strong>", "");
            tempStr = Regex.Replace(tempStr, @".*推荐阅读.*|\s*范文大全www.fanwendq.com\s*|\s*文章来源：\s*", "");
            tempStr = Regex.Replace(tempStr, @"<p></p>", "");
            Content = tempStr.Replace("&ldquo;", "“").Replace("&rdquo;", "”");
        }
        /// <summary>
        /// 文章标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 文章作者
        /// </summary>
        public string Author { get; set; }
        /// <summary>
        /// 文章来源
        /// </summary>
        public string Source { get; set; }
        /// <summary>
        /// 文章关键词
        /// </summary>
        public string KeyWords { get; set; }
        /// <summary>
        /// 文章内容
        /// </summary>
        public string Content { get; set; }
    }
}
