/*
 * Scrapes one-way domestic flight availability for the configured routes over a window of dates
 * and replaces the matching rows in the airbusan MySQL table. On each timer tick, ParseStart
 * checks the time window, resets the shared state and queues one job per route and date. A
 * background loop drains the queue in batches, and UrlList fetches and parses each job, keeping
 * the cheapest seat-available fare per flight in _dicResult. A continuation then hands the
 * collected rows to ResultList for a combined delete-and-insert. The timer's IsStart flag is
 * checked throughout, so stopping the timer cancels work at any stage.
 */
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using RobotCommon;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

namespace RobotParse
{
    /// <summary>
    /// 釜山国内
    /// </summary>
    public class ParseToFuShanGn : IParse
    {
        private SpiderConfig _config;
        private HttpHelper _helper;
        /// <summary>
        /// Collected flights keyed by UnKey (route-flight-date), so a flight seen twice keeps a
        /// single entry.
        /// </summary>
        private ConcurrentDictionary<string, AirBusan> _dicResult;
        /// <summary>
        /// Work queue shared by the producer in ParseStart and the batch workers; UrlList
        /// re-enqueues jobs that returned no flights.
        /// </summary>
        private ConcurrentQueue<UrlBegin> _queueUrls;
        private CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Per route-and-date count of empty responses, used to cap retries.
        /// </summary>
        private ConcurrentDictionary<string, int> _dicRepeat;
        private TimerConfig _timer;
        private Timer _gcTimer;

        /// <summary>
        /// Held around each UrlList call, so only one request and parse runs at a time even though
        /// ten worker tasks are started per batch.
        /// </summary>
        private readonly object _lk = new object();
        /// <summary>
        /// Number of consecutive ticks skipped for being outside the time window; the skip message
        /// is logged only on the first of them.
        /// </summary>
        private int _index = 0;
        public void StartTimer(TimerConfig timer, SpiderConfig config)
        {
            // Converts the configured interval from minutes to milliseconds, e.g. 5 becomes
            // 300000.
            int interval = config.Interval * 60 * 1000;
            _timer = timer;
            timer.StartTimer(() => { ParseStart(config); }, interval);
        }
        public void ParseStart(SpiderConfig config)
        {
            // Current time as an integer HHmmss, e.g. 14:05:09 becomes 140509.
            int curTime = int.Parse(DateTime.Now.ToString("HHmmss"));
            if (!string.IsNullOrWhiteSpace(config.TimeBegin) && !string.IsNullOrWhiteSpace(config.TimeEnd))
            {
                // Colons are stripped and the rest parsed as an integer, so the bounds must be in
                // HH:mm:ss form to compare with curTime: "08:00:00" becomes 80000.
                var beginTime = int.Parse(config.TimeBegin.Replace(":", ""));
                var endTime = int.Parse(config.TimeEnd.Replace(":", ""));
                if (curTime < beginTime || curTime > endTime)
                {
                    if (_index == 0)
                    {
                        LogUtil.LogTask(config.ConfigName + ":未到时间!");
                    }
                    _index++;
                    return;
                }
            }
            // Each run in the window starts with new collections and a new token, so nothing from
            // an earlier run is carried over.
            _index = 0;
            _config = config;
            _cts = new CancellationTokenSource();
            _helper = new HttpHelper();
            _dicResult = new ConcurrentDictionary<string, AirBusan>();
            _queueUrls = new ConcurrentQueue<UrlBegin>();
            _dicRepeat = new ConcurrentDictionary<string, int>();
            LogUtil.LogTask(config.ConfigName + ":任务开始!");
            if (!_timer.IsStart)
            {
                LogUtil.LogTask("任务已经被取消");
                return;
            }
            var beginDate = DateTime.Parse(_config.BeginTime);
            // Past start dates are clamped to now, so no day before today is queued.
            if (beginDate < DateTime.Now) beginDate = DateTime.Now;
            var offsetday = beginDate.AddDays(_config.DateOffset);
            List<string> listTime = new List<string>();
            // The bound is inclusive, so DateOffset 3 yields four dates, e.g. the 1st to the 4th.
            for (; beginDate <= offsetday; beginDate = beginDate.AddDays(1))
            {
                if (!_timer.IsStart)
                {
                    LogUtil.LogTask("任务已经被取消");
                    break;
                }
                listTime.Add(beginDate.ToString("yyyy-MM-dd"));
            }
            var list = _config.UrlBeginsList;
            ParallelOptions parallelOptions = new ParallelOptions
            {
                MaxDegreeOfParallelism = 2,
                CancellationToken = _cts.Token
            };
            // Enqueues one job per configured route for every date; only two routes are processed
            // in parallel, and setting the flag stops further routes.
            Parallel.ForEach(list, parallelOptions, (u, loopState) =>
            {
                if (!_timer.IsStart)
                {
                    LogUtil.LogTask("任务已经被取消");
                    loopState.Stop();
                    _cts.Cancel(true);
                    return;
                }
                LogUtil.LogTask("开始请求 " + u.Url);
                Parallel.Invoke(() =>
                {
                    listTime.ForEach(d =>
                    {
                        if (!_timer.IsStart)
                        {
                            LogUtil.LogTask("任务已经被取消");
                            loopState.Stop();
                            return;
                        }
                        _queueUrls.Enqueue(new UrlBegin { BeginDate = d, Url = u.Url, Id = Guid.NewGuid() });
                    });
                });
            });
            // Consumer loop: each pass starts up to ten tasks that each dequeue one job, then
            // waits for all of them before the next pass. The loop ends only when the queue is
            // empty, so jobs re-enqueued for retry keep it running.
            var task = Task.Factory.StartNew(() =>
            {
                try
                {
                    while (_queueUrls.Count > 0)
                    {
                        if (!_timer.IsStart)
                        {
                            _cts.Cancel();
                            break;
                        }

                        var task2 = new Task[10];
                        for (var i = 0; i < task2.Length; i++)
                        {
                            if (!_timer.IsStart)
                            {
                                break;
                            }
                            task2[i] = Task.Factory.StartNew(() =>
                            {
                                try
                                {
                                    if (!_timer.IsStart)
                                    {
                                        _cts.Cancel();
                                        return;
                                    }
                                    // Another task may have emptied the queue first; this task
                                    // then does nothing.
                                    if (!_queueUrls.TryDequeue(out var url)) return;
                                    lock (_lk)
                                        UrlList(url);
                                    Thread.Sleep(new Random().Next(200, 300));
                                }
                                catch (Exception ex)
                                {
                                    LogUtil.LogTask(ex.Message);
                                }
                            }, _cts.Token);
                        }
                        // A cancelled or failed task makes WaitAll throw; the outer catch swallows
                        // it and ends the loop, and the continuation below still runs.
                        Task.WaitAll(task2);
                    }
                }
                catch
                {
                    // ignored
                }
            });
            // Runs however the loop ended: if the timer was stopped the collected data is
            // discarded, otherwise it is written to the database.
            task.ContinueWith((t) =>
            {
                LogUtil.LogTask($" 航线数据处理完成,共采集[{_dicResult.Count}]条有效数据，开始数据处理");
                if (!_timer.IsStart)
                {
                    _cts.Cancel();
                    _queueUrls = new ConcurrentQueue<UrlBegin>();
                    _dicRepeat.Clear();
                    _dicResult.Clear();
                    LogUtil.LogTask("任务已经被取消");
                }
                else
                    ResultList(_config);
            });
        }
        public void UrlList(UrlBegin u)
        {
            if (!_timer.IsStart)
            {
                _cts.Cancel();
                return;
            }
            if (u == null) return;
            // The route must be in "DEP-ARR" form; any other number of dash-separated parts skips
            // the job without a retry.
            var ss = u.Url.Split('-');
            if (ss.Length != 2)
            {
                LogUtil.LogError($"异常消息 {u}出发到达城市格式不正确");
                return;
            }
            string setOff = ss[0];
            string arrivals = ss[1];
            var time = DateTime.Parse(u.BeginDate);
            // The date is sent to the fare API as yyyyMMdd, while the referer gets the original
            // yyyy-MM-dd text.
            var dateTime = time.ToString("yyyyMMdd");

            var urlref =
                $"https://rsvweb.airbusan.com/web/individual/booking/domestic?bookingCategory=Individual&foc=N&domesticTripType=OW&depCity={setOff}&arrCity={arrivals}&dateGoing={u.BeginDate}&passengerCountCorp=0&passengerCountAdult=1&TG8SAC2U31IQ1TR11B02=1&passengerCountChild=0&passengerCountInfant=0";
            var header = new WebHeaderCollection();
            header.Add("Accept-Language", "zh-CN,zh;q=0.8,en;q=0.6");
            HttpItem HttpItem = new HttpItem
            {
                URL =
                    $"https://rsvweb.airbusan.com/web/bookingApi/domesticAvail?bookingCategory=Individual&depDate={dateTime}&depCity={setOff}&arrCity={arrivals}&foc=N&bookingClass=ES",
                Accept = "application/json, text/javascript, */*; q=0.01",
                Referer = urlref,
                UserAgent = "Mozilla/5.0 (Windows NT 10.0; Trident/7.0; rv:11.0) like Gecko",
                Header = header,
                ResultCookieType = ResultCookieType.String
            };
            HttpResult result = _helper.GetHtml(HttpItem);
            // A non-OK status drops the job; only a successful response with no flights is
            // retried.
            if (result.StatusCode != System.Net.HttpStatusCode.OK) return;

            // Captures each flight's fields from the JSON text by key order: each lazy match runs
            // from an aircraft key forward to the next taxAD key, so the keys must appear in this
            // order within every flight record.
            var allAir = Regex.Matches(result.Html,
                "aircraft\":\"(?<jx>.*?)\".*?arrTime\":\"(?<at>.*?)\".*?availSeat\":\"(?<seat>.*?)\".*?depTime\":\"(?<dt>.*?)\".*?fareNetNormal\":\"(?<price>.*?)\".*?flightNo\":\"(?<fn>.*?)\".*?fuelAD\":\"(?<fuelad>.*?)\".*?taxAD\":\"(?<taxad>.*?)\"");
            LogUtil.LogInfo($"【{u.Url}】:获取到航线数据[{allAir.Count}]个");
            if (allAir.Count == 0)
            {
                // Up to two retries: the first empty result stores 1 and re-enqueues, the second
                // raises it to 2 and re-enqueues, and the third finds 2 and gives up, for three
                // attempts in all.
                var repeatKey = $"{u.Url}-{u.BeginDate}";
                if (_dicRepeat.ContainsKey(repeatKey))
                {
                    //重试2次
                    var count = _dicRepeat[repeatKey];
                    if (count > 1) return;
                    _dicRepeat[repeatKey] = count + 1;
                    _queueUrls.Enqueue(u);
                }
                else
                {
                    _dicRepeat.TryAdd(repeatKey, 1);
                    _queueUrls.Enqueue(u);
                }
                return;
            }
            // Drops sold-out fares, groups the remaining rows by flight number and keeps the first
            // row holding the group's lowest fare: rows priced 30000 and 25000 keep the 25000 row.
            // Spaces are removed from the number only after grouping.
            var airBusanList = allAir.Cast<Match>().Where(g => int.Parse(g.Groups["seat"].Value) > 0).GroupBy(x => x.Groups["fn"].Value).Select(m =>
                    new
                    {
                        flightNo = m.Key.Replace(" ", ""),
                        mLowPrice = m.FirstOrDefault(z => int.Parse(z.Groups["price"].Value) == m.Min(p => int.Parse(p.Groups["price"].Value)))
                    })
                .ToList();

            foreach (var grouping in airBusanList)
            {
                if (!_timer.IsStart)
                {
                    _cts.Cancel();
                    break;
                }
                var depTime = grouping.mLowPrice.Groups["dt"].Value.Trim();
                var arrTime = grouping.mLowPrice.Groups["at"].Value.Trim();
                var jx = grouping.mLowPrice.Groups["jx"].Value.Trim();
                var tax = grouping.mLowPrice.Groups["taxad"].Value.Trim();
                var fuel = grouping.mLowPrice.Groups["fuelad"].Value.Trim();
                var seat = grouping.mLowPrice.Groups["seat"].Value.Trim();
                var priceKrw = grouping.mLowPrice.Groups["price"].Value.Trim();
                // Office price adds base fare, tax and fuel; LowPrice scales it by the configured
                // Krw factor, e.g. 25000 + 4000 + 1000 = 30000, times 0.005 gives 150.
                var priceOffice = double.Parse(priceKrw) + double.Parse(tax) + double.Parse(fuel);
                var price = (priceOffice * _config.Krw).ToString(CultureInfo.InvariantCulture);
                AirBusan airBusan = new AirBusan
                {
                    SetOff = setOff,
                    Arrivals = arrivals,
                    FlightNumber = grouping.flightNo,
                    DepartureDate = u.BeginDate,
                    AirType = jx,
                    DepTime = depTime,
                    ArrTime = arrTime,
                    LowPrice = price,
                    PriceKrw = priceOffice.ToString(CultureInfo.InvariantCulture),
                    Seats = seat,
                    TripType = "国内-单程",
                    UnKey = $"{u.Url}-{grouping.flightNo}-{u.BeginDate}"
                };
                var unKey = airBusan.UnKey;
                if (_dicResult.ContainsKey(unKey))
                {
                    var stored = _dicResult[unKey];
                    // A repeated key updates only LowPrice, keeping the lower of the two values;
                    // all other fields stay as first stored.
                    stored.LowPrice = double.Parse(stored.LowPrice) <= double.Parse(price) ? stored.LowPrice : airBusan.LowPrice;
                }
                else
                    _dicResult.TryAdd(unKey, airBusan);
            }
        }
        public void ResultList(SpiderConfig config)
        {
            // An empty result ends the run without touching the database, so rows from earlier
            // runs stay in place.
            if (_dicResult.Count <= 0)
            {
                _cts.Cancel();
                LogUtil.LogTask(" 没有航线数据发布，任务完成");
                return;
            }
            LogUtil.LogTask(" 正在连接存储服务器数据库...");
            if (!MySQLHelper.IsConneted)
            {
                LogUtil.LogError(" 服务器连接失败，请检查配置是否正确");
                return;
            }
            LogUtil.LogInfo(" 服务器连接成功");

            LogUtil.LogTask($"【釜山国内数据】：开始入库,请稍等");
            // Each collected flight provides its own Sql text, joined with commas as the rows of
            // one multi-row VALUES list.
            var execSql = string.Join("," + Environment.NewLine, _dicResult.Values.Select(g => g.Sql));
            var urlParams = config.UrlBeginsList.Select((g, i) => new MySqlParameter("@url" + i, g.Url)).ToArray();
            var urls = string.Join(",", urlParams.Select(p => p.ParameterName));
            // Deletes the stored one-way domestic rows for every configured route, matching the
            // "DEP-ARR" form rebuilt from setoff and arrivals, so a route that returned nothing
            // this run also loses its old rows. Route strings are passed as @url0, @url1 and so
            // on.
            var delSql = $"DELETE FROM airbusan where trip_type='国内-单程' AND CONCAT(setoff,'-',arrivals) " +
                         $"in({urls});";
            string insertSql =
                $"{delSql}{Environment.NewLine}INSERT INTO airbusan (setoff,arrivals,flight_number,departure_date,low_price,entry_time,trip_type,seats,air_type,dep_time,arr_time,unkey,price_krw) VALUES {execSql}";
            // Delete and insert go in one command; the helper's return of -1 is taken as failure.
            var count = MySQLHelper.ExecuteSql(insertSql, urlParams);
            if (count == -1)
            {
                LogUtil.LogError("【釜山国内数据】：发布失败，请联系技术检查。");
            }
            else
            {
                LogUtil.LogTask("【釜山国内数据】：发布成功。");
                // State is cleared only after a successful write; after a failure it stays until
                // the next run replaces it.
                _queueUrls = new ConcurrentQueue<UrlBegin>();
                _dicRepeat.Clear();
                _dicResult.Clear();
            }
        }

        /// <summary>
        /// Starts a background poll every 20–50 ms that cancels the shared token once the timer is
        /// stopped, then exits.
        /// </summary>
        public void CancelTask()
        {
            Task.Factory.StartNew(() =>
            {
                while (true)
                {
                    Thread.Sleep(new Random().Next(20, 50));
                    if (!_timer.IsStart)
                    {
                        _cts.Cancel();
                        LogUtil.LogTask("任务已经被取消");
                        break;
                    }
                }
            });
        }

        public void GcTimer()
        {
            // Forces a collection immediately and then every 60 seconds; the timer is kept in a
            // field so it stays referenced.
            _gcTimer = new Timer(param => { GC.Collect(); }, null, 0, 60 * 1000);
        }
    }
}
