/*
 * Carries one set of fare-rule settings for a scraped flight. The constructor fills every field
 * with a default, so a new instance already holds a complete rule set and callers overwrite only
 * what differs. All values except Id and LinkId are strings, including numbers and yes/no flags.
 */
namespace RobotParse
{
    public class Qunar
    {
        /// <summary>
        /// Every string field without a meaningful default is set to an empty string rather than
        /// left null, so a fresh instance returns no null text.
        /// </summary>
        public Qunar()
        {
            LinkId = 0;
            AirType = "";
            TravelPeriod = "";
            TExclusionDate = "";
            ApplySchedule = "适用";
            // ApplyShipping uses the letter Y, while the Is… flags below use 是 and 否.
            ApplyShipping = "Y";
            PassengerType = "普通成人";
            SalesNominalPrice = "";
            ChildrenPrice = "";
            // Numeric settings such as Rebate 0, StayMoney 10, AdvanceTicketLimit 1 and
            // NoShowTimeLimit 24 are kept as text, so callers must parse them before doing
            // arithmetic.
            Rebate = "0";
            StayMoney = "10";
            AdvanceTicketLimit = "1";
            PassengersAge = "";
            SaleSeats = "";
            RefundProvision = "*";
            PostponeProvision = "*";
            NoShowTimeLimit = "24";
            NoShowFine = "";
            BaggageProvision = "";
            // Of the yes/no flags, only IsSharing starts as 是; the rest start as 否.
            IsTaxTotalPrice = "否";
            IsAvCheck = "否";
            IsPnr = "否";
            IsCheckPirce = "否";
            IsSharing = "是";
            IsApplyPrice = "否";
            IsNoshowBackTicket = "否";
            IsNoshowPostpone = "否";
            Notes = "";
        }

        /// <summary>
        /// The constructor does not set this, so it starts at 0 like any int.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 航班表ID
        /// </summary>
        public int LinkId { get; set; }
        /// <summary>
        /// 航班类型
        /// </summary>
        public string AirType { get; set; }
        /// <summary>
        /// 旅行日期
        /// </summary>
        public string TravelPeriod { get; set; }
        /// <summary>
        /// 旅行排除日期 如：11-08,11-09,11-10
        /// </summary>
        public string TExclusionDate { get; set; }
        /// <summary>
        /// 适用班期
        /// </summary>
        public string ApplySchedule { get; set; }
        /// <summary>
        /// 适用航线
        /// </summary>
        public string ApplyShipping { get; set; }
        /// <summary>
        /// 乘客类型
        /// </summary>
        public string PassengerType { get; set; }
        /// <summary>
        /// 销售标准价
        /// </summary>
        public string SalesNominalPrice { get; set; }
        /// <summary>
        /// 儿童价
        /// </summary>
        public string ChildrenPrice { get; set; }
        /// <summary>
        /// 销售返点
        /// </summary>
        public string Rebate { set; get; }
        /// <summary>
        /// 留钱
        /// </summary>
        public string StayMoney { set; get; }
        /// <summary>
        /// 代理提前订票
        /// </summary>
        public string AdvanceTicketLimit { set; get; }
        /// <summary>
        /// 乘机人年龄
        /// </summary>
        public string PassengersAge { set; get; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public string SaleSeats { get; set; }
        /// <summary>
        /// 退票规定 *
        /// </summary>
        public string RefundProvision { get; set; }
        /// <summary>
        /// 改期规定 *
        /// </summary>
        public string PostponeProvision { get; set; }
        /// <summary>
        /// noshow赔偿时限
        /// </summary>
        public string NoShowTimeLimit { get; set; }
        /// <summary>
        /// noshow赔偿金额
        /// </summary>
        public string NoShowFine { get; set; }
        /// <summary>
        /// 行李规定
        /// </summary>
        public string BaggageProvision { get; set; }
        /// <summary>
        /// 含税全价
        /// </summary>
        public string IsTaxTotalPrice { get; set; }
        /// <summary>
        /// av验舱
        /// </summary>
        public string IsAvCheck { get; set; }
        /// <summary>
        /// 指定PNR
        /// </summary>
        public string IsPnr { get; set; }
        /// <summary>
        /// 价格核实
        /// </summary>
        public string IsCheckPirce { get; set; }
        /// <summary>
        /// 是否共享
        /// </summary>
        public string IsSharing { get; set; }
        /// <summary>
        /// 是否适用电子客票证明
        /// </summary>
        public string IsApplyPrice { get; set; }
        /// <summary>
        /// no show 退票
        /// </summary>
        public string IsNoshowBackTicket { get; set; }
        /// <summary>
        /// no show改期
        /// </summary>
        public string IsNoshowPostpone { get; set; }

        /// <summary>
        /// Free text that starts empty.
        /// </summary>
        public string Notes { get; set; }
    }
}
