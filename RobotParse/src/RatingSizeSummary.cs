namespace RobotParse
{
    /// <summary>
    /// 尺码评价汇总（回复中的 rating_size_summary，字段未用）
    /// </summary>
    public class RatingSizeSummary
    {
    }
}
