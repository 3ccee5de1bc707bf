namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// 去哪儿网订单详情
    /// </summary>
    public class qunar
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public long id { get; set; }

        /// <summary>
        /// 推客活动周期
        /// 格式：4月21日-4月30日 ;
        /// 若没有开始或截止时间，格式：无限制、5月30日;
        /// 若没有日期要求，格式：无
        /// </summary>
        public string TravelPeriod { get; set; }

        /// <summary>
        /// 推客旅行起飞日期限制
        /// 格式：4月23日、4月24日、4月25日，即起飞日期为枚举类型
        /// 若没有日期要求，格式：无
        /// </summary>
        public string TExclusionDate { get; set; }

        /// <summary>
        /// 认知适用航班
        /// 格式：A1234,A5678,A456464 ， 即航班号枚举类型
        /// 若没有航班限制，格式：无
        /// </summary>
        public string ApplySchedule { get; set; }

        /// <summary>
        /// 适用船期限制
        /// 格式：每周1、3有效，即适用周；适用类型可枚举
        /// 若没有船期限制，格式：无
        /// </summary>
        public string ApplyShipping { get; set; }

        /// <summary>
        /// 成年儿童
        /// 格式：成人（>12岁），儿童（2-12岁），婴儿（<2岁）
        /// 特殊类型成年 、成年（>=18岁）等等都视为成人，需供应商自行填写！
        /// </summary>
        public string PassengerType { get; set; }

        /// <summary>
        /// 成人返现
        /// 格式：10%
        /// </summary>
        public string SalesNominalPrice { get; set; }

        /// <summary>
        /// 儿童返现
        /// 格式：10%
        /// </summary>
        public string ChildrenPrice { get; set; }

        /// <summary>
        /// 退改规则
        /// 格式：无
        /// </summary>
        public string Rebate { get; set; }

        /// <summary>
        /// 住宿资料-新增字段
        /// </summary>
        public string StayMoney { get; set; }

        /// <summary>
        /// 提前订票时间
        /// </summary>
        public string AdvanceTicketLimit { get; set; }

        /// <summary>
        /// 儿童所适用的年龄说明
        /// </summary>
        public string PassengersAge { get; set; }

        /// <summary>
        /// 剩余数量
        /// 48
        /// </summary>
        public string SaleSeats { get; set; }

        /// <summary>
        /// 退票规定
        /// </summary>
        public string RefundProvision { get; set; }

        /// <summary>
        /// 改签规定
        /// </summary>
        public string PostponeProvision { get; set; }

        /// <summary>
        /// noshow时限
        /// </summary>
        public string NoShowTimeLimit { get; set; }

        /// <summary>
        /// noshow-退票
        /// </summary>
        public string NoShowFine { get; set; }

        /// <summary>
        /// 行李规定
        /// </summary>
        public string BaggageProvision { get; set; }

        /// <summary>
        /// 代理商下单的价格是否已含税
        /// 默认为1；1：已含税，0：未含税
        /// </summary>
        public string IsTaxTotalPrice { get; set; }

        /// <summary>
        /// AV查询
        /// 默认为0；1：需要AV查询，0：不需要AV查询
        /// </summary>
        public string IsAvCheck { get; set; }

        /// <summary>
        /// 是否预约
        /// 默认为0；1：需要预约，0：不需要预约
        /// </summary>
        public string IsPnr { get; set; }

        /// <summary>
        /// 是否价格验证
        /// 默认为0；1:需要价格验证，0：不需要价格验证
        /// </summary>
        public string IsCheckPirce { get; set; }

        /// <summary>
        /// 是否拼单
        /// 默认为0；1：拼单，0：独立单
        /// </summary>
        public string IsSharing { get; set; }



        /// <summary>
        /// 是否存在价格魔方-邮轮详情页-产品不需要价格魔方
        /// 默认为0；1：需要匹配为0的数据
        /// </summary>
        public string IsApplyPrice { get; set; }

        /// <summary>
        /// NOSHOW退票 1：有，0：无
        /// </summary>
        public string IsNoshowBackTicket { get; set; }

        /// <summary>
        /// noshow改签 1：有，0：无
        /// </summary>
        public string IsNoshowPostpone { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// 航空类型
        /// </summary>
        public string AirType { get; set; }

        /// <summary>
        /// 关联表id
        /// </summary>
        public long LinkId { get; set; }
    }
}
