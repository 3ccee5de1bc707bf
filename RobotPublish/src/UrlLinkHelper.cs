/*
 * 获取链接：按店铺（UrlType 1）或关键词（UrlType 2）逐页读取市场产品，按条件筛选，
 * 取够 MaxUrlCount 条或任务停止（IsRunning 置 false）为止，链接写入 databs\url.txt。
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using RobotCommon;

namespace RobotPublish
{
    public class UrlLinkHelper
    {
        public static UrlLinkHelper Instance { get; } = new UrlLinkHelper();

        /// <summary>true 表示继续运行，任务停止时置为 false</summary>
        public bool IsRunning { get; set; }

        /// <summary>
        /// UrlType 2 searches by keyword and any other value reads the shop feed; a null key is
        /// sent as empty.
        /// </summary>
        private static string FeedPath(UrlConfig config, int offset)
        {
            return (config.UrlType == 2 ? "/api/feed/search?query=" : "/api/feed/shop?name=") + Uri.EscapeDataString(config.FillterKey ?? "") + "&offset=" + offset;
        }

        private static void OnUi(Control control, Action action)
        {
            // WinForms controls may only be touched on the thread that created them, so calls from
            // a worker are marshalled through Invoke.
            if (control.InvokeRequired) control.Invoke(action); else action();
        }

        public void GetLinks(UrlConfig config, ButtonX button, LogHelper log)
        {
            try
            {
                var http = new HttpHelper();
                var links = new List<string>();
                // IsRunning and the link count are checked before each page, so a stop takes
                // effect only between pages and no page is requested once MaxUrlCount is reached.
                for (int offset = 0, page = 1; IsRunning && links.Count < config.MaxUrlCount; page++)
                {
                    var feed = ShopHelper.Get<WishLink>(http, FeedPath(config, offset), null).data;
                    foreach (var product in feed.results)
                        if (links.Count < config.MaxUrlCount && (!config.IsFillter || IsMatch(config, product))) links.Add(product.external_url);
                    log.Write($"第 {page} 页读取产品 {feed.num_results} 个，已取链接 {links.Count} 条");
                    if (feed.feed_ended) break;
                    offset = feed.next_offset;
                }
                // The file is overwritten on each run that ends normally, and links gathered
                // before a stop are still written; an exception skips the write.
                File.WriteAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"databs\url.txt"), links);
                log.Write($"获取链接完成，共 {links.Count} 条");
            }
            catch (Exception ex)
            {
                log.Write("获取链接出错：" + ex.Message);
            }
            // Runs on success and on failure, so the button always comes back enabled.
            OnUi(button, () => button.Enabled = true);
        }

        /// <summary>上架天数、不含运费价格、评价数在区间内，评分大于好评率</summary>
        private static bool IsMatch(UrlConfig config, Result product)
        {
            // Age in whole days, truncated, so 2.9 days counts as 2; an unparsable generation_time
            // throws and ends the whole run through the catch in GetLinks.
            var days = (DateTime.Now - DateTime.Parse(product.generation_time)).Days;
            var price = product.commerce_product_info.variations[0].price;
            var rating = product.product_rating;
            // All bounds are inclusive except the rating, which must be strictly greater than
            // Rate.
            return days >= config.UpTime && days <= config.DownTime && price >= config.UpPrice && price <= config.DownPrice
                && rating.rating_count >= config.UpRating && rating.rating_count <= config.DownRating && rating.rating > config.Rate;
        }

        /// <summary>查询店铺或关键词的产品总数</summary>
        public void ViewUrlCount(UrlConfig config, LabelX label)
        {
            // Reads only the first page and takes its num_found; with no try/catch here, errors
            // reach the caller.
            var found = ShopHelper.Get<WishLink>(new HttpHelper(), FeedPath(config, 0), null).data.num_found;
            OnUi(label, () => label.Text = $"查询链接数：[{found}] 条");
        }
    }
}
