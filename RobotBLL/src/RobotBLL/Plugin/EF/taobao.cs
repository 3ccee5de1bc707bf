namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// 淘宝网订单详情
    /// </summary>
    public class taobao
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 关联编号
        /// </summary>
        public long LinkId { get; set; }

        /// <summary>
        /// 航空类型
        /// </summary>
        public string AirType { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// 销售时间
        /// </summary>
        public string SalesPeriod { get; set; }

        /// <summary>
        /// 预定天数
        /// 格式：49天
        /// </summary>
        public string AdvanceTicketLimit { get; set; }

        /// <summary>
        /// 去程时间适用范围
        /// 格式：5月20日-6月15日
        /// </summary>
        public string GoTravelDate { get; set; }

        /// <summary>
        /// 返程时间适用范围
        /// </summary>
        public string BackTravelDate { get; set; }

        /// <summary>
        /// 去程适用船期
        /// 格式：
        /// 每周6有效
        /// </summary>
        public string GoApplyShipping { get; set; }

        /// <summary>
        /// 返程适用船期
        /// 格式：
        /// 每周6有效
        /// </summary>
        public string BackApplyShipping { get; set; }

        /// <summary>
        /// 去程适用航班
        /// 格式：
        /// ONO
        /// </summary>
        public string GoApplyFlight { get; set; }

        /// <summary>
        /// 返程适用航班
        /// 格式：
        /// ONO
        /// </summary>
        public string BackApplyFlight { get; set; }

        /// <summary>
        /// 最少出行人数
        /// </summary>
        public string MinPepole { get; set; }

        /// <summary>
        /// 私仓剩余数量
        /// 格式：2000
        /// </summary>
        public string PrivateTotalStock { get; set; }

        /// <summary>
        /// 最少出行人数价格
        /// 格式：2000
        /// </summary>
        public string AdultFare { get; set; }

        /// <summary>
        /// 税费
        /// 格式：120￥
        /// </summary>
        public string Taxes { get; set; }

        /// <summary>
        /// 退改签规则
        /// </summary>
        public string TuiChangTk { get; set; }

        /// <summary>
        /// 行李规定
        /// </summary>
        public string BaggageProvision { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }
    }
}
