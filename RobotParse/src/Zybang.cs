/*
 * Plain record of one question with its asker, type, time and answers; every property is an
 * unvalidated string, including AskedTime, which is never parsed here.
 */
namespace RobotParse
{
    /// <summary>
    /// 一条问答（表 zybang 的一行）
    /// </summary>
    public class Zybang
    {
        public string Title { get; set; }
        public string Content { get; set; }
        public string Asked { get; set; }
        /// <summary>
        /// 类型名称，对应 zybtype.type
        /// </summary>
        public string Type { get; set; }
        public string AskedTime { get; set; }
        public string GoodAnswer { get; set; }
        public string OtherAnswer { get; set; }
    }
}
