using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.Editors;
using Newtonsoft.Json;
using RobotCommon;
using RobotPublish;
using Xunit;

namespace Robot.Tests
{
    public class PublishTests
    {
        static readonly string Market = ConfigurationManager.AppSettings["MarketUrl"];

        static PublishTests()
        {
            StandIn.Start();
            // Program makes databs beside the program; under the test host StartupPath is the host's folder
            foreach (var dir in new[] { AppDomain.CurrentDomain.BaseDirectory, Application.StartupPath })
                Directory.CreateDirectory(Path.Combine(dir, "databs"));
        }

        /// <summary>
        /// Every task logs in with 123456, the same password Listings posts, and waits 0 between
        /// products.
        /// </summary>
        static TaskPublish Task(string user, string shops) =>
            new TaskPublish { UserName = user, Password = "123456", ShopNames = shops, SleepMin = 0, SleepMax = 0, PriceMin = 1.5 };

        /// <summary>
        /// Searches child controls recursively and takes the first match. A missing name throws
        /// IndexOutOfRangeException instead of returning null.
        /// </summary>
        static T Find<T>(Form frm, string name) where T : Control => (T)frm.Controls.Find(name, true)[0];

        /// <summary>
        /// 店铺跟卖 as a user runs it once: the saved task is loaded into ShopFrm, the confirmation
        /// ticked and 启动 clicked; returns when the run has ended. The wait between products may be 0
        /// here (the screen's least is one minute).
        /// </summary>
        static void RunShopFrm(TaskPublish task)
        {
            task.Type = "SHOP-Publish";
            PublishUtil.Instance.Edit(task);
            using (var frm = new ShopFrm())
            {
                // Both interval inputs get a least value of 0 before the form is shown, so the
                // zero waits of the saved task fit their range.
                Find<IntegerInput>(frm, "txtIntervalMin").MinValue = Find<IntegerInput>(frm, "txtIntervalMax").MinValue = 0;
                frm.Show();
                Find<CheckBoxX>(frm, "chIsOk").Checked = true;
                Find<ButtonX>(frm, "btnStart").PerformClick();
                // The run counts as ended once chIsOk is enabled again. WaitFor gives up silently
                // after 60 seconds and leaves the asserts that follow to fail.
                RunTaskTests.WaitFor(() => Find<CheckBoxX>(frm, "chIsOk").Enabled, 60);
            }
        }

        /// <summary>
        /// 获取链接 as a user runs it: the saved settings are loaded into UrlLinkFrm and 开始 clicked;
        /// returns the links written once the run has ended.
        /// </summary>
        static string[] RunUrlLinkFrm(UrlConfig config, Action<UrlLinkFrm> onLog = null)
        {
            // Settings are written to databs under StartupPath, but the result is read from databs
            // under BaseDirectory. These differ under the test host, which is why the static
            // constructor creates both folders.
            File.WriteAllText(Path.Combine(Application.StartupPath, @"databs\link.ink"), new SerializeHelper().ToBinary(config));
            using (var frm = new UrlLinkFrm())
            {
                frm.Show();
                // The handler runs on every change of the log text, so onLog may run many times in
                // one gathering.
                if (onLog != null) Find<RichTextBoxEx>(frm, "richLog").TextChanged += (s, e) => onLog(frm);
                Find<ButtonX>(frm, "btnStart").PerformClick();
                // The run counts as ended once btnOpen is enabled, and btnStart must be enabled
                // again by then.
                RunTaskTests.WaitFor(() => Find<ButtonX>(frm, "btnOpen").Enabled, 60);
                Assert.True(Find<ButtonX>(frm, "btnStart").Enabled);
            }
            return File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"databs\url.txt"));
        }

        /// <summary>The merchant's listings as the marketplace reports them.</summary>
        static List<MerchantProduct> Listings(string user)
        {
            var http = new HttpHelper();
            var login = http.GetHtml(new HttpItem { URL = Market + "/api/merchant/login", Method = "POST", ContentType = "application/x-www-form-urlencoded", Postdata = "username=" + user + "&password=123456" });
            var all = new List<MerchantProduct>();
            // Pages from offset 0 and follows next_offset until feed_ended is the string "True".
            // The login cookie carries the session for every page.
            for (var start = 0; ;)
            {
                var data = JsonConvert.DeserializeObject<WishPrice>(http.GetHtml(new HttpItem { URL = Market + "/api/merchant/products?start=" + start, Cookie = login.Cookie }).Html).data;
                all.AddRange(data.results);
                if (data.feed_ended == "True") return all;
                start = data.next_offset;
            }
        }

        [Fact]
        public void OneShotFollowSell_ListsSourceProductsWithChangedPrice()
        {
            RunShopFrm(Task("seller01", "moonshop;starshop"));

            // ToDictionary throws on a repeated parent_sku, so this also checks that each product
            // was listed once. Only the first variation's price is compared.
            var prices = Listings("seller01").ToDictionary(p => p.parent_sku, p => p.variations[0].merchant_price);
            Assert.Equal(new Dictionary<string, double> { ["5b0001"] = 5.5, ["5b0002"] = 4.0, ["5b0003"] = 19.5, ["5b0004"] = 12.5, ["5c0001"] = 7.5 }, prices);
        }

        [Fact]
        public void TimerRun_RepeatsUntilStopTimer()
        {
            var runs = 0;
            var task = Task("seller02", "starshop");
            var log = new LogHelper(new RichTextBoxEx());
            // runs is raised with Interlocked because the timer callback runs on a different
            // thread from the polling loop below.
            TimerConfigSingle.Instanse.StartTimer(() => { Interlocked.Increment(ref runs); ShopHelper.Instance.Publish(task, log); }, 300);
            // Polls every 100 ms, for about 10 seconds at most, until the callback has run twice.
            for (var i = 0; i < 100 && runs < 2; i++) Thread.Sleep(100);
            PublishHelper.Instance.StopTimer();
            // The count is taken at the stop and checked again after a quiet second. An unchanged
            // count shows no run began after StopTimer.
            var stoppedAt = runs;
            Thread.Sleep(1000);

            Assert.True(stoppedAt >= 2);
            Assert.Equal(stoppedAt, runs);
            // However many runs happened, the merchant ends up with exactly one listing.
            Assert.Equal(new[] { "5c0001" }, Listings("seller02").Select(p => p.parent_sku));
        }

        [Fact]
        public void LinkGathering_WritesOnlyLinksPassingTheFilters()
        {
            var config = new UrlConfig { FillterKey = "sunnyshop", UrlType = 1, MaxUrlCount = 10, IsFillter = true, UpTime = 0, DownTime = 30, UpPrice = 1, DownPrice = 30, UpRating = 10, DownRating = 1000, Rate = 4.0 };

            Assert.Equal(new[] { Market + "/c/5a0001", Market + "/c/5a0006" }, RunUrlLinkFrm(config));
        }

        [Fact]
        public void LinkGathering_StopsWhenIsRunningIsSetFalse()
        {
            var config = new UrlConfig { FillterKey = "shirt", UrlType = 2, MaxUrlCount = 10 };
            var links = RunUrlLinkFrm(config, frm => // 停止, on the settings tab, after the first page
            {
                Find<SuperTabControl>(frm, "superTabControl3").SelectedTabIndex = 0;
                Find<ButtonX>(frm, "btnStop").PerformClick();
            });

            Assert.Equal(new[] { Market + "/c/5a0001", Market + "/c/5a0002", Market + "/c/5a0006" }, links);
        }

        [Fact]
        public void LocalImage_IsUploadedByFtpAndListedUnderImageUrl()
        {
            var root = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(root, "img"));
            var ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 2121 -w -d {root} -u user -P pass") { UseShellExecute = false, RedirectStandardError = true });
            ftp.BeginErrorReadLine();
            try
            {
                // Waits up to about 5 seconds (50 × 100 ms) for the server to accept a TCP
                // connection. If it never does, the loop simply ends and the test fails later.
                for (var i = 0; i < 50; i++)
                {
                    try { new TcpClient("127.0.0.1", 2121).Close(); break; } catch (SocketException) { Thread.Sleep(100); }
                }
                var task = Task("seller03", "starshop");
                task.IsLocalImage = true;
                task.FtpServerIp = "127.0.0.1"; task.FtpPort = "2121"; task.FtpUserId = "user"; task.FtpPassword = "pass";
                task.FtpRemotePath = "img"; task.ImageUrl = "http://127.0.0.1/img/";
                RunShopFrm(task);

                // The uploaded file must start with the PNG signature 0x89 'P' 'N' 'G'.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(Path.Combine(root, "img", "5c0001.png")).Take(4));
                // The listing's picture is ImageUrl followed by the uploaded file's name.
                Assert.Equal("http://127.0.0.1/img/5c0001.png", Listings("seller03").Single().display_picture);
            }
            finally
            {
                // Killing the server and deleting the folder happen even when an assertion fails.
                ftp.Kill();
                Directory.Delete(root, true);
            }
        }
    }
}
