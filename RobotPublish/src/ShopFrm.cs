/*
 * Hosts the window that edits one saved listing task and starts or stops its run. On load it reads
 * the stored TaskPublish record for the "SHOP-Publish" key and binds it two-way to the input
 * controls, so every edit lands in that one object. Text and checkbox handlers re-check the
 * required fields and enable Start only after the confirmation box is ticked. Start saves the
 * record, then runs the listing once or on an hourly timer. Both paths use background tasks that
 * share the same object and a log writer over the log box.
 */
using RobotCommon;
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Threading.Tasks;

namespace RobotPublish
{
    public partial class ShopFrm : Office2007Form
    {

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public ShopFrm()
        {
            this.InitializeComponent();
            // Event wiring waits for Load, so handlers are attached only after the designer has
            // set its initial values.
            this.Load += ShopFrm_Load;
        }
        #endregion


        #region 控件加载函数
        /// <summary>
        /// 控件加载函数
        /// </summary>
        private const string Type = "SHOP-Publish";
        /// <summary>
        /// Holds the record shared by the bound controls on the UI thread and the background save
        /// and listing tasks started by Start.
        /// </summary>
        private TaskPublish _publish;
        private void ShopFrm_Load(object sender, EventArgs e)
        {
            // Start stays disabled until the confirmation box is ticked. The FTP fields stay off
            // until SelectImageSource enables them for local upload.
            btnStart.Enabled = btnStop.Enabled = chIsOk.Checked = txtFtpServerIp.Enabled =
            txtPort.Enabled = txtFtpUserId.Enabled = txtFtpPassword.Enabled = txtFtpRemotePath.Enabled = txtImageUrl.Enabled = false;
            this.chIsTimer.CheckValueChanged += chIsTimer_CheckValueChanged;
            this.txtUserName.TextChanged += CheckInput_Changed;
            this.txtPassword.TextChanged += CheckInput_Changed;
            // Ticking or clearing the confirmation re-runs validation, which is how Start becomes
            // enabled.
            this.chIsOk.CheckValueChanged += CheckInput_Changed;

            this.txtFtpServerIp.TextChanged += CheckInput_Changed;
            this.txtFtpUserId.TextChanged += CheckInput_Changed;
            this.txtFtpPassword.TextChanged += CheckInput_Changed;
            this.txtFtpRemotePath.TextChanged += CheckInput_Changed;
            this.txtImageUrl.TextChanged += CheckInput_Changed;
            this.txtPort.TextChanged += CheckInput_Changed;
            // Switching the source changes both radio buttons, so SelectImageSource runs twice per
            // switch. Both runs give the same result.
            this.rbImageNet.CheckedChanged += (a, s) => SelectImageSource();
            this.rbImgLocal.CheckedChanged += (a, s) => SelectImageSource();
            // The record is read before binding, and the radio handlers are already attached. When
            // BindFormControl sets the radio buttons, SelectImageSource sees a non-null record and
            // syncs the FTP fields to it.
            _publish = PublishUtil.Instance.View(Type);
            BindFormControl(_publish);
            this.btnStart.Click += btnStart_Click;
            this.btnStop.Click += btnStop_Click;
        }

        /// <summary>
        /// 停止定时器
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            PublishHelper.Instance.StopTimer();
            this.chIsOk.Enabled = true;
            btnStop.Enabled = false;
        }

        /// <summary>
        /// 是否启用定时刊登
        /// </summary>
        private void chIsTimer_CheckValueChanged(object sender, EventArgs e)
        {
            this.txtInterval.Enabled = this.chIsTimer.Checked;
        }

        /// <summary>
        /// 选择产品产品上传类型
        /// </summary>
        private void SelectImageSource()
        {
            // Any change of image source clears the confirmation. The user must confirm again, and
            // Start drops back to disabled.
            chIsOk.Checked = false;
            // Returns early if the source changes before the record is loaded.
            if (_publish == null) return;
            txtFtpServerIp.Enabled = txtPort.Enabled = txtFtpUserId.Enabled = txtFtpPassword.Enabled = txtFtpRemotePath.Enabled = txtImageUrl.Enabled = rbImgLocal.Checked ? true : false;
            if (rbImageNet.Checked) _publish.IsLocalImage = false;
            if (rbImgLocal.Checked) _publish.IsLocalImage = true;

        }
        /// <summary>
        /// 检验参数变化修改描述当前状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckInput_Changed(object sender, EventArgs e)
        {
            // The confirmation text is rebuilt on every change, so it always names the current
            // user name.
            chIsOk.Text = $"您确定在该电脑上为商户名称“{this.txtUserName.Text}”跟卖产品，启动任务前请仔细确认？";
            // For web images, Start needs a shop, user name, password and the confirmation. For
            // example, filled shop and user with a blank password leave Start disabled.
            btnStart.Enabled = (!string.IsNullOrWhiteSpace(txtShopName.Text) && !string.IsNullOrWhiteSpace(txtUserName.Text)
                && !string.IsNullOrWhiteSpace(txtPassword.Text)) && chIsOk.Checked ? true : false;
            // For local upload this overrides the line above and also requires FTP server, FTP
            // user, FTP password, address prefix and port. The upload path is not required.
            if (rbImgLocal.Checked) btnStart.Enabled = (!string.IsNullOrWhiteSpace(txtShopName.Text) && !string.IsNullOrWhiteSpace(txtUserName.Text)
                && !string.IsNullOrWhiteSpace(txtPassword.Text) && !string.IsNullOrWhiteSpace(txtFtpServerIp.Text) && !string.IsNullOrWhiteSpace(txtFtpUserId.Text)
                && !string.IsNullOrWhiteSpace(txtFtpPassword.Text) && !string.IsNullOrWhiteSpace(txtImageUrl.Text) && !string.IsNullOrWhiteSpace(txtPort.Text)) && chIsOk.Checked ? true : false;

        }

        /// <summary>
        /// 开始产品刊登
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            // Stamps the key before saving, so the record is stored under the same key View read
            // it from.
            _publish.Type = Type;
            // The save is not awaited and runs alongside the listing run started below.
            Task.Factory.StartNew(() => PublishUtil.Instance.Edit(_publish));
            superTabControl3.SelectedTab = superTabRun;
            richLog.Text = "";
            // Unchecking the confirmation re-runs validation, which keeps Start disabled while a
            // run is active.
            chIsOk.Enabled = btnStart.Enabled = chIsOk.Checked = false;
            btnStop.Enabled = true;
            var log = new LogHelper(richLog);
            // An interval of 0 is treated as one hour.
            var interval = _publish.Interval == 0 ? 1 : _publish.Interval;
            if (_publish.IsTimer)
            {
                Task.Factory.StartNew(() =>
                {
                    // Converts hours to milliseconds. For example, 8 hours gives 8 × 60 × 60 ×
                    // 1000 = 28,800,000.
                    var timeSpanVaule = interval * 60 * 60 * 1000;
                    TimerConfigSingle.Instanse.StartTimer(() => ShopHelper.Instance.Publish(_publish, log), timeSpanVaule);
                });
            }
            else
            {
                Task.Factory.StartNew(() => ShopHelper.Instance.Publish(_publish, log)).ContinueWith(t =>
                {
                    // The continuation runs off the UI thread, so it uses Invoke to touch the
                    // checkbox. IsCompleted is true whether the run succeeded or faulted, so the
                    // confirmation is re-enabled either way.
                    return Invoke(new MethodInvoker(() => chIsOk.Enabled = t.IsCompleted));
                });
            }
        }

        #endregion

        #region 控件绑定对象
        /// <summary>
        /// Each binding pushes edits into the record as they happen. The image source has no
        /// property binding: the radio buttons are set once here, and SelectImageSource keeps
        /// IsLocalImage in step afterwards.
        /// </summary>
        private void BindFormControl(TaskPublish obj)
        {
            this.txtIntervalMin.DataBindings.Add(new System.Windows.Forms.Binding("Value", obj, "SleepMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtIntervalMax.DataBindings.Add(new System.Windows.Forms.Binding("Value", obj, "SleepMax", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtShopName.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "ShopNames", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtUserName.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "UserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "Password", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtSafetyCode.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "SafetyCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chIsTimer.DataBindings.Add(new System.Windows.Forms.Binding("Checked", obj, "IsTimer", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtInterval.DataBindings.Add(new System.Windows.Forms.Binding("Value", obj, "Interval", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPriceUp.DataBindings.Add(new System.Windows.Forms.Binding("Value", obj, "PriceMin", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFtpServerIp.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "FtpServerIp", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFtpUserId.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "FtpUserId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFtpPassword.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "FtpPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtFtpRemotePath.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "FtpRemotePath", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtPort.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "FtpPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.txtImageUrl.DataBindings.Add(new System.Windows.Forms.Binding("Text", obj, "ImageUrl", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.rbImgLocal.Checked = obj.IsLocalImage;
            this.rbImageNet.Checked = !obj.IsLocalImage;
        }

        #endregion

    }
}
