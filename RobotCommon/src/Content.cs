namespace RobotCommon
{
    /// <summary>
    /// 已采集的页面（表 Content 的一行）
    /// </summary>
    public class Content
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string PageUrl { get; set; }
        /// <summary>
        /// 1=有效
        /// </summary>
        public int State { get; set; }
        public string TaskName { get; set; }

        /// <summary>
        /// 任务内的唯一标识：页面地址
        /// </summary>
        public string Key
        {
            get { return PageUrl; }
        }
    }
}
