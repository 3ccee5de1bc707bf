/*
 * A dialog that loads every system user into a single-level checkable tree under one root and
 * lists the already-assigned users for a task beside it. Checking or unchecking a node cascades to
 * its children and parents, and every user node whose state changes is added to or removed from
 * the side list and from _listSeletedUser. Typing a name and pressing Enter in the text box or
 * tree steps focus through matching nodes one at a time. Confirming writes one UserTask per
 * selected user and puts the comma-joined user names in Tag.
 */
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraTreeList.Nodes;
using RobotBLL;
using RobotCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;



namespace RobotSpider
{
    /// <summary>
    /// 选择用户界面
    /// </summary>
    public class FrmTaskUserSelect : Office2007Form
    {
        /// <summary>
        /// Selected users as (key, display text) pairs; both items always hold the UserName, and
        /// list-view keys use the same value.
        /// </summary>
        private readonly List<Tuple<string, string>> _listSeletedUser;//已选择的用户
        /// <summary>
        /// Users unchecked after being selected; an entry is removed again if the user is rechecked
        /// while still shown in the side list.
        /// </summary>
        private readonly List<Tuple<string, string>> _listDelUser;//已经删除的用户
        private List<SysUser> _listUser;
        private string _queryKey;
        /// <summary>
        /// Static, so every instance of this form shares one match list; it is rebuilt only when
        /// _index is 0.
        /// </summary>
        private static List<TreeListNode> _treeNodes;//搜索出来的所有节点
        /// <summary>
        /// Position in _treeNodes that the next Enter will focus.
        /// </summary>
        private int _index;//当前节点的索引
        private readonly int _taskId;
        /// <summary>
        /// A taskId of 0 is passed unchanged to both task queries and to the save call.
        /// </summary>
        public FrmTaskUserSelect(int taskId=0)
        {
            InitializeComponent();
            _taskId = taskId;
            _listSeletedUser = new List<Tuple<string, string>>();
            _listDelUser = new List<Tuple<string, string>>();
            Load += FrmTaskUserSelect_Load;
        }

        private void FrmTaskUserSelect_Load(object sender, EventArgs e)
        {
            // Invoke marshals BindTreeList back to the UI thread, which is still busy in this
            // handler, so the tree is built after Load returns and the queries run on the UI
            // thread.
            Task.Factory.StartNew(() =>
            {
                treeList.Invoke(new MethodInvoker(BindTreeList));
            }).ContinueWith(t => MessageBox.Show(t.Exception.GetBaseException().Message, @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error),
                System.Threading.CancellationToken.None, TaskContinuationOptions.OnlyOnFaulted, TaskScheduler.FromCurrentSynchronizationContext());

            treeList.AfterCheckNode += new NodeEventHandler(treeList_AfterCheckNode);
            treeList.BeforeCheckNode += new CheckNodeEventHandler(treeList_BeforeCheckNode);
            treeList.KeyDown += treeList_KeyDown;
            txtKey.TextChanged += txtKey_TextChanged;
            txtKey.KeyDown += txtKey_KeyDown;
            btnOk.Click += btnOk_Click;
        }

        /// <summary>
        /// 搜索列表中数据
        /// </summary>
        private void txtKey_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            FindNodes();
        }

        /// <summary>
        /// 重置搜索的index
        /// </summary>
        private void txtKey_TextChanged(object sender, EventArgs e)
        {
            // Compares the trimmed text with the last stored key, which is the escaped form, so
            // any other text restarts the search from the first match.
            if (_queryKey != null && !_queryKey.Equals(txtKey.Text.Trim()))
                _index = 0;
        }

        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                var listUserRight = new List<UserTask>();
                // Item1 holds the UserName, so UserId receives a user name, not a numeric id.
                _listSeletedUser.ForEach(r => listUserRight.Add(new UserTask
                {
                    Taskid = _taskId,
                    UserId = r.Item1
                }));

                BTask.Instance.EditUserTaskObject(listUserRight, _taskId);
                // With users u1 and u2 selected, Tag becomes "u1,u2".
                Tag = string.Join(",", listUserRight.Select(g => g.UserId));
                DialogResult = DialogResult.OK;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, @"提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 搜索列表中数据
        /// </summary>
        private void treeList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData != Keys.Return) return;
            FindNodes();
        }

        /// <summary>
        /// CheckBox前需要触发的事件
        /// </summary>
        private void treeList_BeforeCheckNode(object sender, CheckNodeEventArgs e)
        {
            // Limits clicks to a two-way toggle, so an Indeterminate parent becomes Checked rather
            // than Unchecked.
            e.State = e.PrevState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// CheckBox修改之后的事件
        /// </summary>
        private void treeList_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // Cascades down, then up, inside a single update batch so the tree repaints once after
            // all state changes.
            e.Node.TreeList.BeginUpdate();
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
            e.Node.TreeList.EndUpdate();
        }


        /// <summary>
        /// ListView DiaplayMember发生变化时的处理
        /// </summary>
        private void listUser_DisplayMemberChanged()
        {
            // Shows selected/total, for example 2/10; reads _listUser.Count, so it must run only
            // after BindTreeList has loaded the users. OK also saves an emptied list once a user
            // was removed.
            labelControl1.Text = string.Format(@"已选联系人：{0}/{1}", listUser.Items.Count, _listUser.Count);
            btnOk.Enabled = listUser.Items.Count > 0 || _listDelUser.Count > 0;
        }

        #region 关联树

        /// <summary>
        /// 绑定树列表
        /// </summary>
        private void BindTreeList()
        {
            treeList.BeginUpdate();
            treeList.Nodes.Clear();

            _listUser = BSysUser.Instanse.Query(true);
            // The root node has no Tag; the code uses the missing SysUser tag to tell the root
            // apart from user nodes.
            var rootNode = treeList.AppendNode(new object[] { "所有用户", 0 }, null);//添加根对象
            LoadChild(rootNode); //加载子节点
            treeList.ExpandAll(); //全部展开
            treeList.EndUpdate();

            var selectTasks = BTask.Instance.Query(_taskId);
            selectTasks.ForEach((u) =>
            {
                // Assigned names that match no loaded user are skipped.
                var r = _listUser.FirstOrDefault(l => l.UserName == u);
                if (r == null) return;
                _listSeletedUser.Add(Tuple.Create(r.UserName, r.UserName));
            });
          
            if (_listSeletedUser == null) return;
            listUser.BeginUpdate();
            _listSeletedUser.ForEach(r => listUser.Items.Add(r.Item2, r.Item2, 0));
            listUser.EndUpdate();
            // Only the root sits at top level, so this walks its user children and checks those
            // already assigned.
            treeList.Nodes.Cast<TreeListNode>().ToList().ForEach(SetSelectedUserNodes);
            listUser_DisplayMemberChanged();
        }

        /// <summary>
        /// 添加用户节点
        /// </summary>
        /// <param name="pNode">用户节点的父节点</param>
        private void LoadChild(TreeListNode pNode)
        {
            _listUser.ForEach(g =>
            {
                var dispalyName = g.UserName;
                // With a parent given, a user node carries only its display text; the unparented
                // branch adds the same 0 flag as the root.
                var userNode = pNode != null
                              ? pNode.TreeList.AppendNode(new object[] { dispalyName }, pNode)
                              : treeList.AppendNode(new object[] { dispalyName, 0 }, null);
                userNode.Tag = g;
            });
        }

        /// <summary>
        /// 设置节点为全选择/全不选
        /// </summary>
        private void SetCheckedChildNodes(TreeListNode node, CheckState check)
        {
            foreach (TreeListNode n in node.Nodes)
            {
                // Each descendant user is registered here, but the clicked node itself is not;
                // SetCheckedParentNodes registers it.
                n.CheckState = check;
                AddRemoveSelectedUserNodes(n);
                SetCheckedChildNodes(n, check);
            }
        }

        private void SetSelectedUserNodes(TreeListNode node)
        {
            foreach (TreeListNode n in node.Nodes)
            {
                var sysUser = n.Tag as SysUser;
                // Stops at the first node without a SysUser, skipping its remaining siblings.
                if (sysUser == null) return;
                // Checked nodes also update their parents, so the root shows Indeterminate when
                // only some users are assigned.
                n.Checked = _listSeletedUser.Exists(t => t.Item1 == sysUser.UserName.ToString());
                if (n.Checked)
                    SetCheckedParentNodes(n, n.CheckState);
                SetSelectedUserNodes(n);
            }
        }

        /// <summary>
        /// 修改节点的父节点的状态
        /// </summary>
        private void SetCheckedParentNodes(TreeListNode node, CheckState check)
        {
            if (node.ParentNode == null) return;
            // If any sibling differs from the new state the parent becomes Indeterminate; with
            // three users and one checked, the root turns Indeterminate.
            var b = node.ParentNode.Nodes.Cast<TreeListNode>().Any(n => !check.Equals(n.CheckState));
            node.ParentNode.CheckState = b ? CheckState.Indeterminate : check;
            // Registers the node that started this step, which is how a clicked user reaches the
            // side list; when recursion reaches the root it has no SysUser and this call does
            // nothing.
            AddRemoveSelectedUserNodes(node);
            SetCheckedParentNodes(node.ParentNode, check);
        }

        /// <summary>
        /// 添加和移除用户
        /// </summary>
        private void AddRemoveSelectedUserNodes(TreeListNode node)
        {
            var sysUser = node.Tag as SysUser;
            if (sysUser == null) return;
            var userName = sysUser.UserName;
            if (!node.Checked)
            {
                // The side-list items are keyed by user name, so removal by key finds the row
                // added below.
                listUser.Items.RemoveByKey(sysUser.UserName);
                if (_listSeletedUser.Exists(r => r.Item1 == sysUser.UserName.ToString()))
                    _listDelUser.Add(Tuple.Create(sysUser.UserName, sysUser.UserName));

                // Tuple compares by value, so a freshly created pair removes the stored entry.
                _listSeletedUser.Remove(Tuple.Create(sysUser.UserName, sysUser.UserName));
                listUser_DisplayMemberChanged();
            }
            else
            {
                // A user already shown is not added again, which keeps the side list and
                // _listSeletedUser free of duplicates.
                if (listUser.Items.Cast<ListViewItem>().Any(r => r.Text.Equals(userName)))
                {
                    _listDelUser.Remove(Tuple.Create(sysUser.UserName, sysUser.UserName));
                    listUser_DisplayMemberChanged();
                }
                else
                {
                    listUser.Items.Add(userName,userName, 0);
                    _listSeletedUser.Add(Tuple.Create(sysUser.UserName, sysUser.UserName));
                    listUser_DisplayMemberChanged();
                }
            }
        }
        /// <summary>
        /// 查找节点
        /// </summary>
        private void FindNodes()
        {
            try
            {
                if (string.IsNullOrEmpty(txtKey.Text)) return;
                // Escapes several regex metacharacters so they match literally; for example, "a.b"
                // becomes "a\.b". The key is then matched case-insensitively against the first
                // column.
                var key = txtKey.Text.Trim().Replace("\\", "\\\\").Replace("|", "\\|").Replace("/", "\\/")
                    .Replace("[", "\\[").Replace("]", "\\]").Replace("(", "\\(")
                    .Replace(")", "\\)").Replace(".", "\\.").Replace("*", "\\*")
                    .Replace("+", "\\+").Replace("?", "\\?").Replace("{", "\\{").Replace("^", "\\^").Replace("$", "\\$");
                _queryKey = key;
                if (_index == 0) _treeNodes = TreeListHelper.TreeWhere(treeList.Nodes, x => (Regex.IsMatch(x.GetDisplayText(0), "(?i)" + key))).ToList();
                if (!_treeNodes.Any())
                {
                    _index = 0;
                    return;
                }
                treeList.FocusedNode = _treeNodes[_index];
                treeList.Focus();
                // Cycles through the matches: with three matches, successive Enters focus 0, 1 and
                // 2, and the index then wraps to 0, which rebuilds the match list on the next
                // search.
                _index = _index >= _treeNodes.Count - 1 ? 0 : ++_index;
            }
            catch (Exception ex)
            {
                LogUtil.Write(ex.Message, "");
            }
        }
        #endregion

        #region 界面布局

        private TreeList treeList;
        private Panel panel1;
        private LabelX labelControl1;
        private ButtonX btnOk;
        private ButtonX btnCancel;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TextBoxX txtKey;
        private ListViewEx listUser;
        private ColumnHeader columnHeader1;
        private IContainer components = null;

        /// <summary>
        /// Releases the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. Cancel closes through its DialogResult and CancelButton, OK sets
        /// its result in code, and the second tree column is never made visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList = new TreeList();
            this.treeListColumn1 = new TreeListColumn();
            this.treeListColumn2 = new TreeListColumn();
            this.panel1 = new Panel();
            this.btnCancel = new ButtonX();
            this.btnOk = new ButtonX();
            this.labelControl1 = new LabelX();
            this.txtKey = new TextBoxX();
            this.listUser = new ListViewEx();
            this.columnHeader1 = new ColumnHeader();
            ((ISupportInitialize)(this.treeList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2});
            this.treeList.Location = new Point(11, 33);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsView.ShowCheckBoxes = true;
            this.treeList.Size = new Size(211, 295);
            this.treeList.TabIndex = 0;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "用户列表";
            this.treeListColumn1.FieldName = "用户列表";
            this.treeListColumn1.MinWidth = 49;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = "是否用户";
            this.treeListColumn2.FieldName = "是否用户";
            this.treeListColumn2.Name = "treeListColumn2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnOk);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 334);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(478, 33);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = AccessibleRole.PushButton;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(404, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(64, 20);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "取消";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = AccessibleRole.PushButton;
            this.btnOk.Location = new Point(334, 6);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new Size(64, 20);
            this.btnOk.TabIndex = 5;
            this.btnOk.Text = "确定";
            // 
            // labelControl1
            // 
            this.labelControl1.BackgroundStyle.CornerType = eCornerType.Square;
            this.labelControl1.Font = new Font("微软雅黑", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.labelControl1.Location = new Point(259, 9);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(196, 19);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "已选联系人：";
            // 
            // txtKey
            // 
            this.txtKey.Border.Class = "TextBoxBorder";
            this.txtKey.Border.CornerType = eCornerType.Square;
            this.txtKey.Location = new Point(10, 6);
            this.txtKey.Name = "txtKey";
            this.txtKey.PreventEnterBeep = true;
            this.txtKey.Size = new Size(211, 21);
            this.txtKey.TabIndex = 0;
            this.txtKey.WatermarkText = "请输入用户名,按Enter键进行查找...";
            // 
            // listUser
            // 
            this.listUser.Border.Class = "ListViewBorder";
            this.listUser.Border.CornerType = eCornerType.Square;
            this.listUser.Columns.AddRange(new ColumnHeader[] {
            this.columnHeader1});
            this.listUser.DisabledBackColor = Color.Empty;
            this.listUser.FullRowSelect = true;
            this.listUser.Location = new Point(259, 34);
            this.listUser.Name = "listUser";
            this.listUser.Size = new Size(211, 295);
            this.listUser.TabIndex = 8;
            this.listUser.UseCompatibleStateImageBehavior = false;
            this.listUser.View = View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "已选用户";
            this.columnHeader1.Width = 120;
            // 
            // FrmTaskUserSelect
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(478, 367);
            this.Controls.Add(this.listUser);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.treeList);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTaskUserSelect";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户选择";
            ((ISupportInitialize)(this.treeList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
