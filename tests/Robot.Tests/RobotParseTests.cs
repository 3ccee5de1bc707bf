/*
 * Calls the RobotParse library directly. Page parsers are fed small HTML snippets and their fields
 * compared, JSON is deserialized into its reply types, and the caches and data classes run against
 * the MariaDB database behind MySQLHelper. Each database test writes rows marked with the Run
 * code, exercises one class, and reads back through MySQLHelper. It then deletes those rows in a
 * finally block, so a failed assertion leaves none behind. Several values hold an apostrophe or a
 * backslash, and the stored text must come back exactly as given.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using RobotCommon;
using RobotParse;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// RobotParse library calls (issue 10). Rows written to MariaDB carry this run's own codes and are
    /// deleted again.
    /// </summary>
    public class RobotParseTests
    {
        /// <summary>
        /// Eight hex characters from a new Guid, different on each run. Tests take its first 4 or 2
        /// characters where they need shorter codes.
        /// </summary>
        private static readonly string Run = Guid.NewGuid().ToString("N").Substring(0, 8);

        private static DataTable Rows(string sql, params MySqlParameter[] ps)
        {
            // Takes the first result table. MySQLHelper.Query returns null on a failed query, as
            // the last test shows, so a bad statement here ends in a NullReferenceException.
            return MySQLHelper.Query(sql, ps).Tables[0];
        }

        [Fact]
        public void EduZaixian_ReadsArticle()
        {
            var html = "<meta content=\"作文,春天\" name=\"keywords\">作者:李四 <div id=\"Hzh12\"><p>他说&ldquo;好&rdquo;。</p>" +
                       "<a href=\"/x\">链接</a><p></p><ul><li>推荐阅读</li></ul><div id=\"ArtCutPage\">";
            var a = new EduZaixian("春天", html);
            Assert.Equal("作文,春天", a.KeyWords);
            Assert.Equal("李四", a.Author);
            // Source is admin even though the page names no source.
            Assert.Equal("admin", a.Source);
            // Content keeps the paragraph, with the quote entities turned into “ and ”, and keeps
            // the link's text without its tag. It leaves out the empty paragraph and the list
            // before ArtCutPage.
            Assert.Equal("<p>他说“好”。</p>链接", a.Content);
        }

        [Fact]
        public void NewBook_ReadsChapterListLayout()
        {
            var html = "<script>var comic_name = '海贼';</script><h2>章节<em class=\"x\">列表</em></h2><li>类别：少年漫画</li><li>作者：尾田</li>" +
                       "<p class=\"comic_deCon_d\">航海</p><div class=\"comic_i_img\"><img src=\"http://img.example/a.jpg\"></div>" +
                       "<div class=\"tab-content zj_list_con autoHeight\"><a href=\"/haizei/1.html\" title=\"第1话\">1</a></div>";
            var b = new NewBook(html, "http://www.kk.example/manhua/haizei.html");
            // This layout, with the chapter list div, is expected to give Type 2; the collection
            // layout below gives 1.
            Assert.Equal(2, b.Type);
            // BookEng is the page URL's file name without .html, and the expected BookLettersid,
            // h, is its first letter here.
            Assert.Equal(new[] { "海贼", "少年漫画", "1", "尾田", "h", "haizei", "航海", "http://img.example/a.jpg" },
                new[] { b.BookName, b.BookTypeName, b.BookType, b.BookAuthor, b.BookLettersid, b.BookEng, b.BookIntro, b.ImageUrl });
            Assert.Equal("http://www.kk.example/haizei/1.html|第1话", string.Join(",", b.JieList.Select(j => j.Url + "|" + j.JieName)));
        }

        [Fact]
        public void NewBook_FolderUrlGivesNoBookEng()
        {
            var html = "章节<em class=\"x\">列表</em>";
            // A URL ending in a slash has no file name, so BookEng is empty.
            Assert.Equal("", new NewBook(html, "http://www.kk.example/manhua/haizei/").BookEng);
        }

        [Fact]
        public void NewBook_ReadsCollectionLayout()
        {
            var html = "<script>g_comic_name = \"柯南\";g_comic_url = \"kenan/\";</script><!--anim_collection--><tr><td>分类：<a href='/t'>侦探漫画</a></td></tr>" +
                       "<th>作者：</th><td><a href='/a'>青山</a></td><div class=\"cartoon_desc\"><a href=\"/l\">首字母 K</a>" +
                       "<!--photo_part--><div class=\"line_height_content\">推理<br/>故事</div><div class=\"anim_intro_ptext\"><img src=\"http://img.example/k.jpg\">" +
                       "<a title=\"第1话\" href=\"/kenan/1.shtml\">第一话</a>";
            var b = new NewBook(html, "http://kk.example/kenan/");
            Assert.Equal(1, b.Type);
            // The intro's <br/> is dropped, joining 推理 and 故事, and the first letter K comes from
            // the 首字母 link text.
            Assert.Equal(new[] { "柯南", "侦探漫画", "10", "青山", "K", "kenan", "推理故事", "http://img.example/k.jpg" },
                new[] { b.BookName, b.BookTypeName, b.BookType, b.BookAuthor, b.BookLettersid, b.BookEng, b.BookIntro, b.ImageUrl });
            // In this layout the chapter name is the link's text, not its title attribute.
            Assert.Equal("http://kk.example/kenan/1.shtml|第一话", string.Join(",", b.JieList.Select(j => j.Url + "|" + j.JieName)));
        }

        [Fact]
        public void CacheMdb_MysqlLoadsInsertsAndReadsNewestUrl()
        {
            string task = "t" + Run, other = "o" + Run;
            // Seeds three rows. Two belong to the task, one with state 1 and one with state 0; the
            // third has state 1 under a second task name.
            MySQLHelper.ExecuteSql("INSERT INTO Content(title,pageUrl,state,taskName) VALUES('a','http://a/1',1,@t),('b','http://a/2',0,@t),('c','http://c/1',1,@o)",
                new MySqlParameter("@t", task), new MySqlParameter("@o", other));
            try
            {
                CacheMdb.Instance.Query();
                // Only the task's state-1 row is loaded, keyed by page URL. An unknown task gives
                // an empty map, not null.
                Assert.Equal(new[] { "http://a/1" }, CacheMdb.Instance.GetKeyContents(task).Keys.ToArray());
                Assert.Empty(CacheMdb.Instance.GetKeyContents("n" + Run));
                Assert.Single(CacheMdb.Instance.GetKeyContents(other));

                // Insert also adds to the already loaded map, since without calling Query again
                // the task's map grows to two and GetMaxUrl returns the new URL.
                Assert.True(CacheMdb.Instance.Insert(new Content { Title = "d'x", PageUrl = "http://a/3", TaskName = task }));
                Assert.Equal(2, CacheMdb.Instance.GetKeyContents(task).Count);
                CacheMdb.Instance.GetMaxUrl(task, out var url);
                Assert.Equal("http://a/3", url);
                // The stored row keeps the apostrophe in the title and has state 1, though the
                // Content object set no state.
                Assert.Equal("d'x|1", Rows("SELECT CONCAT(title,'|',CAST(state AS CHAR)) FROM Content WHERE pageUrl='http://a/3' AND taskName=@t",
                    new MySqlParameter("@t", task)).Rows[0][0]);
            }
            finally
            {
                // Deleting by both task names removes the seeded rows and the inserted one.
                MySQLHelper.ExecuteSql("DELETE FROM Content WHERE taskName IN (@t,@o)", new MySqlParameter("@t", task), new MySqlParameter("@o", other));
            }
        }

        [Fact]
        public void ZybCache_MysqlInsertsWithTypeId()
        {
            string type = "类" + Run, title = "问" + Run;
            MySQLHelper.ExecuteSql("INSERT INTO zybtype(type) VALUES(@t)", new MySqlParameter("@t", type));
            try
            {
                // The id of the type just inserted, read as a string for the comparison below.
                var id = Rows("SELECT id FROM zybtype WHERE type=@t", new MySqlParameter("@t", type)).Rows[0][0].ParseString();
                ZybCache.Instance.Query();
                // The type with a trailing space still resolves to the new id. An empty type is
                // stored with typeid 3, and a Zybang without a title is refused with false.
                Assert.True(ZybCache.Instance.Insert(new Zybang { Title = title, Type = type + " ", Content = "c", GoodAnswer = "g" }));
                Assert.True(ZybCache.Instance.Insert(new Zybang { Title = title + "x", Type = "" }));
                Assert.False(ZybCache.Instance.Insert(new Zybang { Type = type }));
                // The LIKE on the title prefix finds both stored questions, ordered by id.
                var rows = Rows("SELECT title,typeid,goodanswer FROM zybang WHERE title LIKE @t ORDER BY id", new MySqlParameter("@t", title + "%"));
                Assert.Equal(new[] { title + "|" + id + "|g", title + "x|3|" },
                    rows.Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).ToArray());
            }
            finally
            {
                MySQLHelper.ExecuteSql("DELETE FROM zybang WHERE title LIKE @t", new MySqlParameter("@t", title + "%"));
                MySQLHelper.ExecuteSql("DELETE FROM zybtype WHERE type=@t", new MySqlParameter("@t", type));
            }
        }

        [Fact]
        public void KkCache_WithoutMdbDoesNothing()
        {
            // The test needs 17kk.mdb to be absent from databs. Then Query loads nothing, DicBooks
            // stays null and Insert returns false.
            Assert.False(File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "databs", "17kk.mdb")));
            KkCache.Instance.Query();
            Assert.Null(KkCache.Instance.DicBooks);
            Assert.False(KkCache.Instance.Insert(new NewBook()));
        }

        [Fact]
        public void BCityAirport_InsertsFindsAndUpdates()
        {
            // Five-character city and airport codes made from the run code.
            string city = "Q" + Run.Substring(0, 4), air = "A" + Run.Substring(0, 4);
            try
            {
                var o = new CityAirport { CityCode = city, AirportCode = air, CityName = "O'Hare\\N", AirportName = "机场" };
                // EditObject returns 1 when it inserts and 0 for the same codes a second time, so
                // no duplicate is added.
                Assert.Equal(1, BCityAirport.Instance.EditObject(o));
                Assert.Equal(0, BCityAirport.Instance.EditObject(o));
                Assert.True(BCityAirport.Instance.IsExist(o));
                var found = BCityAirport.Instance.Query(city, air).Single();
                // The name with an apostrophe and a literal backslash-N reads back unchanged, and
                // StateName is filled as 正常使用.
                Assert.Equal(new[] { "O'Hare\\N", "正常使用" }, new[] { found.CityName, found.StateName });
                Assert.Contains(BCityAirport.Instance.Query().Rows.Cast<DataRow>(), r => r["airportcode"].ToString() == air && r["citycode"].ToString() == city);

                // Editing the found object with a new city code updates that same row. The old
                // pair no longer exists, and the new pair keeps the same Id.
                found.CityCode = city + "Z";
                Assert.Equal(1, BCityAirport.Instance.EditObject(found));
                Assert.False(BCityAirport.Instance.IsExist(o));
                Assert.Equal(found.Id, BCityAirport.Instance.Query(city + "Z", air).Single().Id);
            }
            finally
            {
                // Cleanup goes by airport code, which covers the row both before and after its
                // city code changed.
                MySQLHelper.ExecuteSql("DELETE FROM citycode WHERE airportcode=@a", new MySqlParameter("@a", air));
            }
        }

        [Fact]
        public void BQueryAir_QueryDelListsFaresOfRoute()
        {
            string setoff = "Z" + Run.Substring(0, 2).ToUpper();
            // Seeds three fares. BX1 on 1 May and BX3 on 2 May fall inside the queried range; BX2
            // on 9 May falls outside it.
            MySQLHelper.ExecuteSql("INSERT INTO airbusan(setoff,arrivals,flight_number,departure_date,low_price,seats) VALUES(@s,'CJU','BX1','2099-05-01','261','3'),(@s,'CJU','BX2','2099-05-09','300','1'),(@s,'CJU','BX3','2099-05-02','250','2')",
                new MySqlParameter("@s", setoff));
            try
            {
                // The arrival filter CJ still matches the rows stored with CJU.
                var dt = BQueryAir.Instance.QueryDel("釜山航空", new DateTime(2099, 5, 1), new DateTime(2099, 5, 2), setoff, "CJ");
                // The result table's last column is ID.
                Assert.Equal("ID", dt.Columns[dt.Columns.Count - 1].ColumnName);
                // Only BX1 and BX3 come back, in that order. The two fare columns differ for BX1
                // but are equal for BX3.
                Assert.Equal(new[] { "BX1|270|261|3", "BX3|250|250|2" }, dt.Rows.Cast<DataRow>().Select(row => string.Join("|",
                    new[] { row["航班号"], row["该航班含税最低票价"], row["实际该航班含税最低票价"], row["剩余座位数"] }.Select(v => v.ParseString()))));
            }
            finally
            {
                MySQLHelper.ExecuteSql("DELETE FROM airbusan WHERE setoff=@s", new MySqlParameter("@s", setoff));
            }
        }

        [Fact]
        public void AiraSiaAndNokairSql_RenderRowsInColumnOrder()
        {
            // A flight number unique to the run keys the rows for reading and deleting.
            var flight = "T" + Run;
            var a = new AiraSia { SetOff = "KUL", Arrivals = "DMK", FlightNumber = flight, DepartureDate = "2099-06-01", LowPrice = "356", TripType = "单程",
                Seats = "5", AirCompany = "Air'Asia", UnKey = "k", DepTime = "08:30", ArrTime = "09:40" };
            var n = new Nokair { SetOff = "DMK", Arrivals = "CNX", FlightNumber = flight, DepartureDate = "2099-06-01", LowPrice = "230", TripType = "单程",
                Seats = "6", AirType = "7'37", DepTime = "07:00", ArrTime = "08:10", UnKey = "k", PriceThb = "1190" };
            try
            {
                // Sql renders only the value tuples, so each column list here must follow the
                // order in which that class writes its values. ExecuteSql returns -1 when the
                // statement fails.
                Assert.NotEqual(-1, MySQLHelper.ExecuteSql("INSERT INTO airasia (setoff,arrivals,flight_number,departure_date,low_price,entry_time,trip_type,seats,air_company,unkey,dep_time,arr_time) VALUES " + a.Sql));
                Assert.NotEqual(-1, MySQLHelper.ExecuteSql("INSERT INTO nokair (setoff,arrivals,flight_number,departure_date,low_price,entry_time,trip_type,seats,air_type,dep_time,arr_time,unkey,price_thb) VALUES " + n.Sql));
                // The apostrophes in Air'Asia and 7'37 must come back as given.
                Assert.Equal("KUL|DMK|356|5|Air'Asia|08:30|09:40", Rows("SELECT CONCAT_WS('|',setoff,arrivals,low_price,seats,air_company,dep_time,arr_time) FROM airasia WHERE flight_number=@f",
                    new MySqlParameter("@f", flight)).Rows[0][0]);
                Assert.Equal("DMK|CNX|230|6|7'37|07:00|08:10|1190", Rows("SELECT CONCAT_WS('|',setoff,arrivals,low_price,seats,air_type,dep_time,arr_time,price_thb) FROM nokair WHERE flight_number=@f",
                    new MySqlParameter("@f", flight)).Rows[0][0]);
            }
            finally
            {
                MySQLHelper.ExecuteSql("DELETE FROM airasia WHERE flight_number=@f", new MySqlParameter("@f", flight));
                MySQLHelper.ExecuteSql("DELETE FROM nokair WHERE flight_number=@f", new MySqlParameter("@f", flight));
            }
        }

        [Fact]
        public void CommCache_RegisterLocalCacheKeepsSinaLinksOnce()
        {
            var map = CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.航空公司);
            // The airport map is loaded first without a link list, so that nobody else registers again
            // (a second registration with a link list would throw).
            if (map.Count == 0) CommCache.Instance.RegisterLocalCache();
            // Polls for up to about 10 seconds, since the map may fill only after
            // RegisterLocalCache returns.
            for (int i = 0; i < 100 && CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.航空公司).Count == 0; i++)
                Thread.Sleep(100);
            var file = Path.Combine(LogUtil.LogPath, "sina.txt");
            Directory.CreateDirectory(LogUtil.LogPath);
            // The file holds four lines: one with text before the number, one without digits, a
            // repeat of the first link, and a second link.
            File.WriteAllText(file, "链接 123 http://weibo.example/a\n没有数字\n123 http://weibo.example/a\n456 http://weibo.example/b\n");
            try
            {
                CommCache.Instance.RegisterLocalCache();
                // The line without digits is left out and the text before the number is dropped.
                // The repeated link is kept once, in first-seen order.
                Assert.Equal(new[] { "123 http://weibo.example/a", "456 http://weibo.example/b" },
                    CommCache.Instance.GetTValue<List<string>>(CommCache.EnumCacheType.微博公益));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void WishAnalysis_ReadsProductReply()
        {
            var json = "{\"msg\":\"\",\"code\":0,\"sweeper_uuid\":\"u1\",\"data\":{\"suggested_friends\":[],\"contest\":{\"name\":\"Shoe\"," +
                       "\"product_rating\":{\"rating\":4.5,\"rating_count\":12},\"rating_size_summary\":{}," +
                       "\"top_ratings\":[{\"comment\":\"good\",\"rating\":5,\"user\":{\"name\":\"Ann\"}}],\"tags\":[{\"id\":\"t1\",\"name\":\"shoes\"}]}}}";
            // The numbers code 0 and rating 5 are read into string properties, while rating_count
            // stays numeric. The empty rating_size_summary object gives a non-null value.
            var w = JsonConvert.DeserializeObject<WishAnalysis>(json);
            var c = w.data.contest;
            Assert.Equal(new[] { "0", "Shoe", "good", "5", "Ann", "shoes" },
                new[] { w.code, c.name, c.top_ratings[0].comment, c.top_ratings[0].rating, c.top_ratings[0].user.name, c.tags[0].name });
            Assert.Equal(12, c.product_rating.rating_count);
            Assert.NotNull(c.rating_size_summary);
        }

        [Fact]
        public void MySQLHelper_FailedBatchReturnsMinusOneAndKeepsRows()
        {
            string setoff = "Y" + Run.Substring(0, 2).ToUpper();
            MySQLHelper.ExecuteSql("INSERT INTO airbusan(setoff,arrivals,flight_number) VALUES(@s,'CJU','BX9')", new MySqlParameter("@s", setoff));
            try
            {
                // A DELETE and a failing INSERT are sent as one batch. The call returns -1, and
                // the count that follows shows the DELETE's effect was not kept.
                Assert.Equal(-1, MySQLHelper.ExecuteSql("DELETE FROM airbusan WHERE setoff=@s;\nINSERT INTO airbusan (nosuch) VALUES ('x')", new MySqlParameter("@s", setoff)));
                Assert.Equal(1, Rows("SELECT COUNT(*) FROM airbusan WHERE setoff=@s", new MySqlParameter("@s", setoff)).Rows[0][0].ParseInt());
                // A failing query returns null instead of throwing.
                Assert.Null(MySQLHelper.Query("SELECT * FROM no_such_table"));
            }
            finally
            {
                MySQLHelper.ExecuteSql("DELETE FROM airbusan WHERE setoff=@s", new MySqlParameter("@s", setoff));
            }
        }
    }
}
