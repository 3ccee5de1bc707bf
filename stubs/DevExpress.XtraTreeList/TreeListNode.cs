// Stand-in for the DevExpress TreeList's nodes (DevExpress.XtraTreeList.Nodes): a TreeNode holding
// column values and a three-state check shown as its image. Setting CheckState or Checked from code
// raises no check events.
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        private readonly object[] _values;
        private CheckState _checkState;

        internal TreeListNode(object[] values)
        {
            _values = values ?? new object[0];
            Text = GetDisplayText(0);
            CheckState = CheckState.Unchecked;
        }

        internal TreeNodeCollection BaseNodes => base.Nodes;

        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);

        public TreeListNode ParentNode => Parent as TreeListNode;

        public TreeList TreeList => TreeView as TreeList;

        public CheckState CheckState
        {
            get { return _checkState; }
            set { _checkState = value; ImageIndex = SelectedImageIndex = (int)value; }
        }

        public new bool Checked
        {
            get { return _checkState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public string GetDisplayText(int column)
        {
            return column < _values.Length ? System.Convert.ToString(_values[column]) : "";
        }
    }

    /// <summary>The child nodes of a TreeList or of a node.</summary>
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        private readonly TreeNodeCollection _nodes;

        internal TreeListNodes(TreeNodeCollection nodes) { _nodes = nodes; }

        public void Clear() { _nodes.Clear(); }

        public IEnumerator<TreeListNode> GetEnumerator()
        {
            foreach (TreeNode n in _nodes) yield return (TreeListNode)n;
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
