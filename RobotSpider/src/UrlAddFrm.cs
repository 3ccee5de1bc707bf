/*
 * 起始地址编辑：TaskConfigFrm.EditBeginUrl 打开它，新增时传 null，编辑时传选中的 UrlBegin。
 * 每行一个地址；确定后 Tag 中是 List<UrlBegin>：编辑的那条保留原 Id（第一行），其余每行一个新 Guid。
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RobotCommon;

namespace RobotSpider
{
    public class UrlAddFrm : Office2007Form
    {
        private readonly UrlBegin _url;
        private LabelX labelX1;
        private TextBoxX txtUrl;
        private ButtonX btnOk;
        private ButtonX btnCancel;

        public UrlAddFrm(UrlBegin urlBegin = null)
        {
            InitializeComponent();
            _url = urlBegin;
            if (_url != null) txtUrl.Text = _url.Url;
            btnOk.Click += btnOk_Click;
        }

        void btnOk_Click(object sender, EventArgs e)
        {
            // Lines are trimmed and empty ones dropped, so " a ", "", "b" gives ["a", "b"].
            var lines = txtUrl.Lines.Select(l => l.Trim()).Where(l => l.Length > 0).ToList();
            if (lines.Count == 0)
            {
                MessageBoxEx.Show("请输入地址", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            var list = lines.Select(l => new UrlBegin { Id = Guid.NewGuid(), Url = l }).ToList();
            // The caller's UrlBegin is changed in place only here, on OK, and it keeps its Id as
            // the first entry. Cancel leaves it untouched.
            if (_url != null) { _url.Url = lines[0]; list[0] = _url; }
            Tag = list;
            // btnOk has no DialogResult of its own, so empty input keeps the dialog open and this
            // line closes it.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.labelX1 = new LabelX();
            this.txtUrl = new TextBoxX();
            this.btnOk = new ButtonX();
            this.btnCancel = new ButtonX();
            this.SuspendLayout();
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(12, 12);
            this.labelX1.Name = "labelX1";
            this.labelX1.Text = "起始地址（每行一个）";
            this.txtUrl.Location = new System.Drawing.Point(12, 36);
            this.txtUrl.Multiline = true;
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.ScrollBars = ScrollBars.Vertical;
            this.txtUrl.Size = new System.Drawing.Size(460, 150);
            this.btnOk.Location = new System.Drawing.Point(316, 196);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Text = "确定";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 231);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtUrl);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UrlAddFrm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "起始地址";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
