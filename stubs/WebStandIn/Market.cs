/*
 * Stand-in for the marketplace that RobotPublish's ShopHelper and UrlLinkHelper call (product feeds
 * of a shop or a keyword, merchant sign-in, the merchant's product list and listing upload). Products
 * and merchant accounts come from data/products.json; a product's generation_time is its "days" of
 * age before now. Listings a merchant uploads are kept in memory for as long as the stand-in runs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace WebStandIn
{
    public static class Market
    {
        const int PageSize = 3;
        static readonly JObject Data = JObject.Parse(File.ReadAllText(Program.DataFile("products.json")));
        static readonly Dictionary<string, string> Sessions = new Dictionary<string, string>();
        static readonly Dictionary<string, List<JObject>> Listings = new Dictionary<string, List<JObject>>();

        public static void Handle(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var path = req.Url.AbsolutePath;
            var form = Form(req.HasEntityBody ? new StreamReader(req.InputStream).ReadToEnd() : "");
            var products = ((JArray)Data["products"]).Cast<JObject>();
            if (path == "/api/feed/shop") Feed(ctx, products.Where(p => (string)p["shop"] == req.QueryString["name"]), true);
            else if (path == "/api/feed/search") Feed(ctx, products.Where(p => ((string)p["name"]).IndexOf(req.QueryString["query"] ?? "", StringComparison.OrdinalIgnoreCase) >= 0), false);
            else if (path.StartsWith("/api/image/")) Image(ctx, Path.GetFileNameWithoutExtension(path));
            else if (path == "/api/merchant/login") Login(ctx, form["username"], form["password"]);
            else
            {
                string user;
                lock (Sessions) Sessions.TryGetValue(req.Cookies["merchant_session"]?.Value ?? "", out user);
                if (user == null) Program.Write(ctx, 200, "application/json", "{\"code\":401,\"msg\":\"未登录\"}");
                else if (path == "/api/merchant/products") MerchantProducts(ctx, user, int.Parse(req.QueryString["start"] ?? "0"));
                else if (path == "/api/merchant/product/add") AddProduct(ctx, user, form);
                else Program.Write(ctx, 404, "text/plain", "not found");
            }
        }

        /// <summary>Form fields of a posted body. System.Web's parser is not used: in Mono it swaps the
        /// process's configuration for the web one, which would empty appSettings when run in-process.</summary>
        static NameValueCollection Form(string body)
        {
            var form = new NameValueCollection();
            foreach (var kv in body.Split('&').Select(p => p.Split(new[] { '=' }, 2)).Where(kv => kv.Length == 2))
                form[Uri.UnescapeDataString(kv[0])] = Uri.UnescapeDataString(kv[1].Replace('+', ' '));
            return form;
        }

        /// <summary>One page of a shop's or a keyword's products, shaped like the feed the helpers read.</summary>
        static void Feed(HttpListenerContext ctx, IEnumerable<JObject> found, bool shop)
        {
            var all = found.ToList();
            var offset = int.Parse(ctx.Request.QueryString["offset"] ?? "0");
            var site = ctx.Request.Url.GetLeftPart(UriPartial.Authority);
            var page = all.Skip(offset).Take(PageSize).Select(p => new JObject
            {
                ["id"] = p["id"], ["name"] = p["name"],
                ["display_picture"] = site + "/api/image/" + p["id"] + ".png",
                ["small_picture"] = site + "/api/image/" + p["id"] + ".png",
                ["external_url"] = site + "/c/" + p["id"],
                ["generation_time"] = DateTime.Now.AddDays(-(int)p["days"]).ToString("yyyy-MM-ddTHH:mm:ss"),
                ["product_rating"] = new JObject { ["rating"] = p["rating"], ["rating_count"] = p["rating_count"] },
                ["commerce_product_info"] = new JObject
                {
                    ["id"] = p["id"], ["total_inventory"] = "100",
                    ["variations"] = new JArray(new JObject
                    {
                        ["variation_id"] = p["id"] + "-1", ["product_id"] = p["id"], ["price"] = p["price"], ["shipping"] = p["shipping"],
                        ["color"] = p["color"], ["size"] = p["size"], ["inventory"] = "100", ["merchant_name"] = p["shop"], ["enabled"] = true
                    })
                }
            }).ToList();
            var data = new JObject
            {
                ["next_offset"] = offset + page.Count, ["num_found"] = all.Count, ["num_results"] = page.Count,
                ["feed_ended"] = offset + page.Count >= all.Count, ["results"] = new JArray(page)
            };
            if (shop) data["merchant_info"] = new JObject { ["name"] = ctx.Request.QueryString["name"], ["display_name"] = ctx.Request.QueryString["name"], ["product_count"] = all.Count };
            Program.Write(ctx, 200, "application/json", new JObject { ["msg"] = "", ["code"] = "0", ["data"] = data }.ToString());
        }

        /// <summary>A small picture of one product, its colour taken from the product id.</summary>
        static void Image(HttpListenerContext ctx, string id)
        {
            using (var bmp = new Bitmap(16, 16))
            using (var ms = new MemoryStream())
            {
                using (var g = Graphics.FromImage(bmp)) g.Clear(Color.FromArgb(id.GetHashCode() | unchecked((int)0xFF000000)));
                bmp.Save(ms, ImageFormat.Png);
                ctx.Response.ContentType = "image/png";
                ctx.Response.ContentLength64 = ms.Length;
                ctx.Response.OutputStream.Write(ms.ToArray(), 0, (int)ms.Length);
                ctx.Response.OutputStream.Close();
            }
        }

        static void Login(HttpListenerContext ctx, string user, string password)
        {
            if (!Data["merchants"].Any(m => (string)m["username"] == user && (string)m["password"] == password))
            {
                Program.Write(ctx, 200, "application/json", "{\"code\":1,\"msg\":\"用户名或密码错误\"}");
                return;
            }
            var session = Guid.NewGuid().ToString("N");
            lock (Sessions) Sessions[session] = user;
            ctx.Response.Headers.Add("Set-Cookie", "merchant_session=" + session + "; Path=/");
            Program.Write(ctx, 200, "application/json", "{\"code\":0,\"msg\":\"ok\"}");
        }

        /// <summary>One page of the merchant's own listings, shaped like the product list the helpers read.</summary>
        static void MerchantProducts(HttpListenerContext ctx, string user, int start)
        {
            List<JObject> mine;
            lock (Listings) mine = Listings.TryGetValue(user, out var l) ? l.ToList() : new List<JObject>();
            var page = mine.Skip(start).Take(PageSize).ToList();
            var data = new JObject
            {
                ["num_results"] = page.Count, ["next_offset"] = start + page.Count,
                ["feed_ended"] = start + page.Count >= mine.Count ? "True" : "False", ["results"] = new JArray(page)
            };
            Program.Write(ctx, 200, "application/json", new JObject { ["msg"] = "", ["code"] = 0, ["data"] = data }.ToString());
        }

        /// <summary>Adds one listing to the merchant's shop; a parent_sku already listed is refused.</summary>
        static void AddProduct(HttpListenerContext ctx, string user, NameValueCollection form)
        {
            JObject listing;
            lock (Listings)
            {
                if (!Listings.ContainsKey(user)) Listings[user] = new List<JObject>();
                if (Listings[user].Any(p => (string)p["parent_sku"] == form["parent_sku"]))
                {
                    Program.Write(ctx, 200, "application/json", "{\"code\":1,\"msg\":\"parent_sku已存在\"}");
                    return;
                }
                listing = new JObject
                {
                    ["id"] = Guid.NewGuid().ToString("N").Substring(0, 24), ["name"] = form["name"],
                    ["parent_sku"] = form["parent_sku"], ["display_picture"] = form["main_image"], ["is_removed"] = "False",
                    ["variations"] = new JArray(new JObject
                    {
                        ["SKU"] = form["sku"], ["merchant_price"] = double.Parse(form["price"], CultureInfo.InvariantCulture),
                        ["merchant_shipping"] = double.Parse(form["shipping"], CultureInfo.InvariantCulture),
                        ["inventory"] = int.Parse(form["inventory"]), ["enabled"] = "True"
                    })
                };
                Listings[user].Add(listing);
            }
            Program.Write(ctx, 200, "application/json", new JObject { ["code"] = 0, ["msg"] = "ok", ["data"] = new JObject { ["id"] = listing["id"] } }.ToString());
        }
    }
}
