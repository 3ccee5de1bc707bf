namespace RobotSpider
{
    partial class FrmTaoboEditor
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTaoboEditor));
            this.panelFir = new DevComponents.DotNetBar.PanelEx();
            this.txtBaggageProvision = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.txtNotes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBackApplyFlight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGoApplyFlight = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAdvanceTicketLimit = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtBackApplyShipping = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.txtTuiChangTk = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.txtAdultFare = new DevComponents.Editors.IntegerInput();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.txtPrivateTotalStock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.txtMinPepole = new DevComponents.Editors.IntegerInput();
            this.labelX10 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.txtGoApplyShipping = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.txtBackTravelDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtGoTravelDate = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.txtSalesPeriod = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.txtProductId = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.isEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.txtTaxes = new DevComponents.Editors.DoubleInput();
            this.panelFir.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdultFare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPepole)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelFir
            // 
            this.panelFir.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFir.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelFir.Controls.Add(this.txtTaxes);
            this.panelFir.Controls.Add(this.txtBaggageProvision);
            this.panelFir.Controls.Add(this.labelX14);
            this.panelFir.Controls.Add(this.labelX13);
            this.panelFir.Controls.Add(this.txtNotes);
            this.panelFir.Controls.Add(this.txtBackApplyFlight);
            this.panelFir.Controls.Add(this.txtGoApplyFlight);
            this.panelFir.Controls.Add(this.txtAdvanceTicketLimit);
            this.panelFir.Controls.Add(this.txtBackApplyShipping);
            this.panelFir.Controls.Add(this.labelX18);
            this.panelFir.Controls.Add(this.txtTuiChangTk);
            this.panelFir.Controls.Add(this.labelX15);
            this.panelFir.Controls.Add(this.txtAdultFare);
            this.panelFir.Controls.Add(this.labelX12);
            this.panelFir.Controls.Add(this.txtPrivateTotalStock);
            this.panelFir.Controls.Add(this.labelX11);
            this.panelFir.Controls.Add(this.txtMinPepole);
            this.panelFir.Controls.Add(this.labelX10);
            this.panelFir.Controls.Add(this.labelX9);
            this.panelFir.Controls.Add(this.labelX8);
            this.panelFir.Controls.Add(this.labelX7);
            this.panelFir.Controls.Add(this.txtGoApplyShipping);
            this.panelFir.Controls.Add(this.labelX5);
            this.panelFir.Controls.Add(this.txtBackTravelDate);
            this.panelFir.Controls.Add(this.labelX4);
            this.panelFir.Controls.Add(this.txtGoTravelDate);
            this.panelFir.Controls.Add(this.labelX3);
            this.panelFir.Controls.Add(this.labelX2);
            this.panelFir.Controls.Add(this.txtSalesPeriod);
            this.panelFir.Controls.Add(this.labelX1);
            this.panelFir.Controls.Add(this.txtProductId);
            this.panelFir.Controls.Add(this.labelX6);
            this.panelFir.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFir.Location = new System.Drawing.Point(1, 12);
            this.panelFir.Name = "panelFir";
            this.panelFir.Size = new System.Drawing.Size(460, 314);
            // 
            // 
            // 
            this.panelFir.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFir.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFir.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFir.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFir.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelFir.Style.GradientAngle = 90;
            this.panelFir.TabIndex = 0;
            // 
            // txtBaggageProvision
            // 
            // 
            // 
            // 
            this.txtBaggageProvision.Border.Class = "TextBoxBorder";
            this.txtBaggageProvision.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBaggageProvision.Location = new System.Drawing.Point(92, 201);
            this.txtBaggageProvision.Name = "txtBaggageProvision";
            this.txtBaggageProvision.PreventEnterBeep = true;
            this.txtBaggageProvision.Size = new System.Drawing.Size(356, 21);
            this.txtBaggageProvision.TabIndex = 28;
            this.txtBaggageProvision.WatermarkText = "=无免费托运行李额，购买行李请联系我们";
            // 
            // labelX14
            // 
            // 
            // 
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(3, 200);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(85, 23);
            this.labelX14.TabIndex = 27;
            this.labelX14.Text = "行李额规定";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX13
            // 
            // 
            // 
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(21, 253);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(64, 23);
            this.labelX13.TabIndex = 31;
            this.labelX13.Text = "备注信息";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtNotes
            // 
            // 
            // 
            // 
            this.txtNotes.Border.Class = "TextBoxBorder";
            this.txtNotes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNotes.Location = new System.Drawing.Point(91, 255);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.PreventEnterBeep = true;
            this.txtNotes.Size = new System.Drawing.Size(356, 52);
            this.txtNotes.TabIndex = 0;
            this.txtNotes.WatermarkText = "=说明";
            // 
            // txtBackApplyFlight
            // 
            // 
            // 
            // 
            this.txtBackApplyFlight.Border.Class = "TextBoxBorder";
            this.txtBackApplyFlight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBackApplyFlight.Location = new System.Drawing.Point(318, 38);
            this.txtBackApplyFlight.Name = "txtBackApplyFlight";
            this.txtBackApplyFlight.PreventEnterBeep = true;
            this.txtBackApplyFlight.Size = new System.Drawing.Size(130, 21);
            this.txtBackApplyFlight.TabIndex = 7;
            this.txtBackApplyFlight.WatermarkText = "=自定义";
            // 
            // txtGoApplyFlight
            // 
            // 
            // 
            // 
            this.txtGoApplyFlight.Border.Class = "TextBoxBorder";
            this.txtGoApplyFlight.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoApplyFlight.Location = new System.Drawing.Point(318, 11);
            this.txtGoApplyFlight.Name = "txtGoApplyFlight";
            this.txtGoApplyFlight.PreventEnterBeep = true;
            this.txtGoApplyFlight.Size = new System.Drawing.Size(130, 21);
            this.txtGoApplyFlight.TabIndex = 3;
            this.txtGoApplyFlight.WatermarkText = "=航班号";
            // 
            // txtAdvanceTicketLimit
            // 
            // 
            // 
            // 
            this.txtAdvanceTicketLimit.Border.Class = "TextBoxBorder";
            this.txtAdvanceTicketLimit.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdvanceTicketLimit.Location = new System.Drawing.Point(92, 66);
            this.txtAdvanceTicketLimit.Name = "txtAdvanceTicketLimit";
            this.txtAdvanceTicketLimit.PreventEnterBeep = true;
            this.txtAdvanceTicketLimit.Size = new System.Drawing.Size(130, 21);
            this.txtAdvanceTicketLimit.TabIndex = 9;
            this.txtAdvanceTicketLimit.WatermarkText = "=1";
            // 
            // txtBackApplyShipping
            // 
            // 
            // 
            // 
            this.txtBackApplyShipping.Border.Class = "TextBoxBorder";
            this.txtBackApplyShipping.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBackApplyShipping.Location = new System.Drawing.Point(92, 174);
            this.txtBackApplyShipping.Name = "txtBackApplyShipping";
            this.txtBackApplyShipping.PreventEnterBeep = true;
            this.txtBackApplyShipping.Size = new System.Drawing.Size(130, 21);
            this.txtBackApplyShipping.TabIndex = 26;
            this.txtBackApplyShipping.WatermarkText = "=自定义";
            // 
            // labelX18
            // 
            // 
            // 
            // 
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(22, 226);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(64, 23);
            this.labelX18.TabIndex = 29;
            this.labelX18.Text = "退改条款";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtTuiChangTk
            // 
            // 
            // 
            // 
            this.txtTuiChangTk.Border.Class = "TextBoxBorder";
            this.txtTuiChangTk.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTuiChangTk.Location = new System.Drawing.Point(92, 228);
            this.txtTuiChangTk.Multiline = true;
            this.txtTuiChangTk.Name = "txtTuiChangTk";
            this.txtTuiChangTk.PreventEnterBeep = true;
            this.txtTuiChangTk.Size = new System.Drawing.Size(356, 21);
            this.txtTuiChangTk.TabIndex = 30;
            this.txtTuiChangTk.WatermarkText = "=不允许退票，不允许改期，不允许退税费";
            // 
            // labelX15
            // 
            // 
            // 
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(255, 147);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(60, 23);
            this.labelX15.TabIndex = 23;
            this.labelX15.Text = "税费";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtAdultFare
            // 
            // 
            // 
            // 
            this.txtAdultFare.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtAdultFare.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAdultFare.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtAdultFare.Location = new System.Drawing.Point(318, 121);
            this.txtAdultFare.Name = "txtAdultFare";
            this.txtAdultFare.ShowUpDown = true;
            this.txtAdultFare.Size = new System.Drawing.Size(130, 21);
            this.txtAdultFare.TabIndex = 20;
            this.txtAdultFare.WatermarkText = "=该航班含税最低票价";
            // 
            // labelX12
            // 
            // 
            // 
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(237, 120);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(77, 23);
            this.labelX12.TabIndex = 19;
            this.labelX12.Text = "成人票价";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtPrivateTotalStock
            // 
            // 
            // 
            // 
            this.txtPrivateTotalStock.Border.Class = "TextBoxBorder";
            this.txtPrivateTotalStock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPrivateTotalStock.Location = new System.Drawing.Point(318, 94);
            this.txtPrivateTotalStock.Name = "txtPrivateTotalStock";
            this.txtPrivateTotalStock.PreventEnterBeep = true;
            this.txtPrivateTotalStock.Size = new System.Drawing.Size(130, 21);
            this.txtPrivateTotalStock.TabIndex = 15;
            this.txtPrivateTotalStock.WatermarkText = "=剩余座位数";
            // 
            // labelX11
            // 
            // 
            // 
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(229, 93);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(86, 23);
            this.labelX11.TabIndex = 14;
            this.labelX11.Text = "私有库存总数";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtMinPepole
            // 
            // 
            // 
            // 
            this.txtMinPepole.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtMinPepole.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtMinPepole.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtMinPepole.Location = new System.Drawing.Point(318, 67);
            this.txtMinPepole.MinValue = 0;
            this.txtMinPepole.Name = "txtMinPepole";
            this.txtMinPepole.ShowUpDown = true;
            this.txtMinPepole.Size = new System.Drawing.Size(130, 21);
            this.txtMinPepole.TabIndex = 11;
            this.txtMinPepole.WatermarkText = "=2";
            // 
            // labelX10
            // 
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(229, 66);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(85, 23);
            this.labelX10.TabIndex = 10;
            this.labelX10.Text = "最少乘机人数";
            this.labelX10.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX9
            // 
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(229, 37);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(85, 23);
            this.labelX9.TabIndex = 6;
            this.labelX9.Text = "回程适用航班";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // labelX8
            // 
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(229, 10);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(85, 23);
            this.labelX8.TabIndex = 2;
            this.labelX8.Text = "去程适用航班";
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
            this.labelX7.TabIndex = 25;
            this.labelX7.Text = "回程适用舱位";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtGoApplyShipping
            // 
            // 
            // 
            // 
            this.txtGoApplyShipping.Border.Class = "TextBoxBorder";
            this.txtGoApplyShipping.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoApplyShipping.Location = new System.Drawing.Point(92, 147);
            this.txtGoApplyShipping.Name = "txtGoApplyShipping";
            this.txtGoApplyShipping.PreventEnterBeep = true;
            this.txtGoApplyShipping.Size = new System.Drawing.Size(130, 21);
            this.txtGoApplyShipping.TabIndex = 22;
            this.txtGoApplyShipping.WatermarkText = "=Y";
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
            this.labelX5.TabIndex = 21;
            this.labelX5.Text = "去程适用舱位";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtBackTravelDate
            // 
            // 
            // 
            // 
            this.txtBackTravelDate.Border.Class = "TextBoxBorder";
            this.txtBackTravelDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtBackTravelDate.Location = new System.Drawing.Point(92, 120);
            this.txtBackTravelDate.Name = "txtBackTravelDate";
            this.txtBackTravelDate.PreventEnterBeep = true;
            this.txtBackTravelDate.Size = new System.Drawing.Size(130, 21);
            this.txtBackTravelDate.TabIndex = 18;
            this.txtBackTravelDate.WatermarkText = "=自定义";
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
            this.labelX4.TabIndex = 17;
            this.labelX4.Text = "回程旅行日期";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtGoTravelDate
            // 
            // 
            // 
            // 
            this.txtGoTravelDate.Border.Class = "TextBoxBorder";
            this.txtGoTravelDate.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoTravelDate.Location = new System.Drawing.Point(92, 93);
            this.txtGoTravelDate.Name = "txtGoTravelDate";
            this.txtGoTravelDate.PreventEnterBeep = true;
            this.txtGoTravelDate.Size = new System.Drawing.Size(130, 21);
            this.txtGoTravelDate.TabIndex = 13;
            this.txtGoTravelDate.WatermarkText = "=起飞日期";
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
            this.labelX3.TabIndex = 12;
            this.labelX3.Text = "去程旅行日期";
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
            this.labelX2.TabIndex = 8;
            this.labelX2.Text = "提前出票时限";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txtSalesPeriod
            // 
            // 
            // 
            // 
            this.txtSalesPeriod.Border.Class = "TextBoxBorder";
            this.txtSalesPeriod.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSalesPeriod.Location = new System.Drawing.Point(92, 38);
            this.txtSalesPeriod.Name = "txtSalesPeriod";
            this.txtSalesPeriod.PreventEnterBeep = true;
            this.txtSalesPeriod.Size = new System.Drawing.Size(130, 21);
            this.txtSalesPeriod.TabIndex = 5;
            // 
            // labelX1
            // 
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(19, 37);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(67, 23);
            this.labelX1.TabIndex = 4;
            this.labelX1.Text = "销售时间段";
            // 
            // txtProductId
            // 
            // 
            // 
            // 
            this.txtProductId.Border.Class = "TextBoxBorder";
            this.txtProductId.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtProductId.Location = new System.Drawing.Point(92, 11);
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.PreventEnterBeep = true;
            this.txtProductId.Size = new System.Drawing.Size(130, 21);
            this.txtProductId.TabIndex = 1;
            this.txtProductId.WatermarkText = "=航班号";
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
            this.labelX6.Text = "  产品编号";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.isEdit);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 332);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(461, 39);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 1;
            // 
            // isEdit
            // 
            // 
            // 
            // 
            this.isEdit.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.isEdit.Checked = true;
            this.isEdit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.isEdit.CheckValue = "Y";
            this.isEdit.Location = new System.Drawing.Point(12, 4);
            this.isEdit.Name = "isEdit";
            this.isEdit.Size = new System.Drawing.Size(100, 23);
            this.isEdit.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.isEdit.TabIndex = 0;
            this.isEdit.Text = "是否连续编辑";
            this.isEdit.Visible = false;
            // 
            // buttonX2
            // 
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(374, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            // 
            // btnOk
            // 
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueOrb;
            this.btnOk.Location = new System.Drawing.Point(293, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            // 
            // txtTaxes
            // 
            // 
            // 
            // 
            this.txtTaxes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTaxes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxes.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTaxes.Increment = 1D;
            this.txtTaxes.Location = new System.Drawing.Point(318, 148);
            this.txtTaxes.Name = "txtTaxes";
            this.txtTaxes.ShowUpDown = true;
            this.txtTaxes.Size = new System.Drawing.Size(129, 21);
            this.txtTaxes.TabIndex = 24;
            this.txtTaxes.WatermarkText = "默认计算41/100=0.41";
            // 
            // FrmTaoboEditor
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(461, 371);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelFir);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTaoboEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "政策维护";
            this.panelFir.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdultFare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMinPepole)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx panelFir;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnOk;
        private DevComponents.DotNetBar.ButtonX buttonX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtProductId;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtSalesPeriod;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.Controls.CheckBoxX isEdit;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAdvanceTicketLimit;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoTravelDate;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoApplyShipping;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBackTravelDate;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBackApplyShipping;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.Editors.IntegerInput txtMinPepole;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPrivateTotalStock;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.Editors.IntegerInput txtAdultFare;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTuiChangTk;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBackApplyFlight;
        private DevComponents.DotNetBar.Controls.TextBoxX txtGoApplyFlight;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.Controls.TextBoxX txtNotes;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBaggageProvision;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevComponents.Editors.DoubleInput txtTaxes;
    }
}
