/*
 * Builds a fare window in code: a top toolbar of filters and buttons over a read-only grid.
 * QueryFare fills the grid from BQueryAir, puts the chosen link table's saved policies in the
 * grid's Tag, and remembers the airline and link table in _air and _link. EditFare needs those two
 * fields, so it refuses to run until a query has set them, then opens the qunar, ctrip or taobao
 * editor and queries again when the editor returns OK. ExportFare passes the grid to
 * PolicyExportUtil with the template chosen in cbTemplate, which follows cbLink whenever the link
 * table changes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using RobotBLL.Plugin.EF;
using RobotCommon;
using RobotParse;

namespace RobotSpider
{
    /// <summary>
    /// 机票运价：查询运价，编辑去哪/携程/淘宝政策，导出上传文件
    /// </summary>
    public class AirFareFrm : Office2007Form
    {
        /// <summary>
        /// Indexed by cbLink.SelectedIndex, so the order must match its items 去哪, 携程, 淘宝.
        /// </summary>
        private static readonly string[] LinkNames = { "qunar", "ctrip", "taobao" };
        /// <summary>
        /// Indexed by cbTemplate.SelectedIndex and passed to PolicyExportUtil, so the order must
        /// match cbTemplate's items.
        /// </summary>
        private static readonly string[] TemplateNames = { "QUNAR", "CTRIP", "TAOBAO" };
        /// <summary>
        /// Lists every EnumAirCompy name, and the selected text is sent to the query as the
        /// airline.
        /// </summary>
        private readonly ComboBox cbAir = NewCombo(Enum.GetNames(typeof(EnumAirCompy)));
        private readonly DateTimePicker dtBegin = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110 };
        /// <summary>
        /// The default range runs from today to one month ahead; the query uses only the date part.
        /// </summary>
        private readonly DateTimePicker dtEnd = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 110, Value = DateTime.Today.AddMonths(1) };
        private readonly TextBox txtSetoff = new TextBox { Width = 80 };
        private readonly TextBox txtArrivals = new TextBox { Width = 80 };
        private readonly TextBox txtFlightNum = new TextBox { Width = 100 };
        private readonly ComboBox cbLink = NewCombo("去哪", "携程", "淘宝");
        private readonly TextBox txtSeats = new TextBox { Width = 60 };
        private readonly CheckBox ckSeats = new CheckBox { Text = "排除剩余1座", AutoSize = true };
        private readonly ComboBox cbTemplate = NewCombo("去哪", "携程", "淘宝");
        private readonly DataGridViewX dgvFare = new DataGridViewX
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        /// <summary>
        /// 最近一次查询的航空公司和关联表
        /// </summary>
        private string _air, _link;

        public AirFareFrm()
        {
            Name = "AirFareFrm";
            Text = "机票运价";
            Size = new Size(1200, 650);
            // Changing the link table also selects the matching export template, but choosing a
            // template does not change the link table.
            cbLink.SelectedIndexChanged += (s, e) => cbTemplate.SelectedIndex = cbLink.SelectedIndex;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            bar.Controls.AddRange(new Control[]
            {
                NewLabel("航空公司"), cbAir, NewLabel("起飞日期"), dtBegin, NewLabel("至"), dtEnd,
                NewLabel("出发"), txtSetoff, NewLabel("到达"), txtArrivals, NewLabel("航班号"), txtFlightNum,
                NewLabel("关联表"), cbLink, NewLabel("座位数"), txtSeats, ckSeats,
                NewButton("查询", (s, e) => QueryFare()), NewButton("编辑", (s, e) => EditFare()),
                NewLabel("模版"), cbTemplate, NewButton("导出", (s, e) => ExportFare())
            });
            // WinForms docks controls in reverse order of adding, so adding the grid first lets
            // the bar take the top and the grid fill what is left.
            Controls.Add(dgvFare);
            Controls.Add(bar);
        }

        /// <summary>
        /// 查询运价，关联表已保存的政策放入表格Tag供导出使用
        /// </summary>
        private void QueryFare()
        {
            try
            {
                // These fields are set before the query runs, so even a failed query changes what
                // EditFare will use.
                _air = cbAir.Text;
                _link = LinkNames[cbLink.SelectedIndex];
                dgvFare.DataSource = BQueryAir.Instance.Query(_air, dtBegin.Value.Date, dtEnd.Value.Date, txtSetoff.Text.Trim(),
                    txtArrivals.Text.Trim(), txtFlightNum.Text.Trim(), _link, txtSeats.Text.Trim(), ckSeats.Checked);
                // Tag holds whichever policy collection matches _link; the element type differs
                // per table, hence the cast to object.
                dgvFare.Tag = _link == "qunar" ? BQunar.Instance.Query()
                    : _link == "ctrip" ? (object)BCtrip.Instance.Query() : BTaoBao.Instance.Query();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 选中一条编辑其政策，选中多条批量设置同一政策；保存后重新查询
        /// </summary>
        private void EditFare()
        {
            var rows = dgvFare.SelectedRows.Cast<DataGridViewRow>().ToList();
            // No earlier query or an empty selection leaves nothing to edit.
            if (_link == null || rows.Count == 0)
            {
                MessageBoxEx.Show("请先查询并选择运价", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Form frm;
            if (rows.Count == 1)
            {
                // The fare's id cell becomes the LinkId of its policy.
                int linkId = rows[0].Cells["id"].Value.ParseInt();
                // Find looks up the policy saved for this fare and airline; if there is none, a
                // new policy pre-filled with LinkId and AirType is edited instead.
                if (_link == "qunar")
                    frm = new FrmQunarEditor(BQunar.Instance.Find(linkId, _air) ?? new qunar { LinkId = linkId, AirType = _air });
                else if (_link == "ctrip")
                    frm = new FrmCTripEditor(BCtrip.Instance.Find(linkId, _air) ?? new ctrip { LinkId = linkId, AirType = _air });
                else
                    frm = new FrmTaoboEditor(BTaoBao.Instance.Find(linkId, _air) ?? new taobao { LinkId = linkId, AirType = _air });
            }
            else
            {
                // Item1 运价id(LinkId)，Item2 已保存政策id(未编辑为0)，Item3 行号
                var ids = rows.Select(r => Tuple.Create(r.Cells["id"].Value.ParseInt(), r.Cells["id1"].Value.ParseInt(), r.Index)).ToList();
                // In batch mode a blank policy carrying only AirType is edited, and the editor
                // gets the id tuples so it can apply the same values to each selected fare.
                if (_link == "qunar")
                    frm = new FrmQunarEditor(new qunar { AirType = _air }, ids);
                else if (_link == "ctrip")
                    frm = new FrmCTripEditor(new ctrip { AirType = _air }, ids);
                else
                    frm = new FrmTaoboEditor(new taobao { AirType = _air }, ids);
            }
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it.
            using (frm)
            {
                // Only OK leads to a new query, so the grid and Tag show the saved policies;
                // Cancel leaves the grid as it was.
                if (frm.ShowDialog() == DialogResult.OK) QueryFare();
            }
        }

        /// <summary>
        /// 按所选模版导出当前表格
        /// </summary>
        private void ExportFare()
        {
            // The default file name is the template label, then today's date in yyyyMMdd form,
            // then .xlsx.
            using (var dlg = new SaveFileDialog { Filter = "Excel文件(*.xlsx)|*.xlsx|Excel97-2003(*.xls)|*.xls", FileName = cbTemplate.Text + DateTime.Today.ToString("yyyyMMdd") + ".xlsx" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                string log;
                // Export reports its outcome through log, and that text is shown to the user
                // whatever it says.
                PolicyExportUtil.Export(TemplateNames[cbTemplate.SelectedIndex], dgvFare, dlg.FileName, out log);
                MessageBoxEx.Show(log, "导出", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private static ComboBox NewCombo(params string[] items)
        {
            // DropDownList blocks typed text, and index 0 is selected at once, so the lookups in
            // LinkNames and TemplateNames start from a valid index.
            var cb = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 90 };
            cb.Items.AddRange(items);
            cb.SelectedIndex = 0;
            return cb;
        }

        private static Label NewLabel(string text)
        {
            return new Label { Text = text, AutoSize = true, Margin = new Padding(6, 6, 0, 0) };
        }

        private static Button NewButton(string text, EventHandler click)
        {
            var btn = new Button { Text = text, Width = 60 };
            btn.Click += click;
            return btn;
        }
    }
}
