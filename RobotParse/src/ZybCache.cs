/*
 * Lazily creates one shared cache that opens either a local Access file, cache.mdb, beside the
 * executable or a MySQL connection string, depending on the app's selected database type. It then
 * loads the zybtype table into a map from type name to id. Insert looks up a record's type in that
 * map, builds an eight-column insert into zybang and runs it through ExecuteInsert, which names
 * the parameters and disposes the connection. While the _isCheck flag is false, Query and Insert
 * return without touching any database. FolderItem is a plain holder for a file's name, type, size
 * and number.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using MySql.Data.MySqlClient;

namespace RobotParse
{
    /// <summary>
    /// 本地记录
    /// </summary>
   public class FolderItem
    {
       public string Filename;
       public string Filetype;
       public int size;
       public int  Number;
       /// <summary>
       /// Copies the four arguments into the public fields without any checks.
       /// </summary>
       public FolderItem(string filename, string filetype, int size, int number)
       {
           this.Filename = filename;
           this.Filetype = filetype;
           this.size = size;
           this.Number = number;
       }
    }

   /// <summary>
   /// 答案缓存
   /// </summary>
   public class ZybCache
   {
       #region SingleTon

       /// <summary>
       /// Holds the single instance returned by Instance; it is created on first access.
       /// </summary>
       private static ZybCache _zybCache;
       /// <summary>
       /// Exposed through DicAnswers; nothing in this class adds entries to it.
       /// </summary>
       private readonly Dictionary<string, Zybang> _dicAnswers;
       /// <summary>
       /// Maps a type name from zybtype to its id; Query fills it and Insert reads it.
       /// </summary>
       private readonly Dictionary<string, string> _dicType;
       /// <summary>
       /// True only when the OleDb file exists or MySQL is selected.
       /// </summary>
       private readonly bool _isCheck;
       private readonly string _connString;
       private ZybCache()
       {
           switch (RobotCommon.AppUtil.Instance.SelectDbType)
           {
               case RobotCommon.EnumDbType.OleDb:
                   var strPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cache.mdb");
                  
                   if (!File.Exists(strPath))
                   {
                       // Without cache.mdb the constructor returns here, so both dictionaries stay
                       // null and Query is never called.
                       _isCheck = false;
                       return; }
                   // Uses the Jet 4.0 OLE DB provider to open the Access file found above.
                   _connString = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data source={0};", strPath);
                   _isCheck = true;
                   break;
               case RobotCommon.EnumDbType.Mysql:
                   _connString = RobotCommon.Commutil.MysqlConnection;
                   _isCheck = true;
                   break;
           }
            
           _dicAnswers = new Dictionary<string, Zybang>();

           _dicType = new Dictionary<string, string>();
           // Loads the type map once during construction; a later call adds only types not already
           // present.
           Query();
       }


       public static ZybCache Instance
       {
           get { return _zybCache ?? (_zybCache = new ZybCache()); }
       }
       #endregion

       public Dictionary<string,Zybang> DicAnswers
       {
           get { return _dicAnswers; }
       }

       /// <summary>
       /// Picks the query helper that matches the database type and reads every zybtype row; a null
       /// DataSet, or one with no tables, leaves the map unchanged.
       /// </summary>
       public void Query()
       {
           if(!_isCheck) return;
           DataSet ds=null;
           switch(RobotCommon.AppUtil.Instance.SelectDbType)
           {
             case RobotCommon.EnumDbType.OleDb:
                   ds = RobotCommon.DbHelperOleDb.Query("select * from zybtype", _connString);
                   break;
             case RobotCommon.EnumDbType.Mysql:
                   ds = RobotCommon.MySQLHelper.Query("select * from zybtype", _connString);
                   break;
           }
           if(ds==null||ds.Tables.Count==0) return;
           var dataTable = ds.Tables[0];
           foreach (DataRow dr in dataTable.Rows)
           {
               string type = RobotCommon.Normal.ParseString(dr["type"]);
               // When a type appears in several rows, the id from the first row read is kept.
               if (_dicType.ContainsKey(type))
               {
               }
               else
               {
                   string id = RobotCommon.Normal.ParseString(dr["id"]);
                   _dicType.Add(type, id);
               }
           }
       }

       private static string ToText(object value)
       {
           return Convert.ToString(value);
       }

       private static int ExecuteInsert(DbConnection connection, string sql, object[] values)
       {
           // The connection is disposed when this block ends, so every call needs a new
           // connection, which Insert supplies.
           using (connection)
           using (var command = connection.CreateCommand())
           {
               command.CommandText = sql;
               foreach (var value in values)
               {
                   var parameter = command.CreateParameter();
                   // Names run @p0, @p1 and so on in array order. MySQL binds by these names, but
                   // OleDb's ? markers bind by position, so the array order must match the column
                   // list.
                   parameter.ParameterName = "@p" + command.Parameters.Count;
                   parameter.Value = value;
                   command.Parameters.Add(parameter);
               }
               try
               {
                   connection.Open();
                   return command.ExecuteNonQuery();
               }
               catch (DbException)
               {
                   // A database error becomes -1 rather than an exception; other exception types
                   // still propagate.
                   return -1;
               }
           }
       }

       public bool Insert(Zybang o)
       {
           if (!_isCheck) return false;
           // A blank type, or one not in the map, falls back to "3"; for example, Type "math"
           // mapped to "7" gives "7", while Type "" gives "3".
           var typeid = string.IsNullOrWhiteSpace(o.Type) ? "3" :(_dicType.ContainsKey(o.Type.Trim())? _dicType[o.Type.Trim()]:"3");
           // The placeholders {0} to {7} are filled with ? for OleDb, or with @p0 to @p7 for
           // MySQL, matching the names ExecuteInsert assigns.
           const string sql = @"Insert into zybang(title,content,asked,type,typeid,askedtime,goodanswer,otheranswer)
                                            values({0},{1},{2},{3},{4},{5},{6},{7})";
           var values = new object[] { ToText(o.Title), ToText(o.Content), ToText(o.Asked),
                                             ToText(o.Type), typeid, ToText(o.AskedTime), ToText(o.GoodAnswer), ToText(o.OtherAnswer) };
           // A blank title is rejected before any connection is opened.
           if (string.IsNullOrWhiteSpace(o.Title)) return false;
           int count=0;
           switch(RobotCommon.AppUtil.Instance.SelectDbType)
           {
               case RobotCommon.EnumDbType.OleDb:
                    count = ExecuteInsert(new OleDbConnection(_connString),
                        string.Format(sql, "?", "?", "?", "?", "?", "?", "?", "?"), values);
                   break;
               case RobotCommon.EnumDbType.Mysql:
                    count = ExecuteInsert(new MySqlConnection(_connString),
                        string.Format(sql, "@p0", "@p1", "@p2", "@p3", "@p4", "@p5", "@p6", "@p7"), values);
                   break;
           }
               
           // Any count other than -1, including 0 rows affected, counts as success.
           return count != -1;
       }
   }
}
