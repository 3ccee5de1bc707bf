/*
 * Holds a paged result: a draw counter, total and filtered record counts, and ProductDatum rows.
 */
using System.Collections.Generic;

namespace RobotParse
{
    public class MikuPro
    {
        public int draw { get; set; }
        public int recordsFiltered { get; set; }
        public List<ProductDatum> data { get; set; }
        public int recordsTotal { get; set; }
    }
}
