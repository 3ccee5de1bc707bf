/*
 * Reads and writes rows of the taobao table. Query, Find, single-row EditObject and DeleteObject
 * each open their own short-lived AirEntities context and dispose it before returning. The list
 * overload of EditObject instead goes through the inherited bulk insert and update methods. Those
 * methods use the context passed to the base class when the single cached instance is built.
 */
namespace RobotSpider
{
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using RobotBLL.Plugin.EF;

    /// <summary>
    /// 对象封装
    /// </summary>
    public class BTaoBao : BulkBase<taobao>
    {
        private static BTaoBao _instance;

        /// <summary>
        /// Shows the instance.
        /// </summary>
        public static BTaoBao Instance
        {
            get
            {
                // The instance is created on first access, and later calls return that same
                // object.
                return _instance ?? (_instance = new BTaoBao());
            }
        }

        /// <summary>
        /// 初始化 <see cref="BTaoBao"/> 类的新实例。
        /// </summary>
        private BTaoBao()
            : base(new AirEntities())
        {
        }

        /// <summary>
        /// 查询所有记录
        /// </summary>
        /// <returns></returns>
        public List<taobao> Query()
        {
            using (var db = new AirEntities())
            {
                return db.taobao.AsNoTracking().ToList();
            }
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="id">Id</param>
        /// <param name="airtype">The airtype.</param>
        /// <returns></returns>
        public taobao Find(int id, string airtype)
        {
            using (var db = new AirEntities())
            {
                // Matches on LinkId and AirType together and returns null when no row matches.
                // AsNoTracking means the returned object is not attached to any context.
                return db.taobao.AsNoTracking().FirstOrDefault(o => o.LinkId == id && o.AirType == airtype);
            }
        }

        /// <summary>
        /// 添加或编辑
        /// </summary>
        /// <param name="o">The object.</param>
        /// <returns></returns>
        public taobao EditObject(taobao o)
        {
            using (var db = new AirEntities())
            {
                db.taobao.Attach(o);
                // An id above zero is treated as an existing row and marked Modified, so every
                // mapped column is written. Any other id marks the row Added and produces an
                // insert.
                db.Entry(o).State = (o.id > 0) ? EntityState.Modified : EntityState.Added;
                db.SaveChanges();
            }

            return o;
        }

        /// <summary>
        /// 批量添加或编辑框
        /// </summary>
        /// <param name="list">The list.</param>
        public void EditObject(List<taobao> list)
        {
            // The list is split by id: rows with id 0 go to the insert list and rows with a
            // positive id go to the update list. For example, ids 0, 5 and -1 give one insert and
            // one update. The row with id -1 lands in neither list and is not written.
            var insertlist = list.Where(g => g.id == 0).ToList();
            var updatelist = list.Where(g => g.id > 0).ToList();

            this.BulkInsert(insertlist);
            // The update rows are passed to BulkUpdate together with their ids.
            this.BulkUpdate(updatelist, updatelist.Select(g => g.id));
        }

        /// <summary>
        /// 按ID删除
        /// </summary>
        /// <param name="list">The list.</param>
        /// <returns></returns>
        public bool DeleteObject(List<int> list)
        {
            using (var db = new AirEntities())
            {
                // The ids are joined into a quoted IN list, so ids 3 and 7 produce "in('3','7')".
                var sql = string.Format("Delete From taobao where id in('{0}')", string.Join("','", list));
                // Returns true only when at least one row was deleted.
                return db.Database.ExecuteSqlCommand(sql) > 0;
            }
        }
    }
}
