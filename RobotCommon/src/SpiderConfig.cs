/*
 * Holds every setting of one task and is stored as BinaryFormatter text through SerializeHelper,
 * so it and each object it holds must be serializable. Property initializers give a new config its
 * defaults, such as today's date in BeginTime, a 10-minute Interval and non-null UrlBeginsList,
 * ParamSetting and BrushSetting. Deserializing restores the stored values without running these
 * initializers. WishType and TranslateType keep enum values as plain int.
 */
using System;
using System.Collections.Generic;

namespace RobotCommon
{
    /// <summary>
    /// 任务配置
    /// </summary>
    [Serializable]
    public class SpiderConfig
    {
        public string TaskId { get; set; }
        public string ConfigName { get; set; } = "任务配置1";
        public string AnotherName { get; set; }
        /// <summary>
        /// 配置类（解析类的名称）
        /// </summary>
        public string ParseClass { get; set; }
        /// <summary>
        /// 开始日期 yyyy-MM-dd
        /// </summary>
        public string BeginTime { get; set; } = DateTime.Now.ToString("yyyy-MM-dd");
        /// <summary>
        /// 限时开始/结束 HH:mm:ss
        /// </summary>
        public string TimeBegin { get; set; }
        /// <summary>
        /// Kept as a string and not parsed here, so its format depends on whoever fills it.
        /// </summary>
        public string TimeEnd { get; set; }
        /// <summary>
        /// 间隔时间（分钟）
        /// </summary>
        public int Interval { get; set; } = 10;
        public int DateOffset { get; set; } = 90;
        public double Thb { get; set; }
        public double Krw { get; set; }
        public double TaxFuelAd { get; set; }
        public string FtpServerIp { get; set; }
        public string FtpUserId { get; set; }
        public string FtpPassword { get; set; }
        public string FtpRemotePath { get; set; }
        public int PageBegin { get; set; }
        public int PageEnd { get; set; }
        public string Cookies { get; set; }
        public bool IsClearData { get; set; } = true;
        public bool IsSkuFile { get; set; }
        public bool IsRandomSort { get; set; }
        public bool IsExportToExcel { get; set; }
        public bool IsDownImage { get; set; }
        public bool IsDealImageUrl { get; set; }
        public bool IsSplitTag { get; set; }
        public bool IsTranslate { get; set; }
        public string SavePath { get; set; }
        public string ImagePath { get; set; }
        public string FileName { get; set; }
        public string ImageUrlForamt { get; set; }
        public string MkAccount { get; set; }
        public string MkPasswd { get; set; }
        public double StartPrice { get; set; }
        public double EndPrice { get; set; }
        /// <summary>
        /// Both default to midnight of the day the config is created, so a fresh config covers a
        /// single instant.
        /// </summary>
        public DateTime StartTime { get; set; } = DateTime.Today;
        public DateTime EndTime { get; set; } = DateTime.Today;
        /// <summary>
        /// TranslateTypeEnum 的值
        /// </summary>
        public int TranslateType { get; set; }
        /// <summary>
        /// EnumWishType 的值
        /// </summary>
        public int WishType { get; set; }
        public EnumFileType FileType { get; set; }
        /// <summary>
        /// Created here so items can be added to a fresh config at once.
        /// </summary>
        public List<UrlBegin> UrlBeginsList { get; set; } = new List<UrlBegin>();
        public Parameter ParamSetting { get; set; } = new Parameter();
        public BrushParam BrushSetting { get; set; } = new BrushParam();
    }
}
