/*
 * Lists users in a grid and roles in a side list, both filled on Load from BSysUser and BSysRight.
 * Add and edit open UserPrivilegeEditFrm and then reload the grid by reassigning its DataSource.
 * 角色用户 opens FrmUserSelect with the same user query and the selected role's RoleId.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RobotSpider.Plugin.UI;

namespace RobotSpider
{
    /// <summary>
    /// 说明：用户管理
    /// </summary>
    public class UserManageFrm : Office2007Form
    {
        private readonly DataGridView gridUser = new DataGridView();
        private readonly ListBox listRole = new ListBox();

        public UserManageFrm()
        {
            Name = "UserManageFrm";
            Text = "用户管理";
            Size = new System.Drawing.Size(900, 600);
            var panelTop = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var btnAdd = new ButtonX { Text = "新增" };
            var btnEdit = new ButtonX { Text = "编辑" };
            var btnRoleUser = new ButtonX { Text = "角色用户" };
            panelTop.Controls.AddRange(new Control[] { btnAdd, btnEdit, btnRoleUser });

            gridUser.Dock = DockStyle.Fill;
            gridUser.ReadOnly = true;
            gridUser.AllowUserToAddRows = false;
            gridUser.MultiSelect = false;
            gridUser.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            gridUser.AutoGenerateColumns = false;
            // Each entry is "property:header", split on ':'. For example, "UserName:用户名" binds
            // UserName under the header 用户名. AutoGenerateColumns is off, so only these seven
            // columns appear.
            foreach (var c in new[] { "UserName:用户名", "UserId:真实姓名", "BeginTime:开始时间", "LimitTime:到期时间", "IpAddress:授权IP", "Creator:创建人", "Remark:备注" })
                gridUser.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1], Width = 110 });
            var groupUser = new GroupBox { Text = "用户", Dock = DockStyle.Fill };
            groupUser.Controls.Add(gridUser);

            listRole.Dock = DockStyle.Fill;
            listRole.DisplayMember = "RoleName";
            var groupRole = new GroupBox { Text = "角色", Dock = DockStyle.Right, Width = 220 };
            groupRole.Controls.Add(listRole);

            // Docking runs from the last-added control backward. panelTop takes the top strip,
            // groupRole the right 220 px, and groupUser fills the rest, so reordering these adds
            // changes the layout.
            Controls.Add(groupUser);
            Controls.Add(groupRole);
            Controls.Add(panelTop);

            btnAdd.Click += (s, e) => EditUser(null);
            // Does nothing when no row is current or when the row is not bound to a SysUser.
            btnEdit.Click += (s, e) => { if (gridUser.CurrentRow?.DataBoundItem is SysUser u) EditUser(u); };
            btnRoleUser.Click += btnRoleUser_Click;
            Load += (s, e) => { LoadUsers(); listRole.DataSource = BSysRight.Instance.QueryRole(); };
        }

        private void LoadUsers()
        {
            gridUser.DataSource = BSysUser.Instanse.Query(true);
        }

        /// <summary>
        /// 新增或编辑用户；编辑窗口改的是副本，所以关闭后重新读取
        /// </summary>
        private void EditUser(SysUser user)
        {
            // The dialog is disposed once it closes, and the grid reloads whatever it returned.
            using (var f = new UserPrivilegeEditFrm(user))
                f.ShowDialog(this);
            LoadUsers();
        }

        private void btnRoleUser_Click(object sender, EventArgs e)
        {
            var role = listRole.SelectedItem as SysRole;
            // With no role selected, the button does nothing.
            if (role == null) return;
            using (var f = new FrmUserSelect(BSysUser.Instanse.Query(true), role.RoleId))
                f.ShowDialog(this);
        }
    }
}
