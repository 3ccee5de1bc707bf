/*
 * Shows a role's membership as a checkable user tree beside a list of chosen users, and saves the
 * changes on OK. On load, BindTreeList builds one root with every user beneath it, reads the
 * role's current rights and pre-checks the matching users. Each check click goes through
 * AfterCheckNode into the child and parent walkers. Those walkers call AddRemoveSelectedUserNodes,
 * which keeps the list view, _listSeletedUser and _listDelUser in step. btnOk_Click turns those
 * two lists into SysUserRight records for the role, and FindNodes steps through name matches on
 * each Enter press.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraTreeList.Nodes;
using RobotCommon;

namespace RobotSpider
{
    /// <summary>
    /// 说明：角色用户选择
    /// </summary>
    public partial class FrmUserSelect : Office2007Form
    {
        /// <summary>
        /// Users to grant the role, as (UserName, UserName) pairs; Tuple equality is by value, so
        /// Remove and Exists match on the name alone.
        /// </summary>
        private readonly List<Tuple<string, string>> _listSeletedUser;
        /// <summary>
        /// Users who were in _listSeletedUser when unchecked; these are sent for removal from the
        /// role on OK.
        /// </summary>
        private readonly List<Tuple<string, string>> _listDelUser;
        private readonly List<SysUser> _listUser;
        private string _queryKey;
        /// <summary>
        /// Matches from the last search; it is static, so one list is shared by every instance of
        /// the form.
        /// </summary>
        private static List<TreeListNode> _treeNodes;
        /// <summary>
        /// Position in _treeNodes of the next match to focus; 0 makes the next search rebuild the
        /// match list.
        /// </summary>
        private int _index;
        private readonly string _roleId;

        public FrmUserSelect(List<SysUser> listUser, string roleId= "")
        {
            InitializeComponent();
            _roleId = roleId;
            _listUser = listUser;
            _listSeletedUser = new List<Tuple<string, string>>();
            _listDelUser = new List<Tuple<string, string>>();
            Load += FrmUserSelect_Load;



        }

        private void FrmUserSelect_Load(object sender, EventArgs e)
        {
            //加载所有的用户
            Task.Factory.StartNew(() => treeList.Invoke(new MethodInvoker(BindTreeList)))
                .ContinueWith(t => MessageBox.Show(t.Exception.GetBaseException().Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error),
                    System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());

            // BindTreeList is marshalled back to the UI thread through Invoke, so it runs only
            // after this handler returns and these handlers are already attached.
            treeList.AfterCheckNode += treeList_AfterCheckNode;
            treeList.BeforeCheckNode += treeList_BeforeCheckNode;
            treeList.KeyDown += treeList_KeyDown;
            txtKey.TextChanged += txtKey_TextChanged;
            txtKey.KeyDown += txtKey_KeyDown;
            btnOk.Click += btnOk_Click;



        }
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a bare Enter starts a search.
            if (e.KeyData != Keys.Return) return;
            FindNodes();
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
        {
            // A changed search text resets _index so the next Enter rebuilds the match list;
            // before the first search _queryKey is null and nothing is reset.
            if (_queryKey != null && !_queryKey.Equals(txtKey.Text.Trim()))
                _index = 0;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                var listUserRight = new List<SysUserRight>();
                var listDelUserRight = new List<SysUserRight>();
                _listSeletedUser.ForEach(r => listUserRight.Add(new SysUserRight
                {
                    RoleId = _roleId,
                    UserId = r.Item1
                }));

                _listDelUser.ForEach(r => listDelUserRight.Add(new SysUserRight
                {
                    RoleId = _roleId,
                    UserId=r.Item1
                }));
                // Grants are written before removals; both lists carry only the user name from
                // Item1 with this form's role id.
                BSysRight.Instance.EditUserRight(listUserRight);
                BSysRight.Instance.DelUserRight(listDelUserRight);


                MessageBoxEx.Show("角色用户赋予成功，请重新登录！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Reached only when saving succeeded; a failed save leaves the dialog open.
            DialogResult = DialogResult.OK;
        }



        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            FindNodes();
        }

        private void treeList_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Toggles only between Checked and Unchecked, so clicking an Indeterminate node checks
            // it and a click never produces Indeterminate.
            e.State = e.PrevState == CheckState.Checked
                ? CheckState.Unchecked
                : CheckState.Checked;
        }

        private void treeList_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Batches the repaint while the check spreads down to every descendant and up through
            // the ancestors.
            e.Node.TreeList.BeginUpdate();
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
            e.Node.TreeList.EndUpdate();
        }


        private void listUser_DisplayMemberChanged()
        {
            // Shows chosen versus total users, e.g. 3/10 with three names listed out of ten; OK
            // stays disabled while the list is empty and no removal is queued.
            labelControl1.Text = string.Format("已选联系人：{0}/{1}", listUser.Items.Count, _listUser.Count);
            btnOk.Enabled = listUser.Items.Count > 0 || _listDelUser.Count > 0;
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        private void BindTreeList()
        {
            //加载用户树
            treeList.BeginUpdate();
            treeList.Nodes.Clear();
            // The single root whose children are the users; its Tag stays null, which is how the
            // other methods skip it.
            var node = treeList.AppendNode(new object[] { "所有用户", 0 }, null);
            LoadChild(node);
            treeList.ExpandAll();
            treeList.EndUpdate();

            //右侧列表数据源
            var listRoleRight = BSysRight.Instance.QueryByRoleId(_roleId);
            listRoleRight.ForEach(u =>
            {
                // A right is matched to a user by comparing UserName with the right's UserId;
                // rights with no matching user are dropped.
                var user = _listUser.FirstOrDefault(l => l.UserName == u.UserId);
                if (user == null) return;
                _listSeletedUser.Add(Tuple.Create(user.UserName, user.UserName));
            });

            //已选用户数据绑定
            if (_listSeletedUser == null) return;
            listUser.BeginUpdate();
            _listSeletedUser.ForEach(r => listUser.Items.Add(r.Item2, r.Item2, 0));
            listUser.EndUpdate();
            //勾选子节点和父节点

            var nodes = treeList.Nodes.Cast<TreeListNode>().ToList();
            // Only the root is top-level, so this walks the users beneath it and refreshes the
            // root's state.
            nodes.ForEach(SetSelectedUserNodes); //加载已选用户
            listUser_DisplayMemberChanged(); //已选用户显示
        }

        /// <summary>
        /// 加载子节点
        /// </summary>
        /// <param name="pNode"></param>
        private void LoadChild(TreeListNode pNode)
        {
            _listUser.ForEach(g =>
            {
                var text = g.UserName;
                // Children get only the name column; a null parent would add a top-level node with
                // 0 in the second column.
                var node = pNode != null ? pNode.TreeList.AppendNode(new object[] { text }, pNode) : treeList.AppendNode(new object[] { text, 0 }, null);
                // The SysUser Tag marks the node as a user for AddRemoveSelectedUserNodes and
                // SetSelectedUserNodes.
                node.Tag = g;
            });
        }


        /// <summary>
        /// 设置所有子节点状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            foreach (TreeListNode n in node.Nodes)
            {
                // Each descendant takes the clicked state and is synced with the chosen list
                // before its own children are visited.
                n.CheckState = check;
                AddRemoveSelectedUserNodes(n);
                SetCheckedChildNodes(n, check);
            }
        }
        /// <summary>
        /// 设置已选用户节点
        /// </summary>
        /// <param name="node"></param>
        private void SetSelectedUserNodes(TreeListNode node)
        {
            foreach (TreeListNode n in node.Nodes)
            {
                var sysUser = n.Tag as SysUser;
                // A child without a SysUser Tag ends the walk of this level, skipping its
                // remaining siblings.
                if (sysUser == null) return;

                n.Checked = _listSeletedUser.Exists(t => t.Item1 == sysUser.UserName.ToString());
                // Checked users push their state upward so the root shows Checked or
                // Indeterminate.
                if (n.Checked) SetCheckedParentNodes(n, n.CheckState);
                SetSelectedUserNodes(n);
            }
        }


        /// <summary>
        /// 递归遍历设置父节点状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode == null) return;

            // Any sibling that differs from check makes the parent Indeterminate. For example,
            // with three users, checking the last of two already checked makes the root Checked,
            // while unchecking one makes it Indeterminate.
            var b = node.ParentNode.Nodes.Cast<TreeListNode>().Any(n => !check.Equals(n.CheckState));
            node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;

            // Syncs the node at each level; the root has no SysUser Tag, so the call does nothing
            // there.
            AddRemoveSelectedUserNodes(node);

            SetCheckedParentNodes(node.ParentNode, check);
        }


        /// <summary>
        /// 用户节点加载/删除已选用户
        /// </summary>
        /// <param name="node"></param>
        private void AddRemoveSelectedUserNodes(TreeListNode node)
        {
            var sysUser = node.Tag as SysUser;
            if (sysUser == null) return;
            var userName = sysUser.UserName;

            if (!node.Checked)
            {
                // Items were added with the user name as key, so removal by key finds them.
                listUser.Items.RemoveByKey(sysUser.UserName);
                // Only a user who was previously chosen is queued for deletion, so repeated
                // unchecks don't add duplicates.
                if (_listSeletedUser.Exists(r => r.Item1 == sysUser.UserName.ToString()))
                    _listDelUser.Add(Tuple.Create(sysUser.UserName, sysUser.UserName));

                _listSeletedUser.Remove(Tuple.Create(sysUser.UserName, sysUser.UserName));
                listUser_DisplayMemberChanged();
            }
            else
            {
                // The user is already listed, e.g. a pre-checked user who is re-checked, so only a
                // queued deletion is cancelled.
                if (listUser.Items.Cast<ListViewItem>().Any(r => r.Text.Equals(userName)))
                {
                    _listDelUser.Remove(Tuple.Create(sysUser.UserName, sysUser.UserName));
                    listUser_DisplayMemberChanged();
                    return;
                }
                listUser.Items.Add(userName, userName, 0);
                _listDelUser.Remove(Tuple.Create(sysUser.UserName, sysUser.UserName));
                _listSeletedUser.Add(Tuple.Create(sysUser.UserName, sysUser.UserName));
                listUser_DisplayMemberChanged();
            }


        }

        private void FindNodes()
        {
            try
            {
                if (string.IsNullOrEmpty(txtKey.Text)) return;
                // Escapes these regex metacharacters so they match literally; the "(?i)" prefix
                // below makes the match case-insensitive.
                var key = txtKey.Text.Trim()
                    .Replace("\\", "\\\\")
                    .Replace("|", "\\|")
                    .Replace("/", "\\/")
                    .Replace("[", "\\[")
                    .Replace("]", "\\]")
                    .Replace("(", "\\(")
                    .Replace(")", "\\)")
                    .Replace(".", "\\.")
                    .Replace("*", "\\*")
                    .Replace("+", "\\+")
                    .Replace("?", "\\?")
                    .Replace("{", "\\{")
                    .Replace("^", "\\^")
                    .Replace("$", "\\$");
                _queryKey = key;
                // The match list is rebuilt only when _index is 0, that is, on a fresh search or
                // after wrapping around.
                if (_index == 0)
                    _treeNodes = treeList.Nodes.TreeWhere(x => System.Text.RegularExpressions.Regex.IsMatch(x.GetDisplayText(0), "(?i)" + key)).ToList();

                if (!_treeNodes.Any())
                {
                    _index = 0;
                    return;
                }
                treeList.FocusedNode = _treeNodes[_index];
                // Focus moves to the tree, so the next Enter arrives through treeList_KeyDown and
                // continues the same search.
                treeList.Focus();
                // Wraps after the last match: with three matches, _index goes 0, 1, 2, then back
                // to 0.
                _index = _index >= _treeNodes.Count - 1 ? 0 : ++_index;
            }
            catch (Exception ex)
            {
                // Errors, such as a pattern that Regex rejects, are only logged.
                LogUtil.Write(ex.Message);
            }
        }

    }
}
