/*
 * 主窗体：MDI 容器。上方 RibbonControl 先放两个固定项（当前用户、退出），RibbonPageHelper.AddPages
 * 从第 3 项起按用户菜单插入选项卡；下方 SuperTabControl 交给 RibbonPageHelper 作为打开窗体的选项卡区。
 */
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RobotCommon;

namespace RobotSpider
{
    /// <summary>
    /// The main window hosts MDI child forms; the ribbon across the top fills with menu tabs for
    /// the current user.
    /// </summary>
    public class MainForm : Office2007Form
    {
        private RibbonControl ribbonControl1;
        private LabelItem lbUser;
        private ButtonItem btnExit;
        private SuperTabControl superTabControl1;

        public MainForm()
        {
            InitializeComponent();
            lbUser.Text = "当前用户：" + UserInfo.UserName;
            // 选项卡区须在任何菜单按钮点击之前交给 RibbonPageHelper
            RibbonPageHelper.Instance.NavTabControl = superTabControl1;
            RibbonTabItem selTab = null;
            // AddPages takes the ribbon and selTab by ref and can hand back a tab to select; if
            // selTab is still null, the ribbon keeps its default selection.
            RibbonPageHelper.Instance.AddPages(this, ref ribbonControl1, ref selTab);
            if (selTab != null) ribbonControl1.SelectedRibbonTabItem = selTab;
        }

        /// <summary>
        /// The tab area is added before the ribbon, so the top-docked ribbon is laid out first and
        /// the fill-docked tab area takes the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.ribbonControl1 = new RibbonControl();
            this.lbUser = new LabelItem();
            this.btnExit = new ButtonItem();
            this.superTabControl1 = new SuperTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.SuspendLayout();
            this.lbUser.Name = "lbUser";
            this.btnExit.Name = "btnExit";
            this.btnExit.Text = "退出";
            this.btnExit.Click += (s, e) => Close();
            this.ribbonControl1.Dock = DockStyle.Top;
            this.ribbonControl1.Items.AddRange(new BaseItem[] { this.lbUser, this.btnExit });
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Size = new System.Drawing.Size(1024, 120);
            this.superTabControl1.Dock = DockStyle.Fill;
            this.superTabControl1.Name = "superTabControl1";
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RobotSpider";
            this.WindowState = FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
