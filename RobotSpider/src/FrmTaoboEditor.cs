/*
 * Binds every editor control two-way to a single taobao entity, so the entity already holds the
 * edited values when OK is pressed. Opened with only an entity, OK saves that entity and hands it
 * back through Tag. Opened with a list of id tuples, OK builds one new taobao per tuple from the
 * edited values, saves them together and returns the list through Tag. The OK handler is attached
 * in Load, and DialogResult is set only after saving, so the caller reads Tag once ShowDialog
 * returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RobotBLL.Plugin;
using RobotBLL.Plugin.EF;
using RobotCommon;

namespace RobotSpider {
    public partial class FrmTaoboEditor : Office2007Form {

        /// <summary>
        /// The bound entity; in batch mode it only serves as the template whose values are copied.
        /// </summary>
        private readonly taobao _entry;
        /// <summary>
        /// Null selects single-entity mode. In each tuple Item1 becomes LinkId and Item2 becomes
        /// id; Item3 is not read here.
        /// </summary>
        private readonly List<Tuple<int, int, int>> _listIds;

        public FrmTaoboEditor(taobao entry) {
            InitializeComponent();

            Load += FrmTaoboEditor_Load;

            _entry = entry;
            BindFormControl();
            // Only the single-entity constructor puts the id in the title; the batch constructor
            // keeps the designer title.
            Text = string.Format("政策维护,ID={0}", entry.id);
            
        }

        public FrmTaoboEditor(taobao entry, List<Tuple<int, int, int>> listIds) {
            InitializeComponent();

            Load += FrmTaoboEditor_Load;

            _entry = entry;
            _listIds = listIds;
            BindFormControl();
            
        }

        /// <summary>
        /// Sealing the override means the constructor's assignment to Text cannot reach a further
        /// override in a subclass.
        /// </summary>
        public override sealed string Text {
            get {
                return base.Text;
            }
            set {
                base.Text = value;
            }
        }

        /// <summary>
        /// The click handler is attached here rather than in the designer.
        /// </summary>
        private void FrmTaoboEditor_Load(object sender, EventArgs e) {
            btnOk.Click += btnOk_Click;
        }

        private void btnOk_Click(object sender, EventArgs e) {
            // Chooses the save path by which constructor built the form.
            if (null == _listIds) {
                // 保存
                BTaoBao.Instance.EditObject(_entry);
                //  把实体用返回的TAG属性传回去
                Tag = _entry;
            } else {
                var list = new List<taobao>();
                // Example: tuples (5,12,x) and (5,13,x) give two entities with id 12 and 13, both
                // LinkId 5, sharing every copied field; fields not listed keep their defaults.
                // AirType is copied even though no control binds it.
                _listIds.ForEach(k=>list.Add(new taobao() {
                    id = k.Item2,
                    LinkId = k.Item1,
                    AirType = _entry.AirType,
                    ProductId = _entry.ProductId,
                    SalesPeriod = _entry.SalesPeriod,
                    AdvanceTicketLimit = _entry.AdvanceTicketLimit,
                    GoTravelDate = _entry.GoTravelDate,
                    BackTravelDate = _entry.BackTravelDate,
                    GoApplyShipping = _entry.GoApplyShipping,
                    BackApplyShipping = _entry.BackApplyShipping,
                    GoApplyFlight = _entry.GoApplyFlight,
                    BackApplyFlight = _entry.BackApplyFlight,
                    MinPepole = _entry.MinPepole,
                    PrivateTotalStock = _entry.PrivateTotalStock,
                    AdultFare = _entry.AdultFare,
                    Taxes = _entry.Taxes,
                    TuiChangTk = _entry.TuiChangTk,
                    BaggageProvision = _entry.BaggageProvision,
                    Notes = _entry.Notes,
                }));
                // 保存
                BTaoBao.Instance.EditObject(list);
                //  把实体用返回的TAG属性传回去
                Tag = list;
            }
            // Reached only when EditObject returns without throwing; an exception leaves the
            // dialog open with Tag already unchanged or only partly meaningful for the caller.
            DialogResult = DialogResult.OK;
            
        }

        private void BindFormControl() {
            // 解除绑定 ,不解除绑定将导致重复绑定异常
            DataBindClear(new BindingList<Control> {
                txtProductId,
                txtSalesPeriod,
                txtAdvanceTicketLimit,
                txtGoTravelDate,
                txtBackTravelDate,
                txtGoApplyShipping,
                txtBackApplyShipping,
                txtGoApplyFlight,
                txtBackApplyFlight,
                txtMinPepole,
                txtPrivateTotalStock,
                txtAdultFare,
                txtTaxes,
                txtBaggageProvision,
                txtTuiChangTk,
                txtNotes, 
            });
            // formattingEnabled true converts between text and the property type, and
            // OnPropertyChanged writes to the entity on every change instead of waiting for
            // validation.
            txtProductId.DataBindings.Add("Text", _entry, "ProductId", true, DataSourceUpdateMode.OnPropertyChanged);
            txtSalesPeriod.DataBindings.Add("Text", _entry, "SalesPeriod", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAdvanceTicketLimit.DataBindings.Add("Text", _entry, "AdvanceTicketLimit", true, DataSourceUpdateMode.OnPropertyChanged);
            txtGoTravelDate.DataBindings.Add("Text", _entry, "GoTravelDate", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBackTravelDate.DataBindings.Add("Text", _entry, "BackTravelDate", true, DataSourceUpdateMode.OnPropertyChanged);
            txtGoApplyShipping.DataBindings.Add("Text", _entry, "GoApplyShipping", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBackApplyShipping.DataBindings.Add("Text", _entry, "BackApplyShipping", true, DataSourceUpdateMode.OnPropertyChanged);
            txtGoApplyFlight.DataBindings.Add("Text", _entry, "GoApplyFlight", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBackApplyFlight.DataBindings.Add("Text", _entry, "BackApplyFlight", true, DataSourceUpdateMode.OnPropertyChanged);
            // The numeric inputs bind Value, not Text, so the entity receives a number rather than
            // a string.
            txtMinPepole.DataBindings.Add("Value", _entry, "MinPepole", true, DataSourceUpdateMode.OnPropertyChanged);
            txtPrivateTotalStock.DataBindings.Add("Text", _entry, "PrivateTotalStock", true, DataSourceUpdateMode.OnPropertyChanged);
            txtAdultFare.DataBindings.Add("Value", _entry, "AdultFare", true, DataSourceUpdateMode.OnPropertyChanged);
            txtTaxes.DataBindings.Add("Value", _entry, "Taxes", true, DataSourceUpdateMode.OnPropertyChanged);
            txtBaggageProvision.DataBindings.Add("Text", _entry, "BaggageProvision", true, DataSourceUpdateMode.OnPropertyChanged);
            txtTuiChangTk.DataBindings.Add("Text", _entry, "TuiChangTk", true, DataSourceUpdateMode.OnPropertyChanged);
            txtNotes.DataBindings.Add("Text", _entry, "Notes", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Removes every binding on each control, not just the ones added below.
        /// </summary>
        private void DataBindClear(IEnumerable<Control> controls) {
            foreach (Control c in controls)
                c.DataBindings.Clear();
        }

    }
}
