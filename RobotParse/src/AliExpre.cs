/*
 * Holds one scraped AliExpress product variant. Records that share a ParentUniqueId belong to one
 * parent product, and each has its own UniqueId. The class has no logic, only auto-properties.
 * Msrp and Price are decimals and default to 0, while Quantity, Shipping, MinTime, MaxTime and
 * ShippingTime are plain strings that callers must parse themselves. Images are held in three
 * places: one main URL, an ExtraImageUrl string and the ListImageUrl list, which stays null until
 * it is assigned. Url and TaskId link the record back to the page it was collected from and the
 * job that collected it.
 */
using System.Collections.Generic;

namespace RobotParse
{
    /// <summary>
    /// 速卖通采集结果
    /// </summary>
    public class AliExpre
    {
        /// <summary>
        /// 父Sku:例如JL-18540
        /// </summary>
        public string ParentUniqueId { get; set; }
        /// <summary>
        /// 产品Sku:例如JL-18540~Red~Regular~L
        /// </summary>
        //产品颜色+尺寸+类别3个变量值合在一起作为SKU（多个颜色的情况下）
        public string UniqueId { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        public string Brand { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductName { get; set; }

        /// <summary>
        /// 产品颜色
        /// </summary>
        public string Color { get; set; }

        /// <summary>
        /// 尺寸 1:XL  2:L  3:XXL  a1:XL a2:XL a3:XL 4:M  a4:XL
        /// </summary>
        public string Size { get; set; }
        /// <summary>
        /// 库存 例如1200
        /// </summary>
        public string Quantity { get; set; }
        /// <summary>
        /// Tag示例：[Brand],funny
        /// </summary>
        public string Tags { get; set; }
        /// <summary>
        /// Free text with no length or format checks in this class.
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// 未打折价格 有些商品没有打折的话建议儿RetailPrice为0
        /// </summary>
        public decimal Msrp { get; set; }
        /// <summary>
        /// 最终价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 运费价格
        /// </summary>
        public string Shipping { get; set; }
        /// <summary>
        /// 最小运输天数
        /// </summary>
        public string MinTime { get; set; }
        /// <summary>
        /// 最大运输天数
        /// </summary>
        public string MaxTime { get; set; }
        /// <summary>
        /// 运输时间
        /// </summary>
        public string ShippingTime { get; set; }

        /// <summary>
        /// 父ASIN对应的图片——用来当作商品图片和上传图片的第一张图片1200
        /// </summary>
        public string MainImageURl { get; set; }
        /// <summary>
        /// 父ASIN对应的图片——其他图片 1200
        /// </summary>
        public string ExtraImageUrl { get; set; }
        /// <summary>
        /// 所有图片链接
        /// </summary>
        public List<string> ListImageUrl { get; set; }
        /// <summary>
        /// 采集链接
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 采集任务ID
        /// </summary>
        public string TaskId { get; set; }
        /// <summary>
        /// 描述图片
        /// </summary>
        public string DescImgs { get; set; }
    }
}
