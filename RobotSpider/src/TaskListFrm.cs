/*
 * 任务列表：列出 config.db3 中的任务（BTaskUtil.Query），名称显示为 ConfigName【AnotherName】。
 * 新建/编辑打开 TaskConfigFrm（保存由它的 btnSave 完成），复制以新 GuidId 另存，隐藏/显示改 IsShow，
 * 删除按 GuidId 删除；启动/停止交给 TaskUtitl；分配用户打开 FrmTaskUserSelect。
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RobotCommon;
using RobotSpider.Plugin.UI;

namespace RobotSpider
{
    public class TaskListFrm : Office2007Form
    {
        private PanelEx panelEx1;
        private DataGridViewX dgvPlan;

        public TaskListFrm()
        {
            InitializeComponent();
            Load += (s, e) => LoadPlans();
        }

        /// <summary>
        /// 重新读取任务列表，每行的 Tag 是对应的 TaskPlan。
        /// </summary>
        public void LoadPlans()
        {
            // Rows are cleared first, so each reload after an action rebuilds the list from
            // storage instead of adding duplicates.
            dgvPlan.Rows.Clear();
            foreach (var plan in BTaskUtil.Instance.Query())
            {
                // Values fill the columns by position, in the order InitializeComponent adds them.
                // IsShow 1 shows 显示, and any other value shows 隐藏.
                var i = dgvPlan.Rows.Add(plan.Id, FormatNodeText(plan.Task), plan.IsShow == 1 ? "显示" : "隐藏", plan.GuidId);
                // Selected reads the plan back from this Tag, so the handlers work on the same
                // object that was listed.
                dgvPlan.Rows[i].Tag = plan;
            }
        }

        private static string FormatNodeText(SpiderConfig t)
        {
            if (t == null) return "";
            // Example: ConfigName " 新闻 " with AnotherName "A" gives "新闻【A】". A blank or whitespace
            // AnotherName adds no brackets.
            return string.Format("{0}{1}", t.ConfigName.Trim(), string.IsNullOrWhiteSpace(t.AnotherName) ? "" : "【" + t.AnotherName.Trim() + "】");
        }

        private TaskPlan Selected
        {
            // Null when no row is current, and each handler then returns without doing anything.
            get { return dgvPlan.CurrentRow == null ? null : dgvPlan.CurrentRow.Tag as TaskPlan; }
        }

        void btnNew_Click(object sender, EventArgs e)
        {
            if (new TaskConfigFrm().ShowDialog() == DialogResult.OK) LoadPlans();
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            var plan = Selected;
            if (plan == null) return;
            new TaskConfigFrm(plan).ShowDialog();
            // Reloads whatever the dialog returns, while New reloads only on OK.
            LoadPlans();
        }

        void btnCopy_Click(object sender, EventArgs e)
        {
            var plan = Selected;
            if (plan == null) return;
            var id = Guid.NewGuid().ToString();
            // The copy is deserialized from the source plan's stored Config, so it is a separate
            // task object. The new GUID serves as both its TaskId and the plan's GuidId.
            var task = new SerializeHelper().FromBinary<SpiderConfig>(plan.Config);
            task.TaskId = id;
            BTaskUtil.Instance.Copy(new TaskPlan { GuidId = id, Task = task, State = plan.State, IsShow = plan.IsShow, IsCopy = 1, Type = plan.Type, ParentId = plan.Id, Name = plan.Name });
            LoadPlans();
        }

        void SetShow(int isShow)
        {
            var plan = Selected;
            if (plan == null) return;
            // Changes the listed plan object itself, then saves it. The hide and show buttons pass
            // 0 and 1.
            plan.IsShow = isShow;
            BTaskUtil.Instance.Update(plan);
            LoadPlans();
        }

        void btnDel_Click(object sender, EventArgs e)
        {
            var plan = Selected;
            if (plan == null) return;
            BTaskUtil.Instance.DelTask(plan);
            LoadPlans();
        }

        void btnStart_Click(object sender, EventArgs e)
        {
            var plan = Selected;
            // TaskUtitl leaves a plan that is already running as it is.
            if (plan != null) TaskUtitl.Instance.Start(plan);
        }

        void btnStop_Click(object sender, EventArgs e)
        {
            var plan = Selected;
            if (plan != null) TaskUtitl.Instance.Stop(plan);
        }

        void btnUser_Click(object sender, EventArgs e)
        {
            var plan = Selected;
            // Passes the plan's Id, not its GuidId.
            if (plan != null) new FrmTaskUserSelect(plan.Id).ShowDialog();
        }

        private void AddButton(string text, int x, EventHandler click)
        {
            // Buttons are 60 px wide and the callers place them 66 px apart, so the ninth, at 534,
            // ends at 594 inside the 800 px panel.
            var btn = new ButtonX { Text = text, Location = new System.Drawing.Point(x, 6), Size = new System.Drawing.Size(60, 23) };
            btn.Click += click;
            panelEx1.Controls.Add(btn);
        }

        private void InitializeComponent()
        {
            this.panelEx1 = new PanelEx();
            this.dgvPlan = new DataGridViewX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).BeginInit();
            this.SuspendLayout();
            this.panelEx1.Dock = DockStyle.Top;
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(800, 35);
            AddButton("新建", 6, btnNew_Click);
            AddButton("编辑", 72, btnEdit_Click);
            AddButton("复制", 138, btnCopy_Click);
            AddButton("隐藏", 204, (s, e) => SetShow(0));
            AddButton("显示", 270, (s, e) => SetShow(1));
            AddButton("删除", 336, btnDel_Click);
            AddButton("启动", 402, btnStart_Click);
            AddButton("停止", 468, btnStop_Click);
            AddButton("分配用户", 534, btnUser_Click);
            this.dgvPlan.AllowUserToAddRows = false;
            this.dgvPlan.AllowUserToDeleteRows = false;
            this.dgvPlan.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPlan.Columns.Add("colId", "任务ID");
            this.dgvPlan.Columns.Add("colName", "任务名称");
            this.dgvPlan.Columns.Add("colShow", "状态");
            this.dgvPlan.Columns.Add("colGuid", "GuidId");
            this.dgvPlan.Dock = DockStyle.Fill;
            this.dgvPlan.MultiSelect = false;
            this.dgvPlan.Name = "dgvPlan";
            this.dgvPlan.ReadOnly = true;
            this.dgvPlan.RowHeadersVisible = false;
            this.dgvPlan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.dgvPlan);
            this.Controls.Add(this.panelEx1);
            this.Name = "TaskListFrm";
            this.Text = "任务列表";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPlan)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
