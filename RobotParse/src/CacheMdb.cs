/*
 * Keeps an in-memory record, per task name, of Content rows already collected, backed by a Content
 * table in an Access file or a MySQL database chosen by AppUtil.Instance.SelectDbType. Instance
 * hands out one shared object. Query loads every row with state 1 into per-task dictionaries keyed
 * by Content.Key, GetKeyContents returns a task's dictionary, Insert adds a row to both the
 * dictionary and the table, and GetMaxUrl reads the pageUrl of the task's highest id. Without a
 * usable database, _isCheck stays false and the database methods return at once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RobotCommon;
using System.Collections;
using System.Web.UI;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace RobotParse
{
    public class CacheMdb
    {
        private static CacheMdb _cacheMdb;
        /// <summary>
        /// True only when a connection string was set; Query, GetMaxUrl and Insert all return early
        /// while it is false.
        /// </summary>
        private readonly bool _isCheck;
        /// <summary>
        /// Maps a task name to a Dictionary&lt;string, Content&gt; keyed by Content.Key; it stays
        /// null when the Access file is missing.
        /// </summary>
        private Hashtable _hashTable;
        private readonly string _connString;

        private CacheMdb()
        {

            // A database type not listed here leaves _isCheck false and _connString null.
            switch (AppUtil.Instance.SelectDbType)
            {

                case EnumDbType.AccessDatabase:
                    // The Access file must sit beside the application as cache.mdb; when it is
                    // missing, the constructor returns before _hashTable is created.
                    string cfile = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache.mdb");
                    if (!File.Exists(cfile))
                    {
                        _isCheck = false;
                        return;
                    }
                    _connString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data source={0};", cfile);
                    _isCheck = true;
                    break;
                case EnumDbType.MysqlDatabase:
                    _connString = RobotCommon.Commutil.MysqlConnection;
                    _isCheck = true;
                    break;

            }

            _hashTable = new Hashtable();
        }

        public static CacheMdb Instance
        {
            get
            {
                // The single instance is created on first access, and its constructor decides the
                // database mode for the rest of the run.
                return _cacheMdb ?? (_cacheMdb = new CacheMdb());
            }
        }

        /// <summary>
        /// Null and empty values pass through unchanged; MySQL values go through
        /// MySqlHelper.EscapeString, while for Access each single quote is doubled, so O'Neil
        /// becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            if (string.IsNullOrEmpty(value)) return value;
            if (AppUtil.Instance.SelectDbType == EnumDbType.MysqlDatabase)
                return MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Returns the same dictionary object that Query and Insert fill, so later additions for
        /// that task show up in it; it can handle a _hashTable that is still null.
        /// </summary>
        public Dictionary<string, Content> GetKeyContents(string taskName)
        {
            if (_hashTable == null || !_hashTable.ContainsKey(taskName))
            {
                _hashTable = _hashTable ?? new Hashtable();
                _hashTable.Add(taskName, new Dictionary<string, Content>());
            }

            return !_hashTable.ContainsKey(taskName) ? new Dictionary<string, Content>() : _hashTable[taskName] as Dictionary<string, Content> ?? new Dictionary<string, Content>();
        }

        /// <summary>
        /// Reads every row with state 1 and merges it into the per-task dictionaries. Call it
        /// before relying on GetKeyContents for data collected in earlier runs.
        /// </summary>
        public void Query()
        {
            if (!_isCheck) return;
            DataSet ds = null;

            switch (AppUtil.Instance.SelectDbType)
            {

                case EnumDbType.AccessDatabase:

                        ds = RobotCommon.DbHelperOleDb.Query("select * from Content where state=1 ", _connString);
                        break;
                case EnumDbType.MysqlDatabase:
                        ds = RobotCommon.MySQLHelper.Query("select * from Content where state=1 ", _connString);
                        break;
            }


           
            // A failed or empty query leaves the cache as it was.
            if (ds == null || ds.Tables.Count == 0) return;
            DataTable dt = ds.Tables[0];
            foreach (DataRow row in dt.Rows)
            {
                string id = Normal.ParseString(row["id"]);
                string title = Normal.ParseString(row["title"]);
                string pageUrl = Normal.ParseString(row["pageUrl"]);

                int state = Normal.ParseInt(row["state"]);
                string taskName = Normal.ParseString(row["taskName"]);
                var c = new Content()
                {
                    Id = Normal.ParseInt(id),
                    Title = title,
                    PageUrl = pageUrl,
                    State = state,
                    TaskName = taskName,
                };
                if (_hashTable.ContainsKey(taskName))
                {
                    Dictionary<string, Content> dic = _hashTable[taskName] as Dictionary<string, Content> ?? new Dictionary<string, Content>();
                    // When two rows of a task share a Key, the first one read is kept and later
                    // ones are skipped.
                    if (dic.ContainsKey(c.Key))
                    {

                        continue;
                    }
                    dic.Add(c.Key, c);
                }
                else
                {
                    Dictionary<string, Content> dic = new Dictionary<string, Content>() { { c.Key, c } };
                    _hashTable.Add(taskName, dic);

                }
            }

        }


        /// <summary>
        /// Sets url to the pageUrl of the task's row with the highest id, or to "" when there is no
        /// database, no result or no row.
        /// </summary>
        public void GetMaxUrl(string taskName, out string url)
        {
            url = "";
            if (!_isCheck) return;
            DataSet ds = null;

            switch (AppUtil.Instance.SelectDbType)
            {

                case EnumDbType.AccessDatabase:

                        ds = RobotCommon.DbHelperOleDb.Query(string.Format("select top 1 pageUrl from Content where taskName='{0}' ORDER BY id DESC", EscapeSql(taskName)), _connString);
                        break;
                case EnumDbType.MysqlDatabase:
                        ds = RobotCommon.MySQLHelper.Query(string.Format("select pageUrl from Content where taskName='{0}' ORDER BY id DESC limit 1", EscapeSql(taskName)), _connString);
                        break;
            }



           
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0) return;
            DataTable dt = ds.Tables[0];
            url = Normal.ParseString(dt.Rows[0]["pageUrl"]);
        }
        /// <summary>
        /// Returns true without writing when the task's dictionary already holds o.Key. Otherwise
        /// the item is cached and an INSERT is run, and the result is true unless the helper
        /// returns -1.
        /// </summary>
        public bool Insert(Content o)
        {
            if (!_isCheck) return false;

            {

                Dictionary<string, Content> dic;
                if (_hashTable.ContainsKey(o.TaskName))
                {
                    dic = _hashTable[o.TaskName] as Dictionary<string, Content> ?? new Dictionary<string, Content>();
                    if (dic.ContainsKey(o.Key)) return true;
                    dic.Add(o.Key, o);

                }
                // A State of 0 is stored as 1, so rows inserted with the default state match
                // Query's state=1 filter and are reloaded next time.
                string sql = string.Format("Insert into Content(title,pageUrl,state,taskName) values('{0}','{1}',{2},'{3}')", EscapeSql(o.Title), EscapeSql(o.PageUrl),
                              o.State == 0 ? 1 : o.State, EscapeSql(o.TaskName));
                int count = 0;
                switch (AppUtil.Instance.SelectDbType)
                {

                    case EnumDbType.AccessDatabase:

                            count = RobotCommon.DbHelperOleDb.ExecuteSql(sql, _connString);
                            break;
                    case EnumDbType.MysqlDatabase:
                            count = RobotCommon.MySQLHelper.ExecuteSql(sql, _connString);
                            break;
                }

                if (_hashTable.ContainsKey(o.TaskName))
                    return count != -1;

                // For a task with no dictionary yet, one is created holding just this item after
                // the write.
                _hashTable.Add(o.TaskName, new Dictionary<string, Content> { { o.Key, o } });
                return count != -1;
            }
        }



    }
}
