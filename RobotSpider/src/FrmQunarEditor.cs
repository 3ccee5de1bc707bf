/*
 * Opens a modal editor for one airfare policy record and saves it on OK. Each form control is
 * two-way bound to a property of the passed-in qunar. OnPropertyChanged mode writes user edits
 * straight into that object as they happen. When the form has a tuple list, OK copies the edited
 * values into new qunar objects, one per tuple, and saves them as a batch. Otherwise it saves the
 * single object. The saved object or list is left in Tag for the caller.
 */
using System;
using System.Collections.Generic;
using DevComponents.DotNetBar.Metro;
using DevComponents.DotNetBar;
using System.Windows.Forms;
using RobotBLL.Plugin.EF;
using System.ComponentModel;

namespace RobotSpider
{
    public partial class FrmQunarEditor : Office2007Form
    {
       
        /// <summary>
        /// The object the controls read from and write to. The caller's instance holds every edit,
        /// even if the dialog is cancelled.
        /// </summary>
        private readonly qunar _qunar;
        /// <summary>
        /// Null selects single-record saving. For each tuple, Item1 becomes LinkId and Item2
        /// becomes id of a copied record.
        /// </summary>
        private readonly List<Tuple<int, int, int>> _listIds;
      


        #region 构造函数

        public FrmQunarEditor(qunar qunar)
        {
            // This must run before BindFormControl, because the bound controls are only created
            // here.
            InitializeComponent();
            Load += FrmQunarEditor_Load;
            // _qunar must be assigned before BindFormControl, because every binding takes it as
            // the data source.
            _qunar = qunar;
            BindFormControl();
            // Runs after binding and shows the record id in the caption, for example "政策维护,ID=7".
            Text = string.Format("政策维护,ID={0}", qunar.id);
        }

        /// <summary>
        /// Batch mode keeps the designer caption, because no id is appended. _qunar acts only as a
        /// template whose field values are copied to each listed id.
        /// </summary>
        public FrmQunarEditor(qunar qunar, List<Tuple<int, int, int>> listIds)
        {
            InitializeComponent();
            Load += FrmQunarEditor_Load;
            _qunar = qunar;
            _listIds = listIds;
            BindFormControl();
        }

        #endregion


        /// <summary>
        /// This override only forwards to base. Sealing it means the constructor's assignment to
        /// Text cannot reach an override in a derived class.
        /// </summary>
        public sealed override string Text
        {
            get
            {
                return base.Text;
            }
            set
            {
                base.Text = value;
            }
        }


        #region 加载事件

        private void FrmQunarEditor_Load(object sender, EventArgs e)
        {
            // The OK handler is attached at Load, so it is live only once the form is shown. The
            // Cancel button closes through the designer's DialogResult.Cancel.
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The bindings have already pushed edits into _qunar, so no values are read from
            // controls here.
            if (_listIds == null)
            {
                BQunar.Instance.EditObject(_qunar);
                // The caller gets a single qunar in Tag here, but a List<qunar> in the batch
                // branch, so it must check the type.
                Tag = _qunar;
            }
            else
            {
                var list = new List<qunar>();
                // Each tuple yields a new record with its own id and LinkId. All other copied
                // fields, including AirType, come from _qunar. An empty _listIds saves an empty
                // list.
                _listIds.ForEach(k => list.Add(new qunar
                {
                    id=k.Item2,
                    LinkId = k.Item1,
                    AirType = _qunar.AirType,
                    TravelPeriod = _qunar.TravelPeriod,
                    TExclusionDate = _qunar.TExclusionDate,
                    ApplySchedule = _qunar.ApplySchedule,
                    ApplyShipping = _qunar.ApplyShipping,
                    PassengerType = _qunar.PassengerType,
                    SalesNominalPrice = _qunar.SalesNominalPrice,
                    ChildrenPrice = _qunar.ChildrenPrice,
                    Rebate = _qunar.Rebate,
                    StayMoney = _qunar.StayMoney,
                    AdvanceTicketLimit = _qunar.AdvanceTicketLimit,
                    PassengersAge = _qunar.PassengersAge,
                    SaleSeats = _qunar.SaleSeats,
                    RefundProvision = _qunar.RefundProvision,
                    PostponeProvision = _qunar.PostponeProvision,
                    NoShowTimeLimit = _qunar.NoShowTimeLimit,
                    NoShowFine = _qunar.NoShowFine,
                    BaggageProvision = _qunar.BaggageProvision,
                    IsTaxTotalPrice = _qunar.IsTaxTotalPrice,
                    IsAvCheck = _qunar.IsAvCheck,
                    IsPnr = _qunar.IsPnr,
                    IsCheckPirce = _qunar.IsCheckPirce,
                    IsSharing = _qunar.IsSharing,
                    IsApplyPrice = _qunar.IsApplyPrice,
                    IsNoshowBackTicket = _qunar.IsNoshowBackTicket,
                    IsNoshowPostpone = _qunar.IsNoshowPostpone,
                    Notes = _qunar.Notes
                }));

                BQunar.Instance.EditObject(list);
                Tag = list;
            }

            // Setting DialogResult closes the modal dialog, and ShowDialog returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        ///     表单数据绑定
        /// </summary>
        private void BindFormControl()
        {
            // Existing bindings are cleared before adding new ones, because adding a second
            // binding for the same control property throws ArgumentException.
            DataBindClear(new BindingList<Control>
            {
                txtTravelPeriod,
                txtTExclusionDate,
                txtApplySchedule,
                txtApplyShipping,
                txtPassengerType,
                txtSalesNominalPrice,
                txtChildrenPrice,
                txtRebate,
                txtStayMoney,
                txtAdvanceTicketLimit,
                txtPassengersAge,
                txtSaleSeats,
                txtRefundProvision,
                txtPostponeProvision,
                txtNoShowTimeLimit,
                txtNoShowFine,
                txtBaggageProvision,

                ckIsTaxTotalPrice,
                ckIsAvCheck,
                ckIsPnr,
                ckIsCheckPirce,
                ckIsSharing,
                ckIsApplyPrice,
                ckIsNoshowBackTicket,
                ckIsNoshowPostpone,

                txtNotes,
            });

            // The true argument turns on formatting, so text converts to and from the property
            // type. OnPropertyChanged updates _qunar on every change instead of only on
            // validation.
            txtTravelPeriod.DataBindings.Add("Text", _qunar, "TravelPeriod", true, DataSourceUpdateMode.OnPropertyChanged);
            txtTExclusionDate.DataBindings.Add("Text", _qunar, "TExclusionDate", true, DataSourceUpdateMode.OnPropertyChanged);
            txtApplySchedule.DataBindings.Add("Text", _qunar, "ApplySchedule", true, DataSourceUpdateMode.OnPropertyChanged);
            txtApplyShipping.DataBindings.Add("Text", _qunar, "ApplyShipping", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPassengerType.DataBindings.Add("Text", _qunar, "PassengerType", true, DataSourceUpdateMode.OnPropertyChanged);
            txtSalesNominalPrice.DataBindings.Add("Text", _qunar, "SalesNominalPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            txtChildrenPrice.DataBindings.Add("Text", _qunar, "ChildrenPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            // The IntegerInput controls bind Value, so these four fields get whole numbers. The
            // designer sets a minimum of 0 on AdvanceTicketLimit and NoShowTimeLimit only.
            txtRebate.DataBindings.Add("Value", _qunar, "Rebate", true, DataSourceUpdateMode.OnPropertyChanged);
            txtStayMoney.DataBindings.Add("Value", _qunar, "StayMoney", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAdvanceTicketLimit.DataBindings.Add("Value", _qunar, "AdvanceTicketLimit", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPassengersAge.DataBindings.Add("Text", _qunar, "PassengersAge", true, DataSourceUpdateMode.OnPropertyChanged);
            txtSaleSeats.DataBindings.Add("Value", _qunar, "SaleSeats", true, DataSourceUpdateMode.OnPropertyChanged);
            txtRefundProvision.DataBindings.Add("Text", _qunar, "RefundProvision", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPostponeProvision.DataBindings.Add("Text", _qunar, "PostponeProvision", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNoShowTimeLimit.DataBindings.Add("Value", _qunar, "NoShowTimeLimit", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNoShowFine.DataBindings.Add("Text", _qunar, "NoShowFine", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBaggageProvision.DataBindings.Add("Text", _qunar, "BaggageProvision", true, DataSourceUpdateMode.OnPropertyChanged);
            
            // CheckValue binds the designer's strings, so a checked box writes "是" to the property
            // and an unchecked one writes "否".
            ckIsTaxTotalPrice.DataBindings.Add("CheckValue", _qunar, "IsTaxTotalPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsAvCheck.DataBindings.Add("CheckValue", _qunar, "IsAvCheck", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsPnr.DataBindings.Add("CheckValue", _qunar, "IsPnr", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsCheckPirce.DataBindings.Add("CheckValue", _qunar, "IsCheckPirce", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsSharing.DataBindings.Add("CheckValue", _qunar, "IsSharing", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsApplyPrice.DataBindings.Add("CheckValue", _qunar, "IsApplyPrice", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsNoshowBackTicket.DataBindings.Add("CheckValue", _qunar, "IsNoshowBackTicket", true, DataSourceUpdateMode.OnPropertyChanged);
            ckIsNoshowPostpone.DataBindings.Add("CheckValue", _qunar, "IsNoshowPostpone", true, DataSourceUpdateMode.OnPropertyChanged);

            txtNotes.DataBindings.Add("Text", _qunar, "Notes", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Clears only the bindings of the controls it is given. Other bindings on the form are
        /// left alone.
        /// </summary>
        private void DataBindClear(IEnumerable<Control> controls)
        {
            foreach (var control in controls)
                control.DataBindings.Clear();
        }

        #endregion
    }
}
