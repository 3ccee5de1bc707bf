/*
 * Stores and fetches ctrip rows: reads return untracked entities, a single save inserts or updates
 * by id, a list save splits rows between the base class's bulk insert and bulk update, and a
 * delete runs one SQL statement.
 */
using RobotBLL.Plugin.EF;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RobotSpider
{
    public class BCtrip : BulkBase<ctrip>
    {
        /// <summary>
        /// Built on first read of Instance; the other methods open and dispose their own
        /// AirEntities.
        /// </summary>
        private static BCtrip _instance = null;

        private BCtrip() :
            base(new AirEntities())
        {
        }

        public static BCtrip Instance
        {
            get { return _instance ?? (_instance = new BCtrip()); }
        }

        public List<ctrip> Query()
        {
            using (AirEntities db = new AirEntities())
            {
                return db.ctrip.AsNoTracking().ToList();
            }
        }

        public ctrip Find(int id,string airtype)
        {
            using (AirEntities db = new AirEntities())
            {
                // Matches on both LinkId and AirType; returns null when no row matches.
                return db.ctrip.AsNoTracking().FirstOrDefault(o=>o.LinkId==id && o.AirType==airtype);
            }
        }

        public ctrip EditObject(ctrip o)
        {
            using (AirEntities db = new AirEntities())
            {
                db.ctrip.Attach(o);
                db.Entry(o).State = o.id > 0 ? System.Data.Entity.EntityState.Modified : System.Data.Entity.EntityState.Added;
                db.SaveChanges();
            }
            return o;
        }

        public void EditObject(List<ctrip> list)
        {
            // Id 0 marks a new row and above 0 an existing one; negative ids fall in neither list
            // and are skipped.
            var adds = list.Where(g => g.id == 0).ToList();
            var updates = list.Where(g => g.id > 0).ToList();
            BulkInsert(adds);
            BulkUpdate(updates, updates.Select(g => g.id));
        }

        public bool DeleteObject(List<Int32> list) 
        {
            using (AirEntities db = new AirEntities())
            {
                // Ids 3 and 7 give in('3','7'); returns true when at least one row was removed.
                var sql = string.Format("Delete From ctrip where id in('{0}')", string.Join<Int32>("','", list));
                return db.Database.ExecuteSqlCommand(sql) > 0;
            }
        }
    }
}
