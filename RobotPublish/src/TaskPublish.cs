/*
 * 跟卖任务的设置，ShopFrm 双向绑定，PublishUtil 按 Type 保存。
 */
using System;

namespace RobotPublish
{
    /// <summary>
    /// Marked serializable so that PublishUtil can store it through SerializeHelper.ToBinary and
    /// read it back with FromBinary.
    /// </summary>
    [Serializable]
    public class TaskPublish
    {
        /// <summary>两个产品刊登间隔（分钟）</summary>
        public int SleepMin { get; set; } = 1;
        /// <summary>
        /// ShopHelper draws each wait from SleepMin to SleepMax inclusive; if SleepMax is smaller,
        /// every wait is SleepMin.
        /// </summary>
        public int SleepMax { get; set; } = 5;
        /// <summary>跟卖店铺，多家用英文分号隔开</summary>
        public string ShopNames { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Sent as the password field of the merchant login form.
        /// </summary>
        public string Password { get; set; }
        public string SafetyCode { get; set; }
        public bool IsTimer { get; set; }
        /// <summary>定时间隔（小时）</summary>
        public int Interval { get; set; } = 1;
        /// <summary>价格变动，在原价上递增或递减</summary>
        public double PriceMin { get; set; }
        public string FtpServerIp { get; set; }
        public string FtpUserId { get; set; }
        public string FtpPassword { get; set; }
        public string FtpRemotePath { get; set; }
        public string FtpPort { get; set; } = "21";
        /// <summary>图片上传后地址前缀</summary>
        public string ImageUrl { get; set; }
        public bool IsLocalImage { get; set; }
        /// <summary>
        /// Chooses the save file: PublishUtil stores this task as databs\&lt;Type&gt;.ink.
        /// </summary>
        public string Type { get; set; }
    }
}
