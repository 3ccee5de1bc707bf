// Stand-in for the DevExpress TreeList (DevExpress.XtraTreeList): a TreeView whose node images are
// three-state check boxes. Only the members the user-select forms call are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public delegate void CheckNodeEventHandler(object sender, CheckNodeEventArgs e);

    public class NodeEventArgs : EventArgs
    {
        public NodeEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class CheckNodeEventArgs : NodeEventArgs
    {
        /// <summary>
        /// Unlike the DevExpress CheckNodeEventArgs, these args have no CanCheck property, so a
        /// BeforeCheckNode handler can change State but cannot cancel the check.
        /// </summary>
        public CheckNodeEventArgs(TreeListNode node, CheckState prevState, CheckState state) : base(node)
        {
            PrevState = prevState;
            State = state;
        }
        public CheckState PrevState { get; }
        public CheckState State { get; set; }
    }

    public class TreeListOptionsView
    {
        internal TreeList Owner;
        public bool ShowCheckBoxes
        {
            get { return Owner.ImageList != null; }
            set { Owner.ImageList = value ? TreeList.CheckImages : null; }
        }
    }

    /// <summary>
    /// Both option classes here only store their flags, and nothing in this stub reads them; in
    /// DevExpress, setting Editable to false stops in-place cell editing.
    /// </summary>
    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    public class TreeListOptionsSelection { public bool EnableAppearanceFocusedCell { get; set; } = true; }

    public class TreeList : TreeView, ISupportInitialize
    {
        /// <summary>Node images 0, 1 and 2: unchecked, checked and indeterminate boxes.</summary>
        internal static readonly ImageList CheckImages = MakeCheckImages();

        public TreeList()
        {
            OptionsView = new TreeListOptionsView { Owner = this };
        }

        public event CheckNodeEventHandler BeforeCheckNode;
        public event NodeEventHandler AfterCheckNode;

        public List<TreeListColumn> Columns { get; } = new List<TreeListColumn>();
        public TreeListOptionsView OptionsView { get; }
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();

        public new TreeListNodes Nodes => new TreeListNodes(base.Nodes);

        public TreeListNode FocusedNode
        {
            get { return SelectedNode as TreeListNode; }
            set { SelectedNode = value; value?.EnsureVisible(); }
        }

        /// <summary>Adds a node whose column values are <paramref name="values"/>; a null parent adds a root.</summary>
        public TreeListNode AppendNode(object[] values, TreeListNode parentNode)
        {
            var node = new TreeListNode(values);
            (parentNode == null ? base.Nodes : parentNode.BaseNodes).Add(node);
            return node;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            var hit = HitTest(e.Location);
            if (e.Button == MouseButtons.Left && ImageList != null && hit.Location == TreeViewHitTestLocations.Image)
                UserCheck(hit.Node as TreeListNode);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Space && ImageList != null) UserCheck(SelectedNode as TreeListNode);
        }

        /// <summary>A user's click: BeforeCheckNode may change the proposed state, then it is applied and AfterCheckNode follows.</summary>
        private void UserCheck(TreeListNode node)
        {
            if (node == null) return;
            var e = new CheckNodeEventArgs(node, node.CheckState,
                node.CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked);
            BeforeCheckNode?.Invoke(this, e);
            node.CheckState = e.State;
            AfterCheckNode?.Invoke(this, new NodeEventArgs(node));
        }

        public void BeginInit() { }
        public void EndInit() { }

        private static ImageList MakeCheckImages()
        {
            var list = new ImageList { ImageSize = new Size(16, 16) };
            for (var state = 0; state < 3; state++)
            {
                var bmp = new Bitmap(16, 16);
                using (var g = Graphics.FromImage(bmp))
                {
                    g.FillRectangle(Brushes.White, 2, 2, 12, 12);
                    g.DrawRectangle(Pens.DimGray, 2, 2, 12, 12);
                    if (state == 1)
                        g.DrawLines(new Pen(Color.Black, 2), new[] { new Point(4, 8), new Point(7, 11), new Point(12, 5) });
                    if (state == 2) g.FillRectangle(Brushes.Black, 5, 5, 7, 7);
                }
                list.Images.Add(bmp);
            }
            return list;
        }
    }
}
