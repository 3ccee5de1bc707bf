/*
 * 店铺跟卖：商户登录市场，读取每家跟卖店铺的产品，按价格变动刊登到商户店铺，
 * 两个产品之间随机停 SleepMin~SleepMax 分钟；本地添加图片时先下载再经 FTP 上传。
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RobotCommon;

namespace RobotPublish
{
    public class ShopHelper
    {
        public static ShopHelper Instance { get; } = new ShopHelper();
        /// <summary>
        /// One Random per instance, shared across runs, so successive waits draw from a single
        /// sequence instead of reseeding each time.
        /// </summary>
        private readonly Random _random = new Random();

        /// <summary>市场地址，App.config 的 MarketUrl</summary>
        internal static string MarketUrl => ConfigurationManager.AppSettings["MarketUrl"];

        /// <summary>
        /// Sends a GET to MarketUrl plus path with the given cookie and deserializes the JSON body
        /// into T; shop feeds pass a null cookie.
        /// </summary>
        internal static T Get<T>(HttpHelper http, string path, string cookie)
        {
            return JsonConvert.DeserializeObject<T>(http.GetHtml(new HttpItem { URL = MarketUrl + path, Cookie = cookie }).Html);
        }

        private static HttpResult Post(HttpHelper http, string path, string cookie, Dictionary<string, string> form)
        {
            // Each value is URL-escaped and a null value becomes empty, for example a value of "a
            // b" gives username=a%20b; keys are not escaped, so they must already be form-safe.
            var data = string.Join("&", form.Select(kv => kv.Key + "=" + Uri.EscapeDataString(kv.Value ?? "")));
            return http.GetHtml(new HttpItem { URL = MarketUrl + path, Method = "POST", ContentType = "application/x-www-form-urlencoded", Postdata = data, Cookie = cookie });
        }

        /// <summary>
        /// Catches everything from Run and logs only the message, so a failure partway ends the run
        /// while products already published stay published.
        /// </summary>
        public void Publish(TaskPublish publish, LogHelper log)
        {
            try
            {
                Run(publish, log);
            }
            catch (Exception ex)
            {
                log.Write("跟卖出错：" + ex.Message);
            }
        }

        private void Run(TaskPublish publish, LogHelper log)
        {
            // One HttpHelper is reused for login, the product listing and every add call.
            var http = new HttpHelper();
            log.Write($"商户“{publish.UserName}”登录...");
            var login = Post(http, "/api/merchant/login", null, new Dictionary<string, string> { { "username", publish.UserName }, { "password", publish.Password } });
            // Code 0 means success; any other code logs msg and ends the run before anything is
            // listed or published.
            if ((int)JObject.Parse(login.Html)["code"] != 0)
            {
                log.Write("登录失败：" + JObject.Parse(login.Html)["msg"]);
                return;
            }
            // The login cookie authorizes the merchant calls below; shop feeds are read without
            // it.
            var cookie = login.Cookie;
            // 已在店铺中的产品（parent_sku 为来源产品编号）不再重复刊登
            var listed = new HashSet<string>();
            for (var start = 0; ;)
            {
                var mine = Get<WishPrice>(http, "/api/merchant/products?start=" + start, cookie).data;
                foreach (var item in mine.results) listed.Add(item.parent_sku);
                // Paging stops only when feed_ended is exactly the string "True"; any other value
                // keeps requesting from next_offset.
                if (mine.feed_ended == "True") break;
                start = mine.next_offset;
            }
            log.Write($"登录成功，店铺已有产品 {listed.Count} 个");
            // first skips the wait only before the first product of the whole run across all
            // shops, not once per shop.
            var first = true;
            // Empty segments from stray semicolons are dropped, so "a;;b;" gives shops a and b;
            // names are trimmed only when building the URL, not in the log.
            foreach (var shop in publish.ShopNames.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                for (var offset = 0; ;)
                {
                    var feed = Get<WishLink>(http, "/api/feed/shop?name=" + Uri.EscapeDataString(shop.Trim()) + "&offset=" + offset, null).data;
                    log.Write($"店铺“{shop}”读取产品 {feed.num_results} 个");
                    foreach (var product in feed.results)
                    {
                        // A skipped product neither waits nor clears first.
                        if (listed.Contains(product.id)) { log.Write($"产品“{product.name}”已跟卖，跳过"); continue; }
                        if (!first)
                        {
                            // The upper bound of Random.Next is exclusive, hence the +1, and
                            // Math.Max keeps the range valid: SleepMin 1 and SleepMax 5 give 1 to
                            // 5 minutes, while SleepMin 3 and SleepMax 2 give 3.
                            var minutes = _random.Next(publish.SleepMin, Math.Max(publish.SleepMin, publish.SleepMax) + 1);
                            log.Write($"等待 {minutes} 分钟");
                            // Thread.Sleep blocks the calling thread for the full wait.
                            Thread.Sleep(TimeSpan.FromMinutes(minutes));
                        }
                        first = false;
                        // The per-product try logs a failed product and lets the loop move on to
                        // the next one.
                        try
                        {
                            // Only the first variation supplies SKU, price, shipping and
                            // inventory; a product without variations throws here and is logged as
                            // failed.
                            var variation = product.commerce_product_info.variations[0];
                            // PriceMin is added to the source price and rounded to two decimals,
                            // for example 9.99 + 1.5 = 11.49; a negative PriceMin lowers the
                            // price.
                            var price = Math.Round(variation.price + publish.PriceMin, 2);
                            var image = publish.IsLocalImage ? UploadImage(publish, product.display_picture) : product.display_picture;
                            // InvariantCulture keeps the decimal separator a dot whatever the
                            // machine's locale.
                            var reply = JObject.Parse(Post(http, "/api/merchant/product/add", cookie, new Dictionary<string, string>
                            {
                                { "parent_sku", product.id }, { "sku", variation.variation_id }, { "name", product.name },
                                { "price", price.ToString(CultureInfo.InvariantCulture) }, { "shipping", variation.shipping.ToString(CultureInfo.InvariantCulture) },
                                { "inventory", variation.inventory }, { "main_image", image }
                            }).Html);
                            log.Write((int)reply["code"] == 0 ? $"产品“{product.name}”刊登成功，价格 {variation.price} -> {price}" : $"产品“{product.name}”刊登失败：{reply["msg"]}");
                        }
                        catch (Exception ex)
                        {
                            log.Write($"产品“{product.name}”刊登失败：{ex.Message}");
                        }
                    }
                    // Here feed_ended is a bool, unlike the string compared in the merchant
                    // listing above.
                    if (feed.feed_ended) break;
                    offset = feed.next_offset;
                }
            }
            log.Write("跟卖完成");
        }

        /// <summary>下载图片，经 FTP 上传到 FtpRemotePath，返回 ImageUrl + 文件名</summary>
        private static string UploadImage(TaskPublish publish, string imageUrl)
        {
            // The file name is the last segment of the URL path, with the query left out, so a
            // path /a/b.jpg with query ?w=1 gives b.jpg.
            var fileName = Path.GetFileName(new Uri(imageUrl).AbsolutePath);
            byte[] data;
            using (var client = new WebClient()) data = client.DownloadData(imageUrl);
            // A blank FtpRemotePath uploads to the FTP root; otherwise the folder and the name are
            // joined with a slash.
            var remote = string.IsNullOrWhiteSpace(publish.FtpRemotePath) ? fileName : publish.FtpRemotePath + "/" + fileName;
            var request = (FtpWebRequest)WebRequest.Create($"ftp://{publish.FtpServerIp}:{publish.FtpPort}/{remote}");
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(publish.FtpUserId, publish.FtpPassword);
            using (var stream = request.GetRequestStream()) stream.Write(data, 0, data.Length);
            // GetResponse completes the upload and raises FTP errors as WebException; the response
            // is disposed at once.
            using (request.GetResponse()) { }
            // The returned address joins ImageUrl with the bare file name only, so ImageUrl must
            // already point at the folder the file lands in.
            return publish.ImageUrl + fileName;
        }
    }
}
