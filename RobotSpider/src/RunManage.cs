/*
 * Windows Forms window that shows the running tasks in a grid, with a tab strip below it. On Load
 * it passes the task grid to TaskUtitl.Instance. It also stores the log panel, the file panel, the
 * tab control and the task label in fields, which read-only properties expose. Clicking a task row
 * reads the TaskPlan from the row's Tag and shows that task's name in the label. It then shows
 * only the log-panel child and the tab whose names equal the plan's GuidId. Ctrl+C in the file
 * grid copies the active cell's text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using RobotCommon;
using System.Text.RegularExpressions;

namespace RobotSpider {
    /// <summary>
    /// The form stacks the task grid at the top, a fixed 6-pixel splitter and the 284-pixel tab
    /// control docked to the bottom of a 694 by 458 client area. After the three tabs, the tab
    /// strip also carries a blank label and the task-name label.
    /// </summary>
    public class RunManage : Office2007Form {
        /// <summary>
        /// This holds LogPannel once Load has run. The click handler looks up its children by the
        /// plan's GuidId and reads each child's Tag as that task's tab item.
        /// </summary>
        private SuperTabControlPanel _logTabCtrlPannel;
        private SuperTabControlPanel _fileTabCtrlPannel;
        private LabelItem _currTaskName;
        /// <summary>
        /// This is the same object as superTabControl1. The click handler uses this field for the
        /// hiding pass and the designer field for adding or reshowing task tabs.
        /// </summary>
        private SuperTabControl _tabCtrlPannel;

        /// <summary>
        /// It starts hidden, and every task click keeps it hidden, because that pass hides all
        /// children of the log panel.
        /// </summary>
        private RichTextBoxEx richLog;
        private SuperTabControl superTabControl1;
        private SuperTabControlPanel superTabControlPanel1;
        private SuperTabItem sTabFileDown;
        private SuperTabControlPanel superTabControlPanel2;
        private SuperTabItem sTabIData;
        /// <summary>
        /// Its text is three spaces, so it sits in the tab strip as a gap before the task-name
        /// label.
        /// </summary>
        private LabelItem labelItem3;
        private LabelItem lbTask;
        /// <summary>
        /// The grid is read-only but allows row deletion, and its KeyDown handler is attached in
        /// InitializeComponent.
        /// </summary>
        private SuperGridControl dgvFileList;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private ExpandableSplitter expandableSplitter1;
        /// <summary>
        /// The panel is attached to the run-log tab. Besides richLog, the click handler expects
        /// further children whose names are task GuidIds.
        /// </summary>
        private SuperTabControlPanel LogPannel;
        private SuperTabItem sTabRunLog;
        /// <summary>
        /// The grid is read-only, single-selection and full-row, so CurrentRow in the click handler
        /// always names one whole row.
        /// </summary>
        private DataGridViewX dgvTask;
        private DataGridViewImageColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private System.ComponentModel.IContainer components = null;

        public RunManage() {
            InitializeComponent();
            this.Load += RunManage_Load;
            // Painting through an off-screen buffer inside WM_PAINT reduces flicker as rows and
            // tabs change. UpdateStyles applies the new flags at once.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.EnableNotifyMessage, true);
            UpdateStyles();
        }

        /// <summary>
        /// These fields stay null until Load runs. The log panel's Tag is pointed at the live-data
        /// tab item.
        /// </summary>
        void RunManage_Load( object sender, EventArgs e ) {
            TaskUtitl.Instance.ListTask = dgvTask;
            // This overrides the designer's SelectedTabIndex of 1, which would open the form on
            // the live-data tab.
            superTabControl1.SelectedTab = sTabRunLog;
            // The handler is wired here rather than in the designer, so no click reaches it before
            // _currTaskName and the other fields are set.
            dgvTask.MouseClick += dgvTask_MouseClick;
            _logTabCtrlPannel = LogPannel;
            _fileTabCtrlPannel = superTabControlPanel1;
            _logTabCtrlPannel.Tag = sTabIData;
            _currTaskName = lbTask;
            _tabCtrlPannel = superTabControl1;
        }

        /// <summary>
        /// Rows whose Tag is not a TaskPlan are ignored. Otherwise the click switches every
        /// per-task view to the selected plan.
        /// </summary>
        void dgvTask_MouseClick( object sender, MouseEventArgs e ) {
            // CurrentRow is null when the grid has no rows.
            if ( dgvTask.CurrentRow == null ) return;
            TaskPlan plan = dgvTask.CurrentRow.Tag as TaskPlan;
            if ( plan == null ) return;

            _currTaskName.Text = FormatNodeText( plan.Task );
            // Every child of the log panel is hidden first. If no child is named with the plan's
            // GuidId, the panel is left empty.
            foreach ( Control c in _logTabCtrlPannel.Controls ) c.Visible = false;

            // The key lookup compares Name values without regard to case.
            if ( _logTabCtrlPannel.Controls.ContainsKey( plan.GuidId ) ) {
                var c = _logTabCtrlPannel.Controls[plan.GuidId];
                c.Visible = true;
                // A child with no SuperTabItem in its Tag only resets the live-data title and
                // leaves the tab strip unchanged.
                var item = c.Tag as SuperTabItem;
                if ( item == null ) {
                    sTabIData.Text = "实时数据（0）"; //保险措施 给予标题 ，本标题不后台真正的数据做统计
                }
                else {
                    // The regex matches on a substring, so a title such as "实时数据（12）" also
                    // matches. This hides the designer's live-data and file-download tabs and any
                    // task tabs added earlier.
                    foreach ( var ctrl in _tabCtrlPannel.Tabs.Cast<BaseItem>().Where( ctrl =>
                                Regex.IsMatch( ctrl.Text, "实时数据|文件下载" ) ) ) ctrl.Visible = false;

                    // The lookup is by item name. A new task tab is inserted at index 2, after the
                    // run-log and live-data tabs. An existing tab is made visible again, along
                    // with the item stored in its Tag.
                    if ( !superTabControl1.Tabs.Contains( plan.GuidId ) ) {
                        // Index 2 puts the task tab before the designer's file-download tab, which
                        // the regex pass has just hidden.
                        superTabControl1.Tabs.Add( item, 2 );
                    }
                    else {
                        // The reshown tab's Tag is cast to SuperTabItem and made visible as well,
                        // which undoes the regex pass for its companion tab.
                        superTabControl1.Tabs[plan.GuidId].Visible = true;
                        ( ( SuperTabItem )( superTabControl1.Tabs[plan.GuidId].Tag ) ).Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// A config with ConfigName " News " and AnotherName "A" gives "News【A】". A blank alias is
        /// left out, and a null config gives an empty string.
        /// </summary>
        private string FormatNodeText( SpiderConfig t ) {
            if ( t == null ) return "";
            return string.Format(
                "{0}{1}", t.ConfigName.Trim(), string.IsNullOrWhiteSpace( t.AnotherName ) ? "" : "【" + t.AnotherName.Trim() + "】" );
        }

        /// <summary>
        /// KeyData must equal exactly Ctrl+C, so Ctrl+Shift+C does nothing. A blank cell returns
        /// early and leaves the clipboard as it was.
        /// </summary>
        private void dgvFileList_KeyDown( object sender, KeyEventArgs e ) {
            switch ( e.KeyData ) {
                case Keys.Control | Keys.C:
                    GridCell cell = dgvFileList.PrimaryGrid.ActiveCell;
                    if ( cell == null || string.IsNullOrWhiteSpace( cell.FormattedValue ) ) return;
                    // Passing only the object means the copied text leaves the clipboard when the
                    // application exits.
                    Clipboard.SetDataObject( cell.FormattedValue );
                    break;
            }
        }

        /// <summary>
        /// These properties return null if read before the form's Load event.
        /// </summary>
        public SuperTabControlPanel LogTabCtrlPannel {
            get { return _logTabCtrlPannel; }
        }

        public SuperTabControlPanel FileTabCtrlPannel {
            get { return _fileTabCtrlPannel; }
        }

        public LabelItem CurrTaskName {
            get { return _currTaskName; }
        }

        public SuperTabControl TabCtrlPannel {
            get { return _tabCtrlPannel; }
        }

        protected override void Dispose( bool disposing ) {
            if ( disposing && components != null ) {
                components.Dispose();
            }
            // Base disposal runs on both the disposing and the finalizer paths; on the disposing
            // path it runs after the container's components.
            base.Dispose( disposing );
        }

        /// <summary>
        /// File-grid columns are added in the order name, state, time, address and number, so
        /// gridColumn5 ends up third.
        /// </summary>
        private void InitializeComponent() {
            DevComponents.DotNetBar.SuperGrid.Style.Padding padding1 = new DevComponents.DotNetBar.SuperGrid.Style.Padding();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            richLog = new RichTextBoxEx();
            superTabControl1 = new SuperTabControl();
            LogPannel = new SuperTabControlPanel();
            sTabRunLog = new SuperTabItem();
            superTabControlPanel1 = new SuperTabControlPanel();
            dgvFileList = new SuperGridControl();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn5 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            sTabFileDown = new SuperTabItem();
            superTabControlPanel2 = new SuperTabControlPanel();
            sTabIData = new SuperTabItem();
            labelItem3 = new LabelItem();
            lbTask = new LabelItem();
            expandableSplitter1 = new ExpandableSplitter();
            dgvTask = new DataGridViewX();
            Column1 = new DataGridViewImageColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            Column4 = new DataGridViewTextBoxColumn();
            ( ( System.ComponentModel.ISupportInitialize )superTabControl1 ).BeginInit();
            superTabControl1.SuspendLayout();
            LogPannel.SuspendLayout();
            superTabControlPanel1.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize )dgvTask ).BeginInit();
            SuspendLayout();
            // richLog
            richLog.BackgroundStyle.BackColor = Color.Transparent;
            richLog.BackgroundStyle.BackColor2 = Color.Transparent;
            richLog.BackgroundStyle.Class = "RichTextBoxBorder";
            richLog.BackgroundStyle.CornerType = eCornerType.Square;
            richLog.Dock = DockStyle.Fill;
            richLog.Font = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( byte )0 );
            richLog.ForeColor = SystemColors.ControlText;
            richLog.Location = new Point( 0, 0 );
            richLog.Name = "richLog";
            richLog.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset134 \\'cb\\'ce\\'cc\\'e5;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs18\\par\r\n}\r\n";
            richLog.ScrollBars = RichTextBoxScrollBars.Vertical;
            richLog.Size = new Size( 694, 258 );
            richLog.TabIndex = 0;
            richLog.Visible = false;
            // superTabControl1
            superTabControl1.ControlBox.CloseBox.Name = "";
            superTabControl1.ControlBox.MenuBox.Name = "";
            superTabControl1.ControlBox.Name = "";
            superTabControl1.ControlBox.SubItems.AddRange( new BaseItem[] {
                superTabControl1.ControlBox.MenuBox,
                superTabControl1.ControlBox.CloseBox } );
            superTabControl1.ControlBox.Visible = false;
            superTabControl1.Controls.Add( LogPannel );
            superTabControl1.Controls.Add( superTabControlPanel1 );
            superTabControl1.Controls.Add( superTabControlPanel2 );
            superTabControl1.Dock = DockStyle.Bottom;
            superTabControl1.Location = new Point( 0, 174 );
            superTabControl1.Name = "superTabControl1";
            superTabControl1.ReorderTabsEnabled = true;
            superTabControl1.SelectedTabFont = new Font( "宋体", 9F, FontStyle.Bold );
            superTabControl1.SelectedTabIndex = 1;
            superTabControl1.Size = new Size( 694, 284 );
            superTabControl1.TabFont = new Font( "宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( byte )134 );
            superTabControl1.TabIndex = 7;
            superTabControl1.Tabs.AddRange( new BaseItem[] {
                sTabRunLog,
                sTabIData,
                sTabFileDown,
                labelItem3,
                lbTask } );
            superTabControl1.TabStyle = eSuperTabStyle.Office2010BackstageBlue;
            superTabControl1.Text = "superTabControl1";
            // LogPannel
            LogPannel.Controls.Add( richLog );
            LogPannel.Dock = DockStyle.Fill;
            LogPannel.Location = new Point( 0, 26 );
            LogPannel.Name = "LogPannel";
            LogPannel.Size = new Size( 694, 258 );
            LogPannel.TabIndex = 0;
            LogPannel.TabItem = sTabRunLog;
            // sTabRunLog
            sTabRunLog.AttachedControl = LogPannel;
            sTabRunLog.GlobalItem = false;
            sTabRunLog.Name = "sTabRunLog";
            sTabRunLog.Text = "运行日志";
            // superTabControlPanel1
            superTabControlPanel1.Controls.Add( dgvFileList );
            superTabControlPanel1.Dock = DockStyle.Fill;
            superTabControlPanel1.Location = new Point( 0, 26 );
            superTabControlPanel1.Name = "superTabControlPanel1";
            superTabControlPanel1.Size = new Size( 694, 195 );
            superTabControlPanel1.TabIndex = 1;
            superTabControlPanel1.TabItem = sTabFileDown;
            // dgvFileList
            padding1.Bottom = -5;
            padding1.Top = -1;
            dgvFileList.DefaultVisualStyles.ColumnHeaderStyles.Default.Padding = padding1;
            dgvFileList.DefaultVisualStyles.ColumnHeaderStyles.ReadOnly.Alignment = Alignment.MiddleCenter;
            dgvFileList.Dock = DockStyle.Fill;
            dgvFileList.FilterExprColors.SysFunction = Color.DarkRed;
            dgvFileList.Location = new Point( 0, 0 );
            dgvFileList.Name = "dgvFileList";
            dgvFileList.PrimaryGrid.AllowRowDelete = true;
            dgvFileList.PrimaryGrid.Columns.Add( gridColumn1 );
            dgvFileList.PrimaryGrid.Columns.Add( gridColumn2 );
            dgvFileList.PrimaryGrid.Columns.Add( gridColumn5 );
            dgvFileList.PrimaryGrid.Columns.Add( gridColumn3 );
            dgvFileList.PrimaryGrid.Columns.Add( gridColumn4 );
            dgvFileList.PrimaryGrid.GroupHeaderHeight = 20;
            dgvFileList.PrimaryGrid.InitialActiveRow = RelativeRow.None;
            dgvFileList.PrimaryGrid.ReadOnly = true;
            dgvFileList.PrimaryGrid.RowHeaderWidth = 4;
            dgvFileList.PrimaryGrid.ShowRowGridIndex = true;
            dgvFileList.ShowCustomFilterHelp = false;
            dgvFileList.Size = new Size( 694, 195 );
            dgvFileList.TabIndex = 1;
            dgvFileList.Text = "dgvFileList";
            dgvFileList.KeyDown += dgvFileList_KeyDown;
            // gridColumn1
            gridColumn1.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            gridColumn1.HeaderText = "文件名";
            gridColumn1.Name = "colFileName";
            gridColumn1.Width = 270;
            // gridColumn2
            gridColumn2.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            gridColumn2.HeaderText = "状态";
            gridColumn2.Name = "colState";
            gridColumn2.Width = 50;
            // gridColumn5
            gridColumn5.FillWeight = 125;
            gridColumn5.HeaderText = "时间";
            gridColumn5.Name = "colTime";
            // gridColumn3
            gridColumn3.CellStyles.Default.Alignment = Alignment.MiddleLeft;
            gridColumn3.HeaderText = "地址";
            gridColumn3.Name = "colUrl";
            gridColumn3.Width = 200;
            // gridColumn4
            gridColumn4.CellStyles.Default.Alignment = Alignment.MiddleCenter;
            gridColumn4.HeaderText = "序号";
            gridColumn4.Name = "colTag";
            gridColumn4.Width = 50;
            // sTabFileDown
            sTabFileDown.AttachedControl = superTabControlPanel1;
            sTabFileDown.GlobalItem = false;
            sTabFileDown.Name = "sTabFileDown";
            sTabFileDown.Text = "文件下载";
            // superTabControlPanel2
            superTabControlPanel2.Dock = DockStyle.Fill;
            superTabControlPanel2.Location = new Point( 0, 26 );
            superTabControlPanel2.Name = "superTabControlPanel2";
            superTabControlPanel2.Size = new Size( 694, 195 );
            superTabControlPanel2.TabIndex = 0;
            superTabControlPanel2.TabItem = sTabIData;
            // sTabIData
            sTabIData.AttachedControl = superTabControlPanel2;
            sTabIData.GlobalItem = false;
            sTabIData.Name = "sTabIData";
            sTabIData.Text = "实时数据";
            // labelItem3
            labelItem3.Name = "labelItem3";
            labelItem3.Text = "   ";
            // lbTask
            lbTask.BorderSide = eBorderSide.Bottom;
            lbTask.BorderType = eBorderType.SingleLine;
            lbTask.Font = new Font( "新宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ( byte )134 );
            lbTask.Name = "lbTask";
            lbTask.Symbol = "57544";
            lbTask.SymbolSet = eSymbolSet.Material;
            lbTask.SymbolSize = 12F;
            // expandableSplitter1
            expandableSplitter1.BackColor = Color.FromArgb( 239, 246, 253 );
            expandableSplitter1.BackColor2 = Color.FromArgb( 93, 108, 122 );
            expandableSplitter1.BackColor2SchemePart = eColorSchemePart.PanelBorder;
            expandableSplitter1.BackColorSchemePart = eColorSchemePart.PanelBackground;
            expandableSplitter1.Dock = DockStyle.Bottom;
            expandableSplitter1.Expandable = false;
            expandableSplitter1.ExpandFillColor = Color.FromArgb( 93, 108, 122 );
            expandableSplitter1.ExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            expandableSplitter1.ExpandLineColor = Color.FromArgb( 31, 57, 120 );
            expandableSplitter1.ExpandLineColorSchemePart = eColorSchemePart.ItemText;
            expandableSplitter1.GripDarkColor = Color.FromArgb( 31, 57, 120 );
            expandableSplitter1.GripDarkColorSchemePart = eColorSchemePart.ItemText;
            expandableSplitter1.GripLightColor = Color.FromArgb( 220, 232, 246 );
            expandableSplitter1.GripLightColorSchemePart = eColorSchemePart.BarBackground;
            expandableSplitter1.HotBackColor = Color.FromArgb( 246, 200, 103 );
            expandableSplitter1.HotBackColor2 = Color.FromArgb( 254, 226, 135 );
            expandableSplitter1.HotBackColor2SchemePart = eColorSchemePart.ItemPressedBackground2;
            expandableSplitter1.HotBackColorSchemePart = eColorSchemePart.ItemPressedBackground;
            expandableSplitter1.HotExpandFillColor = Color.FromArgb( 93, 108, 122 );
            expandableSplitter1.HotExpandFillColorSchemePart = eColorSchemePart.PanelBorder;
            expandableSplitter1.HotExpandLineColor = Color.FromArgb( 31, 57, 120 );
            expandableSplitter1.HotExpandLineColorSchemePart = eColorSchemePart.ItemText;
            expandableSplitter1.HotGripDarkColor = Color.FromArgb( 93, 108, 122 );
            expandableSplitter1.HotGripDarkColorSchemePart = eColorSchemePart.PanelBorder;
            expandableSplitter1.HotGripLightColor = Color.FromArgb( 220, 232, 246 );
            expandableSplitter1.HotGripLightColorSchemePart = eColorSchemePart.BarBackground;
            expandableSplitter1.Location = new Point( 0, 168 );
            expandableSplitter1.Name = "expandableSplitter1";
            expandableSplitter1.Size = new Size( 694, 6 );
            expandableSplitter1.Style = eSplitterStyle.Office2007;
            expandableSplitter1.TabIndex = 8;
            expandableSplitter1.TabStop = false;
            // dgvTask
            dgvTask.AllowUserToAddRows = false;
            dgvTask.AllowUserToResizeRows = false;
            dgvTask.BackgroundColor = Color.White;
            dgvTask.Columns.AddRange( new DataGridViewColumn[] {
                Column1,
                Column2,
                Column3,
                Column4 } );
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font( "Microsoft Sans Serif", 7.5F, FontStyle.Regular, GraphicsUnit.Point, ( byte )134 );
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvTask.DefaultCellStyle = dataGridViewCellStyle1;
            dgvTask.Dock = DockStyle.Fill;
            dgvTask.GridColor = Color.FromArgb( 170, 170, 170 );
            dgvTask.Location = new Point( 0, 0 );
            dgvTask.MultiSelect = false;
            dgvTask.Name = "dgvTask";
            dgvTask.ReadOnly = true;
            dgvTask.RowHeadersVisible = false;
            dgvTask.RowHeadersWidth = 4;
            dgvTask.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dgvTask.RowTemplate.Height = 23;
            dgvTask.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvTask.Size = new Size( 694, 168 );
            dgvTask.TabIndex = 10;
            // Column1
            Column1.HeaderText = "状态";
            Column1.Name = "Column1";
            Column1.ReadOnly = true;
            Column1.Width = 50;
            // Column2
            Column2.HeaderText = "任务ID";
            Column2.Name = "Column2";
            Column2.ReadOnly = true;
            Column2.Width = 70;
            // Column3
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            Column3.DefaultCellStyle = dataGridViewCellStyle2;
            Column3.HeaderText = "任务名称";
            Column3.Name = "Column3";
            Column3.ReadOnly = true;
            Column3.Width = 150;
            // Column4
            Column4.HeaderText = "启动时间";
            Column4.Name = "Column4";
            Column4.ReadOnly = true;
            Column4.Width = 130;
            // RunManage
            AutoScaleDimensions = new SizeF( 6F, 12F );
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size( 694, 458 );
            Controls.Add( dgvTask );
            Controls.Add( expandableSplitter1 );
            Controls.Add( superTabControl1 );
            DoubleBuffered = true;
            KeyPreview = true;
            Name = "RunManage";
            ShowIcon = false;
            Text = "运行管理";
            ( ( System.ComponentModel.ISupportInitialize )superTabControl1 ).EndInit();
            superTabControl1.ResumeLayout( false );
            LogPannel.ResumeLayout( false );
            superTabControlPanel1.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize )dgvTask ).EndInit();
            ResumeLayout( false );
        }
    }
}
