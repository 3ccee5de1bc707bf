/*
 * Lets a user edit one ctrip record through two-way Windows Forms data binding, then saves either
 * that record or a batch of new records built from its values. The constructors must call
 * InitializeComponent before BindFormControl, because the bindings attach to controls that
 * InitializeComponent creates. While the dialog is open, every bound control writes straight into
 * the shared _entry instance. The two check boxes are not bound; btnOk_Click converts them to the
 * stored 是/否 strings. On OK the saved object or list is placed in Tag and DialogResult becomes OK,
 * which is how the caller gets the result.
 */
namespace RobotSpider
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;
    using DevComponents.Editors;
    using RobotBLL.Plugin.EF;
    using RobotCommon;


    /// <summary>
    /// Data moves in and out of this form only through BindFormControl and btnOk_Click. The other
    /// members build, show or dispose the layout.
    /// </summary>
    public class FrmCTripEditor : Office2007Form
    {
        /// <summary>
        /// The record the controls are bound to. Edits change it in place, even if the dialog is
        /// later cancelled. In batch mode it also serves as the template whose field values are
        /// copied.
        /// </summary>
        private readonly ctrip _entry;
        /// <summary>
        /// Null selects single-record mode. Otherwise each tuple supplies the LinkId (Item1) and id
        /// (Item2) of one record in the batch.
        /// </summary>
        private readonly List<Tuple<int, int, int>> _listIds;

        private PanelEx panelFir;
        private PanelEx panelEx1;
        private ButtonX btnOk;
        private ButtonX buttonX2;
        private TextBoxX txtSchedule;
        private LabelX labelX6;
        private TextBoxX txtSaleStock;
        private LabelX labelX1;
        private CheckBoxX isEdit;
        private TextBoxX txtAvailableFlights;
        private LabelX labelX2;
        private TextBoxX txtNoBabySeatPrice;
        private LabelX labelX3;
        private TextBoxX txtLeg;
        private LabelX labelX5;
        private TextBoxX txtApplyNation;
        private LabelX labelX4;
        /// <summary>
        /// The designer gives both check boxes CheckValueChecked 是 and CheckValueUnchecked 否. This
        /// class never reads those values: it sets and reads the boxes' Checked property and
        /// converts it to 是/否 itself.
        /// </summary>
        private CheckBoxX ckIsGoChange;
        private TextBoxX txtNoBabySeatTaxes;
        private LabelX labelX7;
        private LabelX labelX8;
        private IntegerInput txtRebate;
        private IntegerInput txtStayMoney;
        private LabelX labelX9;
        private CheckBoxX ckIsAllReturnTicket;
        private TextBoxX txtPassengersAge;
        private LabelX labelX11;
        private LabelX labelX13;
        private TextBoxX txtGoCurrency;
        private LabelX labelX14;
        private TextBoxX txtRemarksTicket;
        private LabelX labelX15;
        private TextBoxX txtNoShow;
        private LabelX labelX16;
        private LabelX labelX18;
        private PanelEx panelEx2;
        private GroupPanel groupPanel1;
        private LabelX labelX19;
        private TextBoxX txtExceptNation;
        private TextBoxX txtGoChangePrice;
        private LabelX labelX12;
        private TextBoxX txtAllReturnPrice;
        private LabelX labelX17;
        private LabelX labelX20;
        private TextBoxX txtAllReturnCurrency;
        private TextBoxX txtJobsTime;
        private DoubleInput txtTaxes;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Single-record constructor. Unlike the batch constructor, it puts the record id in the
        /// title and wires the check-box handlers that fill in the currencies.
        /// </summary>
        public FrmCTripEditor(ctrip entry)
        {
            InitializeComponent();
            // The OK click handler is attached in FrmCTripEditor_Load, not here, so btnOk has no
            // handler until the form loads for display.
            Load += FrmCTripEditor_Load;
            // _entry must be assigned before BindFormControl runs, because every binding uses it
            // as its data source and the check-box states are read from it.
            _entry = entry;
            BindFormControl();
            // The title appends the record's id, so a record with id 42 shows "政策维护,ID=42".
            Text = $@"政策维护,ID={entry.id}";
            // These handlers are subscribed after BindFormControl has set the initial Checked
            // states, so they do not run during loading. A record's stored currencies are
            // therefore not overwritten with CNY or blanked just by opening it.
            ckIsGoChange.CheckedChangedEx += ckIsGoChange_CheckedChanged;
            ckIsAllReturnTicket.CheckedChangedEx += ckIsAllReturnTicket_CheckedChangedEx;

        }

        /// <summary>
        /// Ticking the box puts CNY in the currency box; unticking it clears the box. The currency
        /// box is bound with OnPropertyChanged, so the new text also reaches AllReturnCurrency on
        /// _entry.
        /// </summary>
        private void ckIsAllReturnTicket_CheckedChangedEx(object sender, CheckBoxXChangeEventArgs e)
        {
            // NewChecked holds the state after the change, so the currency text always follows the
            // box's new state.
            txtAllReturnCurrency.Text = e.NewChecked.Checked
                ? "CNY"
                : "";
        }

        /// <summary>
        /// This is the go-change counterpart of ckIsAllReturnTicket_CheckedChangedEx. Its text
        /// reaches GoCurrency on _entry through the OnPropertyChanged binding on txtGoCurrency.
        /// </summary>
        private void ckIsGoChange_CheckedChanged(object sender, CheckBoxXChangeEventArgs e)
        {
            txtGoCurrency.Text = e.NewChecked.Checked
                    ? "CNY"
                    : "";
        }
        /// <summary>
        /// Batch constructor. It keeps the designer title and does not wire the currency handlers,
        /// so in this mode ticking a box leaves the currency text unchanged.
        /// </summary>
        public FrmCTripEditor(ctrip entry, List<Tuple<int, int, int>> listIds)
        {
            // InitializeComponent must still come before BindFormControl here, for the same reason
            // as in the single-record constructor.
            InitializeComponent();
            Load += FrmCTripEditor_Load;
            _entry = entry;
            // The caller's list is stored by reference, not copied. Changes the caller makes to it
            // before OK is pressed change which records are built.
            _listIds = listIds;
            BindFormControl();
        }

        /// <summary>
        /// Sealed, so the title assignment in the constructor cannot reach an override in a derived
        /// class.
        /// </summary>
        public sealed override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// btnOk is also the form's AcceptButton, so pressing Enter comes through the same handler
        /// once this subscription exists.
        /// </summary>
        private void FrmCTripEditor_Load(object sender, EventArgs e)
        {
            // Subscribing here, not in a constructor, means no click reaches btnOk_Click before
            // the form has loaded.
            btnOk.Click += btnOk_Click;
        }

        /// <summary>
        /// The result in Tag has a different type per mode: the edited ctrip in single-record mode,
        /// or a List&lt;ctrip&gt; in batch mode. The caller has to know which constructor it used.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The check boxes have no data binding, so their state is turned here into the 是/否
            // strings the record stores.
            var isGo = ckIsGoChange.Checked ? "是" : "否";
            var isAllBack = ckIsAllReturnTicket.Checked ? "是" : "否";
            // The mode depends only on whether _listIds is null. A null list passed to the batch
            // constructor therefore also gives single-record behaviour.
            if (_listIds == null)
            {
                // These assignments overwrite whatever flag values _entry was loaded with. This is
                // the only place the check boxes reach _entry.
                _entry.IsGoChange = isGo;
                _entry.IsAllReturnTicket = isAllBack;
                // The edits are already on _entry through the bindings; only the two flags need
                // setting before the save.
                BCtrip.Instance.EditObject(_entry);
                // Tag holds the same instance that was bound and passed in, not a copy, so the
                // caller's object already carries every edit.
                Tag = _entry;
            }
            else
            {
                // Builds one new ctrip per tuple and copies the edited values into it. For
                // example, tuple (7, 42, …) gives a record with id 42 and LinkId 7. Only the
                // properties listed here are copied; any other ctrip property keeps the value a
                // new instance starts with. An empty _listIds produces an empty list that is still
                // passed to EditObject.
                var list = new List<ctrip>();
                // IsGoChange and IsAllReturnTicket come from the check-box strings, not from
                // _entry, because batch mode never writes the flags back onto _entry. Every other
                // copied value is read from _entry as the bindings left it when OK was pressed.
                _listIds.ForEach(k => list.Add(new ctrip
                {
                    id = k.Item2,
                    LinkId = k.Item1,
                    AirType = _entry.AirType,
                    AvailableFlights = _entry.AvailableFlights,
                    Taxes = _entry.Taxes,
                    Leg = _entry.Leg,
                    NoBabySeatPrice = _entry.NoBabySeatPrice,
                    NoBabySeatTaxes = _entry.NoBabySeatTaxes,
                    ApplyNation = _entry.ApplyNation,
                    ExceptNation = _entry.ExceptNation,
                    PassengersAge = _entry.PassengersAge,
                    Rebate = _entry.Rebate,
                    StayMoney = _entry.StayMoney,
                    IsGoChange = isGo,
                    GoChangePrice = _entry.GoChangePrice,
                    GoCurrency = _entry.GoCurrency,
                    IsAllReturnTicket = isAllBack,
                    AllReturnPrice = _entry.AllReturnPrice,
                    AllReturnCurrency = _entry.AllReturnCurrency,
                    NoShow = _entry.NoShow,
                    RemarksTicket = _entry.RemarksTicket,
                    JobsTime = _entry.JobsTime,
                    Schedule = _entry.Schedule,
                    ProductType = _entry.ProductType,
                    FlightNumber = _entry.FlightNumber,
                    ShippingSpace = _entry.ShippingSpace,
                    TravelDates = _entry.TravelDates,
                    SaleStock = _entry.SaleStock
                }));
                // The whole list goes to EditObject in one call, after every tuple has been turned
                // into a record.
                BCtrip.Instance.EditObject(list);
                // Tag holds the newly built list. The caller's tuple list and _entry are not
                // changed by this step.
                Tag = list;
            }
            // Setting DialogResult closes the modal dialog. The cancel button closes it through
            // its own DialogResult.Cancel, without saving.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Clears any existing bindings on the listed controls before adding new ones. Adding a
        /// second binding for the same control property throws, so this makes repeated calls
        /// possible. The numeric inputs bind their Value and the text boxes bind Text. Every
        /// binding writes back to _entry as soon as the control's property changes.
        /// </summary>
        private void BindFormControl()
        {
            // The clear has to run before the Add calls below, so that each control property has
            // at most one binding afterwards.
            DataBindClear(new BindingList<Control>
            {
                txtAvailableFlights,
                txtTaxes,
                txtLeg,
                txtNoBabySeatPrice,
                txtNoBabySeatTaxes,
                txtApplyNation,
                txtExceptNation,
                txtRebate,
                txtStayMoney,
                ckIsGoChange,
                txtGoChangePrice,
                txtGoCurrency,
                ckIsAllReturnTicket,
                txtAllReturnPrice,
                txtAllReturnCurrency,
                txtNoShow,
                txtRemarksTicket,
                txtJobsTime,
                txtSchedule,
                txtSaleStock,
                txtPassengersAge
            });
            // The fourth argument enables formatting, so non-string properties are converted to
            // and from the control value. With OnPropertyChanged, each change is written to _entry
            // at once instead of when the control is validated.
            txtAvailableFlights.DataBindings.Add("Text", _entry, "AvailableFlights", true, DataSourceUpdateMode.OnPropertyChanged);
            // DoubleInput exposes the number through Value, so Taxes is bound to Value rather than
            // Text, like Rebate and StayMoney below.
            txtTaxes.DataBindings.Add("Value", _entry, "Taxes", true, DataSourceUpdateMode.OnPropertyChanged);
            txtLeg.DataBindings.Add("Text", _entry, "Leg", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNoBabySeatPrice.DataBindings.Add("Text", _entry, "NoBabySeatPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNoBabySeatTaxes.DataBindings.Add("Text", _entry, "NoBabySeatTaxes", true, DataSourceUpdateMode.OnPropertyChanged);
            txtApplyNation.DataBindings.Add("Text", _entry, "ApplyNation", true, DataSourceUpdateMode.OnPropertyChanged);
            txtExceptNation.DataBindings.Add("Text", _entry, "ExceptNation", true, DataSourceUpdateMode.OnPropertyChanged);
            // Rebate, like StayMoney on the next line, is bound to the IntegerInput's Value.
            txtRebate.DataBindings.Add("Value", _entry, "Rebate", true, DataSourceUpdateMode.OnPropertyChanged);
            txtStayMoney.DataBindings.Add("Value", _entry, "StayMoney", true, DataSourceUpdateMode.OnPropertyChanged);
            txtGoChangePrice.DataBindings.Add("Text", _entry, "GoChangePrice", true, DataSourceUpdateMode.OnPropertyChanged);
            // The check-box handler writes CNY or an empty string into this box; this binding then
            // carries that text into GoCurrency on _entry.
            txtGoCurrency.DataBindings.Add("Text", _entry, "GoCurrency", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAllReturnPrice.DataBindings.Add("Text", _entry, "AllReturnPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            // This binding carries the text set by ckIsAllReturnTicket_CheckedChangedEx into
            // AllReturnCurrency on _entry.
            txtAllReturnCurrency.DataBindings.Add("Text", _entry, "AllReturnCurrency", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNoShow.DataBindings.Add("Text", _entry, "NoShow", true, DataSourceUpdateMode.OnPropertyChanged);
            txtRemarksTicket.DataBindings.Add("Text", _entry, "RemarksTicket", true, DataSourceUpdateMode.OnPropertyChanged);
            txtJobsTime.DataBindings.Add("Text", _entry, "JobsTime", true, DataSourceUpdateMode.OnPropertyChanged);
            txtSchedule.DataBindings.Add("Text", _entry, "Schedule", true, DataSourceUpdateMode.OnPropertyChanged);
            // SaleStock is bound as Text, so whatever is typed is converted to the property's type
            // when the value is pushed back.
            txtSaleStock.DataBindings.Add("Text", _entry, "SaleStock", true, DataSourceUpdateMode.OnPropertyChanged);
            // The check boxes get no DataBindings entry, even though DataBindClear clears them.
            // Their state is set below from the stored strings.
            txtPassengersAge.DataBindings.Add("Text", _entry, "PassengersAge", true, DataSourceUpdateMode.OnPropertyChanged);


            //绑定checkbox
            ckIsGoChange.Checked = _entry.IsGoChange == "是";
            // The check boxes count as checked only when the stored string is exactly 是; null or
            // any other text leaves them unchecked.
            ckIsAllReturnTicket.Checked = _entry.IsAllReturnTicket == "是";

        }

        /// <summary>
        /// Removes every binding from each given control. BindFormControl passes all the controls
        /// it binds, plus the two check boxes.
        /// </summary>
        private void DataBindClear(IEnumerable<Control> controls)
        {
            // An empty sequence clears nothing. Each control loses all its bindings, not only the
            // ones this class added.
            foreach (var control in controls)
                control.DataBindings.Clear();
        }
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, and only if it
            // was created. The finalizer path (disposing false) skips managed resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose still runs in both cases, so the form's own controls and handle are
            // released by the Form base class.
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCTripEditor));
            this.panelFir = new DevComponents.DotNetBar.PanelEx();
            this.txtJobsTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAllReturnPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX17 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.txtAllReturnCurrency = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtGoChangePrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX12 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.txtExceptNation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAvailableFlights = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtSaleStock = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.txtSchedule = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtNoBabySeatTaxes = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.txtNoBabySeatPrice = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtRemarksTicket = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.txtNoShow = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtApplyNation = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.txtPassengersAge = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.labelX15 = new DevComponents.DotNetBar.LabelX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX14 = new DevComponents.DotNetBar.LabelX();
            this.ckIsAllReturnTicket = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtGoCurrency = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtStayMoney = new DevComponents.Editors.IntegerInput();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.txtRebate = new DevComponents.Editors.IntegerInput();
            this.labelX8 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.ckIsGoChange = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.txtLeg = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.isEdit = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.buttonX2 = new DevComponents.DotNetBar.ButtonX();
            this.btnOk = new DevComponents.DotNetBar.ButtonX();
            this.txtTaxes = new DevComponents.Editors.DoubleInput();
            this.panelFir.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.panelEx2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStayMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebate)).BeginInit();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxes)).BeginInit();
            this.SuspendLayout();
            // panelFir
            this.panelFir.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelFir.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelFir.Controls.Add(this.txtTaxes);
            this.panelFir.Controls.Add(this.txtJobsTime);
            this.panelFir.Controls.Add(this.txtAllReturnPrice);
            this.panelFir.Controls.Add(this.labelX17);
            this.panelFir.Controls.Add(this.labelX20);
            this.panelFir.Controls.Add(this.txtAllReturnCurrency);
            this.panelFir.Controls.Add(this.txtGoChangePrice);
            this.panelFir.Controls.Add(this.labelX12);
            this.panelFir.Controls.Add(this.labelX19);
            this.panelFir.Controls.Add(this.txtExceptNation);
            this.panelFir.Controls.Add(this.txtAvailableFlights);
            this.panelFir.Controls.Add(this.groupPanel1);
            this.panelFir.Controls.Add(this.panelEx2);
            this.panelFir.Controls.Add(this.txtNoBabySeatTaxes);
            this.panelFir.Controls.Add(this.labelX18);
            this.panelFir.Controls.Add(this.labelX2);
            this.panelFir.Controls.Add(this.labelX3);
            this.panelFir.Controls.Add(this.txtNoBabySeatPrice);
            this.panelFir.Controls.Add(this.txtRemarksTicket);
            this.panelFir.Controls.Add(this.labelX4);
            this.panelFir.Controls.Add(this.txtNoShow);
            this.panelFir.Controls.Add(this.txtApplyNation);
            this.panelFir.Controls.Add(this.labelX16);
            this.panelFir.Controls.Add(this.txtPassengersAge);
            this.panelFir.Controls.Add(this.labelX11);
            this.panelFir.Controls.Add(this.labelX15);
            this.panelFir.Controls.Add(this.labelX13);
            this.panelFir.Controls.Add(this.labelX14);
            this.panelFir.Controls.Add(this.ckIsAllReturnTicket);
            this.panelFir.Controls.Add(this.txtGoCurrency);
            this.panelFir.Controls.Add(this.txtStayMoney);
            this.panelFir.Controls.Add(this.labelX9);
            this.panelFir.Controls.Add(this.txtRebate);
            this.panelFir.Controls.Add(this.labelX8);
            this.panelFir.Controls.Add(this.labelX7);
            this.panelFir.Controls.Add(this.ckIsGoChange);
            this.panelFir.Controls.Add(this.txtLeg);
            this.panelFir.Controls.Add(this.labelX5);
            this.panelFir.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelFir.Location = new System.Drawing.Point(1, 5);
            this.panelFir.Name = "panelFir";
            this.panelFir.Size = new System.Drawing.Size(460, 412);
            this.panelFir.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelFir.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelFir.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelFir.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelFir.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelFir.Style.GradientAngle = 90;
            this.panelFir.TabIndex = 0;
            // txtJobsTime
            this.txtJobsTime.Border.Class = "TextBoxBorder";
            this.txtJobsTime.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtJobsTime.Location = new System.Drawing.Point(92, 284);
            this.txtJobsTime.Name = "txtJobsTime";
            this.txtJobsTime.PreventEnterBeep = true;
            this.txtJobsTime.Size = new System.Drawing.Size(89, 21);
            this.txtJobsTime.TabIndex = 32;
            // txtAllReturnPrice
            this.txtAllReturnPrice.Border.Class = "TextBoxBorder";
            this.txtAllReturnPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAllReturnPrice.Location = new System.Drawing.Point(319, 257);
            this.txtAllReturnPrice.Name = "txtAllReturnPrice";
            this.txtAllReturnPrice.PreventEnterBeep = true;
            this.txtAllReturnPrice.Size = new System.Drawing.Size(130, 21);
            this.txtAllReturnPrice.TabIndex = 30;
            // labelX17
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(187, 256);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(129, 23);
            this.labelX17.TabIndex = 29;
            this.labelX17.Text = "全部未使用退票费用";
            this.labelX17.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX20
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(197, 284);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(117, 23);
            this.labelX20.TabIndex = 33;
            this.labelX20.Text = "全部未使用退票币种";
            this.labelX20.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtAllReturnCurrency
            this.txtAllReturnCurrency.Border.Class = "TextBoxBorder";
            this.txtAllReturnCurrency.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAllReturnCurrency.Location = new System.Drawing.Point(318, 285);
            this.txtAllReturnCurrency.Name = "txtAllReturnCurrency";
            this.txtAllReturnCurrency.PreventEnterBeep = true;
            this.txtAllReturnCurrency.Size = new System.Drawing.Size(130, 21);
            this.txtAllReturnCurrency.TabIndex = 34;
            this.txtAllReturnCurrency.WatermarkText = "= CNY";
            // txtGoChangePrice
            this.txtGoChangePrice.Border.Class = "TextBoxBorder";
            this.txtGoChangePrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoChangePrice.Location = new System.Drawing.Point(319, 176);
            this.txtGoChangePrice.Name = "txtGoChangePrice";
            this.txtGoChangePrice.PreventEnterBeep = true;
            this.txtGoChangePrice.Size = new System.Drawing.Size(130, 21);
            this.txtGoChangePrice.TabIndex = 19;
            // labelX12
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(228, 175);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(88, 23);
            this.labelX12.TabIndex = 18;
            this.labelX12.Text = "去程改期费用";
            this.labelX12.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX19
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Location = new System.Drawing.Point(3, 229);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(85, 23);
            this.labelX19.TabIndex = 24;
            this.labelX19.Text = "除外乘客国籍";
            this.labelX19.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtExceptNation
            this.txtExceptNation.Border.Class = "TextBoxBorder";
            this.txtExceptNation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtExceptNation.Location = new System.Drawing.Point(92, 230);
            this.txtExceptNation.Name = "txtExceptNation";
            this.txtExceptNation.PreventEnterBeep = true;
            this.txtExceptNation.Size = new System.Drawing.Size(130, 21);
            this.txtExceptNation.TabIndex = 25;
            // txtAvailableFlights
            this.txtAvailableFlights.Border.Class = "TextBoxBorder";
            this.txtAvailableFlights.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtAvailableFlights.Location = new System.Drawing.Point(92, 68);
            this.txtAvailableFlights.Name = "txtAvailableFlights";
            this.txtAvailableFlights.PreventEnterBeep = true;
            this.txtAvailableFlights.Size = new System.Drawing.Size(130, 21);
            this.txtAvailableFlights.TabIndex = 2;
            this.txtAvailableFlights.WatermarkText = "=航班号";
            // groupPanel1
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.txtSaleStock);
            this.groupPanel1.Controls.Add(this.labelX1);
            this.groupPanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Location = new System.Drawing.Point(0, 32);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(460, 30);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Dot;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 1;
            // txtSaleStock
            this.txtSaleStock.Border.Class = "TextBoxBorder";
            this.txtSaleStock.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSaleStock.Location = new System.Drawing.Point(127, 0);
            this.txtSaleStock.Name = "txtSaleStock";
            this.txtSaleStock.PreventEnterBeep = true;
            this.txtSaleStock.Size = new System.Drawing.Size(318, 21);
            this.txtSaleStock.TabIndex = 0;
            this.txtSaleStock.WatermarkText = "=剩余座位数";
            // labelX1
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Location = new System.Drawing.Point(0, -1);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(129, 23);
            this.labelX1.TabIndex = 1;
            this.labelX1.Text = "库存信息->可售库存数";
            // panelEx2
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Controls.Add(this.txtSchedule);
            this.panelEx2.Controls.Add(this.labelX6);
            this.panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(460, 32);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 0;
            // txtSchedule
            this.txtSchedule.Border.Class = "TextBoxBorder";
            this.txtSchedule.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtSchedule.Location = new System.Drawing.Point(130, 6);
            this.txtSchedule.Name = "txtSchedule";
            this.txtSchedule.PreventEnterBeep = true;
            this.txtSchedule.Size = new System.Drawing.Size(319, 21);
            this.txtSchedule.TabIndex = 1;
            // labelX6
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Location = new System.Drawing.Point(3, 5);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(126, 23);
            this.labelX6.TabIndex = 0;
            this.labelX6.Text = "航班号管理->班期";
            // txtNoBabySeatTaxes
            this.txtNoBabySeatTaxes.Border.Class = "TextBoxBorder";
            this.txtNoBabySeatTaxes.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoBabySeatTaxes.Location = new System.Drawing.Point(92, 176);
            this.txtNoBabySeatTaxes.Name = "txtNoBabySeatTaxes";
            this.txtNoBabySeatTaxes.PreventEnterBeep = true;
            this.txtNoBabySeatTaxes.Size = new System.Drawing.Size(130, 21);
            this.txtNoBabySeatTaxes.TabIndex = 17;
            // labelX18
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Location = new System.Drawing.Point(1, 310);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(85, 23);
            this.labelX18.TabIndex = 35;
            this.labelX18.Text = "出票备注";
            this.labelX18.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX2
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Location = new System.Drawing.Point(29, 67);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(59, 23);
            this.labelX2.TabIndex = 1;
            this.labelX2.Text = "可售航班";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX3
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Location = new System.Drawing.Point(13, 148);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 23);
            this.labelX3.TabIndex = 13;
            this.labelX3.Text = "无座婴儿价";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtNoBabySeatPrice
            this.txtNoBabySeatPrice.Border.Class = "TextBoxBorder";
            this.txtNoBabySeatPrice.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoBabySeatPrice.Location = new System.Drawing.Point(92, 149);
            this.txtNoBabySeatPrice.Name = "txtNoBabySeatPrice";
            this.txtNoBabySeatPrice.PreventEnterBeep = true;
            this.txtNoBabySeatPrice.Size = new System.Drawing.Size(130, 21);
            this.txtNoBabySeatPrice.TabIndex = 14;
            // txtRemarksTicket
            this.txtRemarksTicket.Border.Class = "TextBoxBorder";
            this.txtRemarksTicket.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRemarksTicket.Location = new System.Drawing.Point(92, 312);
            this.txtRemarksTicket.Multiline = true;
            this.txtRemarksTicket.Name = "txtRemarksTicket";
            this.txtRemarksTicket.PreventEnterBeep = true;
            this.txtRemarksTicket.Size = new System.Drawing.Size(356, 51);
            this.txtRemarksTicket.TabIndex = 36;
            this.txtRemarksTicket.WatermarkText = "=说明";
            // labelX4
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Location = new System.Drawing.Point(3, 202);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(85, 23);
            this.labelX4.TabIndex = 20;
            this.labelX4.Text = "适用乘客国籍";
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtNoShow
            this.txtNoShow.Border.Class = "TextBoxBorder";
            this.txtNoShow.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtNoShow.Location = new System.Drawing.Point(92, 257);
            this.txtNoShow.Name = "txtNoShow";
            this.txtNoShow.PreventEnterBeep = true;
            this.txtNoShow.Size = new System.Drawing.Size(89, 21);
            this.txtNoShow.TabIndex = 28;
            // txtApplyNation
            this.txtApplyNation.Border.Class = "TextBoxBorder";
            this.txtApplyNation.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtApplyNation.Location = new System.Drawing.Point(92, 203);
            this.txtApplyNation.Name = "txtApplyNation";
            this.txtApplyNation.PreventEnterBeep = true;
            this.txtApplyNation.Size = new System.Drawing.Size(130, 21);
            this.txtApplyNation.TabIndex = 21;
            // labelX16
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(13, 256);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(75, 23);
            this.labelX16.TabIndex = 27;
            this.labelX16.Text = "NOSHOW";
            this.labelX16.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtPassengersAge
            this.txtPassengersAge.Border.Class = "TextBoxBorder";
            this.txtPassengersAge.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtPassengersAge.Location = new System.Drawing.Point(319, 68);
            this.txtPassengersAge.Name = "txtPassengersAge";
            this.txtPassengersAge.PreventEnterBeep = true;
            this.txtPassengersAge.Size = new System.Drawing.Size(130, 21);
            this.txtPassengersAge.TabIndex = 4;
            // labelX11
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(257, 67);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(59, 23);
            this.labelX11.TabIndex = 3;
            this.labelX11.Text = "乘客年龄";
            this.labelX11.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX15
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(29, 284);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(60, 23);
            this.labelX15.TabIndex = 31;
            this.labelX15.Text = "工作时间";
            this.labelX15.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX13
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(56, 94);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(32, 23);
            this.labelX13.TabIndex = 5;
            this.labelX13.Text = "税费";
            this.labelX13.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX14
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(230, 202);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(84, 23);
            this.labelX14.TabIndex = 22;
            this.labelX14.Text = "去程改期币种";
            this.labelX14.TextAlignment = System.Drawing.StringAlignment.Far;
            // ckIsAllReturnTicket
            this.ckIsAllReturnTicket.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsAllReturnTicket.CheckValue = "否";
            this.ckIsAllReturnTicket.CheckValueChecked = "是";
            this.ckIsAllReturnTicket.CheckValueUnchecked = "否";
            this.ckIsAllReturnTicket.Location = new System.Drawing.Point(319, 229);
            this.ckIsAllReturnTicket.Name = "ckIsAllReturnTicket";
            this.ckIsAllReturnTicket.Size = new System.Drawing.Size(138, 23);
            this.ckIsAllReturnTicket.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsAllReturnTicket.TabIndex = 26;
            this.ckIsAllReturnTicket.Text = "全部未使用可否退票";
            // txtGoCurrency
            this.txtGoCurrency.Border.Class = "TextBoxBorder";
            this.txtGoCurrency.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtGoCurrency.Location = new System.Drawing.Point(318, 203);
            this.txtGoCurrency.Name = "txtGoCurrency";
            this.txtGoCurrency.PreventEnterBeep = true;
            this.txtGoCurrency.Size = new System.Drawing.Size(130, 21);
            this.txtGoCurrency.TabIndex = 23;
            this.txtGoCurrency.WatermarkText = "= CNY";
            // txtStayMoney
            this.txtStayMoney.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtStayMoney.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtStayMoney.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtStayMoney.Location = new System.Drawing.Point(319, 122);
            this.txtStayMoney.Name = "txtStayMoney";
            this.txtStayMoney.ShowUpDown = true;
            this.txtStayMoney.Size = new System.Drawing.Size(130, 21);
            this.txtStayMoney.TabIndex = 12;
            this.txtStayMoney.WatermarkText = "=10";
            // labelX9
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(281, 121);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(34, 23);
            this.labelX9.TabIndex = 11;
            this.labelX9.Text = "留钱";
            this.labelX9.TextAlignment = System.Drawing.StringAlignment.Far;
            // txtRebate
            this.txtRebate.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtRebate.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRebate.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtRebate.Location = new System.Drawing.Point(319, 95);
            this.txtRebate.Name = "txtRebate";
            this.txtRebate.ShowUpDown = true;
            this.txtRebate.Size = new System.Drawing.Size(130, 21);
            this.txtRebate.TabIndex = 8;
            this.txtRebate.WatermarkText = "=0";
            // labelX8
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(281, 94);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(34, 23);
            this.labelX8.TabIndex = 7;
            this.labelX8.Text = "返点";
            this.labelX8.TextAlignment = System.Drawing.StringAlignment.Far;
            // labelX7
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(3, 175);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(85, 23);
            this.labelX7.TabIndex = 16;
            this.labelX7.Text = "无座婴儿税费";
            this.labelX7.TextAlignment = System.Drawing.StringAlignment.Far;
            // ckIsGoChange
            this.ckIsGoChange.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ckIsGoChange.CheckValue = "否";
            this.ckIsGoChange.CheckValueChecked = "是";
            this.ckIsGoChange.CheckValueUnchecked = "否";
            this.ckIsGoChange.Location = new System.Drawing.Point(319, 148);
            this.ckIsGoChange.Name = "ckIsGoChange";
            this.ckIsGoChange.Size = new System.Drawing.Size(100, 23);
            this.ckIsGoChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ckIsGoChange.TabIndex = 15;
            this.ckIsGoChange.Text = "去程可否更改";
            // txtLeg
            this.txtLeg.Border.Class = "TextBoxBorder";
            this.txtLeg.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtLeg.Location = new System.Drawing.Point(92, 122);
            this.txtLeg.Name = "txtLeg";
            this.txtLeg.PreventEnterBeep = true;
            this.txtLeg.Size = new System.Drawing.Size(130, 21);
            this.txtLeg.TabIndex = 10;
            // labelX5
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Location = new System.Drawing.Point(56, 121);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(32, 23);
            this.labelX5.TabIndex = 9;
            this.labelX5.Text = "航路";
            this.labelX5.TextAlignment = System.Drawing.StringAlignment.Far;
            // panelEx1
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.isEdit);
            this.panelEx1.Controls.Add(this.buttonX2);
            this.panelEx1.Controls.Add(this.btnOk);
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx1.Location = new System.Drawing.Point(0, 373);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(461, 39);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 0;
            // isEdit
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
            // buttonX2
            this.buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.buttonX2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonX2.Location = new System.Drawing.Point(374, 4);
            this.buttonX2.Name = "buttonX2";
            this.buttonX2.Size = new System.Drawing.Size(75, 23);
            this.buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.buttonX2.TabIndex = 2;
            this.buttonX2.Text = "取消";
            // btnOk
            this.btnOk.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnOk.Location = new System.Drawing.Point(293, 4);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "确定";
            // txtTaxes
            this.txtTaxes.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtTaxes.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtTaxes.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtTaxes.Increment = 1;
            this.txtTaxes.Location = new System.Drawing.Point(92, 95);
            this.txtTaxes.Name = "txtTaxes";
            this.txtTaxes.ShowUpDown = true;
            this.txtTaxes.Size = new System.Drawing.Size(129, 21);
            this.txtTaxes.TabIndex = 6;
            this.txtTaxes.WatermarkText = "默认计算41/100=0.41";
            // FrmCTripEditor
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonX2;
            this.ClientSize = new System.Drawing.Size(461, 412);
            this.Controls.Add(this.panelEx1);
            this.Controls.Add(this.panelFir);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCTripEditor";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "政策维护";
            this.panelFir.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtStayMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRebate)).EndInit();
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTaxes)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
