namespace RobotWb.JobInfo
{
    /// <summary>
    /// 页面类型
    /// </summary>
    public enum EnumPageType
    {
        Book
    }
}
