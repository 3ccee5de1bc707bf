namespace RobotCommon
{
    /// <summary>
    /// 航空公司
    /// </summary>
    public enum EnumAirCompy
    {
        亚洲航空,
        釜山航空,
        飞鸟航空
    }
}
