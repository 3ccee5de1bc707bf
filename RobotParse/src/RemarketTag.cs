/*
 * Holds one tag entry, an id and a name, each filled from the JSON key of the same name and null
 * when that key is absent.
 */
namespace RobotParse
{
    public class RemarketTag
    {

        private string _id;
        public string id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
    }
}
