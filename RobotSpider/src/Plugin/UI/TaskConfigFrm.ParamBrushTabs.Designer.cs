namespace RobotSpider.Plugin.UI
{
    partial class TaskConfigFrm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void InitializeParamBrushTabs()
        {
            // 
            // labelX32
            // 
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Location = new System.Drawing.Point(13, 119);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(56, 18);
            this.labelX32.TabIndex = 10;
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
            this.txtImageUrl.Location = new System.Drawing.Point(75, 118);
            this.txtImageUrl.Name = "txtImageUrl";
            this.txtImageUrl.PreventEnterBeep = true;
            this.txtImageUrl.Size = new System.Drawing.Size(460, 21);
            this.txtImageUrl.TabIndex = 11;
            this.txtImageUrl.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtImageUrl.WatermarkText = "原地址[https://abc/test.jpg]->处理后格式[替换/test.jpg]";
            // 
            // txtImagePath
            // 
            // 
            // 
            // 
            this.txtImagePath.Border.Class = "TextBoxBorder";
            this.txtImagePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtImagePath.ButtonCustom.Text = "...";
            this.txtImagePath.ButtonCustom.Visible = true;
            this.txtImagePath.DisabledBackColor = System.Drawing.Color.White;
            this.txtImagePath.Enabled = false;
            this.txtImagePath.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtImagePath.Location = new System.Drawing.Point(75, 63);
            this.txtImagePath.Name = "txtImagePath";
            this.txtImagePath.PreventEnterBeep = true;
            this.txtImagePath.ReadOnly = true;
            this.txtImagePath.Size = new System.Drawing.Size(460, 21);
            this.txtImagePath.TabIndex = 6;
            this.txtImagePath.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtImagePath.WatermarkText = "设置图片文件存储路径，文件名随机";
            this.txtImagePath.ButtonCustomClick += new System.EventHandler(this.txtImagePath_ButtonCustomClick);
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            // 
            // 
            // 
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Location = new System.Drawing.Point(13, 64);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(56, 18);
            this.labelX33.TabIndex = 5;
            this.labelX33.Text = "文件目录";
            // 
            // sbtnDown
            // 
            // 
            // 
            // 
            this.sbtnDown.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbtnDown.Location = new System.Drawing.Point(75, 35);
            this.sbtnDown.Name = "sbtnDown";
            this.sbtnDown.OffText = "禁用";
            this.sbtnDown.OnText = "启用";
            this.sbtnDown.Size = new System.Drawing.Size(67, 22);
            this.sbtnDown.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbtnDown.TabIndex = 3;
            this.sbtnDown.ValueFalse = "False";
            this.sbtnDown.ValueObject = "False";
            this.sbtnDown.ValueTrue = "True";
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX37.Location = new System.Drawing.Point(163, 92);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(167, 18);
            this.labelX37.TabIndex = 9;
            this.labelX37.Text = "* 启用后自定义图片地址前缀";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            // 
            // 
            // 
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Location = new System.Drawing.Point(13, 37);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(56, 18);
            this.labelX34.TabIndex = 2;
            this.labelX34.Text = "图片下载";
            // 
            // sbtnUrlDeal
            // 
            // 
            // 
            // 
            this.sbtnUrlDeal.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbtnUrlDeal.Location = new System.Drawing.Point(75, 90);
            this.sbtnUrlDeal.Name = "sbtnUrlDeal";
            this.sbtnUrlDeal.OffText = "禁用";
            this.sbtnUrlDeal.OnText = "启用";
            this.sbtnUrlDeal.Size = new System.Drawing.Size(67, 22);
            this.sbtnUrlDeal.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbtnUrlDeal.TabIndex = 8;
            this.sbtnUrlDeal.ValueFalse = "False";
            this.sbtnUrlDeal.ValueObject = "False";
            this.sbtnUrlDeal.ValueTrue = "True";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            // 
            // 
            // 
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Location = new System.Drawing.Point(13, 92);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(50, 18);
            this.labelX35.TabIndex = 7;
            this.labelX35.Text = "图片URL";
            // 
            // superTabItem4
            // 
            this.superTabItem4.AttachedControl = this.superTabControlPanel7;
            this.superTabItem4.GlobalItem = false;
            this.superTabItem4.Name = "superTabItem4";
            this.superTabItem4.SymbolSize = 12F;
            this.superTabItem4.Text = "文件图片下载";
            // 
            // superTabControlPanel12
            // 
            this.superTabControlPanel12.Controls.Add(this.lbInfo);
            this.superTabControlPanel12.Controls.Add(this.labelX69);
            this.superTabControlPanel12.Controls.Add(this.txtMkPassword);
            this.superTabControlPanel12.Controls.Add(this.txtMkAccunt);
            this.superTabControlPanel12.Controls.Add(this.labelX63);
            this.superTabControlPanel12.Controls.Add(this.labelX67);
            this.superTabControlPanel12.Controls.Add(this.labelX27);
            this.superTabControlPanel12.Controls.Add(this.webBrowser1);
            this.superTabControlPanel12.Controls.Add(this.btnLogin);
            this.superTabControlPanel12.Controls.Add(this.line6);
            this.superTabControlPanel12.Controls.Add(this.btnGetCheckCode);
            this.superTabControlPanel12.Controls.Add(this.txtCheckCode);
            this.superTabControlPanel12.Controls.Add(this.labelX62);
            this.superTabControlPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel12.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel12.Name = "superTabControlPanel12";
            this.superTabControlPanel12.Size = new System.Drawing.Size(698, 281);
            this.superTabControlPanel12.TabIndex = 0;
            this.superTabControlPanel12.TabItem = this.tabLogin;
            // 
            // lbInfo
            // 
            this.lbInfo.AutoSize = true;
            this.lbInfo.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lbInfo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lbInfo.FontBold = true;
            this.lbInfo.ForeColor = System.Drawing.Color.Red;
            this.lbInfo.Location = new System.Drawing.Point(188, 122);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(0, 0);
            this.lbInfo.TabIndex = 12;
            // 
            // labelX69
            // 
            this.labelX69.AutoSize = true;
            this.labelX69.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX69.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX69.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX69.Location = new System.Drawing.Point(325, 67);
            this.labelX69.Name = "labelX69";
            this.labelX69.Size = new System.Drawing.Size(204, 18);
            this.labelX69.TabIndex = 8;
            this.labelX69.Text = "* 输入账户和密码后通过该账户采集";
            // 
            // txtMkPassword
            // 
            // 
            // 
            // 
            this.txtMkPassword.Border.Class = "TextBoxBorder";
            this.txtMkPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMkPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtMkPassword.Location = new System.Drawing.Point(75, 93);
            this.txtMkPassword.Name = "txtMkPassword";
            this.txtMkPassword.PasswordChar = '*';
            this.txtMkPassword.PreventEnterBeep = true;
            this.txtMkPassword.Size = new System.Drawing.Size(244, 21);
            this.txtMkPassword.TabIndex = 10;
            this.txtMkPassword.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMkPassword.WatermarkText = "输入您的密码";
            // 
            // txtMkAccunt
            // 
            // 
            // 
            // 
            this.txtMkAccunt.Border.Class = "TextBoxBorder";
            this.txtMkAccunt.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMkAccunt.DisabledBackColor = System.Drawing.Color.White;
            this.txtMkAccunt.Location = new System.Drawing.Point(75, 66);
            this.txtMkAccunt.Name = "txtMkAccunt";
            this.txtMkAccunt.PreventEnterBeep = true;
            this.txtMkAccunt.Size = new System.Drawing.Size(244, 21);
            this.txtMkAccunt.TabIndex = 7;
            this.txtMkAccunt.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtMkAccunt.WatermarkText = "输入您的账户";
            // 
            // labelX63
            // 
            this.labelX63.AutoSize = true;
            // 
            // 
            // 
            this.labelX63.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX63.Location = new System.Drawing.Point(38, 94);
            this.labelX63.Name = "labelX63";
            this.labelX63.Size = new System.Drawing.Size(31, 18);
            this.labelX63.TabIndex = 9;
            this.labelX63.Text = "密码";
            // 
            // labelX67
            // 
            this.labelX67.AutoSize = true;
            // 
            // 
            // 
            this.labelX67.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX67.Location = new System.Drawing.Point(13, 67);
            this.labelX67.Name = "labelX67";
            this.labelX67.Size = new System.Drawing.Size(56, 18);
            this.labelX67.TabIndex = 6;
            this.labelX67.Text = "米库账户";
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            // 
            // 
            // 
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Far;
            this.labelX27.ForeColor = System.Drawing.Color.Blue;
            this.labelX27.Location = new System.Drawing.Point(13, 12);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(56, 18);
            this.labelX27.TabIndex = 0;
            this.labelX27.Text = "米库登录";
            // 
            // webBrowser1
            // 
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(270, 38);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(105, 22);
            this.webBrowser1.TabIndex = 5;
            // 
            // btnLogin
            // 
            this.btnLogin.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnLogin.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnLogin.Location = new System.Drawing.Point(75, 120);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(76, 23);
            this.btnLogin.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnLogin.TabIndex = 11;
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // line6
            // 
            this.line6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line6.AutoSize = true;
            this.line6.ForeColor = System.Drawing.Color.Blue;
            this.line6.LineAlignment = DevComponents.DotNetBar.eItemAlignment.Near;
            this.line6.Location = new System.Drawing.Point(-1, 31);
            this.line6.Name = "line6";
            this.line6.Size = new System.Drawing.Size(700, 1);
            this.line6.TabIndex = 1;
            this.line6.Text = "刊登选项";
            // 
            // btnGetCheckCode
            // 
            this.btnGetCheckCode.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetCheckCode.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnGetCheckCode.Location = new System.Drawing.Point(188, 38);
            this.btnGetCheckCode.Name = "btnGetCheckCode";
            this.btnGetCheckCode.Size = new System.Drawing.Size(76, 23);
            this.btnGetCheckCode.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGetCheckCode.TabIndex = 4;
            this.btnGetCheckCode.Text = "获取验证码";
            this.btnGetCheckCode.Click += new System.EventHandler(this.btnGetCheckCode_Click);
            // 
            // txtCheckCode
            // 
            // 
            // 
            // 
            this.txtCheckCode.Border.Class = "TextBoxBorder";
            this.txtCheckCode.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtCheckCode.Location = new System.Drawing.Point(75, 39);
            this.txtCheckCode.Name = "txtCheckCode";
            this.txtCheckCode.PreventEnterBeep = true;
            this.txtCheckCode.Size = new System.Drawing.Size(107, 21);
            this.txtCheckCode.TabIndex = 3;
            // 
            // labelX62
            // 
            // 
            // 
            // 
            this.labelX62.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX62.Location = new System.Drawing.Point(24, 38);
            this.labelX62.Name = "labelX62";
            this.labelX62.Size = new System.Drawing.Size(45, 23);
            this.labelX62.TabIndex = 2;
            this.labelX62.Text = "验证码";
            // 
            // tabLogin
            // 
            this.tabLogin.AttachedControl = this.superTabControlPanel12;
            this.tabLogin.GlobalItem = false;
            this.tabLogin.Name = "tabLogin";
            this.tabLogin.Text = "登录操作";
            // 
            // superTabControlPanel8
            // 
            this.superTabControlPanel8.Controls.Add(this.txtPSkuBefore);
            this.superTabControlPanel8.Controls.Add(this.labelX61);
            this.superTabControlPanel8.Controls.Add(this.txtMaxTime);
            this.superTabControlPanel8.Controls.Add(this.labelX57);
            this.superTabControlPanel8.Controls.Add(this.line4);
            this.superTabControlPanel8.Controls.Add(this.txtSkuBehind);
            this.superTabControlPanel8.Controls.Add(this.txtBrand);
            this.superTabControlPanel8.Controls.Add(this.labelX53);
            this.superTabControlPanel8.Controls.Add(this.labelX44);
            this.superTabControlPanel8.Controls.Add(this.labelX52);
            this.superTabControlPanel8.Controls.Add(this.txtQuantity);
            this.superTabControlPanel8.Controls.Add(this.txtSkuBefore);
            this.superTabControlPanel8.Controls.Add(this.labelX15);
            this.superTabControlPanel8.Controls.Add(this.labelX46);
            this.superTabControlPanel8.Controls.Add(this.labelX45);
            this.superTabControlPanel8.Controls.Add(this.txtShipping);
            this.superTabControlPanel8.Controls.Add(this.txtMinTime);
            this.superTabControlPanel8.Controls.Add(this.txtMsrp);
            this.superTabControlPanel8.Controls.Add(this.labelX47);
            this.superTabControlPanel8.Controls.Add(this.labelX51);
            this.superTabControlPanel8.Controls.Add(this.labelX49);
            this.superTabControlPanel8.Controls.Add(this.labelX50);
            this.superTabControlPanel8.Controls.Add(this.labelX48);
            this.superTabControlPanel8.Controls.Add(this.txtDisPrice);
            this.superTabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel8.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel8.Name = "superTabControlPanel8";
            this.superTabControlPanel8.Size = new System.Drawing.Size(698, 281);
            this.superTabControlPanel8.TabIndex = 0;
            this.superTabControlPanel8.TabItem = this.superTabItem5;
            // 
            // txtPSkuBefore
            // 
            // 
            // 
            // 
            this.txtPSkuBefore.Border.Class = "TextBoxBorder";
            this.txtPSkuBefore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPSkuBefore.DisabledBackColor = System.Drawing.Color.White;
            this.txtPSkuBefore.Location = new System.Drawing.Point(114, 8);
            this.txtPSkuBefore.Name = "txtPSkuBefore";
            this.txtPSkuBefore.PreventEnterBeep = true;
            this.txtPSkuBefore.Size = new System.Drawing.Size(100, 21);
            this.txtPSkuBefore.TabIndex = 1;
            this.txtPSkuBefore.WatermarkText = "默认不添加";
            // 
            // labelX61
            // 
            this.labelX61.AutoSize = true;
            // 
            // 
            // 
            this.labelX61.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX61.ImageTextSpacing = 1;
            this.labelX61.Location = new System.Drawing.Point(15, 9);
            this.labelX61.Name = "labelX61";
            this.labelX61.Size = new System.Drawing.Size(93, 18);
            this.labelX61.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX61.TabIndex = 0;
            this.labelX61.Text = "ParenSKU前缀：";
            this.labelX61.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtMaxTime
            // 
            // 
            // 
            // 
            this.txtMaxTime.Border.Class = "TextBoxBorder";
            this.txtMaxTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMaxTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtMaxTime.Location = new System.Drawing.Point(114, 96);
            this.txtMaxTime.Name = "txtMaxTime";
            this.txtMaxTime.PreventEnterBeep = true;
            this.txtMaxTime.Size = new System.Drawing.Size(100, 21);
            this.txtMaxTime.TabIndex = 22;
            this.txtMaxTime.WatermarkText = "默认 20";
            // 
            // labelX57
            // 
            this.labelX57.AutoSize = true;
            // 
            // 
            // 
            this.labelX57.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX57.ImageTextSpacing = 1;
            this.labelX57.Location = new System.Drawing.Point(27, 98);
            this.labelX57.Name = "labelX57";
            this.labelX57.Size = new System.Drawing.Size(81, 18);
            this.labelX57.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX57.TabIndex = 21;
            this.labelX57.Text = "最大到达时间";
            this.labelX57.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // line4
            // 
            this.line4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line4.AutoSize = true;
            this.line4.ForeColor = System.Drawing.Color.Blue;
            this.line4.Location = new System.Drawing.Point(-2, 35);
            this.line4.Name = "line4";
            this.line4.Size = new System.Drawing.Size(700, 1);
            this.line4.TabIndex = 7;
            this.line4.Text = "标签分词";
            // 
            // txtSkuBehind
            // 
            // 
            // 
            // 
            this.txtSkuBehind.Border.Class = "TextBoxBorder";
            this.txtSkuBehind.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSkuBehind.DisabledBackColor = System.Drawing.Color.White;
            this.txtSkuBehind.Location = new System.Drawing.Point(551, 8);
            this.txtSkuBehind.Name = "txtSkuBehind";
            this.txtSkuBehind.PreventEnterBeep = true;
            this.txtSkuBehind.Size = new System.Drawing.Size(100, 21);
            this.txtSkuBehind.TabIndex = 6;
            this.txtSkuBehind.WatermarkText = "默认SKM";
            // 
            // txtBrand
            // 
            // 
            // 
            // 
            this.txtBrand.Border.Class = "TextBoxBorder";
            this.txtBrand.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBrand.DisabledBackColor = System.Drawing.Color.White;
            this.txtBrand.Location = new System.Drawing.Point(114, 42);
            this.txtBrand.Name = "txtBrand";
            this.txtBrand.PreventEnterBeep = true;
            this.txtBrand.Size = new System.Drawing.Size(100, 21);
            this.txtBrand.TabIndex = 8;
            this.txtBrand.WatermarkText = "默认 L-LZGZS";
            // 
            // labelX53
            // 
            this.labelX53.AutoSize = true;
            // 
            // 
            // 
            this.labelX53.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX53.ImageTextSpacing = 1;
            this.labelX53.Location = new System.Drawing.Point(489, 9);
            this.labelX53.Name = "labelX53";
            this.labelX53.Size = new System.Drawing.Size(56, 18);
            this.labelX53.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX53.TabIndex = 5;
            this.labelX53.Text = "后字符串";
            this.labelX53.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX44
            // 
            this.labelX44.AutoSize = true;
            // 
            // 
            // 
            this.labelX44.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX44.ImageTextSpacing = 1;
            this.labelX44.Location = new System.Drawing.Point(71, 44);
            this.labelX44.Name = "labelX44";
            this.labelX44.Size = new System.Drawing.Size(37, 16);
            this.labelX44.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX44.TabIndex = 7;
            this.labelX44.Text = "Brand";
            this.labelX44.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX52
            // 
            this.labelX52.AutoSize = true;
            // 
            // 
            // 
            this.labelX52.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX52.ImageTextSpacing = 1;
            this.labelX52.Location = new System.Drawing.Point(321, 9);
            this.labelX52.Name = "labelX52";
            this.labelX52.Size = new System.Drawing.Size(56, 18);
            this.labelX52.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX52.TabIndex = 3;
            this.labelX52.Text = "前字符串";
            this.labelX52.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtQuantity
            // 
            // 
            // 
            // 
            this.txtQuantity.Border.Class = "TextBoxBorder";
            this.txtQuantity.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtQuantity.DisabledBackColor = System.Drawing.Color.White;
            this.txtQuantity.Location = new System.Drawing.Point(319, 42);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.PreventEnterBeep = true;
            this.txtQuantity.Size = new System.Drawing.Size(100, 21);
            this.txtQuantity.TabIndex = 10;
            this.txtQuantity.WatermarkText = "默认 100";
            // 
            // txtSkuBefore
            // 
            // 
            // 
            // 
            this.txtSkuBefore.Border.Class = "TextBoxBorder";
            this.txtSkuBefore.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSkuBefore.DisabledBackColor = System.Drawing.Color.White;
            this.txtSkuBefore.Location = new System.Drawing.Point(383, 8);
            this.txtSkuBefore.Name = "txtSkuBefore";
            this.txtSkuBefore.PreventEnterBeep = true;
            this.txtSkuBefore.Size = new System.Drawing.Size(100, 21);
            this.txtSkuBefore.TabIndex = 4;
            this.txtSkuBefore.WatermarkText = "默认LZ";
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX15.ImageTextSpacing = 1;
            this.labelX15.Location = new System.Drawing.Point(216, 9);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(112, 18);
            this.labelX15.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX15.TabIndex = 2;
            this.labelX15.Text = "子SKU添加前后缀：";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX46
            // 
            this.labelX46.AutoSize = true;
            // 
            // 
            // 
            this.labelX46.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX46.ImageTextSpacing = 1;
            this.labelX46.Location = new System.Drawing.Point(489, 44);
            this.labelX46.Name = "labelX46";
            this.labelX46.Size = new System.Drawing.Size(56, 16);
            this.labelX46.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX46.TabIndex = 11;
            this.labelX46.Text = "Shipping";
            this.labelX46.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX45
            // 
            this.labelX45.AutoSize = true;
            // 
            // 
            // 
            this.labelX45.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX45.ImageTextSpacing = 1;
            this.labelX45.Location = new System.Drawing.Point(257, 44);
            this.labelX45.Name = "labelX45";
            this.labelX45.Size = new System.Drawing.Size(56, 16);
            this.labelX45.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX45.TabIndex = 9;
            this.labelX45.Text = "Quantity";
            this.labelX45.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtShipping
            // 
            // 
            // 
            // 
            this.txtShipping.Border.Class = "TextBoxBorder";
            this.txtShipping.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtShipping.DisabledBackColor = System.Drawing.Color.White;
            this.txtShipping.Location = new System.Drawing.Point(551, 42);
            this.txtShipping.Name = "txtShipping";
            this.txtShipping.PreventEnterBeep = true;
            this.txtShipping.Size = new System.Drawing.Size(100, 21);
            this.txtShipping.TabIndex = 12;
            this.txtShipping.WatermarkText = "默认 10";
            // 
            // txtMinTime
            // 
            // 
            // 
            // 
            this.txtMinTime.Border.Class = "TextBoxBorder";
            this.txtMinTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMinTime.DisabledBackColor = System.Drawing.Color.White;
            this.txtMinTime.Location = new System.Drawing.Point(114, 69);
            this.txtMinTime.Name = "txtMinTime";
            this.txtMinTime.PreventEnterBeep = true;
            this.txtMinTime.Size = new System.Drawing.Size(100, 21);
            this.txtMinTime.TabIndex = 14;
            this.txtMinTime.WatermarkText = "默认 13";
            // 
            // txtMsrp
            // 
            // 
            // 
            // 
            this.txtMsrp.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMsrp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtMsrp.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMsrp.Increment = 1D;
            this.txtMsrp.Location = new System.Drawing.Point(319, 69);
            this.txtMsrp.Name = "txtMsrp";
            this.txtMsrp.ShowUpDown = true;
            this.txtMsrp.Size = new System.Drawing.Size(100, 21);
            this.txtMsrp.TabIndex = 16;
            this.txtMsrp.Value = 200D;
            this.txtMsrp.WatermarkText = "默认 200.00%";
            // 
            // labelX47
            // 
            this.labelX47.AutoSize = true;
            // 
            // 
            // 
            this.labelX47.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX47.ImageTextSpacing = 1;
            this.labelX47.Location = new System.Drawing.Point(27, 71);
            this.labelX47.Name = "labelX47";
            this.labelX47.Size = new System.Drawing.Size(81, 18);
            this.labelX47.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX47.TabIndex = 13;
            this.labelX47.Text = "最小到达时间";
            this.labelX47.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX51
            // 
            this.labelX51.AutoSize = true;
            // 
            // 
            // 
            this.labelX51.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX51.ImageTextSpacing = 1;
            this.labelX51.Location = new System.Drawing.Point(657, 71);
            this.labelX51.Name = "labelX51";
            this.labelX51.Size = new System.Drawing.Size(13, 16);
            this.labelX51.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX51.TabIndex = 20;
            this.labelX51.Text = "%";
            this.labelX51.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX49
            // 
            this.labelX49.AutoSize = true;
            // 
            // 
            // 
            this.labelX49.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX49.ImageTextSpacing = 1;
            this.labelX49.Location = new System.Drawing.Point(452, 70);
            this.labelX49.Name = "labelX49";
            this.labelX49.Size = new System.Drawing.Size(93, 18);
            this.labelX49.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX49.TabIndex = 18;
            this.labelX49.Text = "促销价格百分比";
            this.labelX49.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX50
            // 
            this.labelX50.AutoSize = true;
            // 
            // 
            // 
            this.labelX50.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX50.ImageTextSpacing = 1;
            this.labelX50.Location = new System.Drawing.Point(425, 71);
            this.labelX50.Name = "labelX50";
            this.labelX50.Size = new System.Drawing.Size(13, 16);
            this.labelX50.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX50.TabIndex = 17;
            this.labelX50.Text = "%";
            this.labelX50.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX48
            // 
            this.labelX48.AutoSize = true;
            // 
            // 
            // 
            this.labelX48.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX48.ImageTextSpacing = 1;
            this.labelX48.Location = new System.Drawing.Point(220, 70);
            this.labelX48.Name = "labelX48";
            this.labelX48.Size = new System.Drawing.Size(93, 18);
            this.labelX48.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX48.TabIndex = 15;
            this.labelX48.Text = "产品价格百分比";
            this.labelX48.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // txtDisPrice
            // 
            // 
            // 
            // 
            this.txtDisPrice.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtDisPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtDisPrice.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtDisPrice.Increment = 1D;
            this.txtDisPrice.Location = new System.Drawing.Point(551, 69);
            this.txtDisPrice.Name = "txtDisPrice";
            this.txtDisPrice.ShowUpDown = true;
            this.txtDisPrice.Size = new System.Drawing.Size(100, 21);
            this.txtDisPrice.TabIndex = 19;
            this.txtDisPrice.Value = 100D;
            this.txtDisPrice.WatermarkText = "默认 200.00%";
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel8;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Text = "其他参数";
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Controls.Add(this.labelX68);
            this.superTabControlPanel9.Controls.Add(this.cboTranselate);
            this.superTabControlPanel9.Controls.Add(this.line1);
            this.superTabControlPanel9.Controls.Add(this.labelX59);
            this.superTabControlPanel9.Controls.Add(this.sbtnTranslate);
            this.superTabControlPanel9.Controls.Add(this.labelX58);
            this.superTabControlPanel9.Controls.Add(this.labelX39);
            this.superTabControlPanel9.Controls.Add(this.line3);
            this.superTabControlPanel9.Controls.Add(this.sbtnSplitTag);
            this.superTabControlPanel9.Controls.Add(this.checkBoxX2);
            this.superTabControlPanel9.Controls.Add(this.labelX38);
            this.superTabControlPanel9.Controls.Add(this.labelX56);
            this.superTabControlPanel9.Controls.Add(this.ckIsRandomSort);
            this.superTabControlPanel9.Controls.Add(this.labelX55);
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(698, 281);
            this.superTabControlPanel9.TabIndex = 0;
            this.superTabControlPanel9.TabItem = this.superTabItem6;
            // 
            // labelX68
            // 
            this.labelX68.AutoSize = true;
            // 
            // 
            // 
            this.labelX68.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX68.ImageTextSpacing = 1;
            this.labelX68.Location = new System.Drawing.Point(18, 72);
            this.labelX68.Name = "labelX68";
            this.labelX68.Size = new System.Drawing.Size(56, 18);
            this.labelX68.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX68.TabIndex = 8;
            this.labelX68.Text = "翻译语种";
            this.labelX68.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // cboTranselate
            // 
            this.cboTranselate.DisplayMember = "Name";
            this.cboTranselate.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboTranselate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTranselate.FormattingEnabled = true;
            this.cboTranselate.ItemHeight = 15;
            this.cboTranselate.Location = new System.Drawing.Point(80, 71);
            this.cboTranselate.Name = "cboTranselate";
            this.cboTranselate.Size = new System.Drawing.Size(121, 21);
            this.cboTranselate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cboTranselate.TabIndex = 9;
            this.cboTranselate.ValueMember = "Id";
            this.cboTranselate.WatermarkFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboTranselate.WatermarkText = "请选择翻译语种";
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.AutoSize = true;
            this.line1.ForeColor = System.Drawing.Color.Blue;
            this.line1.Location = new System.Drawing.Point(-2, 126);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(700, 1);
            this.line1.TabIndex = 13;
            this.line1.Text = "标签分词";
            // 
            // labelX59
            // 
            this.labelX59.AutoSize = true;
            this.labelX59.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX59.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX59.FontBold = true;
            this.labelX59.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX59.Location = new System.Drawing.Point(153, 47);
            this.labelX59.Name = "labelX59";
            this.labelX59.Size = new System.Drawing.Size(205, 18);
            this.labelX59.TabIndex = 7;
            this.labelX59.Text = "启用后对产品标题、标签、描述翻译";
            // 
            // sbtnTranslate
            // 
            // 
            // 
            // 
            this.sbtnTranslate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbtnTranslate.Location = new System.Drawing.Point(80, 45);
            this.sbtnTranslate.Name = "sbtnTranslate";
            this.sbtnTranslate.OffText = "禁用";
            this.sbtnTranslate.OnText = "启用";
            this.sbtnTranslate.Size = new System.Drawing.Size(67, 22);
            this.sbtnTranslate.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbtnTranslate.TabIndex = 6;
            this.sbtnTranslate.ValueFalse = "False";
            this.sbtnTranslate.ValueObject = "False";
            this.sbtnTranslate.ValueTrue = "True";
            // 
            // labelX58
            // 
            this.labelX58.AutoSize = true;
            // 
            // 
            // 
            this.labelX58.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX58.ImageTextSpacing = 1;
            this.labelX58.Location = new System.Drawing.Point(18, 47);
            this.labelX58.Name = "labelX58";
            this.labelX58.Size = new System.Drawing.Size(56, 18);
            this.labelX58.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX58.TabIndex = 5;
            this.labelX58.Text = "实时翻译";
            this.labelX58.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX39
            // 
            this.labelX39.AutoSize = true;
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.FontBold = true;
            this.labelX39.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX39.Location = new System.Drawing.Point(153, 100);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(155, 18);
            this.labelX39.TabIndex = 12;
            this.labelX39.Text = "启用后对标签粘词进行分词";
            // 
            // line3
            // 
            this.line3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line3.AutoSize = true;
            this.line3.ForeColor = System.Drawing.Color.Blue;
            this.line3.Location = new System.Drawing.Point(-5, 38);
            this.line3.Name = "line3";
            this.line3.Size = new System.Drawing.Size(700, 1);
            this.line3.TabIndex = 4;
            this.line3.Text = "标签分词";
            // 
            // sbtnSplitTag
            // 
            // 
            // 
            // 
            this.sbtnSplitTag.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.sbtnSplitTag.Location = new System.Drawing.Point(80, 98);
            this.sbtnSplitTag.Name = "sbtnSplitTag";
            this.sbtnSplitTag.OffText = "禁用";
            this.sbtnSplitTag.OnText = "启用";
            this.sbtnSplitTag.Size = new System.Drawing.Size(67, 22);
            this.sbtnSplitTag.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.sbtnSplitTag.TabIndex = 11;
            this.sbtnSplitTag.ValueFalse = "False";
            this.sbtnSplitTag.ValueObject = "False";
            this.sbtnSplitTag.ValueTrue = "True";
            // 
            // checkBoxX2
            // 
            this.checkBoxX2.AutoSize = true;
            // 
            // 
            // 
            this.checkBoxX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX2.Location = new System.Drawing.Point(80, 14);
            this.checkBoxX2.Name = "checkBoxX2";
            this.checkBoxX2.Size = new System.Drawing.Size(113, 18);
            this.checkBoxX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX2.TabIndex = 1;
            this.checkBoxX2.Text = "是否伪原创处理";
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            // 
            // 
            // 
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Location = new System.Drawing.Point(19, 100);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(56, 18);
            this.labelX38.TabIndex = 10;
            this.labelX38.Text = "标签分词";
            // 
            // labelX56
            // 
            this.labelX56.AutoSize = true;
            // 
            // 
            // 
            this.labelX56.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX56.ImageTextSpacing = 1;
            this.labelX56.Location = new System.Drawing.Point(18, 14);
            this.labelX56.Name = "labelX56";
            this.labelX56.Size = new System.Drawing.Size(56, 18);
            this.labelX56.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX56.TabIndex = 0;
            this.labelX56.Text = "产品标题";
            this.labelX56.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // ckIsRandomSort
            // 
            this.ckIsRandomSort.AutoSize = true;
            // 
            // 
            // 
            this.ckIsRandomSort.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsRandomSort.Location = new System.Drawing.Point(284, 14);
            this.ckIsRandomSort.Name = "ckIsRandomSort";
            this.ckIsRandomSort.Size = new System.Drawing.Size(125, 18);
            this.ckIsRandomSort.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsRandomSort.TabIndex = 3;
            this.ckIsRandomSort.Text = "是否随机组合排列";
            // 
            // labelX55
            // 
            this.labelX55.AutoSize = true;
            // 
            // 
            // 
            this.labelX55.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.labelX55.ImageTextSpacing = 1;
            this.labelX55.Location = new System.Drawing.Point(222, 14);
            this.labelX55.Name = "labelX55";
            this.labelX55.Size = new System.Drawing.Size(56, 18);
            this.labelX55.Style = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.labelX55.TabIndex = 2;
            this.labelX55.Text = "产品标签";
            this.labelX55.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.superTabControlPanel9;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "数据优化";
            // 
            // superTabWish
            // 
            this.superTabWish.AttachedControl = this.superTabControlPanel5;
            this.superTabWish.GlobalItem = false;
            this.superTabWish.Name = "superTabWish";
            this.superTabWish.Symbol = "\uF015";
            this.superTabWish.SymbolSize = 14F;
            this.superTabWish.Text = "任务设置";
            // 
            // superTabControlPanel10
            // 
            this.superTabControlPanel10.Controls.Add(this.superTabControl3);
            this.superTabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel10.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel10.Name = "superTabControlPanel10";
            this.superTabControlPanel10.Size = new System.Drawing.Size(799, 281);
            this.superTabControlPanel10.TabIndex = 0;
            this.superTabControlPanel10.TabItem = this.stBrush;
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
            this.superTabControl3.Controls.Add(this.superTabControlPanel11);
            this.superTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl3.ForeColor = System.Drawing.Color.Black;
            this.superTabControl3.Location = new System.Drawing.Point(0, 0);
            this.superTabControl3.Name = "superTabControl3";
            this.superTabControl3.ReorderTabsEnabled = false;
            this.superTabControl3.SelectedTabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold);
            this.superTabControl3.SelectedTabIndex = 0;
            this.superTabControl3.Size = new System.Drawing.Size(799, 281);
            this.superTabControl3.TabAlignment = DevComponents.DotNetBar.eTabStripAlignment.Left;
            this.superTabControl3.TabFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTabControl3.TabIndex = 0;
            this.superTabControl3.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem8});
            this.superTabControl3.TabStyle = DevComponents.DotNetBar.eSuperTabStyle.Office2010BackstageBlue;
            this.superTabControl3.Text = "superTabControl3";
            // 
            // superTabControlPanel11
            // 
            this.superTabControlPanel11.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2003;
            this.superTabControlPanel11.Controls.Add(this.linkLabel2);
            this.superTabControlPanel11.Controls.Add(this.linkLabel1);
            this.superTabControlPanel11.Controls.Add(this.ckIsFollow);
            this.superTabControlPanel11.Controls.Add(this.txtBuyAccount);
            this.superTabControlPanel11.Controls.Add(this.labelX64);
            this.superTabControlPanel11.Controls.Add(this.labelX65);
            this.superTabControlPanel11.Controls.Add(this.numTopRating);
            this.superTabControlPanel11.Controls.Add(this.labelX66);
            this.superTabControlPanel11.Controls.Add(this.labelX72);
            this.superTabControlPanel11.Controls.Add(this.rbBrush1);
            this.superTabControlPanel11.Controls.Add(this.rbBrush2);
            this.superTabControlPanel11.Controls.Add(this.labelX60);
            this.superTabControlPanel11.Controls.Add(this.ckBrushSave);
            this.superTabControlPanel11.Controls.Add(this.ckBrushBuy);
            this.superTabControlPanel11.Controls.Add(this.chIsSaveProduct);
            this.superTabControlPanel11.Controls.Add(this.ckIsRating);
            this.superTabControlPanel11.Controls.Add(this.ckIsOwnThing);
            this.superTabControlPanel11.Controls.Add(this.line5);
            this.superTabControlPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel11.Location = new System.Drawing.Point(101, 0);
            this.superTabControlPanel11.Name = "superTabControlPanel11";
            this.superTabControlPanel11.Size = new System.Drawing.Size(698, 281);
            this.superTabControlPanel11.TabIndex = 0;
            this.superTabControlPanel11.TabItem = this.superTabItem8;
            // 
            // labelX72
            // 
            this.labelX72.AutoSize = true;
            this.labelX72.Location = new System.Drawing.Point(11, 8);
            this.labelX72.Name = "labelX72";
            this.labelX72.Size = new System.Drawing.Size(56, 18);
            this.labelX72.TabIndex = 0;
            this.labelX72.Text = "刷单类型";
            // 
            // rbBrush1
            // 
            this.rbBrush1.AutoSize = true;
            this.rbBrush1.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbBrush1.Location = new System.Drawing.Point(97, 8);
            this.rbBrush1.Name = "rbBrush1";
            this.rbBrush1.Size = new System.Drawing.Size(76, 18);
            this.rbBrush1.TabIndex = 1;
            this.rbBrush1.Text = "单品刷单";
            // 
            // rbBrush2
            // 
            this.rbBrush2.AutoSize = true;
            this.rbBrush2.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.rbBrush2.Location = new System.Drawing.Point(175, 8);
            this.rbBrush2.Name = "rbBrush2";
            this.rbBrush2.Size = new System.Drawing.Size(76, 18);
            this.rbBrush2.TabIndex = 2;
            this.rbBrush2.Text = "店铺刷单";
            // 
            // labelX60
            // 
            this.labelX60.AutoSize = true;
            this.labelX60.Location = new System.Drawing.Point(11, 34);
            this.labelX60.Name = "labelX60";
            this.labelX60.Size = new System.Drawing.Size(56, 18);
            this.labelX60.TabIndex = 3;
            this.labelX60.Text = "刷单选项";
            // 
            // ckBrushSave
            // 
            this.ckBrushSave.AutoSize = true;
            this.ckBrushSave.Location = new System.Drawing.Point(97, 34);
            this.ckBrushSave.Name = "ckBrushSave";
            this.ckBrushSave.Size = new System.Drawing.Size(76, 18);
            this.ckBrushSave.TabIndex = 4;
            this.ckBrushSave.Text = "保存数据";
            // 
            // ckBrushBuy
            // 
            this.ckBrushBuy.AutoSize = true;
            this.ckBrushBuy.Location = new System.Drawing.Point(185, 34);
            this.ckBrushBuy.Name = "ckBrushBuy";
            this.ckBrushBuy.Size = new System.Drawing.Size(76, 18);
            this.ckBrushBuy.TabIndex = 5;
            this.ckBrushBuy.Text = "购买商品";
            // 
            // chIsSaveProduct
            // 
            this.chIsSaveProduct.AutoSize = true;
            this.chIsSaveProduct.Location = new System.Drawing.Point(273, 34);
            this.chIsSaveProduct.Name = "chIsSaveProduct";
            this.chIsSaveProduct.Size = new System.Drawing.Size(76, 18);
            this.chIsSaveProduct.TabIndex = 6;
            this.chIsSaveProduct.Text = "保存产品";
            // 
            // ckIsRating
            // 
            this.ckIsRating.AutoSize = true;
            this.ckIsRating.Location = new System.Drawing.Point(361, 34);
            this.ckIsRating.Name = "ckIsRating";
            this.ckIsRating.Size = new System.Drawing.Size(76, 18);
            this.ckIsRating.TabIndex = 7;
            this.ckIsRating.Text = "采集评论";
            // 
            // ckIsOwnThing
            // 
            this.ckIsOwnThing.AutoSize = true;
            this.ckIsOwnThing.Location = new System.Drawing.Point(449, 34);
            this.ckIsOwnThing.Name = "ckIsOwnThing";
            this.ckIsOwnThing.Size = new System.Drawing.Size(76, 18);
            this.ckIsOwnThing.TabIndex = 8;
            this.ckIsOwnThing.Text = "采集买家";
            // 
            // line5
            // 
            this.line5.ForeColor = System.Drawing.Color.Blue;
            this.line5.Location = new System.Drawing.Point(-2, 60);
            this.line5.Name = "line5";
            this.line5.Size = new System.Drawing.Size(700, 1);
            this.line5.TabIndex = 9;
            // 
            // labelX64
            // 
            this.labelX64.AutoSize = true;
            this.labelX64.Location = new System.Drawing.Point(11, 70);
            this.labelX64.Name = "labelX64";
            this.labelX64.Size = new System.Drawing.Size(56, 18);
            this.labelX64.TabIndex = 10;
            this.labelX64.Text = "评论买家";
            // 
            // numTopRating
            // 
            this.numTopRating.Location = new System.Drawing.Point(97, 69);
            this.numTopRating.MinValue = 0;
            this.numTopRating.Name = "numTopRating";
            this.numTopRating.Size = new System.Drawing.Size(50, 21);
            this.numTopRating.TabIndex = 11;
            // 
            // labelX65
            // 
            this.labelX65.AutoSize = true;
            this.labelX65.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX65.Location = new System.Drawing.Point(153, 70);
            this.labelX65.Name = "labelX65";
            this.labelX65.Size = new System.Drawing.Size(92, 18);
            this.labelX65.TabIndex = 12;
            this.labelX65.Text = "* 取排名靠前的买家";
            // 
            // ckIsFollow
            // 
            this.ckIsFollow.AutoSize = true;
            this.ckIsFollow.Location = new System.Drawing.Point(97, 98);
            this.ckIsFollow.Name = "ckIsFollow";
            this.ckIsFollow.Size = new System.Drawing.Size(76, 18);
            this.ckIsFollow.TabIndex = 13;
            this.ckIsFollow.Text = "关注店铺";
            // 
            // labelX66
            // 
            this.labelX66.AutoSize = true;
            this.labelX66.Location = new System.Drawing.Point(11, 128);
            this.labelX66.Name = "labelX66";
            this.labelX66.Size = new System.Drawing.Size(56, 18);
            this.labelX66.TabIndex = 14;
            this.labelX66.Text = "浏览账号";
            // 
            // txtBuyAccount
            // 
            this.txtBuyAccount.Location = new System.Drawing.Point(97, 128);
            this.txtBuyAccount.Multiline = true;
            this.txtBuyAccount.Name = "txtBuyAccount";
            this.txtBuyAccount.Size = new System.Drawing.Size(468, 100);
            this.txtBuyAccount.TabIndex = 15;
            // 
            // superTabItem8
            // 
            this.superTabItem8.AttachedControl = this.superTabControlPanel11;
            this.superTabItem8.GlobalItem = false;
            this.superTabItem8.Name = "superTabItem8";
            this.superTabItem8.Text = "刷单设置";
            // 
            // stBrush
            // 
            this.stBrush.AttachedControl = this.superTabControlPanel10;
            this.stBrush.GlobalItem = false;
            this.stBrush.Name = "stBrush";
            this.stBrush.Text = "刷单";
        }
    }
}
