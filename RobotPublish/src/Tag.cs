/*
 * Names one product tag by id and name; is_filter is text, not a boolean, so callers must
 * interpret it.
 */
namespace RobotPublish
{
    public class Tag
    {
        private string _is_filter;
        private string _id;
        private string _name;
        public string is_filter { get => _is_filter; set => _is_filter = value; }
        public string id { get => _id; set => _id = value; }
        public string name { get => _name; set => _name = value; }
    }
}
