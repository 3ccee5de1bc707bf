using System;
using System.Collections.Generic;
using DevExpress.XtraTreeList.Nodes;

namespace RobotSpider
{
    /// <summary>
    /// 树节点查找
    /// </summary>
    public static class TreeListHelper
    {
        /// <summary>
        /// Walks every node at every level, parents before their children, and yields those that match.
        /// </summary>
        public static IEnumerable<TreeListNode> TreeWhere(this TreeListNodes nodes, Func<TreeListNode, bool> predicate)
        {
            foreach (var node in nodes)
            {
                if (predicate(node)) yield return node;
                foreach (var child in node.Nodes.TreeWhere(predicate)) yield return child;
            }
        }
    }
}
