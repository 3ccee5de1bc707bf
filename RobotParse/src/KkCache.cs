/*
 * Mirrors the Content table of a local Access database into an in-memory dictionary of NewBook
 * keyed by English name, and writes new or changed books back. The constructor decides once
 * whether the database file exists; if it does not, Query and Insert do nothing and DicBooks stays
 * null. Query must run before Insert, because Insert chooses between INSERT and UPDATE by looking
 * in the dictionary, not in the table.
 */
using RobotCommon;
using RobotWb.JobInfo;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;

namespace RobotParse
{
    /// <summary>
    /// 全本小说网
    /// </summary>
    public class KkCache
    {
        private static KkCache _kkCache;
        private readonly Dictionary<string, NewBook> _dicBooks;
        private readonly bool _isCheck=false;
        private readonly string _connString;

        private KkCache()
        {
            var mdbPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"databs\17kk.mdb");
            if (!File.Exists(mdbPath))
            {
                _isCheck = false;return;
            }
            _isCheck = true;
            _connString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data source={0};", mdbPath);
            _dicBooks = new Dictionary<string, NewBook>();
        }

        /// <summary>
        /// 获取本地缓存实例
        /// </summary>
        public static KkCache Instance
        {
            get { return _kkCache ?? (_kkCache = new KkCache()); }
        }


        public Dictionary<string, NewBook> DicBooks { get { return _dicBooks; } }

        /// <summary>
        /// 加载小说数据缓存信息
        /// </summary>
        public void Query()
        {
            if (!_isCheck) return;
            // Shorter chapter lists sort first, and later rows whose English name is already in
            // the dictionary are skipped, so for each name the row with the shortest list wins.
            const string sSql = @"select * from Content where 字母 is not null  order by Len(章节列表) ";
            var objDs = DbHelperOleDb.Query(sSql, _connString);
            if (objDs == null || objDs.Tables.Count == 0) return;
            var objDt = objDs.Tables[0];
            foreach (DataRow dr in objDt.Rows)
            {
                var iid = Normal.ParseString(dr["id"]);
                var name = Normal.ParseString(dr["书名"]);
                var engname = Normal.ParseString(dr["英文名称"]);
                var typeName = Normal.ParseString(dr["分类"]);
                var author = Normal.ParseString(dr["作者"]);
                var pinyin = Normal.ParseString(dr["字母"]).ToUpper();
                var desc = Normal.ParseString(dr["简介"]);
                var mulu = Normal.ParseString(dr["章节列表"]).Trim();
                var photo = Normal.ParseString(dr["封面地址"]).Trim();
                var bookid = Normal.ParseString(dr["发布ID"]).Trim();
                var url = Normal.ParseString(dr["PageUrl"]).Trim();
                // Books without an author are dropped entirely and never reach the dictionary.
                if (string.IsNullOrWhiteSpace(author)) continue;
                var jies = new List<BookJie>();
                if (!string.IsNullOrWhiteSpace(mulu))
                {
                    // Chapter links are resolved against PageUrl; this throws UriFormatException
                    // when PageUrl is not an absolute URI, but only for books that have a chapter
                    // list.
                    var ul=new Uri(url);
                    foreach (var jieLink in mulu.Split(new[] { "#" }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        var j = jieLink.Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                        if (j.Length != 2) continue;
                        jies.Add(new BookJie
                        {
                            Url = new Uri(ul,j[0]).ToString(),
                            JieName = j[1],
                            PhotoUrlList = new List<Tuple<string, string, string>>()
                        });
                    }
                }
                if (_dicBooks.ContainsKey(engname)) {
                    continue;
                }

                var o=new NewBook
                {
                    Id = Normal.ParseInt(iid),
                    Type = (int) EnumPageType.Book,
                    BookName = name,
                    BookEng = engname,
                    BookTypeName = typeName,
                    BookAuthor = author,
                    BookLettersid = pinyin,
                    BookIntro = desc,
                    JieList = jies,
                    ImageUrl = photo,
                    BookId = bookid,
                    Url = url
                };


                _dicBooks.Add(engname, o);
            }
        }



        /// <summary>
        /// 插入或更新一个新的小说目录链接
        /// </summary>
        public bool Insert(NewBook o)
        {
            if (!_isCheck) return false;
            var sSql = "";
            // Only chapters whose State is 1 are saved, so the stored list can be shorter than
            // JieList.
            var mulu = string.Join("#", o.JieList.Where(g=>g.State==1).Select(g => string.Format("{0}|{1}", g.Url, g.JieName)));
            if (!_dicBooks.ContainsKey(o.BookEng))
            {
                // The publish id is inserted unquoted so that an empty BookId becomes SQL Null;
                // every other value is a quoted literal.
                sSql = string.Format(@"Insert into Content(书名,英文名称,分类,作者,字母,简介,章节列表,封面地址,发布ID,PageUrl)
                                            values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}',{8},'{9}')", Esc(o.BookName),
                    Esc(o.BookEng), Esc(o.BookTypeName), Esc(o.BookAuthor), Esc(o.BookLettersid), Esc(o.BookIntro), Esc(mulu), Esc(o.ImageUrl),
                    string.IsNullOrWhiteSpace(o.BookId) ? "Null" : "'" + Esc(o.BookId) + "'", Esc(o.Url));
                // The dictionary changes before the SQL runs, so it keeps the new book even when
                // the statement fails.
                _dicBooks.Add(o.BookEng, o);
            }
            else
            {
                _dicBooks[o.BookEng] = o;
                // An existing book only gets its publish id and chapter list rewritten, though the
                // dictionary entry is replaced whole; a null BookId writes an empty string here.
                sSql = string.Format(@"Update Content set 发布ID='{0}',章节列表='{2}' where 英文名称='{1}'", Esc(o.BookId), Esc(o.BookEng), Esc(mulu));
            }
            var rev = DbHelperOleDb.ExecuteSql(sSql, _connString);
            // Any result other than -1 counts as success, including zero affected rows.
            return rev != -1;
        }

        /// <summary>
        /// Doubles single quotes so the text fits inside a SQL string literal; null stays null,
        /// which string.Format renders as empty.
        /// </summary>
        private static string Esc(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

    }
}
