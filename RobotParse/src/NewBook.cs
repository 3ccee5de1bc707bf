/*
 * Turns the HTML of a comic's entry page into a NewBook holding its name, category, author,
 * initial, BookEng, intro, cover URL and chapter list. The two-argument constructor picks one of
 * two page layouts by looking for a chapter-list heading. It then fills each property from a regex
 * match, using an empty string when a pattern misses, and resolves each chapter link against the
 * entry URL into a BookJie. BookType maps the scraped category text to a numeric code string, and
 * BookInfo gives a one-line summary. The BookJie photo, number, id and state fields are left empty
 * or at their defaults here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Web.Util;


namespace RobotParse
{
    /// <summary>
    /// 漫画实体类
    /// </summary>
    public class NewBook
    {
        /// <summary>
        /// 本地数据库中的Id
        /// </summary>
        int _id;
        /// <summary>
        /// 类型
        /// </summary>
        int _type;
        /// <summary>
        /// 漫画入口url
        /// </summary>
        string _url;
        /// <summary>
        /// 书名
        /// </summary>
        string _bookName;
        /// <summary>
        /// 英文名
        /// </summary>
        string _bookEng;
        /// <summary>
        /// 漫画类型
        /// </summary>
        public string BookType
        {
            // Looks the category text up in DicBookType and falls back to "1" when it is not
            // listed; for example, "搞笑" gives "7" and "" gives "1". BookTypeName must not be null
            // here, because Dictionary.ContainsKey throws on a null key. The parsing constructor
            // always sets it to at least an empty string.
            get
            {
                if (DicBookType.ContainsKey(BookTypeName))
                    return DicBookType[BookTypeName];
                return "1";
            }
        }
        /// <summary>
        /// 漫画类型
        /// </summary>
        string _bookTypeName;
        /// <summary>
        /// 作者
        /// </summary>
        string _bookAuthor;
        /// <summary>
        /// 首字母
        /// </summary>
        string _bookLettersid;
        /// <summary>
        /// 管理者
        /// </summary>
        string _bookManager;
        /// <summary>
        /// 简介
        /// </summary>
        string _bookIntro;
        /// <summary>
        /// 漫画章节列表
        /// </summary>
        List<BookJie> _jieList;
        /// <summary>
        /// 漫画Id
        /// </summary>
        string _bookId;
        /// <summary>
        /// 漫画信息
        /// </summary>
        public string BookInfo
        {
            get
            {
                // Needs JieList to be non-null; both constructors set it to a list, so a book with
                // no matched chapters reports 0 chapters.
                return string.Format("书名:{0},作者:{1},共{2}章节", BookName, BookAuthor, JieList.Count);
            }
        }
        /// <summary>
        /// Builds a fresh dictionary on every read, so BookType creates two per call; "爆笑漫画" and
        /// "搞笑" share the code "7".
        /// </summary>
        Dictionary<string, string> DicBookType
        {
            get
            {
                return new Dictionary<string, string>
                 {
                     {"少年漫画","1"},
                     {"少女漫画","3"},
                     {"短篇单行本","13"},
                     {"科幻漫画","4"},
                     {"体育漫画","6"},
                     {"爆笑漫画","7"},
                     {"搞笑","7"},
                     {"侦探漫画","10"},
                     {"恐怖漫画","11"},
                     {"耽美漫画","12"},
                     {"汉化组","16"},
                     {"原创作品","15"},
                 };
            }
        }
        /// <summary>
        /// Cover image URL exactly as found in the src attribute; unlike chapter links, it is not
        /// resolved against the entry URL.
        /// </summary>
        string _imageUrl;

        /// <summary>
        /// Only JieList is initialised; the string properties stay null and Type stays 0 until set.
        /// </summary>
        public NewBook()
        {
            JieList = new List<BookJie>();
        }

        /// <summary>
        /// html is the full page source and urlFir the entry URL it came from; urlFir must be
        /// absolute, since new Uri(string) throws UriFormatException on a relative one.
        /// </summary>
        public NewBook(string html, string urlFir)
        {
            Match m;

            Url = urlFir;
            // Pages containing the "章节<em class=...>列表" heading are parsed as layout 2; every
            // other page falls to the layout 1 branch.
            if (Regex.IsMatch(html, "章节<em\\s*class=.*?>列表"))
            {
                Type = 2;
                // The name comes from a single-quoted comic_name script assignment; the (?i) flag
                // makes all these patterns case-insensitive.
                m = Regex.Match(html, @"(?i)comic_name\s*=\s*'(?<c>.*?)'");
                BookName = m.Success ? m.Groups["c"].Value.Trim() : "";
                // Because "." does not cross line breaks, category and author are only found when
                // the list item closes on the same line.
                m = Regex.Match(html, @"(?i)<li>\s*类别：\s*(?<c>.*?)</li>");
                BookTypeName = m.Success ? m.Groups["c"].Value.Trim() : "";
                m = Regex.Match(html, @"(?i)<li>\s*作者：\s*(?<c>.*?)</li>");
                BookAuthor = m.Success ? m.Groups["c"].Value.Trim() : "";
                // The intro runs to the first </p>, across line breaks, and keeps any inner
                // markup.
                m = Regex.Match(html, @"(?i)class=""comic_deCon_d"">(?<c>[\s\S]*?)</p>");
                BookIntro = m.Success ? m.Groups["c"].Value.Trim() : "";
                m = Regex.Match(html, @"(?i)comic_i_img"">[\s\S]*?src=""(?<c>.*?)""");
                ImageUrl = m.Success ? m.Groups["c"].Value.Trim() : "";
                // The greedy prefix jumps to the last slash, so for a URL ending in /abc.html the
                // group c is "abc" and c1 is "a"; both come out empty when no dot follows the last
                // slash segment.
                m = Regex.Match(urlFir, @"(?i).*/(?<c>(?<c1>\w)[^/]*?)\.[^/]*$");
                BookLettersid = m.Success ? m.Groups["c1"].Value.Trim() : "";//自动获取首字母
                BookEng = m.Success ? m.Groups["c"].Value.Trim() : "";//自动获取汉语拼音
                //变更界面章节匹配
                Match m2 = Regex.Match(html, @"(?i)<div\s*class=""tab-content\s*zj_list_con\s[\s\S]*?</div>");
                // Chapter links are searched only inside the tab-content zj_list_con block, which
                // ends at the first closing div after it; without that block the whole page is
                // searched.
                var html2 = m2.Success ? m2.Value.Trim() : html;
                // Each link needs an href ending in .html followed on the same line by a title
                // attribute, and that title becomes the chapter name.
                var matches = Regex.Matches(html2, @"href=""(?<url>.*?\.html)""\s*.*?title=""(?<zj>.*?)""");
                List<BookJie> lst = new List<BookJie>();
                var uri1 = new Uri(urlFir);
                // Chapters keep page order. Uri(base, relative) turns relative hrefs into absolute
                // ones and leaves absolute hrefs as they are, and each chapter starts with an
                // empty PhotoUrlList.
                lst.AddRange(from match in matches.Cast<Match>()
                    let url = match.Groups["url"].Value.Trim()
                    let zj = match.Groups["zj"].Value.Trim()
                    select new BookJie
                    {
                        Url = new Uri(uri1, url).ToString(),
                        JieName = zj,
                        
                        PhotoUrlList = new List<Tuple<string, string, string>>()
                    });
                JieList = lst;

            }
            else
            {

                // In this layout the name comes from a double-quoted g_comic_name script
                // assignment.
                m = Regex.Match(html, @"(?i)g_comic_name\s*=\s*""(?<c>.*?)""");
                BookName = m.Success ? m.Groups["c"].Value.Trim() : "";
                // Category and author are searched only in the block from the anim_collection
                // comment to cartoon_desc, so same-shaped links elsewhere are not picked up; the
                // whole page is used if that block is missing.
                Match mBase = Regex.Match(html, @"(?i)anim_collection-->[\s\S]*?class=""cartoon_desc"">");
                var html1 = mBase.Success ? mBase.Value.Trim() : html;

                m = Regex.Match(html1, @"(?i)分类：.*?'>\s*(?<c>.*?)</a>");
                BookTypeName = m.Success ? m.Groups["c"].Value.Trim() : "";
                // The author is the text of the first link in the cell that follows the 作者： header
                // cell.
                m = Regex.Match(html1, @"(?i)作者：</th>\s*<td>.*?\'>\s*(?<c>.*?)</a>");
                BookAuthor = m.Success ? m.Groups["c"].Value.Trim() : "";
                // The initial is the word after 首字母 inside a link's text, for example ">首字母 A</a>"
                // gives "A".
                m = Regex.Match(html, @"(?i)>首字母\s*(?<c>\w+)\s*</a>");
                BookLettersid = m.Success ? m.Groups["c"].Value.Trim() : "";
                m = Regex.Match(html, @"(?i)photo_part-->\s*<div\s*class=""line_height_content"">\s*(?<c>[\s\S]*?)</div>");
                // Only the exact lowercase "<br/>" is removed, because Regex.Replace here has no
                // options; other break forms stay in the intro.
                BookIntro = m.Success ? Regex.Replace(m.Groups["c"].Value, "<br/>", "").Trim() : "";
                // BookEng is the g_comic_url value up to its first slash, so "abc/" gives "abc".
                m = Regex.Match(html, @"(?i)g_comic_url\s*=\s*""(?<c>.*?)\/");
                BookEng = m.Success ? m.Groups["c"].Value.Trim() : "";
                m = Regex.Match(html, @"(?i)anim_intro_ptext"">[\s\S]*?src=""(?<c>.*?)""");
                ImageUrl = m.Success ? m.Groups["c"].Value.Trim() : "";

                // Here the title attribute comes before an href ending in .shtml, and the chapter
                // name is taken from the anchor text rather than from the title.
                var matches = Regex.Matches(html, @"<a\s*title=""(.*?)""\s*href=""(?<url>.*?\.shtml)""\s*.*?>(?<zj>.*?)</a>");
                List<BookJie> lst = new List<BookJie>();
                var uri = new Uri(urlFir);
                lst.AddRange(from match in matches.Cast<Match>()
                    let url = match.Groups["url"].Value.Trim()
                    let zj = match.Groups["zj"].Value.Trim()
                    select new BookJie
                    {
                        Url = new Uri(uri, url).ToString(),
                        JieName = zj,
                        PhotoUrlList = new List<Tuple<string, string, string>>()
                    });
                JieList = lst;
                Type = 1;
            }
        }

        /// <summary>
        /// 本地数据库中的Id
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public int Type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
        public string BookName
        {
            get
            {
                return _bookName;
            }
            set
            {
                _bookName = value;
            }
        }
        public string BookEng
        {
            get
            {
                return _bookEng;
            }
            set
            {
                _bookEng = value;
            }
        }
        public string BookTypeName
        {
            get
            {
                return _bookTypeName;
            }
            set
            {
                _bookTypeName = value;
            }
        }
        public string BookAuthor
        {
            get
            {
                return _bookAuthor;
            }
            set
            {
                _bookAuthor = value;
            }
        }
        public string BookLettersid
        {
            get
            {
                return _bookLettersid;
            }
            set
            {
                _bookLettersid = value;
            }
        }
        public string BookManager
        {
            get
            {
                return _bookManager;
            }
            set
            {
                _bookManager = value;
            }
        }
        public string BookIntro
        {
            get
            {
                return _bookIntro;
            }
            set
            {
                _bookIntro = value;
            }
        }
        public List<BookJie> JieList
        {
            get
            {
                return _jieList;
            }
            set
            {
                _jieList = value;
            }
        }
        public string BookId
        {
            get
            {
                return _bookId;
            }
            set
            {
                _bookId = value;
            }
        }

        public string ImageUrl
        {
            get
            {
                return _imageUrl;
            }
            set
            {
                _imageUrl = value;
            }
        }
    }
    /// <summary>
    /// One chapter of a NewBook; after parsing, Url is absolute and PhotoUrlList is an empty list
    /// of string triples, while the other fields keep their defaults.
    /// </summary>
    public class BookJie
    {
        string _jieName;
        string _jieName1;
        string _url;

        public string XtypeId
        {
            get
            {
                return _xtypeId;
            }
            set
            {
                _xtypeId = value;
            }
        }

        public string JieName
        {
            get
            {
                return _jieName;
            }
            set
            {
                _jieName = value;
            }
        }
        public string JieName1
        {
            get
            {
                return _jieName1;
            }
            set
            {
                _jieName1 = value;
            }
        }
        public string Url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
        string _xtypeId;
        string _photoUrl;
        List<Tuple<string, string, string>> _photoUrlList;
        string _jieNumber;
        int _id;
        int _state;

        public string PhotoUrl
        {
            get
            {
                return _photoUrl;
            }
            set
            {
                _photoUrl = value;
            }
        }

        public List<Tuple<string, string, string>> PhotoUrlList
        {
            get
            {
                return _photoUrlList;
            }
            set
            {
                _photoUrlList = value;
            }
        }
        public string JieNumber
        {
            get
            {
                return _jieNumber;
            }
            set
            {
                _jieNumber = value;
            }
        }

        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public int State
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }
    }
}
