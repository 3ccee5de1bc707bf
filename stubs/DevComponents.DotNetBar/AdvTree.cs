// Stand-in for the DevComponents DotNetBar UI library: namespace DevComponents.AdvTree
// (AdvTree over TreeView, Node, NodeConnector, the node double-click event).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.AdvTree
{
    public enum eSelectionStyle { HighlightCells, FullRowSelect, NodeMarker }

    public class Node : TreeNode
    {
        public Node() { }
        public Node(string text) : base(text) { }
    }

    public class NodeConnector : Component
    {
        public Color LineColor { get; set; }
    }

    public class TreeNodeMouseEventArgs : EventArgs
    {
        public Node Node { get; }
        public TreeNodeMouseEventArgs(Node node) { Node = node; }
    }

    public delegate void TreeNodeMouseEventHandler(object sender, TreeNodeMouseEventArgs e);

    public class AdvTree : TreeView, ISupportInitialize
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle ColumnStyleNormal { get; set; }
        public ElementStyle NodeStyle { get; set; }
        public int ExpandWidth { get; set; }
        public NodeConnector NodesConnector { get; set; }
        public eSelectionStyle SelectionBoxStyle { get; set; }
        public List<ElementStyle> Styles { get; } = new List<ElementStyle>();
        /// <summary>
        /// MultiSelect is only stored here, and SelectedNodes never holds more than the one
        /// SelectedNode, whereas DotNetBar's AdvTree can select several nodes when MultiSelect is
        /// on.
        /// </summary>
        public bool MultiSelect { get; set; }
        public event TreeNodeMouseEventHandler NodeDoubleClick;

        public AdvTree() { FullRowSelect = true; ShowLines = false; HideSelection = false; }

        public new Node SelectedNode { get => base.SelectedNode as Node; set => base.SelectedNode = value; }

        /// <summary>The selected node, as a list.</summary>
        public List<Node> SelectedNodes => SelectedNode == null ? new List<Node>() : new List<Node> { SelectedNode };

        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseDoubleClick(e);
            NodeDoubleClick?.Invoke(this, new TreeNodeMouseEventArgs(e.Node as Node));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
