/*
 * 获取链接的设置，UrlLinkFrm 双向绑定并保存在 databs\link.ink。
 */
using System;

namespace RobotPublish
{
    [Serializable]
    public class UrlConfig
    {
        /// <summary>店铺名称或者关键词</summary>
        public string FillterKey { get; set; }
        /// <summary>
        /// GetLinks stops collecting once this many links are gathered; a value of 0 or less
        /// requests no page at all.
        /// </summary>
        public int MaxUrlCount { get; set; } = 1;
        /// <summary>
        /// When false, every product is taken and all range and rating fields are ignored.
        /// </summary>
        public bool IsFillter { get; set; }
        /// <summary>上架时间（天）</summary>
        public int UpTime { get; set; }
        /// <summary>
        /// UpTime and DownTime are the inclusive day bounds; if UpTime exceeds DownTime, IsMatch
        /// rejects every product.
        /// </summary>
        public int DownTime { get; set; }
        /// <summary>价格区间（不含运费）</summary>
        public int UpPrice { get; set; }
        /// <summary>
        /// Inclusive upper bound on the first variation's price, with UpPrice as the lower bound.
        /// </summary>
        public int DownPrice { get; set; }
        /// <summary>评价数</summary>
        public int UpRating { get; set; }
        public int DownRating { get; set; }
        /// <summary>好评率（产品评分）大于此值</summary>
        public double Rate { get; set; }
        /// <summary>1 店铺取链接，2 关键词取链接</summary>
        public int UrlType { get; set; } = 1;
    }
}
