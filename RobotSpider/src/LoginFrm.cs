/*
 * 登录：按用户名、密码查用户（BSysUser.Login），成功后把用户名、角色（菜单权限）、组织和授权的
 * 采集/翻译类型放入 UserInfo 与 AppUtil，再以 OK 关闭；用户名不存在或密码不对时提示并留在本窗体。
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RobotCommon;

namespace RobotSpider
{
    public class LoginFrm : Office2007Form
    {
        private LabelX labelX1;
        private LabelX labelX2;
        private TextBoxX txtUserName;
        private TextBoxX txtPassword;
        private ButtonX btnOk;
        private ButtonX btnCancel;

        public LoginFrm()
        {
            InitializeComponent();
            btnOk.Click += btnOk_Click;
        }

        /// <summary>
        /// 用户名与密码相符时填好当前用户信息并返回 true，否则 false。
        /// </summary>
        public static bool SignIn(string userName, string password)
        {
            // A null user counts as failure, and the early return leaves UserInfo and AppUtil
            // unchanged.
            var user = BSysUser.Instanse.Login(userName, password);
            if (user == null) return false;
            UserInfo.UserName = user.UserName;
            // Role ids are looked up by the user name, not by another field of the user record.
            UserInfo.MenuList = BSysRight.Instance.QueryRoleIds(user.UserName);
            UserInfo.OrgGuid = user.OrgGuid;
            AppUtil.Instance.WishType = user.WishType;
            AppUtil.Instance.TranslateType = user.TranslateType;
            return true;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; the password is passed as typed, so surrounding
            // spaces are part of it.
            if (!SignIn(txtUserName.Text.Trim(), txtPassword.Text))
            {
                MessageBoxEx.Show("用户名或密码错误", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtPassword.Focus();
                return;
            }
            // btnOk has no DialogResult of its own, so Enter or a click closes the form only after
            // a sign-in succeeds and this line sets OK.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.labelX2 = new LabelX();
            this.txtUserName = new TextBoxX();
            this.txtPassword = new TextBoxX();
            this.btnOk = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            this.labelX1.Location = new System.Drawing.Point(30, 30);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(60, 21);
            this.labelX1.Text = "用户名";
            this.txtUserName.Location = new System.Drawing.Point(96, 30);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(170, 21);
            this.labelX2.Location = new System.Drawing.Point(30, 64);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(60, 21);
            this.labelX2.Text = "密码";
            this.txtPassword.Location = new System.Drawing.Point(96, 64);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(170, 21);
            this.btnOk.Location = new System.Drawing.Point(96, 104);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "登录";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(191, 104);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(310, 150);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.labelX2);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginFrm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
        }
    }
}
