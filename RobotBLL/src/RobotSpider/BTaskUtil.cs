/*
 * Stores task plans in the SQLite file config.db3, which must sit in the application base
 * directory. Each TaskConfig row holds a binary-serialized SpiderConfig in its Config column.
 * Query deserializes that column into TaskPlan.Task. Edit serializes Task back into Config before
 * writing, so Task is the value that is actually saved. Update and DelTask work only through
 * GuidId, and all database access goes through the single SqliteHeper created with the cached
 * instance.
 */
namespace RobotSpider
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using RobotCommon;

    /// <summary>
    /// Class BTaskUtil.
    /// </summary>
    public class BTaskUtil
    {
        /// <summary>
        /// The _instance
        /// </summary>
        private static BTaskUtil _instance;

        /// <summary>
        /// The _serialize
        /// </summary>
        private readonly SerializeHelper _serialize;

        /// <summary>
        /// The _sqlite heper
        /// </summary>
        private readonly SqliteHeper _sqliteHeper;

        private BTaskUtil()
        {
            this._serialize = new SerializeHelper();
            string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.db3");
            // If config.db3 is missing at construction, the SQLite helper is never assigned.
            // Because the instance is cached, creating the file later does not help, so the file
            // must exist before Instance is first read.
            if (!File.Exists(filePath))
                return;

            this._sqliteHeper =
                new SqliteHeper(string.Format("Data Source={0};Version=3;", filePath));
        }

        /// <summary>
        /// Shows the instance.
        /// </summary>
        public static BTaskUtil Instance
        {
            get
            {
                return _instance ?? (_instance = new BTaskUtil());
            }
        }

        /// <summary>
        /// Queries this instance.
        /// </summary>
        /// <returns>List{TaskPlan}.</returns>
        public List<TaskPlan> Query()
        {
            var list = new List<TaskPlan>();
            // One specific user name gets every row, while every other user gets only rows with
            // IsShow=1. The filter is added as text after the always-true "1=1" clause.
            var ds =
                this._sqliteHeper.Query(string.Format("select * from TaskConfig where 1=1 {0}", UserInfo.UserName == "alvilix" ? "" : "AND IsShow=1"));
            // A null result or a result with no tables gives an empty list rather than an
            // exception.
            if (ds == null || ds.Tables.Count == 0)
                return list;

            var dataTable = ds.Tables[0];
            // Each row's columns are converted to strings and integers, and Config is deserialized
            // into a SpiderConfig. A row whose Config cannot be deserialized therefore affects the
            // whole Query call.
            list.AddRange(
                from row in dataTable.Rows.Cast<DataRow>()
                let config = row["Config"].ParseString()
                let state = row["State"].ParseInt()
                let guidId = row["GuidId"].ParseString()
                let isShow = row["IsShow"].ParseInt()
                let isCopy = row["IsCopy"].ParseInt()
                let id = row["Id"].ParseInt()
                let type = row["Type"].ParseInt()
                let parentId = row["ParentId"].ParseInt()
                let name = row["Name"].ParseString()
                select new TaskPlan
                {
                    Id = id,
                    Config = config,
                    State = state,
                    GuidId = guidId,
                    IsShow = isShow,
                    IsCopy = isCopy,
                    Type = type,
                    ParentId = parentId,
                    Name = name,
                    Task = this._serialize.FromBinary<SpiderConfig>(config)
                });
            return list;
        }

        /// <summary>
        /// Edits the specified t.
        /// </summary>
        /// <param name="t">The t.</param>
        public void Edit(TaskPlan t)
        {
            // Config is rebuilt from Task first, so any earlier value in t.Config is overwritten.
            t.Config = this._serialize.ToBinary(t.Task);

            SQLiteParameter[] param =
            {
                new SQLiteParameter("@Config", t.Config), new SQLiteParameter("@State", t.State),
                new SQLiteParameter("@GuidId", t.GuidId), new SQLiteParameter("@IsShow", t.IsShow),
                new SQLiteParameter("@IsCopy", t.IsCopy), new SQLiteParameter("@Type", t.Type),
                new SQLiteParameter("@ParentId", t.ParentId), new SQLiteParameter("@NAME", t.Name)
            };
            // REPLACE inserts a new row unless the values clash with a unique constraint on
            // TaskConfig; in that case the clashing row is deleted and replaced. Id is not in the
            // column list, so the table supplies it.
            this._sqliteHeper.ExecuteSql(
                                         "REPLACE into TaskConfig(Config,State,GuidId,IsShow,IsCopy,Type,ParentId,NAME) values(@Config,@State,@GuidId,@IsShow,@IsCopy,@Type,@ParentId,@NAME)",
                                         param);
        }

        /// <summary>
        /// Copies the specified t.
        /// </summary>
        /// <param name="t">The t.</param>
        public void Copy(TaskPlan t)
        {
            // Copy performs exactly the same write as Edit. Whether a new row results depends on
            // the values in t under the REPLACE rule.
            this.Edit(t);
        }

        /// <summary>
        /// Updates the specified t.
        /// </summary>
        /// <param name="t">The t.</param>
        public void Update(TaskPlan t)
        {
            SQLiteParameter[] param =
            {
                new SQLiteParameter("@IsShow", t.IsShow), new SQLiteParameter("@GuidId", t.GuidId)
            };
            // Only IsShow is changed, on every row with the given GuidId; Config is not
            // re-serialized here.
            this._sqliteHeper.ExecuteSql(
                                         "Update TaskConfig Set IsShow=@IsShow where GuidId=@GuidId",
                                         param);
        }

        /// <summary>
        /// Dels the task.
        /// </summary>
        /// <param name="t">The t.</param>
        public void DelTask(TaskPlan t)
        {
            SQLiteParameter[] param = { new SQLiteParameter("@GuidId", t.GuidId) };
            // Removes every TaskConfig row that has this GuidId.
            this._sqliteHeper.ExecuteSql(
                                         "Delete From TaskConfig Where GuidId=@GuidId", param);
        }
    }
}
