/*
 * Turns entity lists into raw SQL text by reflection and runs it through an Entity Framework
 * DbContext. Each public Bulk method passes its list to DataPageProcess, which slices it into
 * pages of up to 10000 and calls a per-page action. That action builds one SQL string with DoSql
 * or CreateBulkInsertSql, lifts the command timeout, and runs the string with ExecuteSqlCommand.
 * The table name is the entity's runtime type name, and values are formatted into the text rather
 * than bound as parameters. The two page counters are instance fields that each call resets.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Text;
using RobotCommon;

namespace RobotSpider
{
    /// <summary>
    /// 数据批量更新辅助类
    /// </summary>
    public abstract class BulkBase<TEntity>
    {
        /// <summary>
        /// 批量插入时分页数量
        /// </summary>
        private const int DataPageSize = 10000;
        /// <summary>
        /// Supplied by the subclass constructor; every page command runs on this context.
        /// </summary>
        private readonly DbContext _db;

        #region 执行查询 
        /// <summary>
        /// 批量插入时数据总数
        /// </summary>
        private int _dataTotalCount;
        /// <summary>
        /// 批量插入时总页数
        /// </summary>
        private int _dataTotalPages;
        /// <summary>
        /// 批量插入数据
        /// </summary>
        private void DataPageProcess(IEnumerable<TEntity> item, Action<IEnumerable<TEntity>> method)
        {
            try
            {
                // Materialises the sequence once, so counting and the repeated Skip/Take calls do
                // not enumerate a lazy source again.
                var currentItems = item as TEntity[] ?? item.ToArray();
                // An empty list returns without calling the action, so no SQL runs and no page is
                // ever empty.
                if (item == null || !currentItems.Any())
                    return;

                _dataTotalCount = currentItems.Count();
                // Ceiling division. Example: 25000 items gives 25000/10000 = 2, and the 5000
                // remainder adds a third page. 20000 items stays at 2 pages.
                _dataTotalPages = currentItems.Count() / DataPageSize;

                if (_dataTotalCount % DataPageSize > 0)
                    _dataTotalPages += 1;

                for (var i = 1; i <= _dataTotalPages; i++)
                {
                    // Page i covers items (i-1)*10000 through i*10000-1, so page 3 of 25000 takes
                    // the last 5000 items.
                    var data = currentItems.Skip((i - 1) * DataPageSize).Take(DataPageSize).ToList();
                    method(data);
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged before rethrowing, so the caller sees the original
                // exception and later pages do not run.
                LogUtil.Write(ex.Message, "BulkBase.DataPageProcess");
                throw;
            }
        }
        #endregion

        #region 编码
        /// <summary>
        /// Update writes one UPDATE per entity, closed with that entity's id. Update1 builds a
        /// single UPDATE from the first entity and leaves the id list for the caller to finish.
        /// </summary>
        protected enum SqlType
        {
            Insert,
            Update,
            Update1,
            Delete
        }

        #region 批量更新
        /// <summary>
        /// Builds an UPDATE prefix for one entity: a SET list with {n} placeholders, an argument
        /// array, and an open "WHERE id in ( " that the caller must close. With fieldParams, only
        /// the named properties are set; otherwise properties are chosen by the filter below.
        /// Strings, dates and booleans become quoted literals; other values are left for
        /// string.Format.
        /// </summary>
        private Tuple<string, object[]> CreateUpdateSql(TEntity entity, params string[] fieldParams)
        {
            if (entity == null)
                throw new ArgumentException("The database entity can not be null.");

            var tType = entity.GetType();
            // id and LinkId are never put into SET. The loop checks this again, so naming them in
            // fieldParams has no effect.
            var pkList = new List<string> { "id", "LinkId" };
            List<System.Reflection.PropertyInfo> pis;
            if (fieldParams != null && fieldParams.Any())
            {
                pis = tType.GetProperties().Where(i => fieldParams.Contains(i.Name)).ToList();
            }
            else
            {
                // Without fieldParams, the filter skips the key names, null values, enums,
                // EntityState, DateTime.MinValue, and any property that is neither a value type
                // nor a string.
                pis = tType.GetProperties().Where(i => !pkList.Exists(p => p == i.Name) && i.GetValue(entity, null) != null && !i.PropertyType.IsEnum && ((i.PropertyType != typeof(ValueType)) || (Convert.ToInt64(i.GetValue(entity, null)) != 0)) && ((i.PropertyType != typeof(DateTime)) || (Convert.ToDateTime(i.GetValue(entity, null)) != DateTime.MinValue)) && (i.PropertyType != typeof(EntityState)) && (i.PropertyType.IsValueType || i.PropertyType == typeof(string))).ToList();
            }


            var parameters = new List<object>();

            var setSql = new StringBuilder();
            foreach (var change in pis)
            {
                if (pkList.Exists(p => p == change.Name)) continue;
                if (parameters.Count != 0)
                {
                    setSql.Append(", ");
                }
                // Example: Name="A" and Count=5 give "Name = {0}, Count = {1}" with arguments
                // "'A'" and 5.
                setSql.Append(change.Name).Append(" = {" + parameters.Count + "}");
                // Only reachable through fieldParams, because the default filter already drops
                // nulls. The unquoted NULL text sets the column to SQL NULL.
                if (change.GetValue(entity, null) == null)
                {
                    parameters.Add("NULL");
                }
                else if ((change.PropertyType == typeof(string)) || (change.PropertyType == typeof(DateTime)) || (change.PropertyType == typeof(DateTime?)) || change.PropertyType == typeof(bool?) || change.PropertyType == typeof(bool))
                {
                    // Strings are escaped before quoting. DateTime and bool values are quoted as
                    // their ToString text, which for dates follows the current culture.
                    parameters.Add("'" + MySql.Data.MySqlClient.MySqlHelper.EscapeString(change.GetValue(entity, null).ToString()) + "'");
                }
                else
                {
                    parameters.Add(change.GetValue(entity, null));
                }
            }

            // Thrown when nothing qualifies, for example when every property is null or
            // fieldParams names only key columns.
            if (setSql.Length == 0) throw new Exception("没有任何属性进行更新");

            // The statement is left open after "id in ( ". DoSql either appends the entity's id
            // and ")" or leaves the closing to the BulkUpdate overload that takes a select list.
            setSql.Insert(0, " UPDATE " + tType.Name + " SET ");
            setSql.Append(" WHERE ");
            setSql.Append(" id in ( ");

            return new Tuple<string, object[]>(setSql.ToString(), parameters.ToArray());

        }
        #endregion

        #region 生成Delete
        /// <summary>
        /// Builds "Delete from &lt;Type&gt; WHERE id= &lt;id&gt;;" for one entity, writing the id
        /// value directly into the text. The argument array is always empty, and the type needs a
        /// property named exactly "id".
        /// </summary>
        private Tuple<string, object[]> CreateDeleteSql(TEntity entity)
        {

            if (entity == null) throw new ArgumentException("The database entity can not be null.");

            var tType = entity.GetType();
            var parameters = new List<object>();
            var deleteSql = new StringBuilder();
            deleteSql.Append(" Delete from " + tType.Name);
            deleteSql.Append(" WHERE ");
            deleteSql.Append(" id= ");
            var id = tType.GetProperty("id").GetValue(entity, null);
            deleteSql.Append(id);
            deleteSql.Append(";");

            return new Tuple<string, object[]>(deleteSql.ToString(), parameters.ToArray());
        }
        #endregion

        #region 生成Insert
        /// <summary>
        /// Builds " INSERT INTO &lt;Type&gt; (cols) Values (vals);" as a format string with {n}
        /// placeholders and its argument array. Columns come from non-null value-type or string
        /// properties, excluding enums, EntityKey, EntityState and IsValid.
        /// </summary>
        private Tuple<string, object[]> CreateInsertSql(TEntity entity)
        {
            if (entity == null) throw new ArgumentException("The database entity can not be null.");

            var tType = entity.GetType();

            var pis = tType.GetProperties().Where(i =>
             i.PropertyType != typeof(System.Data.Entity.Core.EntityKey)
             && i.PropertyType != typeof(EntityState)
             && i.Name != "IsValid"
             && i.GetValue(entity, null) != null && !i.PropertyType.IsEnum && (i.PropertyType.IsValueType || i.PropertyType == typeof(string))).ToArray();

            var parameters = new List<object>();

            var insertSql = new StringBuilder();
            var insertVal = new StringBuilder();

            insertSql.Append(" INSERT INTO " + tType.Name + " (");

            foreach (var tPropertyInfo in pis)
            {
                // An id of 0 is left out of both lists, while any other id is inserted as given.
                // Example: id=7 writes "id" and 7.
                if ("id" == tPropertyInfo.Name) if (Convert.ToString(tPropertyInfo.GetValue(entity, null)) == "0") continue;
                var val = tPropertyInfo.GetValue(entity, null);
                if (val == null) continue;
                if (parameters.Count != 0)
                {
                    insertSql.Append(", ");
                    insertVal.Append(", ");
                }

                insertSql.Append(tPropertyInfo.Name);
                if ((tPropertyInfo.PropertyType == typeof(string)) || (tPropertyInfo.PropertyType == typeof(DateTime)) || (tPropertyInfo.PropertyType == typeof(DateTime?)) || tPropertyInfo.PropertyType == typeof(bool?) || tPropertyInfo.PropertyType == typeof(bool))
                {
                    // For quoted types the quotes go in the template, so the argument is the bare
                    // value. Example: Name="A" gives '{0}' with argument A.
                    insertVal.Append("'{" + parameters.Count + "}'");
                }
                else
                {
                    insertVal.Append("{" + parameters.Count + "}");
                }
                // Only string values are escaped here. DateTime and bool values are quoted in the
                // template but rendered by string.Format.
                if (val is string)
                    val = MySql.Data.MySqlClient.MySqlHelper.EscapeString(val.ToString());
                parameters.Add(val);
            }
            insertSql.Append(") Values (");

            insertSql.Append(insertVal);
            insertSql.Append(");");

            return new Tuple<string, object[]>(insertSql.ToString(), parameters.ToArray());
        }
        #endregion

        #region SQL处理
        private string DoSql(IEnumerable<TEntity> list, SqlType sqlType)
        {
            // Passes a null field list, so updates fall back to the automatic property selection
            // in CreateUpdateSql.
            return DoSql(list, sqlType, null);
        }

        /// <summary>
        /// 实现批量SQL数据插入、更新、删除
        /// </summary>
        /// <param name="list"></param>
        /// <param name="sqlType"></param>
        /// <param name="fieldParams"></param>
        /// <returns></returns>
        private string DoSql(IEnumerable<TEntity> list, SqlType sqlType, params string[] fieldParams)
        {
            // All statements for the page are concatenated, so each page runs as one command.
            var sqlstr = new StringBuilder();
            switch (sqlType)
            {
                case SqlType.Insert:
                    var tmpList = list.ToList();
                    tmpList.ForEach(i =>
                    {
                        var sql = CreateInsertSql(i);
                        // AppendFormat fills the {n} placeholders from the argument array; from
                        // here on the values are part of the SQL text.
                        sqlstr.AppendFormat(sql.Item1, sql.Item2);
                    });
                    break;
                case SqlType.Update:
                    var tmpList2 = list.ToList();
                    tmpList2.ForEach(i =>
                    {
                        var sql = CreateUpdateSql(i, fieldParams);
                        sqlstr.AppendFormat(sql.Item1, sql.Item2);
                        // Each statement closes its id list with the entity's own id.
                        sqlstr.Append(i.GetType().GetProperty("id").GetValue(i, null)).Append(");");
                    });
                    break;
                case SqlType.Update1:
                    var tmpList3 = list as TEntity[] ?? list.ToArray();
                    // Only the first entity supplies the SET values. Pages are never empty, so
                    // First always finds an element.
                    var first = tmpList3.First();
                    var sql1 = CreateUpdateSql(first, fieldParams);
                    sqlstr.AppendFormat(sql1.Item1, sql1.Item2);
                    break;
                case SqlType.Delete:
                    var tmpList4 = list.ToList();
                    tmpList4.ForEach(i =>
                    {
                        var sql = CreateDeleteSql(i);
                        sqlstr.AppendFormat(sql.Item1, sql.Item2);
                    });
                    break;
                default:
                    throw new ArgumentException("请输入正确的参数");
            }
            return sqlstr.ToString();
        }
        #endregion
        #endregion

        #region 实现
        #region 批量插入实现
        /// <summary>
        /// 批量插入扩展
        /// </summary>
        public void BulkInsert(IEnumerable<TEntity> item)
        {
            BulkInsert(item, false);
        }
        /// <summary>
        /// 批量插入扩展
        /// </summary>
        public void BulkInsert(IEnumerable<TEntity> item, bool isRemoveIdentity)
        {
            // With isRemoveIdentity, each page's SQL is wrapped between SET IDENTITY_INSERT ON and
            // OFF for the entity type's name.
            var startTag = "";
            var endTag = "";
            if (isRemoveIdentity)
            {
                startTag = "SET IDENTITY_INSERT " + typeof(TEntity).Name + " ON;";
                endTag = "SET IDENTITY_INSERT " + typeof(TEntity).Name + "  OFF;";
            }
            DataPageProcess(item, (currentItems) =>
            {
                ((IObjectContextAdapter)_db).ObjectContext.CommandTimeout = 0;
                var newStr = CreateBulkInsertSql(currentItems);
                // One command per page: identity prefix, the merged INSERT statements, then
                // identity suffix.
                _db.Database.ExecuteSqlCommand(startTag + newStr + endTag);
            });
        }

        /// <summary>
        /// 合并为多行Insert语句：列相同的相邻行合为一条
        /// </summary>
        private string CreateBulkInsertSql(IEnumerable<TEntity> list)
        {
            // valuesTag splits each single-row statement into a column part and a values part, so
            // rows with equal column parts can be merged.
            const string valuesTag = ") Values (";
            var sqlstr = new StringBuilder();
            string columns = null;
            foreach (var entity in list)
            {
                var sql = CreateInsertSql(entity);
                // Example: " INSERT INTO T (a, b) Values ('x', 1);" loses its trailing semicolon.
                // The index then lands just past ") Values", splitting it into " INSERT INTO T (a,
                // b) Values" and " ('x', 1)".
                var statement = string.Format(sql.Item1, sql.Item2);
                statement = statement.Substring(0, statement.Length - 1);
                var index = statement.IndexOf(valuesTag, StringComparison.Ordinal) + ") Values".Length;
                // A row whose column list differs (other fields left null) starts a statement of
                // its own, so its values never fall under another row's columns.
                if (sqlstr.Length == 0 || statement.Substring(0, index) != columns)
                {
                    // A semicolon ends the previous statement whenever a new column list starts a
                    // new one.
                    if (sqlstr.Length > 0) sqlstr.Append(";");
                    columns = statement.Substring(0, index);
                    sqlstr.Append(statement);
                }
                else
                {
                    // A row with the same columns appends ", ('y', 2)", extending one multi-row
                    // VALUES list.
                    sqlstr.Append(",").Append(statement.Substring(index));
                }
            }
            // Closes the last statement. Pages are never empty, so the result always holds at
            // least one INSERT.
            sqlstr.Append(";");
            return sqlstr.ToString();
        }
        #endregion

        #region 批量删除实现
        /// <summary>
        /// 批量删除数据
        /// </summary>
        /// <param name="item"></param>
        public void BulkDelete(IEnumerable<TEntity> item)
        {
            DataPageProcess(item, currentItems =>
            {
                // Each page becomes one string of per-row DELETE statements keyed by id.
                var sqlstr = DoSql(currentItems, SqlType.Delete);
                ((IObjectContextAdapter)_db).ObjectContext.CommandTimeout = 0;
                _db.Database.ExecuteSqlCommand(sqlstr);
            });
        }

        #endregion 批量删除实现

        #region 批量更新实现
        /// <summary>
        /// 批量更新数据
        /// fieldParams : 不传递些参数则该实体类更新所有值不为null或空字符串的属性
        /// 传递该参数至指定更新指定属性
        /// </summary>
        /// <param name="item"></param>
        /// <param name="fieldParams"></param>
        public void BulkUpdate(IEnumerable<TEntity> item, params string[] fieldParams)
        {
            DataPageProcess(item, currentItems =>
            {
                // The same fieldParams apply to every entity, and each row still gets its own
                // "UPDATE ... WHERE id in (<id>);".
                var sqlstr = DoSql(currentItems, SqlType.Update, fieldParams);
                ((IObjectContextAdapter)_db).ObjectContext.CommandTimeout = 0;
                _db.Database.ExecuteSqlCommand(sqlstr);
            });
        }
        /// <summary>
        /// 批量更新数据
        /// select : 更新符合条件的全部值不为null或空字符串的属性
        /// </summary>
        /// <param name="item"></param>
        /// <param name="select"></param>
        public void BulkUpdate(IEnumerable<TEntity> item, IEnumerable<long> select )
        {
            DataPageProcess(item, (currentItems) =>
            {
                // Each page takes its SET values from that page's first entity and closes the id
                // list with every id in select. With several pages, the UPDATE runs once per page,
                // each time from that page's first entity.
                var sqlstr = DoSql(currentItems, SqlType.Update1);
                // Example: select {3, 5} completes the statement as "... WHERE id in ( 3,5)".
                sqlstr += string.Join(",", select) + ")";
                ((IObjectContextAdapter)_db).ObjectContext.CommandTimeout = 0;
                _db.Database.ExecuteSqlCommand(sqlstr);
            });
        }
        #endregion
        #endregion
        /// <summary>
        /// Subclasses pass the context that all bulk commands run on.
        /// </summary>
        protected BulkBase(DbContext db)
        {
            _db = db;
        }
    }
}
