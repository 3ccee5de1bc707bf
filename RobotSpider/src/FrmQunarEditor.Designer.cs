namespace RobotSpider
{
    partial class  FrmQunarEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof( FrmQunarEditor));
            this.panelFir = new DevComponents.DotNetBar.PanelEx();
            this.txtApplySchedule = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtChildrenPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.txtNoShowFine = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.ckIsNoshowPostpone = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckIsNoshowBackTicket = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtNoShowTimeLimit = new DevComponents.Editors.IntegerInput();
            this.txtNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtPostponeProvision = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.txtRefundProvision = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtSaleSeats = new DevComponents.Editors.IntegerInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtPassengersAge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.ckIsApplyPrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckIsSharing = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckIsCheckPirce = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckIsPnr = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ckIsAvCheck = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtAdvanceTicketLimit = new DevComponents.Editors.IntegerInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.txtStayMoney = new DevComponents.Editors.IntegerInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtRebate = new DevComponents.Editors.IntegerInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.ckIsTaxTotalPrice = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtSalesNominalPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtPassengerType = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtApplyShipping = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtTExclusionDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtTravelPeriod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.isEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.txtBaggageProvision = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.panelFir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNoShowTimeLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleSeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvanceTicketLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStayMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebate)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelFir
            // 
            this.panelFir.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFir.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFir.Controls.Add(this.txtBaggageProvision);
            this.panelFir.Controls.Add(this.txtApplySchedule);
            this.panelFir.Controls.Add(this.txtChildrenPrice);
            this.panelFir.Controls.Add(this.labelX18);
            this.panelFir.Controls.Add(this.labelX17);
            this.panelFir.Controls.Add(this.txtNoShowFine);
            this.panelFir.Controls.Add(this.labelX16);
            this.panelFir.Controls.Add(this.ckIsNoshowPostpone);
            this.panelFir.Controls.Add(this.ckIsNoshowBackTicket);
            this.panelFir.Controls.Add(this.txtNoShowTimeLimit);
            this.panelFir.Controls.Add(this.txtNotes);
            this.panelFir.Controls.Add(this.labelX15);
            this.panelFir.Controls.Add(this.txtPostponeProvision);
            this.panelFir.Controls.Add(this.labelX14);
            this.panelFir.Controls.Add(this.txtRefundProvision);
            this.panelFir.Controls.Add(this.labelX13);
            this.panelFir.Controls.Add(this.txtSaleSeats);
            this.panelFir.Controls.Add(this.labelX12);
            this.panelFir.Controls.Add(this.txtPassengersAge);
            this.panelFir.Controls.Add(this.labelX11);
            this.panelFir.Controls.Add(this.ckIsApplyPrice);
            this.panelFir.Controls.Add(this.ckIsSharing);
            this.panelFir.Controls.Add(this.ckIsCheckPirce);
            this.panelFir.Controls.Add(this.ckIsPnr);
            this.panelFir.Controls.Add(this.ckIsAvCheck);
            this.panelFir.Controls.Add(this.txtAdvanceTicketLimit);
            this.panelFir.Controls.Add(this.labelX10);
            this.panelFir.Controls.Add(this.txtStayMoney);
            this.panelFir.Controls.Add(this.labelX9);
            this.panelFir.Controls.Add(this.txtRebate);
            this.panelFir.Controls.Add(this.labelX8);
            this.panelFir.Controls.Add(this.labelX7);
            this.panelFir.Controls.Add(this.ckIsTaxTotalPrice);
            this.panelFir.Controls.Add(this.txtSalesNominalPrice);
            this.panelFir.Controls.Add(this.labelX5);
            this.panelFir.Controls.Add(this.txtPassengerType);
            this.panelFir.Controls.Add(this.labelX4);
            this.panelFir.Controls.Add(this.txtApplyShipping);
            this.panelFir.Controls.Add(this.labelX3);
            this.panelFir.Controls.Add(this.labelX2);
            this.panelFir.Controls.Add(this.txtTExclusionDate);
            this.panelFir.Controls.Add(this.labelX1);
            this.panelFir.Controls.Add(this.txtTravelPeriod);
            this.panelFir.Controls.Add(this.labelX6);
            this.panelFir.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFir.Location = new System.Drawing.Point(1, 12);
            this.panelFir.Name = "panelFir";
            this.panelFir.Size = new System.Drawing.Size(460, 405);
            this.panelFir.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFir.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFir.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFir.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFir.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFir.Style.GradientAngle = 90;
            this.panelFir.TabIndex = 0;
            // 
            // txtApplySchedule
            // 
            // 
            // 
            // 
            this.txtApplySchedule.Border.Class = "TextBoxBorder";
            this.txtApplySchedule.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtApplySchedule.Location = new System.Drawing.Point(92, 66);
            this.txtApplySchedule.Name = "txtApplySchedule";
            this.txtApplySchedule.PreventEnterBeep = true;
            this.txtApplySchedule.Size = new System.Drawing.Size(130, 21);
            this.txtApplySchedule.TabIndex = 5;
            this.txtApplySchedule.WatermarkText = "=1,2,3,4,5,6,7";
            // 
            // txtChildrenPrice
            // 
            // 
            // 
            // 
            this.txtChildrenPrice.Border.Class = "TextBoxBorder";
            this.txtChildrenPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtChildrenPrice.Location = new System.Drawing.Point(92, 174);
            this.txtChildrenPrice.Name = "txtChildrenPrice";
            this.txtChildrenPrice.PreventEnterBeep = true;
            this.txtChildrenPrice.Size = new System.Drawing.Size(130, 21);
            this.txtChildrenPrice.TabIndex = 13;
            this.txtChildrenPrice.WatermarkText = "=航班含税最低价+50";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(1, 336);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(85, 23);
            this.labelX18.TabIndex = 42;
            this.labelX18.Text = "其他说明";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX17
            // 
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(240, 119);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(75, 23);
            this.labelX17.TabIndex = 32;
            this.labelX17.Text = "行李额规定";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNoShowFine
            // 
            // 
            // 
            // 
            this.txtNoShowFine.Border.Class = "TextBoxBorder";
            this.txtNoShowFine.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoShowFine.Location = new System.Drawing.Point(319, 93);
            this.txtNoShowFine.Name = "txtNoShowFine";
            this.txtNoShowFine.PreventEnterBeep = true;
            this.txtNoShowFine.Size = new System.Drawing.Size(129, 21);
            this.txtNoShowFine.TabIndex = 31;
            // 
            // labelX16
            // 
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(240, 92);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 30;
            this.labelX16.Text = "NOSHOW罚金";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ckIsNoshowPostpone
            // 
            this.ckIsNoshowPostpone.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsNoshowPostpone.CheckValue = "否";
            this.ckIsNoshowPostpone.CheckValueChecked = "是";
            this.ckIsNoshowPostpone.CheckValueUnchecked = "否";
            this.ckIsNoshowPostpone.Location = new System.Drawing.Point(240, 281);
            this.ckIsNoshowPostpone.Name = "ckIsNoshowPostpone";
            this.ckIsNoshowPostpone.Size = new System.Drawing.Size(112, 23);
            this.ckIsNoshowPostpone.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsNoshowPostpone.TabIndex = 41;
            this.ckIsNoshowPostpone.Text = "NOSHOW能否改期";
            // 
            // ckIsNoshowBackTicket
            // 
            this.ckIsNoshowBackTicket.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsNoshowBackTicket.CheckValue = "否";
            this.ckIsNoshowBackTicket.CheckValueChecked = "是";
            this.ckIsNoshowBackTicket.CheckValueUnchecked = "否";
            this.ckIsNoshowBackTicket.Location = new System.Drawing.Point(240, 254);
            this.ckIsNoshowBackTicket.Name = "ckIsNoshowBackTicket";
            this.ckIsNoshowBackTicket.Size = new System.Drawing.Size(112, 23);
            this.ckIsNoshowBackTicket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsNoshowBackTicket.TabIndex = 40;
            this.ckIsNoshowBackTicket.Text = "NOSHOW能否退票";
            // 
            // txtNoShowTimeLimit
            // 
            // 
            // 
            // 
            this.txtNoShowTimeLimit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtNoShowTimeLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoShowTimeLimit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtNoShowTimeLimit.Location = new System.Drawing.Point(319, 66);
            this.txtNoShowTimeLimit.MinValue = 0;
            this.txtNoShowTimeLimit.Name = "txtNoShowTimeLimit";
            this.txtNoShowTimeLimit.ShowUpDown = true;
            this.txtNoShowTimeLimit.Size = new System.Drawing.Size(129, 21);
            this.txtNoShowTimeLimit.TabIndex = 29;
            this.txtNoShowTimeLimit.WatermarkText = "=24";
            // 
            // txtNotes
            // 
            // 
            // 
            // 
            this.txtNotes.Border.Class = "TextBoxBorder";
            this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotes.Location = new System.Drawing.Point(92, 338);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.PreventEnterBeep = true;
            this.txtNotes.Size = new System.Drawing.Size(356, 58);
            this.txtNotes.TabIndex = 43;
            this.txtNotes.WatermarkText = "=说明";
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(220, 65);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(96, 23);
            this.labelX15.TabIndex = 28;
            this.labelX15.Text = "NOSHOW规定时限";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPostponeProvision
            // 
            // 
            // 
            // 
            this.txtPostponeProvision.Border.Class = "TextBoxBorder";
            this.txtPostponeProvision.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPostponeProvision.Location = new System.Drawing.Point(319, 38);
            this.txtPostponeProvision.Name = "txtPostponeProvision";
            this.txtPostponeProvision.PreventEnterBeep = true;
            this.txtPostponeProvision.Size = new System.Drawing.Size(130, 21);
            this.txtPostponeProvision.TabIndex = 27;
            this.txtPostponeProvision.WatermarkText = "= *";
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(256, 37);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(59, 23);
            this.labelX14.TabIndex = 26;
            this.labelX14.Text = "改期规定";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtRefundProvision
            // 
            // 
            // 
            // 
            this.txtRefundProvision.Border.Class = "TextBoxBorder";
            this.txtRefundProvision.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRefundProvision.Location = new System.Drawing.Point(319, 11);
            this.txtRefundProvision.Name = "txtRefundProvision";
            this.txtRefundProvision.PreventEnterBeep = true;
            this.txtRefundProvision.Size = new System.Drawing.Size(129, 21);
            this.txtRefundProvision.TabIndex = 25;
            this.txtRefundProvision.WatermarkText = "= *";
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(256, 10);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(59, 23);
            this.labelX13.TabIndex = 24;
            this.labelX13.Text = "退票规定";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtSaleSeats
            // 
            // 
            // 
            // 
            this.txtSaleSeats.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtSaleSeats.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleSeats.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtSaleSeats.Location = new System.Drawing.Point(92, 309);
            this.txtSaleSeats.Name = "txtSaleSeats";
            this.txtSaleSeats.ShowUpDown = true;
            this.txtSaleSeats.Size = new System.Drawing.Size(130, 21);
            this.txtSaleSeats.TabIndex = 23;
            this.txtSaleSeats.WatermarkText = "=剩余座位数";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(11, 308);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(77, 23);
            this.labelX12.TabIndex = 22;
            this.labelX12.Text = "可售座位数";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPassengersAge
            // 
            // 
            // 
            // 
            this.txtPassengersAge.Border.Class = "TextBoxBorder";
            this.txtPassengersAge.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassengersAge.Location = new System.Drawing.Point(92, 282);
            this.txtPassengersAge.Name = "txtPassengersAge";
            this.txtPassengersAge.PreventEnterBeep = true;
            this.txtPassengersAge.Size = new System.Drawing.Size(130, 21);
            this.txtPassengersAge.TabIndex = 21;
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(30, 281);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(59, 23);
            this.labelX11.TabIndex = 20;
            this.labelX11.Text = "乘客年龄";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ckIsApplyPrice
            // 
            this.ckIsApplyPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsApplyPrice.CheckValue = "否";
            this.ckIsApplyPrice.CheckValueChecked = "是";
            this.ckIsApplyPrice.CheckValueUnchecked = "否";
            this.ckIsApplyPrice.Location = new System.Drawing.Point(240, 227);
            this.ckIsApplyPrice.Name = "ckIsApplyPrice";
            this.ckIsApplyPrice.Size = new System.Drawing.Size(122, 23);
            this.ckIsApplyPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsApplyPrice.TabIndex = 39;
            this.ckIsApplyPrice.Text = "是否显示为申请价";
            // 
            // ckIsSharing
            // 
            this.ckIsSharing.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsSharing.CheckValue = "否";
            this.ckIsSharing.CheckValueChecked = "是";
            this.ckIsSharing.CheckValueUnchecked = "否";
            this.ckIsSharing.Location = new System.Drawing.Point(240, 200);
            this.ckIsSharing.Name = "ckIsSharing";
            this.ckIsSharing.Size = new System.Drawing.Size(97, 23);
            this.ckIsSharing.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsSharing.TabIndex = 38;
            this.ckIsSharing.Text = "是否支持共享";
            // 
            // ckIsCheckPirce
            // 
            this.ckIsCheckPirce.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsCheckPirce.CheckValue = "否";
            this.ckIsCheckPirce.CheckValueChecked = "是";
            this.ckIsCheckPirce.CheckValueUnchecked = "否";
            this.ckIsCheckPirce.Location = new System.Drawing.Point(349, 173);
            this.ckIsCheckPirce.Name = "ckIsCheckPirce";
            this.ckIsCheckPirce.Size = new System.Drawing.Size(109, 23);
            this.ckIsCheckPirce.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsCheckPirce.TabIndex = 37;
            this.ckIsCheckPirce.Text = "是否检验票面价";
            // 
            // ckIsPnr
            // 
            this.ckIsPnr.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsPnr.CheckValue = "否";
            this.ckIsPnr.CheckValueChecked = "是";
            this.ckIsPnr.CheckValueUnchecked = "否";
            this.ckIsPnr.Location = new System.Drawing.Point(240, 173);
            this.ckIsPnr.Name = "ckIsPnr";
            this.ckIsPnr.Size = new System.Drawing.Size(97, 23);
            this.ckIsPnr.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsPnr.TabIndex = 36;
            this.ckIsPnr.Text = "是否创建PNR";
            // 
            // ckIsAvCheck
            // 
            this.ckIsAvCheck.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsAvCheck.CheckValue = "否";
            this.ckIsAvCheck.CheckValueChecked = "是";
            this.ckIsAvCheck.CheckValueUnchecked = "否";
            this.ckIsAvCheck.Location = new System.Drawing.Point(349, 146);
            this.ckIsAvCheck.Name = "ckIsAvCheck";
            this.ckIsAvCheck.Size = new System.Drawing.Size(100, 23);
            this.ckIsAvCheck.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsAvCheck.TabIndex = 35;
            this.ckIsAvCheck.Text = "是否AV校验";
            // 
            // txtAdvanceTicketLimit
            // 
            // 
            // 
            // 
            this.txtAdvanceTicketLimit.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAdvanceTicketLimit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdvanceTicketLimit.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAdvanceTicketLimit.Location = new System.Drawing.Point(92, 255);
            this.txtAdvanceTicketLimit.MinValue = 0;
            this.txtAdvanceTicketLimit.Name = "txtAdvanceTicketLimit";
            this.txtAdvanceTicketLimit.ShowUpDown = true;
            this.txtAdvanceTicketLimit.Size = new System.Drawing.Size(130, 21);
            this.txtAdvanceTicketLimit.TabIndex = 19;
            this.txtAdvanceTicketLimit.WatermarkText = "=1";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(3, 254);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(85, 23);
            this.labelX10.TabIndex = 18;
            this.labelX10.Text = "提前出票时限";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtStayMoney
            // 
            // 
            // 
            // 
            this.txtStayMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStayMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStayMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStayMoney.Location = new System.Drawing.Point(92, 228);
            this.txtStayMoney.Name = "txtStayMoney";
            this.txtStayMoney.ShowUpDown = true;
            this.txtStayMoney.Size = new System.Drawing.Size(130, 21);
            this.txtStayMoney.TabIndex = 17;
            this.txtStayMoney.WatermarkText = "=10";
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(3, 227);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(85, 23);
            this.labelX9.TabIndex = 16;
            this.labelX9.Text = "留钱";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtRebate
            // 
            // 
            // 
            // 
            this.txtRebate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRebate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRebate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRebate.Location = new System.Drawing.Point(92, 201);
            this.txtRebate.Name = "txtRebate";
            this.txtRebate.ShowUpDown = true;
            this.txtRebate.Size = new System.Drawing.Size(130, 21);
            this.txtRebate.TabIndex = 15;
            this.txtRebate.WatermarkText = "=0";
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(3, 200);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(85, 23);
            this.labelX8.TabIndex = 14;
            this.labelX8.Text = "返点";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX7
            // 
            // 
            // 
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 173);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(85, 23);
            this.labelX7.TabIndex = 12;
            this.labelX7.Text = "儿童售价";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // ckIsTaxTotalPrice
            // 
            this.ckIsTaxTotalPrice.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsTaxTotalPrice.CheckValue = "否";
            this.ckIsTaxTotalPrice.CheckValueChecked = "是";
            this.ckIsTaxTotalPrice.CheckValueUnchecked = "否";
            this.ckIsTaxTotalPrice.Location = new System.Drawing.Point(240, 146);
            this.ckIsTaxTotalPrice.Name = "ckIsTaxTotalPrice";
            this.ckIsTaxTotalPrice.Size = new System.Drawing.Size(100, 23);
            this.ckIsTaxTotalPrice.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsTaxTotalPrice.TabIndex = 34;
            this.ckIsTaxTotalPrice.Text = "是否含税总价";
            // 
            // txtSalesNominalPrice
            // 
            // 
            // 
            // 
            this.txtSalesNominalPrice.Border.Class = "TextBoxBorder";
            this.txtSalesNominalPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesNominalPrice.Location = new System.Drawing.Point(92, 147);
            this.txtSalesNominalPrice.Name = "txtSalesNominalPrice";
            this.txtSalesNominalPrice.PreventEnterBeep = true;
            this.txtSalesNominalPrice.Size = new System.Drawing.Size(130, 21);
            this.txtSalesNominalPrice.TabIndex = 11;
            this.txtSalesNominalPrice.WatermarkText = "=航班含税最低价";
            // 
            // labelX5
            // 
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(3, 146);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(85, 23);
            this.labelX5.TabIndex = 10;
            this.labelX5.Text = "销售票面价";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPassengerType
            // 
            // 
            // 
            // 
            this.txtPassengerType.Border.Class = "TextBoxBorder";
            this.txtPassengerType.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassengerType.Location = new System.Drawing.Point(92, 120);
            this.txtPassengerType.Name = "txtPassengerType";
            this.txtPassengerType.PreventEnterBeep = true;
            this.txtPassengerType.Size = new System.Drawing.Size(130, 21);
            this.txtPassengerType.TabIndex = 9;
            this.txtPassengerType.WatermarkText = "=普通成人";
            // 
            // labelX4
            // 
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 119);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(85, 23);
            this.labelX4.TabIndex = 8;
            this.labelX4.Text = "乘客类型";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtApplyShipping
            // 
            // 
            // 
            // 
            this.txtApplyShipping.Border.Class = "TextBoxBorder";
            this.txtApplyShipping.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtApplyShipping.Location = new System.Drawing.Point(92, 93);
            this.txtApplyShipping.Name = "txtApplyShipping";
            this.txtApplyShipping.PreventEnterBeep = true;
            this.txtApplyShipping.Size = new System.Drawing.Size(130, 21);
            this.txtApplyShipping.TabIndex = 7;
            this.txtApplyShipping.WatermarkText = "=Y";
            // 
            // labelX3
            // 
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(3, 92);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(85, 23);
            this.labelX3.TabIndex = 6;
            this.labelX3.Text = "适用舱位";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX2
            // 
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(3, 65);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(85, 23);
            this.labelX2.TabIndex = 4;
            this.labelX2.Text = "适用班期";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTExclusionDate
            // 
            // 
            // 
            // 
            this.txtTExclusionDate.Border.Class = "TextBoxBorder";
            this.txtTExclusionDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTExclusionDate.Location = new System.Drawing.Point(92, 38);
            this.txtTExclusionDate.Name = "txtTExclusionDate";
            this.txtTExclusionDate.PreventEnterBeep = true;
            this.txtTExclusionDate.Size = new System.Drawing.Size(130, 21);
            this.txtTExclusionDate.TabIndex = 3;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(7, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(81, 23);
            this.labelX1.TabIndex = 2;
            this.labelX1.Text = "旅行排除日期";
            // 
            // txtTravelPeriod
            // 
            // 
            // 
            // 
            this.txtTravelPeriod.Border.Class = "TextBoxBorder";
            this.txtTravelPeriod.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTravelPeriod.Location = new System.Drawing.Point(92, 11);
            this.txtTravelPeriod.Name = "txtTravelPeriod";
            this.txtTravelPeriod.PreventEnterBeep = true;
            this.txtTravelPeriod.Size = new System.Drawing.Size(130, 21);
            this.txtTravelPeriod.TabIndex = 1;
            // 
            // labelX6
            // 
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(22, 10);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(66, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = " 旅行日期";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.isEdit);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 419);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(461, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // isEdit
            // 
            this.isEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isEdit.Checked = true;
            this.isEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isEdit.CheckValue = "Y";
            this.isEdit.Location = new System.Drawing.Point(12, 4);
            this.isEdit.Name = "isEdit";
            this.isEdit.Size = new System.Drawing.Size(100, 23);
            this.isEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.isEdit.TabIndex = 0;
            this.isEdit.Text = "是否连续编辑";
            this.isEdit.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(374, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(293, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            // 
            // txtBaggageProvision
            // 
            // 
            // 
            // 
            this.txtBaggageProvision.Border.Class = "TextBoxBorder";
            this.txtBaggageProvision.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBaggageProvision.Location = new System.Drawing.Point(319, 120);
            this.txtBaggageProvision.Name = "txtBaggageProvision";
            this.txtBaggageProvision.PreventEnterBeep = true;
            this.txtBaggageProvision.Size = new System.Drawing.Size(129, 21);
            this.txtBaggageProvision.TabIndex = 44;
            // 
            // FrmQunarEditor
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(461, 458);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelFir);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmQunarEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "政策维护";
            this.panelFir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNoShowTimeLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleSeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdvanceTicketLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebate)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelFir;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTravelPeriod;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTExclusionDate;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX isEdit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtApplySchedule;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtApplyShipping;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesNominalPrice;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassengerType;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsTaxTotalPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtChildrenPrice;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.Editors.IntegerInput txtRebate;
        private DevComponents.Editors.IntegerInput txtStayMoney;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.IntegerInput txtAdvanceTicketLimit;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsAvCheck;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsPnr;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsCheckPirce;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsSharing;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsApplyPrice;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPassengersAge;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.IntegerInput txtSaleSeats;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRefundProvision;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPostponeProvision;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotes;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.Editors.IntegerInput txtNoShowTimeLimit;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsNoshowBackTicket;
        private DevComponents.DotNetBar.Controls.CheckBoxX ckIsNoshowPostpone;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNoShowFine;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBaggageProvision;
    }
}
