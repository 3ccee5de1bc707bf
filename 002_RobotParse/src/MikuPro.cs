/*
 * Holds a paged result: a draw counter, total and filtered record counts, and Datum1 rows.
 */
using System.Collections.Generic;

namespace RobotParse
{
    public class MikuPro
    {
        public int draw { get; set; }
        public int recordsFiltered { get; set; }
        public List<Datum1> data { get; set; }
        public int recordsTotal { get; set; }
    }
}
