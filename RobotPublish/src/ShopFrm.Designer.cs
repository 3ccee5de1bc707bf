namespace RobotPublish
{
    partial class ShopFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShopFrm));
            this.superTabControl3 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel11 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.labelX22 = new DevComponents.DotNetBar.LabelX();
            this.labelX24 = new DevComponents.DotNetBar.LabelX();
            this.txtFtpRemotePath = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX23 = new DevComponents.DotNetBar.LabelX();
            this.txtFtpPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtFtpUserId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtPort = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtFtpServerIp = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX21 = new DevComponents.DotNetBar.LabelX();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.line5 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.txtPriceUp = new DevComponents.Editors.DoubleInput();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtShopName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btnStop = new DevComponents.DotNetBar.ButtonX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtInterval = new DevComponents.Editors.IntegerInput();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.chIsTimer = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.line3 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtIntervalMax = new DevComponents.Editors.IntegerInput();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.line4 = new DevComponents.DotNetBar.Controls.Line();
            this.chIsOk = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSafetyCode = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX28 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.line2 = new DevComponents.DotNetBar.Controls.Line();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtPassword = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rbImageNet = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtUserName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.rbImgLocal = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtIntervalMin = new DevComponents.Editors.IntegerInput();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.btnStart = new DevComponents.DotNetBar.ButtonX();
            this.labelX31 = new DevComponents.DotNetBar.LabelX();
            this.superTabProxy = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.richLog = new DevComponents.DotNetBar.Controls.RichTextBoxEx();
            this.superTabRun = new DevComponents.DotNetBar.SuperTabItem();
            this.labelX32 = new DevComponents.DotNetBar.LabelX();
            this.txtImageUrl = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX25 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).BeginInit();
            this.superTabControl3.SuspendLayout();
            this.superTabControlPanel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalMin)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // superTabControl3
            // 
            this.superTabControl3.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            // 
            // 
            // 
            this.superTabControl3.ControlBox.CloseBox.Name = "";
            // 
            // 
            // 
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
            this.superTabControl3.Size = new System.Drawing.Size(804, 510);
            this.superTabControl3.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl3.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl3.TabIndex = 0;
            this.superTabControl3.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabProxy,
            this.superTabRun});
            this.superTabControl3.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.VisualStudio2008Document;
            this.superTabControl3.Text = "superTabControl3";
            // 
            // superTabControlPanel11
            // 
            this.superTabControlPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2010;
            this.superTabControlPanel11.Controls.Add(this.labelX25);
            this.superTabControlPanel11.Controls.Add(this.labelX32);
            this.superTabControlPanel11.Controls.Add(this.txtImageUrl);
            this.superTabControlPanel11.Controls.Add(this.labelX22);
            this.superTabControlPanel11.Controls.Add(this.labelX24);
            this.superTabControlPanel11.Controls.Add(this.txtFtpRemotePath);
            this.superTabControlPanel11.Controls.Add(this.labelX23);
            this.superTabControlPanel11.Controls.Add(this.txtFtpPassword);
            this.superTabControlPanel11.Controls.Add(this.labelX18);
            this.superTabControlPanel11.Controls.Add(this.txtFtpUserId);
            this.superTabControlPanel11.Controls.Add(this.labelX19);
            this.superTabControlPanel11.Controls.Add(this.txtPort);
            this.superTabControlPanel11.Controls.Add(this.labelX20);
            this.superTabControlPanel11.Controls.Add(this.txtFtpServerIp);
            this.superTabControlPanel11.Controls.Add(this.labelX21);
            this.superTabControlPanel11.Controls.Add(this.labelX10);
            this.superTabControlPanel11.Controls.Add(this.line5);
            this.superTabControlPanel11.Controls.Add(this.labelX8);
            this.superTabControlPanel11.Controls.Add(this.txtPriceUp);
            this.superTabControlPanel11.Controls.Add(this.labelX17);
            this.superTabControlPanel11.Controls.Add(this.txtShopName);
            this.superTabControlPanel11.Controls.Add(this.btnStop);
            this.superTabControlPanel11.Controls.Add(this.labelX16);
            this.superTabControlPanel11.Controls.Add(this.labelX15);
            this.superTabControlPanel11.Controls.Add(this.txtInterval);
            this.superTabControlPanel11.Controls.Add(this.labelX13);
            this.superTabControlPanel11.Controls.Add(this.chIsTimer);
            this.superTabControlPanel11.Controls.Add(this.labelX12);
            this.superTabControlPanel11.Controls.Add(this.line3);
            this.superTabControlPanel11.Controls.Add(this.labelX11);
            this.superTabControlPanel11.Controls.Add(this.txtIntervalMax);
            this.superTabControlPanel11.Controls.Add(this.labelX14);
            this.superTabControlPanel11.Controls.Add(this.line4);
            this.superTabControlPanel11.Controls.Add(this.chIsOk);
            this.superTabControlPanel11.Controls.Add(this.txtSafetyCode);
            this.superTabControlPanel11.Controls.Add(this.labelX9);
            this.superTabControlPanel11.Controls.Add(this.labelX28);
            this.superTabControlPanel11.Controls.Add(this.labelX7);
            this.superTabControlPanel11.Controls.Add(this.labelX6);
            this.superTabControlPanel11.Controls.Add(this.line2);
            this.superTabControlPanel11.Controls.Add(this.line1);
            this.superTabControlPanel11.Controls.Add(this.labelX3);
            this.superTabControlPanel11.Controls.Add(this.txtPassword);
            this.superTabControlPanel11.Controls.Add(this.rbImageNet);
            this.superTabControlPanel11.Controls.Add(this.txtUserName);
            this.superTabControlPanel11.Controls.Add(this.rbImgLocal);
            this.superTabControlPanel11.Controls.Add(this.labelX2);
            this.superTabControlPanel11.Controls.Add(this.txtIntervalMin);
            this.superTabControlPanel11.Controls.Add(this.labelX4);
            this.superTabControlPanel11.Controls.Add(this.labelX1);
            this.superTabControlPanel11.Controls.Add(this.labelX5);
            this.superTabControlPanel11.Controls.Add(this.btnStart);
            this.superTabControlPanel11.Controls.Add(this.labelX31);
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(76, 0);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(728, 510);
            this.superTabControlPanel11.TabIndex = 0;
            this.superTabControlPanel11.TabItem = this.superTabProxy;
            // 
            // labelX22
            // 
            this.labelX22.AutoSize = true;
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.ForeColor = System.Drawing.Color.DarkGray;
            this.labelX22.Location = new System.Drawing.Point(444, 293);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(130, 18);
            this.labelX22.TabIndex = 39;
            this.labelX22.Text = "*建议时间8个小时以上";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX24.Location = new System.Drawing.Point(444, 216);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(180, 18);
            this.labelX24.TabIndex = 28;
            this.labelX24.Text = "*上传路径禁止以“/”开始结束";
            // 
            // txtFtpRemotePath
            // 
            // 
            // 
            // 
            this.txtFtpRemotePath.Border.Class = "TextBoxBorder";
            this.txtFtpRemotePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpRemotePath.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpRemotePath.Location = new System.Drawing.Point(77, 215);
            this.txtFtpRemotePath.Name = "txtFtpRemotePath";
            this.txtFtpRemotePath.PreventEnterBeep = true;
            this.txtFtpRemotePath.Size = new System.Drawing.Size(322, 21);
            this.txtFtpRemotePath.TabIndex = 27;
            this.txtFtpRemotePath.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFtpRemotePath.WatermarkText = "输入上传根目录除服务器之外的地址";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(3, 216);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 18);
            this.labelX23.TabIndex = 26;
            this.labelX23.Text = "上传根目录";
            // 
            // txtFtpPassword
            // 
            // 
            // 
            // 
            this.txtFtpPassword.Border.Class = "TextBoxBorder";
            this.txtFtpPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpPassword.Location = new System.Drawing.Point(289, 190);
            this.txtFtpPassword.Name = "txtFtpPassword";
            this.txtFtpPassword.PasswordChar = '*';
            this.txtFtpPassword.PreventEnterBeep = true;
            this.txtFtpPassword.Size = new System.Drawing.Size(110, 21);
            this.txtFtpPassword.TabIndex = 25;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(252, 191);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(31, 18);
            this.labelX18.TabIndex = 24;
            this.labelX18.Text = "密码";
            // 
            // txtFtpUserId
            // 
            // 
            // 
            // 
            this.txtFtpUserId.Border.Class = "TextBoxBorder";
            this.txtFtpUserId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpUserId.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpUserId.Location = new System.Drawing.Point(77, 190);
            this.txtFtpUserId.Name = "txtFtpUserId";
            this.txtFtpUserId.PreventEnterBeep = true;
            this.txtFtpUserId.Size = new System.Drawing.Size(110, 21);
            this.txtFtpUserId.TabIndex = 23;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            // 
            // 
            // 
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(27, 191);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(44, 18);
            this.labelX19.TabIndex = 22;
            this.labelX19.Text = "用户名";
            // 
            // txtPort
            // 
            // 
            // 
            // 
            this.txtPort.Border.Class = "TextBoxBorder";
            this.txtPort.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPort.DisabledBackColor = System.Drawing.Color.White;
            this.txtPort.Location = new System.Drawing.Point(289, 163);
            this.txtPort.Name = "txtPort";
            this.txtPort.PreventEnterBeep = true;
            this.txtPort.Size = new System.Drawing.Size(110, 21);
            this.txtPort.TabIndex = 21;
            this.txtPort.Text = "21";
            this.txtPort.WatermarkText = "默认21";
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            // 
            // 
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(252, 164);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(31, 18);
            this.labelX20.TabIndex = 20;
            this.labelX20.Text = "端口";
            // 
            // txtFtpServerIp
            // 
            // 
            // 
            // 
            this.txtFtpServerIp.Border.Class = "TextBoxBorder";
            this.txtFtpServerIp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpServerIp.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpServerIp.Location = new System.Drawing.Point(77, 163);
            this.txtFtpServerIp.Name = "txtFtpServerIp";
            this.txtFtpServerIp.PreventEnterBeep = true;
            this.txtFtpServerIp.Size = new System.Drawing.Size(110, 21);
            this.txtFtpServerIp.TabIndex = 19;
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(27, 164);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(44, 18);
            this.labelX21.TabIndex = 18;
            this.labelX21.Text = "服务器";
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX10.ForeColor = System.Drawing.Color.Blue;
            this.labelX10.Location = new System.Drawing.Point(15, 138);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(50, 18);
            this.labelX10.TabIndex = 16;
            this.labelX10.Text = "FTP选项";
            // 
            // line5
            // 
            this.line5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line5.AutoSize = true;
            this.line5.ForeColor = System.Drawing.Color.Blue;
            this.line5.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line5.Location = new System.Drawing.Point(0, 156);
            this.line5.Name = "line5";
            this.line5.Size = new System.Drawing.Size(725, 1);
            this.line5.TabIndex = 17;
            this.line5.Text = "刊登选项";
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.ForeColor = System.Drawing.Color.DarkGray;
            this.labelX8.Location = new System.Drawing.Point(271, 114);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(167, 18);
            this.labelX8.TabIndex = 15;
            this.labelX8.Text = "* 在此变动价格上递增或递减";
            // 
            // txtPriceUp
            // 
            // 
            // 
            // 
            this.txtPriceUp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtPriceUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPriceUp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtPriceUp.DisplayFormat = "F2";
            this.txtPriceUp.Increment = 1D;
            this.txtPriceUp.Location = new System.Drawing.Point(77, 113);
            this.txtPriceUp.MaxValue = 100D;
            this.txtPriceUp.MinValue = -100D;
            this.txtPriceUp.Name = "txtPriceUp";
            this.txtPriceUp.Size = new System.Drawing.Size(101, 21);
            this.txtPriceUp.TabIndex = 14;
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(15, 114);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(56, 18);
            this.labelX17.TabIndex = 13;
            this.labelX17.Text = "价格变动";
            // 
            // txtShopName
            // 
            // 
            // 
            // 
            this.txtShopName.Border.Class = "TextBoxBorder";
            this.txtShopName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShopName.DisabledBackColor = System.Drawing.Color.White;
            this.txtShopName.Location = new System.Drawing.Point(77, 35);
            this.txtShopName.Name = "txtShopName";
            this.txtShopName.PreventEnterBeep = true;
            this.txtShopName.Size = new System.Drawing.Size(428, 21);
            this.txtShopName.TabIndex = 3;
            this.txtShopName.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtShopName.WatermarkText = "店铺信息，多家店铺用英文分号隔开";
            // 
            // btnStop
            // 
            this.btnStop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStop.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStop.Location = new System.Drawing.Point(172, 476);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(89, 23);
            this.btnStop.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnStop.Symbol = "57415";
            this.btnStop.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnStop.SymbolSize = 14F;
            this.btnStop.TabIndex = 52;
            this.btnStop.Text = "任务停止";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(407, 293);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(31, 18);
            this.labelX16.TabIndex = 38;
            this.labelX16.Text = "小时";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(15, 293);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(56, 18);
            this.labelX15.TabIndex = 34;
            this.labelX15.Text = "定时启用";
            // 
            // txtInterval
            // 
            // 
            // 
            // 
            this.txtInterval.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtInterval.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtInterval.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtInterval.Enabled = false;
            this.txtInterval.Location = new System.Drawing.Point(289, 292);
            this.txtInterval.MinValue = 1;
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.Size = new System.Drawing.Size(110, 21);
            this.txtInterval.TabIndex = 37;
            this.txtInterval.Value = 1;
            // 
            // labelX13
            // 
            this.labelX13.AutoSize = true;
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(227, 293);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(56, 18);
            this.labelX13.TabIndex = 36;
            this.labelX13.Text = "时间间隔";
            // 
            // chIsTimer
            // 
            this.chIsTimer.AutoSize = true;
            // 
            // 
            // 
            this.chIsTimer.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chIsTimer.Location = new System.Drawing.Point(77, 293);
            this.chIsTimer.Name = "chIsTimer";
            this.chIsTimer.Size = new System.Drawing.Size(150, 18);
            this.chIsTimer.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chIsTimer.TabIndex = 35;
            this.chIsTimer.Text = "是否启用定时刊登产品";
            // 
            // labelX12
            // 
            this.labelX12.AutoSize = true;
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX12.ForeColor = System.Drawing.Color.Blue;
            this.labelX12.Location = new System.Drawing.Point(15, 267);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(56, 18);
            this.labelX12.TabIndex = 32;
            this.labelX12.Text = "定时配置";
            // 
            // line3
            // 
            this.line3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line3.AutoSize = true;
            this.line3.ForeColor = System.Drawing.Color.Blue;
            this.line3.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line3.Location = new System.Drawing.Point(1, 286);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(725, 1);
            this.line3.TabIndex = 33;
            this.line3.Text = "刊登选项";
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(122, 88);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(13, 16);
            this.labelX11.TabIndex = 9;
            this.labelX11.Text = "~";
            // 
            // txtIntervalMax
            // 
            // 
            // 
            // 
            this.txtIntervalMax.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtIntervalMax.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIntervalMax.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtIntervalMax.Location = new System.Drawing.Point(137, 86);
            this.txtIntervalMax.MinValue = 1;
            this.txtIntervalMax.Name = "txtIntervalMax";
            this.txtIntervalMax.Size = new System.Drawing.Size(41, 21);
            this.txtIntervalMax.TabIndex = 10;
            this.txtIntervalMax.Value = 5;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX14.ForeColor = System.Drawing.Color.Blue;
            this.labelX14.Location = new System.Drawing.Point(15, 426);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(56, 18);
            this.labelX14.TabIndex = 48;
            this.labelX14.Text = "执行操作";
            // 
            // line4
            // 
            this.line4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line4.AutoSize = true;
            this.line4.ForeColor = System.Drawing.Color.Blue;
            this.line4.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line4.Location = new System.Drawing.Point(1, 445);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(725, 1);
            this.line4.TabIndex = 49;
            this.line4.Text = "刊登选项";
            // 
            // chIsOk
            // 
            this.chIsOk.AutoSize = true;
            // 
            // 
            // 
            this.chIsOk.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chIsOk.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chIsOk.Location = new System.Drawing.Point(77, 452);
            this.chIsOk.Name = "chIsOk";
            this.chIsOk.Size = new System.Drawing.Size(428, 18);
            this.chIsOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.chIsOk.TabIndex = 50;
            this.chIsOk.Text = "您确定在该电脑上为商户名称“{0}”跟卖产品，启动任务前请仔细确认！";
            this.chIsOk.TextColor = System.Drawing.Color.Red;
            // 
            // txtSafetyCode
            // 
            // 
            // 
            // 
            this.txtSafetyCode.Border.Class = "TextBoxBorder";
            this.txtSafetyCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSafetyCode.DisabledBackColor = System.Drawing.Color.White;
            this.txtSafetyCode.Location = new System.Drawing.Point(77, 397);
            this.txtSafetyCode.Name = "txtSafetyCode";
            this.txtSafetyCode.PasswordChar = '*';
            this.txtSafetyCode.PreventEnterBeep = true;
            this.txtSafetyCode.Size = new System.Drawing.Size(244, 21);
            this.txtSafetyCode.TabIndex = 47;
            this.txtSafetyCode.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtSafetyCode.WatermarkText = "安全码用于客户端加密，增加账户安全";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(3, 398);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 18);
            this.labelX9.TabIndex = 46;
            this.labelX9.Text = "授权安全码";
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX28.Location = new System.Drawing.Point(271, 87);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(142, 18);
            this.labelX28.TabIndex = 12;
            this.labelX28.Text = "* 两个产品刊登间隔时间";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX7.ForeColor = System.Drawing.Color.Blue;
            this.labelX7.Location = new System.Drawing.Point(15, 317);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(56, 18);
            this.labelX7.TabIndex = 40;
            this.labelX7.Text = "店铺授权";
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX6.ForeColor = System.Drawing.Color.Blue;
            this.labelX6.Location = new System.Drawing.Point(15, 10);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(56, 18);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "跟卖选项";
            // 
            // line2
            // 
            this.line2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line2.AutoSize = true;
            this.line2.ForeColor = System.Drawing.Color.Blue;
            this.line2.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line2.Location = new System.Drawing.Point(1, 336);
            this.line2.Name = "line2";
            this.line2.Size = new System.Drawing.Size(725, 1);
            this.line2.TabIndex = 41;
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
            this.line1.Size = new System.Drawing.Size(725, 1);
            this.line1.TabIndex = 1;
            this.line1.Text = "刊登选项";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(15, 62);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(56, 18);
            this.labelX3.TabIndex = 4;
            this.labelX3.Text = "图片来源";
            // 
            // txtPassword
            // 
            // 
            // 
            // 
            this.txtPassword.Border.Class = "TextBoxBorder";
            this.txtPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtPassword.Location = new System.Drawing.Point(77, 370);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.PreventEnterBeep = true;
            this.txtPassword.Size = new System.Drawing.Size(244, 21);
            this.txtPassword.TabIndex = 45;
            this.txtPassword.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPassword.WatermarkText = "密码";
            // 
            // rbImageNet
            // 
            this.rbImageNet.AutoSize = true;
            // 
            // 
            // 
            this.rbImageNet.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbImageNet.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbImageNet.Checked = true;
            this.rbImageNet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.rbImageNet.CheckValue = "1";
            this.rbImageNet.CheckValueChecked = "1";
            this.rbImageNet.CheckValueUnchecked = "0";
            this.rbImageNet.Location = new System.Drawing.Point(77, 62);
            this.rbImageNet.Name = "rbImageNet";
            this.rbImageNet.Size = new System.Drawing.Size(76, 18);
            this.rbImageNet.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbImageNet.TabIndex = 5;
            this.rbImageNet.Text = "网络地址";
            // 
            // txtUserName
            // 
            // 
            // 
            // 
            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtUserName.DisabledBackColor = System.Drawing.Color.White;
            this.txtUserName.Location = new System.Drawing.Point(77, 343);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.PreventEnterBeep = true;
            this.txtUserName.Size = new System.Drawing.Size(244, 21);
            this.txtUserName.TabIndex = 43;
            this.txtUserName.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtUserName.WatermarkText = "用户名/邮箱地址";
            // 
            // rbImgLocal
            // 
            this.rbImgLocal.AutoSize = true;
            // 
            // 
            // 
            this.rbImgLocal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbImgLocal.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbImgLocal.CheckValue = "0";
            this.rbImgLocal.CheckValueChecked = "1";
            this.rbImgLocal.CheckValueUnchecked = "0";
            this.rbImgLocal.Location = new System.Drawing.Point(155, 62);
            this.rbImgLocal.Name = "rbImgLocal";
            this.rbImgLocal.Size = new System.Drawing.Size(76, 18);
            this.rbImgLocal.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.rbImgLocal.TabIndex = 6;
            this.rbImgLocal.Text = "本地添加";
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(40, 371);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(31, 18);
            this.labelX2.TabIndex = 44;
            this.labelX2.Text = "密码";
            // 
            // txtIntervalMin
            // 
            // 
            // 
            // 
            this.txtIntervalMin.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtIntervalMin.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtIntervalMin.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtIntervalMin.Location = new System.Drawing.Point(77, 86);
            this.txtIntervalMin.MinValue = 1;
            this.txtIntervalMin.Name = "txtIntervalMin";
            this.txtIntervalMin.Size = new System.Drawing.Size(41, 21);
            this.txtIntervalMin.TabIndex = 8;
            this.txtIntervalMin.Value = 1;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(15, 87);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(56, 18);
            this.labelX4.TabIndex = 7;
            this.labelX4.Text = "随机区间";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(15, 344);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 18);
            this.labelX1.TabIndex = 42;
            this.labelX1.Text = "商户名称";
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(184, 87);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(31, 18);
            this.labelX5.TabIndex = 11;
            this.labelX5.Text = "分钟";
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnStart.Location = new System.Drawing.Point(77, 476);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(89, 23);
            this.btnStart.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.btnStart.Symbol = "57400";
            this.btnStart.SymbolSet = DevComponents.DotNetBar.eSymbolSet.Material;
            this.btnStart.SymbolSize = 14F;
            this.btnStart.TabIndex = 51;
            this.btnStart.Text = "任务启动";
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            // 
            // 
            // 
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.labelX31.Location = new System.Drawing.Point(15, 36);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(56, 18);
            this.labelX31.TabIndex = 2;
            this.labelX31.Text = "跟卖店铺";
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
            this.richLog.Rtf = "{\\rtf1\\ansi\\ansicpg936\\deff0\\deflang1033\\deflangfe2052{\\fonttbl{\\f0\\fnil\\fcharset1" +
    "34 \\\'cb\\\'ce\\\'cc\\\'e5;}}\r\n\\viewkind4\\uc1\\pard\\lang2052\\f0\\fs18\\par\r\n}\r\n";
            this.richLog.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richLog.Size = new System.Drawing.Size(604, 382);
            this.richLog.TabIndex = 1;
            // 
            // superTabRun
            // 
            this.superTabRun.AttachedControl = this.superTabControlPanel2;
            this.superTabRun.GlobalItem = false;
            this.superTabRun.Name = "superTabRun";
            this.superTabRun.Text = "运行日志";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            // 
            // 
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(16, 243);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(56, 18);
            this.labelX32.TabIndex = 29;
            this.labelX32.Text = "地址前缀";
            // 
            // txtImageUrl
            // 
            // 
            // 
            // 
            this.txtImageUrl.Border.Class = "TextBoxBorder";
            this.txtImageUrl.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtImageUrl.DisabledBackColor = System.Drawing.Color.White;
            this.txtImageUrl.Enabled = false;
            this.txtImageUrl.Location = new System.Drawing.Point(77, 242);
            this.txtImageUrl.Name = "txtImageUrl";
            this.txtImageUrl.PreventEnterBeep = true;
            this.txtImageUrl.Size = new System.Drawing.Size(322, 21);
            this.txtImageUrl.TabIndex = 30;
            this.txtImageUrl.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtImageUrl.WatermarkText = "图片上传后地址前缀";
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX25.Location = new System.Drawing.Point(444, 243);
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(186, 18);
            this.labelX25.TabIndex = 31;
            this.labelX25.Text = "*图片上传到图片空间后前缀地址";
            // 
            // ShopFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 510);
            this.Controls.Add(this.superTabControl3);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(642, 421);
            this.Name = "ShopFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "店铺跟卖";
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).EndInit();
            this.superTabControl3.ResumeLayout(false);
            this.superTabControlPanel11.ResumeLayout(false);
            this.superTabControlPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriceUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIntervalMin)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevComponents.DotNetBar.SuperTabControl superTabControl3;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel11;
        private DevComponents.DotNetBar.SuperTabItem superTabProxy;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem superTabRun;
        private DevComponents.DotNetBar.Controls.RichTextBoxEx richLog;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUserName;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.ButtonX btnStart;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.Editors.IntegerInput txtIntervalMin;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassword;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbImageNet;
        private DevComponents.DotNetBar.Controls.CheckBoxX rbImgLocal;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.Line line1;
        private DevComponents.DotNetBar.Controls.Line line2;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSafetyCode;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX chIsOk;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.Line line4;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.IntegerInput txtIntervalMax;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.Line line3;
        private DevComponents.DotNetBar.Controls.CheckBoxX chIsTimer;
        private DevComponents.Editors.IntegerInput txtInterval;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.ButtonX btnStop;
        private DevComponents.DotNetBar.Controls.TextBoxX txtShopName;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.DoubleInput txtPriceUp;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.Line line5;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpRemotePath;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpPassword;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpUserId;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPort;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.TextBoxX txtFtpServerIp;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.Controls.TextBoxX txtImageUrl;
        private DevComponents.DotNetBar.LabelX labelX25;
    }
}
