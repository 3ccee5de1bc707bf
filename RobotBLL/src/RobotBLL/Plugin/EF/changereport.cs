/*
 * Holds one change report record as a mutable object, with a private field and a public get/set
 * property for each value; Chinese summary comments describe most properties. Id is a long, States
 * is an int, the dates are DateTime or DateTime?, and everything else is a string, including
 * amounts such as LowPrice, Taxes, ChangeMoney and Profit. Setters store what they receive and
 * getters return it, with no validation, conversion or cross-field updates. Nothing keeps the
 * O-prefixed group consistent with the N-prefixed group, or States consistent with StatesName.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// No Equals or GetHashCode override exists, so two instances with the same values are
    /// different objects for comparison and hashing.
    /// </summary>
    public  class changereport
    {
        #region Model
        /// <summary>
        /// id stays 0 until assigned.
        /// </summary>
        private long id;
        /// <summary>
        /// enterDate is non-nullable and reads DateTime.MinValue until set, so an unset entry time
        /// is not null.
        /// </summary>
        private DateTime enterDate;
        private string billNo;
        private string originalNo;
        private string passenger;
        private string oFlightNo;
        private string ovoyage;
        private string oShippingSpace;
        /// <summary>
        /// Both departure dates here are DateTime?, whereas backreport keeps DeptDate as a string.
        /// Copying between the two types therefore needs a conversion, with null covering the unset
        /// case.
        /// </summary>
        private DateTime? oDeptDate;
        /// <summary>
        /// This value is one string. No structure or count is enforced on it by this class.
        /// </summary>
        private string oPeoples;
        /// <summary>
        /// The PrudctType property keeps this spelling, and renaming it changes the public member
        /// name callers use.
        /// </summary>
        private string prudctType;
        /// <summary>
        /// The amounts are strings with no arithmetic here. For example, LowPrice "800", Taxes
        /// "150" and ChangeMoney "200" are not combined into ActualMoney or Profit, so those must
        /// be set explicitly.
        /// </summary>
        private string lowPrice;
        private string taxes;
        private string actualMoney;
        private DateTime? dealDate;
        private string newNo;
        private string nFlightNo;
        private string nvoyage;
        private string nShippingSpace;
        private DateTime? nDeptDate;
        private string purchaseLand;
        /// <summary>
        /// ChangeMoney is stored separately from LocalCurrency, and nothing here pairs an amount
        /// with its currency.
        /// </summary>
        private string changeMoney;
        private string localCurrency;
        private string payType;
        private string changeProfit;
        private string profit;
        private string remark;
        private string creator;
        private DateTime createTime;
        private string checker;
        private DateTime? checkTime;
        /// <summary>
        /// The states and statesName fields are independent, so updating one leaves the other as it
        /// was.
        /// </summary>
        private int states;
        private string statesName;
        /// <summary>
        /// These properties list the setter before the getter. The order has no effect, and each
        /// accessor is a direct field write or read.
        /// </summary>
        public long Id
        {
            set { id = value; }
            get { return id; }
        }
        /// <summary>
        /// 入账时间
        /// </summary>
        public DateTime EnterDate
        {
            set { enterDate = value; }
            get { return enterDate; }
        }
        /// <summary>
        /// 单号
        /// </summary>
        public string BillNo
        {
            set { billNo = value; }
            get { return billNo; }
        }
        /// <summary>
        /// 原票号
        /// </summary>
        public string OriginalNo
        {
            set { originalNo = value; }
            get { return originalNo; }
        }
        /// <summary>
        /// 乘机人
        /// </summary>
        public string Passenger
        {
            set { passenger = value; }
            get { return passenger; }
        }
        /// <summary>
        /// 原程航班
        /// </summary>
        public string OFlightNo
        {
            set { oFlightNo = value; }
            get { return oFlightNo; }
        }
        /// <summary>
        /// 原航程
        /// </summary>
        public string OVoyage
        {
            set { ovoyage = value; }
            get { return ovoyage; }
        }
        /// <summary>
        /// 原程舱位
        /// </summary>
        public string OShippingSpace
        {
            set { oShippingSpace = value; }
            get { return oShippingSpace; }
        }
        /// <summary>
        /// 原程乘离日
        /// </summary>
        public DateTime? ODeptDate
        {
            set { oDeptDate = value; }
            get { return oDeptDate; }
        }
        /// <summary>
        /// 原程儿童，婴儿
        /// </summary>
        public string OPeoples
        {
            set { oPeoples = value; }
            get { return oPeoples; }
        }
        /// <summary>
        /// 产品类型
        /// </summary>
        public string PrudctType
        {
            set { prudctType = value; }
            get { return prudctType; }
        }
        /// <summary>
        /// 票价
        /// </summary>
        public string LowPrice
        {
            set { lowPrice = value; }
            get { return lowPrice; }
        }
        /// <summary>
        /// 税
        /// </summary>
        public string Taxes
        {
            set { taxes = value; }
            get { return taxes; }
        }
        /// <summary>
        /// 应收款
        /// </summary>
        public string ActualMoney
        {
            set { actualMoney = value; }
            get { return actualMoney; }
        }
        /// <summary>
        /// 交易时间
        /// </summary>
        public DateTime? DealDate
        {
            // DealDate stays null until set, and no other member sets it.
            set { dealDate = value; }
            get { return dealDate; }
        }
        /// <summary>
        /// 新票号
        /// </summary>
        public string NewNo
        {
            set { newNo = value; }
            get { return newNo; }
        }
        /// <summary>
        /// 新程航班
        /// </summary>
        public string NFlightNo
        {
            set { nFlightNo = value; }
            get { return nFlightNo; }
        }
        /// <summary>
        /// 新航程
        /// </summary>
        public string NVoyage
        {
            set { nvoyage = value; }
            get { return nvoyage; }
        }
        /// <summary>
        /// 新程舱位
        /// </summary>
        public string NShippingSpace
        {
            set { nShippingSpace = value; }
            get { return nShippingSpace; }
        }
        /// <summary>
        /// 新乘离日
        /// </summary>
        public DateTime? NDeptDate
        {
            set { nDeptDate = value; }
            get { return nDeptDate; }
        }
        /// <summary>
        /// 采购方未税
        /// </summary>
        public string PurchaseLand
        {
            set { purchaseLand = value; }
            get { return purchaseLand; }
        }
        /// <summary>
        /// 改签费
        /// </summary>
        public string ChangeMoney
        {
            set { changeMoney = value; }
            get { return changeMoney; }
        }
        /// <summary>
        /// 本位币
        /// </summary>
        public string LocalCurrency
        {
            set { localCurrency = value; }
            get { return localCurrency; }
        }
        /// <summary>
        /// 付款方式
        /// </summary>
        public string PayType
        {
            set { payType = value; }
            get { return payType; }
        }
        /// <summary>
        /// 代理费可改签
        /// </summary>
        public string ChangeProfit
        {
            set { changeProfit = value; }
            get { return changeProfit; }
        }
        /// <summary>
        /// 利润
        /// </summary>
        public string Profit
        {
            set { profit = value; }
            get { return profit; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            set { remark = value; }
            get { return remark; }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creator
        {
            set { creator = value; }
            get { return creator; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime
        {
            set { createTime = value; }
            get { return createTime; }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Checker
        {
            set { checker = value; }
            get { return checker; }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime? CheckTime
        {
            // CheckTime stays null until set, and setting Checker does not fill it in.
            set { checkTime = value; }
            get { return checkTime; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public int States
        {
            // Any int is accepted, and 0 is also the default for a new object.
            set { states = value; }
            get { return states; }
        }
        /// <summary>
        /// StatesName has no summary comment and is not derived from States, so the caller must set
        /// both.
        /// </summary>
        public string StatesName
        {
            set { statesName = value; }
            get { return statesName; }
        }
        #endregion Model
    }
}
