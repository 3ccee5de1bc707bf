   /*
    * Defines the row shapes of two flight-price tables and the Entity Framework 6 context that
    * exposes them alongside further table sets. Each row records a route, flight number, departure
    * date, price, seat text and entry time. Most of these values are held as strings, so parsing
    * or comparing them is left to the calling code. The context gets its connection string by
    * looking up the name "AirEntities" in RobotSpider.EFConfig.
    */
   namespace RobotBLL.Plugin.EF
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;

    public class airasia
    {
        public long Id { get; set; }
        /// <summary>
        /// The departure and arrival city values are stored as free text and are not checked
        /// against any code list.
        /// </summary>
        public string setoff { get; set; }
        public string arrivals { get; set; }
        public string flight_number { get; set; }
        /// <summary>
        /// The date and clock times are plain strings, so ordering them in a query compares
        /// characters rather than time values.
        /// </summary>
        public string departure_date { get; set; }
        public string low_price { get; set; }
        public Nullable<System.DateTime> entry_time { get; set; }
        public string trip_type { get; set; }
        public string seats { get; set; }
        public string air_company { get; set; }
        public string unkey { get; set; }
        public string dep_time { get; set; }
        public string arr_time { get; set; }
    }
    public class airbusan
    {
        public long id { get; set; }
        public string setoff { get; set; }
        public string arrivals { get; set; }
        public string flight_number { get; set; }
        public string departure_date { get; set; }
        public string low_price { get; set; }
        public Nullable<System.DateTime> entry_time { get; set; }
        public string trip_type { get; set; }
        public string seats { get; set; }
        public string air_type { get; set; }
        public string dep_time { get; set; }
        public string arr_time { get; set; }
        public string unkey { get; set; }
        public string price_krw { get; set; }
    }

    public class AirEntities : DbContext
    {
        public AirEntities()
            : base(RobotSpider.EFConfig.Instance.DataBaseConnectionString("AirEntities"))
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing UnintentionalCodeFirstException stops Entity Framework from building a
            // model by code-first convention. The context therefore works only when its connection
            // string supplies mapping metadata for an existing model.
            throw new UnintentionalCodeFirstException();
        }

        public DbSet<airasia> airasia { get; set; }
        public DbSet<airbusan> airbusan { get; set; }
        public DbSet<citycode> citycode { get; set; }
        public DbSet<nokair> nokair { get; set; }
        public DbSet<qunar> qunar { get; set; }
        public DbSet<taobao> taobao { get; set; }
        public DbSet<ctrip> ctrip { get; set; }
        public DbSet<sellreport> sellreport { get; set; }
        public DbSet<backreport> backreport { get; set; }
        public DbSet<changereport> changereport { get; set; }
    }
}
