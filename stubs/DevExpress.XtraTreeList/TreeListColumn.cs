// Stand-in for the DevExpress TreeList's column (DevExpress.XtraTreeList.Columns): it only stores
// what the designer sets; the stand-in tree shows column 0 as node text.
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public string Caption { get; set; }
        public string FieldName { get; set; }
        public int MinWidth { get; set; }
        public string Name { get; set; }
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
}
