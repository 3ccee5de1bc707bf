/*
 * Holds one scraped product record from a Thai product link. It carries parent and child SKUs,
 * text fields, prices, stock, delivery times, images, weekly sales counts, the rating count and
 * the collection time. Every value is a string, prices and counts included, so whoever fills or
 * reads the record must parse and check them. Only the constructor sets defaults; every other
 * property, ListImageUrl included, starts as null.
 */
using System.Collections.Generic;

namespace RobotParse
{
    /// <summary>
    /// 泰国链接采集结果
    /// </summary>
    public class DrataraPro
    {
        /// <summary>
        /// Sets the default stock and delivery window, which callers may overwrite.
        /// </summary>
        public DrataraPro()
        {
            // The default of 1200 matches the default described on the Quantity property.
            Quantity = "1200";
            // Together with MaxTime, gives a default delivery window of 13 to 20 days, stored as
            // strings.
            MinTime = "13";
            MaxTime = "20";
        }

        /// <summary>
        /// 父Sku:例如JL-18540
        /// </summary>
        public string MainSku { get; set; }


        /// <summary>
        /// 产品Sku:例如JL-18540~Red~Regular~L
        /// </summary>
        public string ChildSku { get; set; }
        /// <summary>
        /// 产品名称' ,,名称长度不能全为数字，名称长度不能小于10，允许出现重复(暂时这样设置)
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 商品描述 描述长度不能全为数字, 描述长度不能小于100 (多个相同点就删除) null = 空
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 标签
        /// </summary>
        public string Tags { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }

        /// <summary>
        /// 无此文本
        /// </summary>
        public string Upc { get; set; }

        /// <summary>
        /// 标准price 不出现'$'
        /// </summary>
        public string Landing { get; set; }
        /// <summary>
        /// A string here, unlike the decimal Msrp on AliExpre, so any cleanup of symbols is left to
        /// the caller.
        /// </summary>
        public string Msrp { get; set; }

        /// <summary>
        /// 产品颜色 (td[@id='variation_color_name']span) wearcolor
        /// </summary>
        public string Color { get; set; }
        /// <summary>
        /// 产品尺寸 AU N7~8/23 (td[@id='variation_size_name']span)wearsize
        /// </summary>
        public string Size { get; set; }

        /// <summary>
        /// Plain string with no default; it is null until assigned.
        /// </summary>
        public string ProductSource { get; set; }

        /// <summary>
        /// 价格 td[@id='priceblock_ourprice']取到的值
        /// </summary>
        public string Price { get; set; }
        /// <summary>
        /// 运费
        /// </summary>
        public string Shipping { get; set; }

        /// <summary>
        /// 填写默认值1200
        /// </summary>
        public string Quantity { get; set; }

        /// <summary>
        /// 最小发货时间
        /// </summary>
        public string MinTime { get; set; }

        /// <summary>
        /// 最大发货时间
        /// </summary>
        public string MaxTime { get; set; }

        /// <summary>
        /// 父ASIN对应的图片——用来当作商品图片和上传图片的第一张图片1200
        /// </summary>
        public string MainImageURl { get; set; }

        /// <summary>
        /// 父ASIN对应的图片——其他图片 1200
        /// </summary>
        public List<string> ListImageUrl { get; set; }
        /// <summary>
        /// 采集的URL地址
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// 任务ID
        /// </summary>
        public string TaskId { get; set; }

        /// <summary>
        /// 总价
        /// </summary>
        public string TotalPrice { get; set; }
        /// <summary>
        /// 这一周卖出件数
        /// </summary>
        public string WeekBought { get; set; }
        /// <summary>
        /// 上周卖出件数
        /// </summary>
        public string LastWeekBought { get; set; }
        /// <summary>
        /// 之前每周卖出件数
        /// </summary>
        public string WeekBoughtValue { get; set; }
        /// <summary>
        /// 产品总评论数
        /// </summary>
        public string RatingCount { get; set; }
        /// <summary>
        /// 产品采集时间
        /// </summary>
        public string GenerationTime { get; set; }
    }
}
