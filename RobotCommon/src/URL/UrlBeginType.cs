namespace RobotCommon.URL
{
    /// <summary>
    /// 起始地址类型
    /// </summary>
    public enum UrlBeginType
    {
        网址 = 0,
        航线 = 1
    }
}
