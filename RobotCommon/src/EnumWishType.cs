/*
 * Factory is an alias with value 1, equal to SensibleWishList.
 */
namespace RobotCommon
{
    /// <summary>
    /// 采集类型：1=单品;2=店铺;3=关键词
    /// </summary>
    public enum EnumWishType
    {
        SensibleWishList = 1,
        EnormousWishList = 2,
        BrushWishList = 3,
        Factory = SensibleWishList
    }
}
