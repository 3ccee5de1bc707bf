/*
 * Mirrors the ctrip store for qunar rows: untracked reads, a single save whose id picks insert or
 * update, list saves sent to the base class's bulk insert and bulk update, and an id-list delete
 * in one SQL statement.
 */
using RobotBLL.Plugin.EF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RobotSpider
{
    public class BQunar : BulkBase<qunar>
    {
        /// <summary>
        /// Set on first read of Instance, which passes a fresh AirEntities to the base class.
        /// </summary>
        private static BQunar _instance = null;

        private BQunar() :
            base(new AirEntities())
        {
        }

        public static BQunar Instance
        {
            get { return _instance ?? (_instance = new BQunar()); }
        }



        public List<qunar> Query()
        {
            using (AirEntities db = new AirEntities())
            {
                return db.qunar.AsNoTracking().ToList();
            }
        }

        public qunar Find(int id, string airtype)
        {
            using (AirEntities db = new AirEntities())
            {
                return db.qunar.AsNoTracking().FirstOrDefault(o => o.LinkId == id && o.AirType == airtype);
            }
        }

        public qunar EditObject(qunar o)
        {
            using (AirEntities db = new AirEntities())
            {
                db.qunar.Attach(o);
                // An id of 5 attaches as Modified and updates; an id of 0 or less attaches as
                // Added and inserts.
                db.Entry(o).State = o.id > 0 ? System.Data.Entity.EntityState.Modified : System.Data.Entity.EntityState.Added;
                db.SaveChanges();
            }
            return o;
        }

        public void EditObject(List<qunar> list)
        {
            var adds = list.Where(g => g.id == 0).ToList();
            var updates = list.Where(g => g.id > 0).ToList();
            BulkInsert(adds);
            BulkUpdate(updates, updates.Select(g => g.id));
        }

        public bool DeleteObject(List<Int32> list)
        {
            using (AirEntities db = new AirEntities())
            {
                // Each id is quoted in the list, so [3, 7] becomes in('3','7'); true means at
                // least one row was deleted.
                var sql = string.Format("Delete From qunar where id in('{0}')", string.Join<Int32>("','", list));
                return db.Database.ExecuteSqlCommand(sql) > 0;
            }
        }
    }
}
