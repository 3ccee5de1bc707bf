/*
 * Holds the settings for gathering links and runs that gathering on a background task. The
 * constructor loads a saved UrlConfig, or starts a new one if none is saved. On Load the handlers
 * are attached and the controls are bound to that config, so every edit is written into it at
 * once. Start saves the config, switches to the log tab and hands the config to
 * UrlLinkHelper.Instance.GetLinks. View passes the same config to ViewUrlCount. Start, View and
 * Stop toggle button states and the shared IsRunning flag on the helper.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevComponents.Editors;
using RobotCommon;
using System.Diagnostics;


namespace RobotPublish
{
    /// <summary>
    /// Presents one UrlConfig through two-way bindings, so no handler copies control values into it
    /// by hand. The config is read from disk once during construction and written back on every
    /// Start, always to the same path. Control moves from Load, which attaches handlers and then
    /// binds, to the Start and View clicks. Each of those runs a helper call on the thread pool and
    /// returns to the UI thread through Invoke in a continuation. Button enabled states are the
    /// form's own guard against repeating a click while its work is pending.
    /// </summary>
    public class UrlLinkFrm : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// The single settings object that the controls edit, that Start saves, and that is passed
        /// to both background calls.
        /// </summary>
        private readonly UrlConfig _config;
        /// <summary>
        /// Resolved once in the constructor under the startup folder's databs subfolder; the
        /// constructor reads it and Start overwrites it, so both use this same path.
        /// </summary>
        private readonly string _filePath;
        /// <summary>
        /// ToBinary returns a string and FromBinary takes one, which is why the file is written
        /// with WriteAllText and read with ReadAllText rather than as raw bytes.
        /// </summary>
        private readonly SerializeHelper _serialize;
        private DevComponents.DotNetBar.SuperTabControl superTabControl3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel11;
        private DevComponents.DotNetBar.SuperTabItem superTabProxy;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabRun;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richLog;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private IntegerInput txtMaxCount;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbShop;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbKey;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtKey;
        private DevComponents.DotNetBar.LabelX labelX4;
        private IntegerInput dtTimeUp;
        private DevComponents.DotNetBar.LabelX labelX5;
        private IntegerInput dtTimeDown;
        private DevComponents.DotNetBar.LabelX labelX8;
        private IntegerInput priceDown;
        private DevComponents.DotNetBar.LabelX labelX11;
        private IntegerInput priceUp;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX14;
        private IntegerInput ratingDown;
        private DevComponents.DotNetBar.LabelX labelX15;
        private IntegerInput ratingUp;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.Editors.DoubleInput txtRate;
        private DevComponents.DotNetBar.Controls.CheckBoxX chIsFillter;
        private DevComponents.DotNetBar.ButtonX btnOpen;
        private DevComponents.DotNetBar.LabelX lbTotal;
        private DevComponents.DotNetBar.ButtonX btnView;
        private DevComponents.DotNetBar.ButtonX btnStop;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and the guard in Dispose skips
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UrlLinkFrm()
        {
            // The controls must exist before anything touches them. Binding waits until Load, so
            // the constructor only creates the controls and loads the config.
            this.InitializeComponent();
            this._serialize = new SerializeHelper();
            this._filePath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"databs\link.ink");
            // When the file is missing a fresh UrlConfig is used; a file that exists but cannot be
            // read throws here, during construction.
            _config = !File.Exists(_filePath) ? new UrlConfig() : _serialize.FromBinary<UrlConfig>(File.ReadAllText(_filePath));
            // Attaching Load last means the config is fully loaded before the handler that binds
            // it can run.
            this.Load += UrlLinkFrm_Load;
        }

        /// <summary>
        /// The order matters here: disable the buttons, attach the change handlers, bind, then
        /// attach the click handlers. btnView's Click is already wired in InitializeComponent, so
        /// only Start, Open and Stop are attached here.
        /// </summary>
        private void UrlLinkFrm_Load(object sender, EventArgs e)
        {
            // All three buttons start disabled; the key's TextChanged handler enables Start and
            // View once the key is not blank.
            btnStart.Enabled = btnView.Enabled = btnStop.Enabled = false;

            // These handlers are attached before BindFormControl so that binding the saved values
            // fires them. A saved key then enables the buttons, and a saved IsFillter enables the
            // filter inputs.
            txtKey.TextChanged += txtKey_TextChanged;
            chIsFillter.CheckValueChanged += chIsFillter_CheckValueChanged;
            rbShop.CheckedChanged += (a, s) => SelectUrlType();
            rbKey.CheckedChanged += (a, s) => SelectUrlType();

            // The bindings capture _config itself, so later edits and Start's save both act on
            // this one instance.
            BindFormControl(_config);

            btnStart.Click += btnStart_Click;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            this.btnStop.Click += btnStop_Click;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Stop does not end the task itself. View is left as it was, and Start and Open come
            // back at once, even if GetLinks has not yet returned.
            btnStop.Enabled = false;
            btnStart.Enabled = btnOpen.Enabled = true;
            // Start sets this flag to true and Stop sets it back to false; the helper reads it
            // while the task runs.
            UrlLinkHelper.Instance.IsRunning = false;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // This file sits in the same databs folder as the settings file.
                string filePath = Path.Combine(System.Windows.Forms.Application.StartupPath, @"databs\url.txt");

                // Process.Start with a file path opens it in whatever program the shell associates
                // with it. Any failure, such as the file not existing yet, is ignored.
                Process.Start(filePath);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Enabled follows Checked exactly, so unchecking disables the inputs but leaves their
        /// bound values in the config.
        /// </summary>
        private void chIsFillter_CheckValueChanged(object sender, EventArgs e)
        {
            // The seven filter inputs are disabled in the designer and follow the checkbox;
            // txtMaxCount and txtKey are never affected.
            txtRate.Enabled = ratingDown.Enabled = ratingUp.Enabled = priceDown.Enabled = priceUp.Enabled = dtTimeUp.Enabled = dtTimeDown.Enabled = chIsFillter.Checked;
        }

        private void SelectUrlType()
        {
            // Only 1 (shop) and 2 (keyword) are written. When neither option is checked, UrlType
            // keeps its previous value.
            if (_config == null) return;
            if (rbShop.Checked) _config.UrlType = 1;
            if (rbKey.Checked) _config.UrlType = 2;
        }

        private void txtKey_TextChanged(object sender, EventArgs e)
        {
            // Whitespace counts as blank: a key of "   " disables both buttons, while "a" enables
            // both; Stop is never touched here.
            this.btnView.Enabled = this.btnStart.Enabled = !string.IsNullOrWhiteSpace(this.txtKey.Text);
        }

        /// <summary>
        /// Runs on the UI thread up to the StartNew call; the rest happens in GetLinks on a pool
        /// thread and in the continuation.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            superTabControl3.SelectedTab = superTabRun;
            richLog.Text = "";
            btnStart.Enabled = btnOpen.Enabled = false;
            btnStop.Enabled = true;
            // The flag is raised before the task is queued, so it is already true when the task
            // begins.
            UrlLinkHelper.Instance.IsRunning = true;
            try
            {
                // Saving before the task starts means the settings used for the run are the ones
                // kept on disk. If the save throws, no task starts; the catch shows the error in the
                // log, re-enables Start and Open and undoes Stop and the running flag.
                File.WriteAllText(_filePath, _serialize.ToBinary<UrlConfig>(_config));

                var log = new LogHelper(richLog);
                // StartNew returns at once, so this handler finishes while GetLinks is still
                // running.
                var run = Task.Factory.StartNew(() => UrlLinkHelper.Instance.GetLinks(_config, this.btnStart, log));
                // The continuation runs off the UI thread, so it marshals through Invoke before
                // touching buttons; Start is not re-enabled here.
                run.ContinueWith(t => Invoke(new MethodInvoker(() => { btnOpen.Enabled = true; btnStop.Enabled = false; })));
            }
            catch (Exception ex)
            {
                // Only exceptions thrown before the task starts, such as from the save, arrive
                // here; a failure inside GetLinks does not.
                richLog.Text = ex.Message;
                btnOpen.Enabled = btnStart.Enabled = true;
                btnStop.Enabled = UrlLinkHelper.Instance.IsRunning = false;
            }
        }

        /// <summary>
        /// Passing true turns on formatting, so each binding converts between the control's value
        /// type and the property's type. Adding a second binding to the same control property
        /// throws, so this must run only once, which it does from Load.
        /// </summary>
        private void BindFormControl(UrlConfig obj)
        {

            // OnPropertyChanged pushes each edit into obj immediately instead of on focus loss, so
            // _config is current whenever Start or View reads it.
            txtKey.DataBindings.Add("Text", obj, "FillterKey", true, DataSourceUpdateMode.OnPropertyChanged);
            txtMaxCount.DataBindings.Add("Value", obj, "MaxUrlCount", true, DataSourceUpdateMode.OnPropertyChanged);
            chIsFillter.DataBindings.Add("Checked", obj, "IsFillter", true, DataSourceUpdateMode.OnPropertyChanged);

            dtTimeUp.DataBindings.Add("Value", obj, "UpTime", true, DataSourceUpdateMode.OnPropertyChanged);
            dtTimeDown.DataBindings.Add("Value", obj, "DownTime", true, DataSourceUpdateMode.OnPropertyChanged);

            priceUp.DataBindings.Add("Value", obj, "UpPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            priceDown.DataBindings.Add("Value", obj, "DownPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            ratingUp.DataBindings.Add("Value", obj, "UpRating", true, DataSourceUpdateMode.OnPropertyChanged);
            ratingDown.DataBindings.Add("Value", obj, "DownRating", true, DataSourceUpdateMode.OnPropertyChanged);
            txtRate.DataBindings.Add("Value", obj, "Rate", true, DataSourceUpdateMode.OnPropertyChanged);

            // This runs after the CheckedChanged handlers are attached, and each assignment goes
            // through SelectUrlType. For UrlType 2, rbShop becomes false and changes nothing,
            // then rbKey becomes true and sets 2 again.
            rbShop.Checked = obj.UrlType == 1;
            rbKey.Checked = obj.UrlType == 2;
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            // Start is disabled as well, so a run cannot begin and save the config while the count
            // is in progress.
            btnStart.Enabled = btnView.Enabled = false;
            // This text is set on the UI thread before the task is queued, and the continuation
            // does not reset it, so whatever ViewUrlCount leaves in lbTotal stays.
            lbTotal.Text = "查询中...";
            // IsCompleted is true for a finished task whether it succeeded or faulted, so Start
            // and View are always re-enabled.
            Task.Factory.StartNew(() => UrlLinkHelper.Instance.ViewUrlCount(_config, lbTotal)).ContinueWith(t =>
                Invoke(new MethodInvoker(() => btnStart.Enabled = btnView.Enabled = t.IsCompleted)));
        }


        /// <summary>
        /// disposing is false on finalizer calls, when managed members must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose also disposes the form's child controls, including both tab panels and
            // everything on them.
            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds two left-aligned tabs: one for options and buttons, and one holding the log box.
        /// The filter inputs start disabled, txtMaxCount has a minimum of 1, and rbShop starts
        /// checked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UrlLinkFrm));
            this.superTabControl3 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel11 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.btnView = new DevComponents.DotNetBar.ButtonX();
            this.lbTotal = new DevComponents.DotNetBar.LabelX();
            this.btnOpen = new DevComponents.DotNetBar.ButtonX();
            this.chIsFillter = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtRate = new DevComponents.Editors.DoubleInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.ratingDown = new DevComponents.Editors.IntegerInput();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.ratingUp = new DevComponents.Editors.IntegerInput();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.priceDown = new DevComponents.Editors.IntegerInput();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.priceUp = new DevComponents.Editors.IntegerInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.dtTimeDown = new DevComponents.Editors.IntegerInput();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.dtTimeUp = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtKey = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.rbShop = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.rbKey = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.txtMaxCount = new DevComponents.Editors.IntegerInput();
            this.labelX30 = new DevComponents.DotNetBar.LabelX();
            this.superTabProxy = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.richLog = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.superTabRun = new DevComponents.DotNetBar.SuperTabItem();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).BeginInit();
            this.superTabControl3.SuspendLayout();
            this.superTabControlPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxCount)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl3
            // 
            this.superTabControl3.BackColor = System.Drawing.Color.White;
            this.superTabControl3.ControlBox.CloseBox.Name = "";
            this.superTabControl3.ControlBox.MenuBox.Name = "";
            this.superTabControl3.ControlBox.Name = "";
            this.superTabControl3.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl3.ControlBox.MenuBox,
            this.superTabControl3.ControlBox.CloseBox});
            this.superTabControl3.ControlBox.Visible = false;
            this.superTabControl3.Controls.Add(this.superTabControlPanel11);
            this.superTabControl3.Controls.Add(this.superTabControlPanel2);
            this.superTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl3.ForeColor = System.Drawing.Color.Black;
            this.superTabControl3.Location = new System.Drawing.Point(0, 0);
            this.superTabControl3.Name = "superTabControl3";
            this.superTabControl3.ReorderTabsEnabled = false;
            this.superTabControl3.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl3.SelectedTabIndex = 0;
            this.superTabControl3.Size = new System.Drawing.Size(680, 382);
            this.superTabControl3.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl3.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl3.TabIndex = 0;
            this.superTabControl3.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabProxy,
            this.superTabRun});
            this.superTabControl3.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl3.Text = "superTabControl3";
            // 
            // superTabControlPanel11
            // 
            this.superTabControlPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel11.Controls.Add(this.btnStop);
            this.superTabControlPanel11.Controls.Add(this.btnView);
            this.superTabControlPanel11.Controls.Add(this.lbTotal);
            this.superTabControlPanel11.Controls.Add(this.btnOpen);
            this.superTabControlPanel11.Controls.Add(this.chIsFillter);
            this.superTabControlPanel11.Controls.Add(this.txtRate);
            this.superTabControlPanel11.Controls.Add(this.labelX17);
            this.superTabControlPanel11.Controls.Add(this.labelX14);
            this.superTabControlPanel11.Controls.Add(this.ratingDown);
            this.superTabControlPanel11.Controls.Add(this.labelX15);
            this.superTabControlPanel11.Controls.Add(this.ratingUp);
            this.superTabControlPanel11.Controls.Add(this.labelX16);
            this.superTabControlPanel11.Controls.Add(this.labelX13);
            this.superTabControlPanel11.Controls.Add(this.priceDown);
            this.superTabControlPanel11.Controls.Add(this.labelX11);
            this.superTabControlPanel11.Controls.Add(this.priceUp);
            this.superTabControlPanel11.Controls.Add(this.labelX12);
            this.superTabControlPanel11.Controls.Add(this.labelX8);
            this.superTabControlPanel11.Controls.Add(this.dtTimeDown);
            this.superTabControlPanel11.Controls.Add(this.labelX5);
            this.superTabControlPanel11.Controls.Add(this.dtTimeUp);
            this.superTabControlPanel11.Controls.Add(this.labelX4);
            this.superTabControlPanel11.Controls.Add(this.txtKey);
            this.superTabControlPanel11.Controls.Add(this.labelX3);
            this.superTabControlPanel11.Controls.Add(this.labelX10);
            this.superTabControlPanel11.Controls.Add(this.labelX6);
            this.superTabControlPanel11.Controls.Add(this.line2);
            this.superTabControlPanel11.Controls.Add(this.line1);
            this.superTabControlPanel11.Controls.Add(this.rbShop);
            this.superTabControlPanel11.Controls.Add(this.rbKey);
            this.superTabControlPanel11.Controls.Add(this.btnStart);
            this.superTabControlPanel11.Controls.Add(this.txtMaxCount);
            this.superTabControlPanel11.Controls.Add(this.labelX30);
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(76, 0);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(604, 382);
            this.superTabControlPanel11.TabIndex = 0;
            this.superTabControlPanel11.TabItem = this.superTabProxy;
            // 
            // btnView
            // 
            this.btnView.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnView.Location = new System.Drawing.Point(277, 62);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(116, 23);
            this.btnView.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnView.Symbol = "\uF002";
            this.btnView.SymbolSize = 10F;
            this.btnView.TabIndex = 9;
            this.btnView.Text = "查询链接总数";
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // lbTotal
            // 
            this.lbTotal.AutoSize = true;
            this.lbTotal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbTotal.FontBold = true;
            this.lbTotal.ForeColor = System.Drawing.Color.Blue;
            this.lbTotal.Location = new System.Drawing.Point(399, 64);
            this.lbTotal.Name = "lbTotal";
            this.lbTotal.Size = new System.Drawing.Size(118, 18);
            this.lbTotal.TabIndex = 10;
            this.lbTotal.Text = "查询链接数：[0] 条";
            // 
            // btnOpen
            // 
            this.btnOpen.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOpen.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOpen.Location = new System.Drawing.Point(277, 176);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(120, 23);
            this.btnOpen.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOpen.TabIndex = 31;
            this.btnOpen.Text = "打开已经采集的数据";
            // 
            // chIsFillter
            // 
            this.chIsFillter.AutoSize = true;
            this.chIsFillter.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chIsFillter.Location = new System.Drawing.Point(76, 145);
            this.chIsFillter.Name = "chIsFillter";
            this.chIsFillter.Size = new System.Drawing.Size(88, 18);
            this.chIsFillter.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chIsFillter.TabIndex = 28;
            this.chIsFillter.Text = "按条件筛选";
            // 
            // txtRate
            // 
            this.txtRate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRate.DisplayFormat = "F1";
            this.txtRate.Enabled = false;
            this.txtRate.Increment = 1D;
            this.txtRate.Location = new System.Drawing.Point(338, 118);
            this.txtRate.MinValue = 0D;
            this.txtRate.Name = "txtRate";
            this.txtRate.Size = new System.Drawing.Size(95, 21);
            this.txtRate.TabIndex = 27;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(276, 119);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 18);
            this.labelX17.TabIndex = 26;
            this.labelX17.Text = "好评率 >";
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX14.Location = new System.Drawing.Point(177, 119);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 18);
            this.labelX14.TabIndex = 25;
            this.labelX14.Text = "* 评论总数";
            // 
            // ratingDown
            // 
            this.ratingDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ratingDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ratingDown.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ratingDown.DisplayFormat = "F0";
            this.ratingDown.Enabled = false;
            this.ratingDown.Location = new System.Drawing.Point(136, 118);
            this.ratingDown.MinValue = 0;
            this.ratingDown.Name = "ratingDown";
            this.ratingDown.Size = new System.Drawing.Size(35, 21);
            this.ratingDown.TabIndex = 24;
            this.ratingDown.Value = 1;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(117, 120);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(13, 16);
            this.labelX15.TabIndex = 23;
            this.labelX15.Text = "~";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ratingUp
            // 
            this.ratingUp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.ratingUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ratingUp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.ratingUp.DisplayFormat = "F0";
            this.ratingUp.Enabled = false;
            this.ratingUp.Location = new System.Drawing.Point(76, 118);
            this.ratingUp.MinValue = 0;
            this.ratingUp.Name = "ratingUp";
            this.ratingUp.Size = new System.Drawing.Size(35, 21);
            this.ratingUp.TabIndex = 22;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(14, 119);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(44, 18);
            this.labelX16.TabIndex = 21;
            this.labelX16.Text = "评价数";
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX13.Location = new System.Drawing.Point(439, 92);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(68, 18);
            this.labelX13.TabIndex = 20;
            this.labelX13.Text = "* 不含运费";
            // 
            // priceDown
            // 
            this.priceDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.priceDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.priceDown.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.priceDown.DisplayFormat = "F0";
            this.priceDown.Enabled = false;
            this.priceDown.Location = new System.Drawing.Point(398, 91);
            this.priceDown.MinValue = 0;
            this.priceDown.Name = "priceDown";
            this.priceDown.Size = new System.Drawing.Size(35, 21);
            this.priceDown.TabIndex = 19;
            this.priceDown.Value = 1;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(379, 93);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(13, 16);
            this.labelX11.TabIndex = 18;
            this.labelX11.Text = "~";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // priceUp
            // 
            this.priceUp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.priceUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.priceUp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.priceUp.DisplayFormat = "F0";
            this.priceUp.Enabled = false;
            this.priceUp.Location = new System.Drawing.Point(338, 91);
            this.priceUp.MinValue = 0;
            this.priceUp.Name = "priceUp";
            this.priceUp.Size = new System.Drawing.Size(35, 21);
            this.priceUp.TabIndex = 17;
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(276, 92);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 18);
            this.labelX12.TabIndex = 16;
            this.labelX12.Text = "价格区间";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX8.Location = new System.Drawing.Point(177, 92);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(81, 18);
            this.labelX8.TabIndex = 15;
            this.labelX8.Text = "* 单位（天）";
            // 
            // dtTimeDown
            // 
            this.dtTimeDown.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtTimeDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTimeDown.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtTimeDown.DisplayFormat = "F0";
            this.dtTimeDown.Enabled = false;
            this.dtTimeDown.Location = new System.Drawing.Point(136, 91);
            this.dtTimeDown.MinValue = 0;
            this.dtTimeDown.Name = "dtTimeDown";
            this.dtTimeDown.Size = new System.Drawing.Size(35, 21);
            this.dtTimeDown.TabIndex = 14;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(117, 93);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(13, 16);
            this.labelX5.TabIndex = 13;
            this.labelX5.Text = "~";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // dtTimeUp
            // 
            this.dtTimeUp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtTimeUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.dtTimeUp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.dtTimeUp.DisplayFormat = "F0";
            this.dtTimeUp.Enabled = false;
            this.dtTimeUp.Location = new System.Drawing.Point(76, 91);
            this.dtTimeUp.MinValue = 0;
            this.dtTimeUp.Name = "dtTimeUp";
            this.dtTimeUp.Size = new System.Drawing.Size(35, 21);
            this.dtTimeUp.TabIndex = 12;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(14, 92);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 11;
            this.labelX4.Text = "上架时间";
            // 
            // txtKey
            // 
            this.txtKey.Border.Class = "TextBoxBorder";
            this.txtKey.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtKey.DisabledBackColor = System.Drawing.Color.White;
            this.txtKey.Location = new System.Drawing.Point(277, 35);
            this.txtKey.Name = "txtKey";
            this.txtKey.PreventEnterBeep = true;
            this.txtKey.Size = new System.Drawing.Size(297, 21);
            this.txtKey.TabIndex = 5;
            this.txtKey.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtKey.WatermarkText = "输入店铺名称或者关键词，不能为空";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(15, 36);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 2;
            this.labelX3.Text = "取链方式";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX10.Location = new System.Drawing.Point(177, 64);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(93, 18);
            this.labelX10.TabIndex = 8;
            this.labelX10.Text = "* 指定获取条数";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX6.ForeColor = System.Drawing.Color.Blue;
            this.labelX6.Location = new System.Drawing.Point(15, 10);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "选项设置";
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.AutoSize = true;
            this.line2.ForeColor = System.Drawing.Color.Blue;
            this.line2.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line2.Location = new System.Drawing.Point(3, 169);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(601, 1);
            this.line2.TabIndex = 29;
            this.line2.Text = "刊登选项";
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.AutoSize = true;
            this.line1.ForeColor = System.Drawing.Color.Blue;
            this.line1.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line1.Location = new System.Drawing.Point(0, 28);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(601, 1);
            this.line1.TabIndex = 1;
            this.line1.Text = "刊登选项";
            // 
            // rbShop
            // 
            this.rbShop.AutoSize = true;
            this.rbShop.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbShop.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbShop.Checked = true;
            this.rbShop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbShop.CheckValue = "1";
            this.rbShop.CheckValueChecked = "1";
            this.rbShop.CheckValueUnchecked = "0";
            this.rbShop.Location = new System.Drawing.Point(76, 36);
            this.rbShop.Name = "rbShop";
            this.rbShop.Size = new System.Drawing.Size(88, 18);
            this.rbShop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbShop.TabIndex = 3;
            this.rbShop.Text = "店铺取链接";
            // 
            // rbKey
            // 
            this.rbKey.AutoSize = true;
            this.rbKey.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbKey.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbKey.CheckValue = "0";
            this.rbKey.CheckValueChecked = "1";
            this.rbKey.CheckValueUnchecked = "0";
            this.rbKey.Location = new System.Drawing.Point(170, 36);
            this.rbKey.Name = "rbKey";
            this.rbKey.Size = new System.Drawing.Size(101, 18);
            this.rbKey.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbKey.TabIndex = 4;
            this.rbKey.Text = "关键词取链接";
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnStart.Location = new System.Drawing.Point(76, 176);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(89, 23);
            this.btnStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStart.Symbol = "57399";
            this.btnStart.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnStart.SymbolSize = 14F;
            this.btnStart.TabIndex = 30;
            this.btnStart.Text = "启动任务";
            // 
            // txtMaxCount
            // 
            this.txtMaxCount.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMaxCount.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaxCount.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMaxCount.DisplayFormat = "F0";
            this.txtMaxCount.Location = new System.Drawing.Point(76, 63);
            this.txtMaxCount.MinValue = 1;
            this.txtMaxCount.Name = "txtMaxCount";
            this.txtMaxCount.Size = new System.Drawing.Size(95, 21);
            this.txtMaxCount.TabIndex = 7;
            this.txtMaxCount.Value = 1;
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Location = new System.Drawing.Point(14, 64);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(56, 18);
            this.labelX30.TabIndex = 6;
            this.labelX30.Text = "取链条数";
            // 
            // superTabProxy
            // 
            this.superTabProxy.AttachedControl = this.superTabControlPanel11;
            this.superTabProxy.GlobalItem = false;
            this.superTabProxy.Name = "superTabProxy";
            this.superTabProxy.Text = "选项设置";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.richLog);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(76, 0);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(604, 382);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabRun;
            // 
            // richLog
            // 
            this.richLog.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            this.richLog.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            this.richLog.BackgroundStyle.Class = "RichTextBoxBorder";
            this.richLog.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.richLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richLog.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.richLog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.richLog.Location = new System.Drawing.Point(0, 0);
            this.richLog.Name = "richLog";
            this.richLog.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset13" +
    "4 \\\'cb\\\'ce\\\'cc\\\'e5;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs18\\par\r\n}\r\n";
            this.richLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richLog.Size = new System.Drawing.Size(604, 382);
            this.richLog.TabIndex = 1;
            // 
            // superTabRun
            // 
            this.superTabRun.AttachedControl = this.superTabControlPanel2;
            this.superTabRun.GlobalItem = false;
            this.superTabRun.Name = "superTabRun";
            this.superTabRun.Text = "运行数据";
            // 
            // btnStop
            // 
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnStop.Location = new System.Drawing.Point(171, 176);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(89, 23);
            this.btnStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnStop.Symbol = "57415";
            this.btnStop.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnStop.SymbolSize = 14F;
            this.btnStop.TabIndex = 53;
            this.btnStop.Text = "任务停止";
            // 
            // UrlLinkFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 382);
            this.Controls.Add(this.superTabControl3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(642, 421);
            this.Name = "UrlLinkFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取链接";
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).EndInit();
            this.superTabControl3.ResumeLayout(false);
            this.superTabControlPanel11.ResumeLayout(false);
            this.superTabControlPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priceUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxCount)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
