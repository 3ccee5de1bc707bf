/*
 * Pairs a chapter title with its list of Datum entries.
 */
using System.Collections.Generic;

namespace RobotParse
{
    public class Zhangjie
    {
        public string title { get; set; }
        public List<Datum> data { get; set; }
    }
}
