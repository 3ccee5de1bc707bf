/*
 * Holds one report record as a mutable object. Each private field has one public property whose
 * getter returns the field and whose setter stores the value unchanged. There is no constructor,
 * method or validation. A new instance therefore starts with null strings, null nullable dates, 0
 * for Id and States, and DateTime.MinValue for EnterDate and CreateTime, and callers can overwrite
 * any member in any order. Amounts such as LowPrice, Taxes, ActualMoney and BackMoney are stored
 * as strings, so any parsing, rounding or arithmetic happens where the values are used, not here.
 */
using System;
using System.Data.Entity.ModelConfiguration;

namespace RobotBLL.Plugin.EF
{
    /// <summary>
    /// Equals and GetHashCode are not overridden, so instances compare by reference: two objects
    /// holding identical values are still distinct keys in a dictionary or set.
    /// </summary>
    public class backreport
    {
        /// <summary>
        /// Id is 0 until assigned, and a caller cannot tell that default apart from an explicit 0.
        /// </summary>
        private long id;
        /// <summary>
        /// EnterDate is a non-nullable DateTime, so an unset value reads as DateTime.MinValue
        /// (0001-01-01 00:00:00) rather than null. Any test for "not entered" must compare against
        /// that value.
        /// </summary>
        private DateTime enterDate;
        private string billNo;
        private string orderNo;
        private string returnType;
        /// <summary>
        /// The field and the TiketeNo property keep this spelling, and renaming the property
        /// changes the public name every caller binds to.
        /// </summary>
        private string tiketeNo;
        private string passenger;
        private string voyage;
        private string flightNo;
        /// <summary>
        /// The DeptDate value is text, unlike the DateTime? dates further down. Its format is
        /// whatever the setter received, so sorting or date arithmetic needs parsing first, and a
        /// value such as "2x" is accepted as is.
        /// </summary>
        private string deptDate;
        private string shippingSpace;
        /// <summary>
        /// The amount fields are strings. For example, a LowPrice of "1200" and Taxes of "300" are
        /// never summed here, and "1,200.00" is stored exactly as given, separators included.
        /// </summary>
        private string lowPrice;
        private string taxes;
        private string returnState;
        private string actualMoney;
        /// <summary>
        /// The nullable dates (dealDate, backDate, tradeDate, checkTime) default to null, so an
        /// event that has not happened yet is distinguishable from any real date.
        /// </summary>
        private DateTime? dealDate;
        private string purchaseLand;
        private string backType;
        private DateTime? backDate;
        private string backMoney;
        private string localCurrency;
        private DateTime? tradeDate;
        private string tradeNo;
        private string clientNo;
        private string clientPnr;
        /// <summary>
        /// ActualProfit and BackProfit are independent strings. Nothing recomputes them when the
        /// amounts they might depend on change, so callers must update them together.
        /// </summary>
        private string actualProfit;
        private string backProfit;
        private string remark;
        private string creator;
        /// <summary>
        /// Like enterDate, createTime is non-nullable and reads DateTime.MinValue until set.
        /// </summary>
        private DateTime createTime;
        private string checker;
        private DateTime? checkTime;
        /// <summary>
        /// The states and statesName fields are independent. Setting States does not update
        /// StatesName or the reverse, so code that changes one must set the other to keep them
        /// consistent.
        /// </summary>
        private int states;
        private string statesName;

        /// <summary>
        /// Each property below is a direct pass-through with no null check, trimming or format
        /// check. Whatever is assigned, including null or an empty string for string members, is
        /// returned unchanged by the getter.
        /// </summary>
        public long Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        public DateTime EnterDate
        {
            get
            {
                return enterDate;
            }
            set
            {
                enterDate = value;
            }
        }
        public string BillNo
        {
            get
            {
                return billNo;
            }
            set
            {
                billNo = value;
            }
        }
        public string OrderNo
        {
            get
            {
                return orderNo;
            }
            set
            {
                orderNo = value;
            }
        }
        public string ReturnType
        {
            get
            {
                return returnType;
            }
            set
            {
                returnType = value;
            }
        }
        public string TiketeNo
        {
            get
            {
                return tiketeNo;
            }
            set
            {
                tiketeNo = value;
            }
        }
        public string Passenger
        {
            get
            {
                return passenger;
            }
            set
            {
                passenger = value;
            }
        }
        public string Voyage
        {
            get
            {
                return voyage;
            }
            set
            {
                voyage = value;
            }
        }
        public string FlightNo
        {
            get
            {
                return flightNo;
            }
            set
            {
                flightNo = value;
            }
        }
        /// <summary>
        /// The string is returned as stored. A null or empty value reaches callers unchanged, so
        /// consumers parsing it must handle both.
        /// </summary>
        public string DeptDate
        {
            get
            {
                return deptDate;
            }
            set
            {
                deptDate = value;
            }
        }

        public string ShippingSpace
        {
            get
            {
                return shippingSpace;
            }
            set
            {
                shippingSpace = value;
            }
        }
        public string LowPrice
        {
            get
            {
                return lowPrice;
            }
            set
            {
                lowPrice = value;
            }
        }
        public string Taxes
        {
            get
            {
                return taxes;
            }
            set
            {
                taxes = value;
            }
        }
        public string ReturnState
        {
            get
            {
                return returnState;
            }
            set
            {
                returnState = value;
            }
        }
        public string ActualMoney
        {
            get
            {
                return actualMoney;
            }
            set
            {
                actualMoney = value;
            }
        }
        public DateTime? DealDate
        {
            get
            {
                return dealDate;
            }
            set
            {
                dealDate = value;
            }
        }
        public string PurchaseLand
        {
            get
            {
                return purchaseLand;
            }
            set
            {
                purchaseLand = value;
            }
        }
        public string BackType
        {
            get
            {
                return backType;
            }
            set
            {
                backType = value;
            }
        }
        /// <summary>
        /// BackDate stays null until a caller sets it, and no other member sets it as a side
        /// effect.
        /// </summary>
        public DateTime? BackDate
        {
            get
            {
                return backDate;
            }
            set
            {
                backDate = value;
            }
        }
        public string BackMoney
        {
            get
            {
                return backMoney;
            }
            set
            {
                backMoney = value;
            }
        }
        public string LocalCurrency
        {
            get
            {
                return localCurrency;
            }
            set
            {
                localCurrency = value;
            }
        }
        public DateTime? TradeDate
        {
            get
            {
                return tradeDate;
            }
            set
            {
                tradeDate = value;
            }
        }
        public string TradeNo
        {
            get
            {
                return tradeNo;
            }
            set
            {
                tradeNo = value;
            }
        }
        public string ClientNo
        {
            get
            {
                return clientNo;
            }
            set
            {
                clientNo = value;
            }
        }
        public string ClientPnr
        {
            get
            {
                return clientPnr;
            }
            set
            {
                clientPnr = value;
            }
        }
        public string ActualProfit
        {
            get
            {
                return actualProfit;
            }
            set
            {
                actualProfit = value;
            }
        }
        public string BackProfit
        {
            get
            {
                return backProfit;
            }
            set
            {
                backProfit = value;
            }
        }
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
            }
        }
        public string Creator
        {
            get
            {
                return creator;
            }
            set
            {
                creator = value;
            }
        }
        public DateTime CreateTime
        {
            get
            {
                return createTime;
            }
            set
            {
                createTime = value;
            }

        }
        public string Checker
        {
            get
            {
                return checker;
            }
            set
            {
                checker = value;
            }
        }
        public DateTime? CheckTime
        {
            get
            {
                return checkTime;
            }
            set
            {
                checkTime = value;
            }
        }
        /// <summary>
        /// Any int is accepted, including negative values. No set of allowed codes is enforced
        /// here, and 0 is also the default for an object that was never given a state.
        /// </summary>
        public int States
        {
            get
            {
                return states;
            }
            set
            {
                states = value;
            }
        }
        public string StatesName
        {
            get
            {
                return statesName;
            }
            set
            {
                statesName = value;
            }
        }
    }
}
