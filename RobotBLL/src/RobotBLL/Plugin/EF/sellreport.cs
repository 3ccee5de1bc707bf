using System;

namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// 营销报表
    /// </summary>
    public class sellreport
    {
        /// <summary>
        /// BillDate and CreateTime are non-nullable and read DateTime.MinValue when never set.
        /// CheckTime is nullable and stays null when no check time is given.
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// 提单日期
        /// </summary>
        public DateTime BillDate { get; set; }

        /// <summary>
        /// 提单编号
        /// </summary>
        public string BillNo { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 票号
        /// </summary>
        public string TiketeNo { get; set; }

        /// <summary>
        /// 乘客姓名
        /// </summary>
        public string Passenger { get; set; }

        /// <summary>
        /// 航班号
        /// </summary>
        public string FlightNo { get; set; }

        /// <summary>
        /// 航程
        /// </summary>
        public string Voyage { get; set; }

        /// <summary>
        /// 船位
        /// </summary>
        public string ShippingSpace { get; set; }

        /// <summary>
        /// 去程日期
        /// </summary>
        public string DeptDate { get; set; }

        /// <summary>
        /// 返程日期
        /// </summary>
        public string ReturnDate { get; set; }

        /// <summary>
        /// 人数
        /// </summary>
        public string PeopleNum { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public string ProductType { get; set; }

        /// <summary>
        /// 优惠总价
        /// </summary>
        public string LowPrice { get; set; }

        /// <summary>
        /// 不含税价
        /// </summary>
        public string Taxes { get; set; }

        /// <summary>
        /// 兑付金额
        /// </summary>
        public string ActualMoney { get; set; }

        /// <summary>
        /// 领票方式
        /// </summary>
        public string ReceiveType { get; set; }

        /// <summary>
        /// 买入地
        /// </summary>
        public string PurchaseLand { get; set; }

        /// <summary>
        /// 支付方式
        /// </summary>
        public string PayType { get; set; }

        /// <summary>
        /// 进货金额
        /// </summary>
        public string PurchaseMoney { get; set; }

        /// <summary>
        /// 当地币种
        /// </summary>
        public string LocalCurrency { get; set; }

        /// <summary>
        /// Stored as free text like the other report columns. Nothing in this class checks its
        /// format.
        /// </summary>
        public string PurchaseCode { get; set; }

        /// <summary>
        /// The amount columns here, such as LowPrice, Taxes, ActualMoney and PurchaseMoney, are all
        /// strings. Parse them before any sum or comparison, and expect empty or non-numeric text.
        /// </summary>
        public string TicketProfits { get; set; }

        /// <summary>
        /// Kept as a string even though Id is a long, so it does not have to be numeric.
        /// </summary>
        public string PolicyId { get; set; }

        /// <summary>
        /// A string id like PolicyId. States is an int while StatesName is a separate string, and
        /// this class does not keep the two in step.
        /// </summary>
        public string TellerId { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 提交人
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { get; set; }

        /// <summary>
        /// 审核人
        /// </summary>
        public string Checker { get; set; }

        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? CheckTime { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public int States { get; set; }

        /// <summary>
        /// 状态名称
        /// </summary>
        public string StatesName { get; set; }
    }
}
