using System.Windows.Forms;

namespace RobotSpider.Plugin.UI
{
    partial class TaskConfigFrm
	{
		private void InitializeOtherAirTabs()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TaskConfigFrm));
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(571, 157);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(29, 12);
            this.linkLabel2.TabIndex = 18;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "换行";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(571, 136);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(47, 12);
            this.linkLabel1.TabIndex = 17;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "分号[;]";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            this.superTabControlPanel2.Controls.Add(this.panelEx3);
            this.superTabControlPanel2.Controls.Add(this.txtParseClass);
            this.superTabControlPanel2.Controls.Add(this.lbParseClass);
            this.superTabControlPanel2.Controls.Add(this.groupPanel2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(799, 281);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.White;
            // 
            // 
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.labelX24);
            this.groupPanel2.Controls.Add(this.txtFtpRemotePath);
            this.groupPanel2.Controls.Add(this.labelX23);
            this.groupPanel2.Controls.Add(this.txtFtpPassword);
            this.groupPanel2.Controls.Add(this.labelX11);
            this.groupPanel2.Controls.Add(this.txtFtpUserId);
            this.groupPanel2.Controls.Add(this.labelX10);
            this.groupPanel2.Controls.Add(this.textBoxX2);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.txtFtpServerIp);
            this.groupPanel2.Controls.Add(this.labelX8);
            // 
            // 
            // 
            this.groupPanel2.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel2.DrawTitleBox = false;
            this.groupPanel2.Location = new System.Drawing.Point(0, 0);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(799, 99);
            // 
            // 
            // 
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 0;
            this.groupPanel2.Text = "FTP/SFTP文件上传";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            // 
            // 
            // 
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.labelX24.Location = new System.Drawing.Point(432, 53);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(173, 18);
            this.labelX24.TabIndex = 10;
            this.labelX24.Text = "上传路径禁止以“/”开始结束";
            // 
            // txtFtpRemotePath
            // 
            // 
            // 
            // 
            this.txtFtpRemotePath.Border.Class = "TextBoxBorder";
            this.txtFtpRemotePath.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpRemotePath.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpRemotePath.Location = new System.Drawing.Point(109, 52);
            this.txtFtpRemotePath.Name = "txtFtpRemotePath";
            this.txtFtpRemotePath.PreventEnterBeep = true;
            this.txtFtpRemotePath.Size = new System.Drawing.Size(322, 21);
            this.txtFtpRemotePath.TabIndex = 9;
            this.txtFtpRemotePath.WatermarkText = "输入上传根目录除服务器之外的地址";
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            // 
            // 
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(10, 53);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(93, 18);
            this.labelX23.TabIndex = 8;
            this.labelX23.Text = "文件上传根目录";
            // 
            // txtFtpPassword
            // 
            // 
            // 
            // 
            this.txtFtpPassword.Border.Class = "TextBoxBorder";
            this.txtFtpPassword.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpPassword.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpPassword.Location = new System.Drawing.Point(321, 27);
            this.txtFtpPassword.Name = "txtFtpPassword";
            this.txtFtpPassword.PasswordChar = '*';
            this.txtFtpPassword.PreventEnterBeep = true;
            this.txtFtpPassword.Size = new System.Drawing.Size(110, 21);
            this.txtFtpPassword.TabIndex = 7;
            // 
            // labelX11
            // 
            this.labelX11.AutoSize = true;
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(284, 28);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(31, 18);
            this.labelX11.TabIndex = 6;
            this.labelX11.Text = "密码";
            // 
            // txtFtpUserId
            // 
            // 
            // 
            // 
            this.txtFtpUserId.Border.Class = "TextBoxBorder";
            this.txtFtpUserId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpUserId.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpUserId.Location = new System.Drawing.Point(109, 27);
            this.txtFtpUserId.Name = "txtFtpUserId";
            this.txtFtpUserId.PreventEnterBeep = true;
            this.txtFtpUserId.Size = new System.Drawing.Size(110, 21);
            this.txtFtpUserId.TabIndex = 5;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(59, 28);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(44, 18);
            this.labelX10.TabIndex = 4;
            this.labelX10.Text = "用户名";
            // 
            // textBoxX2
            // 
            // 
            // 
            // 
            this.textBoxX2.Border.Class = "TextBoxBorder";
            this.textBoxX2.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX2.DisabledBackColor = System.Drawing.Color.White;
            this.textBoxX2.Location = new System.Drawing.Point(321, 0);
            this.textBoxX2.Name = "textBoxX2";
            this.textBoxX2.PreventEnterBeep = true;
            this.textBoxX2.Size = new System.Drawing.Size(110, 21);
            this.textBoxX2.TabIndex = 3;
            this.textBoxX2.Text = "21";
            this.textBoxX2.WatermarkText = "默认21";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(284, 1);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(31, 18);
            this.labelX9.TabIndex = 2;
            this.labelX9.Text = "端口";
            // 
            // txtFtpServerIp
            // 
            // 
            // 
            // 
            this.txtFtpServerIp.Border.Class = "TextBoxBorder";
            this.txtFtpServerIp.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtFtpServerIp.DisabledBackColor = System.Drawing.Color.White;
            this.txtFtpServerIp.Location = new System.Drawing.Point(109, 0);
            this.txtFtpServerIp.Name = "txtFtpServerIp";
            this.txtFtpServerIp.PreventEnterBeep = true;
            this.txtFtpServerIp.Size = new System.Drawing.Size(110, 21);
            this.txtFtpServerIp.TabIndex = 1;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(59, 1);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(44, 18);
            this.labelX8.TabIndex = 0;
            this.labelX8.Text = "服务器";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Symbol = "\uF009";
            this.superTabItem2.SymbolSize = 14F;
            this.superTabItem2.Text = "其他设置";
            // 
            // superTabControlPanel3
            // 
            this.superTabControlPanel3.Controls.Add(this.txtTaxFuelAd);
            this.superTabControlPanel3.Controls.Add(this.labelX21);
            this.superTabControlPanel3.Controls.Add(this.dtTakeOffTime);
            this.superTabControlPanel3.Controls.Add(this.labelX22);
            this.superTabControlPanel3.Controls.Add(this.labelX3);
            this.superTabControlPanel3.Controls.Add(this.txtThb);
            this.superTabControlPanel3.Controls.Add(this.txtkrw);
            this.superTabControlPanel3.Controls.Add(this.txtDateOffset);
            this.superTabControlPanel3.Controls.Add(this.labelX16);
            this.superTabControlPanel3.Controls.Add(this.labelX12);
            this.superTabControlPanel3.Controls.Add(this.labelX17);
            this.superTabControlPanel3.Controls.Add(this.labelX14);
            this.superTabControlPanel3.Controls.Add(this.labelX19);
            this.superTabControlPanel3.Controls.Add(this.labelX13);
            this.superTabControlPanel3.Controls.Add(this.labelX20);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(0, 32);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(799, 269);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabAir;
            // 
            // superTabAir
            // 
            this.superTabAir.AttachedControl = this.superTabControlPanel3;
            this.superTabAir.GlobalItem = false;
            this.superTabAir.Name = "superTabAir";
            this.superTabAir.Symbol = "\uF072";
            this.superTabAir.SymbolSize = 14F;
            this.superTabAir.Text = "航空专用";
            
            // 
            // btnGetCookie
            // 
            this.btnGetCookie.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnGetCookie.ColorTable = DevComponents.DotNetBar.eButtonColor.Magenta;
            this.btnGetCookie.Location = new System.Drawing.Point(474, 108);
            this.btnGetCookie.Name = "btnGetCookie";
            this.btnGetCookie.Size = new System.Drawing.Size(117, 23);
            this.btnGetCookie.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnGetCookie.TabIndex = 21;
            this.btnGetCookie.Text = "使用内置浏览器获取";
            // 
            // TaskConfigFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 519);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.gpanel);
            this.Controls.Add(this.panelEx1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "TaskConfigFrm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "任务配置";
            ((System.ComponentModel.ISupportInitialize)(this.txtDateOffset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTakeOffTime)).EndInit();
            this.gpanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBeginUrl)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            this.panelEx3.ResumeLayout(false);
            this.panelEx3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtTimeBegin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxFuelAd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtThb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtkrw)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageS)).EndInit();
            this.groupFile.ResumeLayout(false);
            this.groupFile.PerformLayout();
            this.panelFile.ResumeLayout(false);
            this.panelFile.PerformLayout();
            this.superTabControlPanel4.ResumeLayout(false);
            this.superTabControlPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStartPrice)).EndInit();
            this.superTabControlPanel7.ResumeLayout(false);
            this.superTabControlPanel7.PerformLayout();
            this.superTabControlPanel12.ResumeLayout(false);
            this.superTabControlPanel12.PerformLayout();
            this.superTabControlPanel8.ResumeLayout(false);
            this.superTabControlPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMsrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDisPrice)).EndInit();
            this.superTabControlPanel9.ResumeLayout(false);
            this.superTabControlPanel9.PerformLayout();
            this.superTabControlPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl3)).EndInit();
            this.superTabControl3.ResumeLayout(false);
            this.superTabControlPanel11.ResumeLayout(false);
            this.superTabControlPanel11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTopRating)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.superTabControlPanel2.PerformLayout();
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel2.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
