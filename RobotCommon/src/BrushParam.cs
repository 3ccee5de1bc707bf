/*
 * Options for a brushing run, marked Serializable. A new instance starts with SensibleWishList,
 * saving on, TopBuyer 10, and every other flag off.
 */
using System;

namespace RobotCommon
{
    /// <summary>
    /// 刷单参数
    /// </summary>
    [Serializable]
    public class BrushParam
    {
        public EnumWishType WishType { get; set; } = EnumWishType.SensibleWishList;
        public bool IsSave { get; set; } = true;
        public bool IsBuy { get; set; }
        public bool IsProduct { get; set; }
        public bool IsCommentor { get; set; }
        public bool IsBuyer { get; set; }
        public bool IsFollow { get; set; }
        public int TopBuyer { get; set; } = 10;
        public string BuyerAccount { get; set; }
    }
}
