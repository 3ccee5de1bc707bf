/*
 * Builds spreadsheet upload rows from the flight grid. Export turns the template name into an
 * EnumTemplate, loads the airport-code-to-city cache and hands the grid to one of three exporters.
 * Each exporter walks every grid row, matches the row's id1 cell against the saved settings list
 * kept in the grid's Tag, and builds an ordered list of column-name/value pairs. A non-blank saved
 * value wins; otherwise a grid cell or a fixed default fills the column. Rows are keyed by the id
 * cell so a repeated id is written once, the finished dictionaries go to NpoiRowsHelper.Export, and
 * any exception ends the export and becomes the log text.
 */
using DevComponents.DotNetBar;
using RobotBLL.Plugin.EF;
using RobotCommon;
using RobotParse;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace RobotSpider
{
    /// <summary>
    /// Holds no state: every member is static and all data arrives through the grid, the file name
    /// and the cache, so calls need no particular order.
    /// </summary>
    public class PolicyExportUtil
    {
        /// <summary>
        /// templateType must be the exact, case-matching name of an EnumTemplate member; an unknown
        /// name makes Enum.Parse throw, and the catch turns that into log. A name that parses but
        /// matches none of the three cases writes nothing and leaves log empty.
        /// </summary>
        public static void Export(string templateType, DevComponents.DotNetBar.Controls.DataGridViewX dataGrid,
            string fileName, out string log)
        {
            log = "";
            try
            {
                var template = (EnumTemplate)Enum.Parse(typeof(EnumTemplate), templateType);
                // The cache maps three-letter airport codes to city names; two exporters translate
                // codes with it, while the third writes the raw codes and so never receives it.
                Dictionary<string, string> dicCache = CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.FlightCode);
                switch (template)
                {
                    case EnumTemplate.CTRIP:
                        Export2Ctrip(dataGrid, fileName, dicCache, out log);
                        break;
                    case EnumTemplate.TAOBAO:
                        Export2Taobao(dataGrid, fileName, dicCache, out log);
                        break;
                    case EnumTemplate.QUNAR:
                        Export2Tts(dataGrid, fileName, out log);
                        break;
                }
            }
            catch (Exception ex)
            {
                // log keeps only the exception message, dropping anything an exporter had set
                // before the failure.
                log = ex.Message;
            }
        }

        /// <summary>
        /// Produces one charter-seat table. The grid's Tag must hold a List&lt;taobao&gt; for saved
        /// settings to apply; any other Tag gives an empty list, so every row falls back to grid
        /// cells and defaults.
        /// </summary>
        private static void Export2Taobao(DevComponents.DotNetBar.Controls.DataGridViewX dataGrid,
            string fileName,
            Dictionary<string, string> dicCache,
            out string log)
        {
            List<taobao> list = dataGrid.Tag as List<taobao> ?? new List<taobao>();
            // Every grid row is exported, not only the selected ones.
            List<DataGridViewRow> rowsData = dataGrid.Rows.Cast<DataGridViewRow>().ToList();

            Dictionary<int, List<Tuple<string, string>>> listResult =
                new Dictionary<int, List<Tuple<string, string>>>();
            // Taken once before the loop so every row's default sales period starts on the same
            // date, formatted yyyy-MM-dd.
            var dt = DateTime.Today.ToString("yyyy-MM-dd");
            rowsData.ForEach(g =>
             {
                 List<Tuple<string, string>> rdata =
                     new List<Tuple<string, string>>();
                // id keys the output and drives duplicate removal; id1 links the row to its saved
                // settings, and a row with no match gets a blank taobao so every field below takes
                // its default.
                int id = Normal.ParseInt(g.Cells["id"].Value);
                 int id1 = Normal.ParseInt(g.Cells["id1"].Value);
                 taobao p = list.FirstOrDefault(x => x.id == id1) ?? new taobao();

                 string val = null;
                 rdata.Add(Tuple.Create("说明", ""));
                 // The saved product id wins; otherwise the flight number stands in for it.
                 val = string.IsNullOrWhiteSpace(p.ProductId)
                     ? Normal.ParseString(g.Cells["航班号"].Value)
                     : p.ProductId;
                 rdata.Add(Tuple.Create("产品编号", val));


                 // Keeps the first two word characters of the flight number as the airline, e.g.
                 // MU5101 becomes MU; a value shorter than two characters has no match and passes
                 // through unchanged.
                 string flightCode = Regex.Replace(Normal.ParseString(g.Cells["航班号"].Value), @"(\w{2}).*", "$1");
                 rdata.Add(Tuple.Create("航空公司", flightCode));
                 rdata.Add(Tuple.Create("航程种类", Normal.ParseString(g.Cells["航程类型"].Value)));

                 string iataCode = Normal.ParseString(g.Cells["出发机场三字码"].Value);
                 // Codes missing from the cache fall back to the code itself, so a filled cell
                 // never yields an empty city column.
                 string transCityName = dicCache.ContainsKey(iataCode) ? dicCache[iataCode] : iataCode;
                 rdata.Add(Tuple.Create("始发地城市", transCityName));

                 string tocode = Normal.ParseString(g.Cells["到达机场三字码"].Value);
                 transCityName = dicCache.ContainsKey(tocode) ? dicCache[tocode] : tocode;
                 rdata.Add(Tuple.Create("目的地城市", transCityName));
                 // The default sales period runs from today to the departure date joined by a
                 // tilde, i.e. today's date, then ~, then the grid's departure date.
                 val = string.IsNullOrWhiteSpace(p.SalesPeriod)
                     ? dt + "~" + Normal.ParseString(g.Cells["起飞日期"].Value)
                     : p.SalesPeriod;
                 rdata.Add(Tuple.Create("销售时间段", val));
                 rdata.Add(Tuple.Create("最晚出票时限", ""));
                 val = string.IsNullOrWhiteSpace(p.AdvanceTicketLimit) ? "1" : p.AdvanceTicketLimit;
                 rdata.Add(Tuple.Create("提前出票时限", val));
                 val = string.IsNullOrWhiteSpace(p.GoTravelDate)
                     ? Normal.ParseString(g.Cells["起飞日期"].Value)
                     : p.GoTravelDate;
                 rdata.Add(Tuple.Create("去程旅行日期", val));
                 val = string.IsNullOrWhiteSpace(p.BackTravelDate) ? "" : p.BackTravelDate;
                 rdata.Add(Tuple.Create("回程旅行日期", val));
                 val = string.IsNullOrWhiteSpace(p.GoApplyShipping) ? "Y" : p.GoApplyShipping;
                 rdata.Add(Tuple.Create("去程适用舱位", val));
                 val = string.IsNullOrWhiteSpace(p.BackApplyShipping) ? "" : p.BackApplyShipping;
                 rdata.Add(Tuple.Create("回程适用舱位", val));
                 val = string.IsNullOrWhiteSpace(p.GoApplyFlight)
                     ? Normal.ParseString(g.Cells["航班号"].Value)
                     : p.GoApplyFlight;
                 rdata.Add(Tuple.Create("去程适用航班", val));
                 val = string.IsNullOrWhiteSpace(p.BackApplyFlight) ? "" : p.BackApplyFlight;
                 rdata.Add(Tuple.Create("回程适用航班", val));
                 // A saved minimum of 0, after trimming, is written blank just like an unset
                 // value.
                 val = string.IsNullOrWhiteSpace(p.MinPepole) || p.MinPepole.Trim() == "0" ? "" : p.MinPepole;
                 rdata.Add(Tuple.Create("最少乘机人数", val));
                 val = string.IsNullOrWhiteSpace(p.PrivateTotalStock)
                     ? Normal.ParseString(g.Cells["剩余座位数"].Value)
                     : p.PrivateTotalStock;
                 rdata.Add(Tuple.Create("私有库存总数", val));
                 // A saved adult fare overrides the grid's lowest tax-included fare; whichever is
                 // chosen feeds the tax split below.
                 val = string.IsNullOrWhiteSpace(p.AdultFare)
                     ? Normal.ParseString(g.Cells["该航班含税最低票价"].Value)
                     : p.AdultFare;
                 var val1 = Normal.ParseDouble(val);

                 // The saved Taxes code decides how the tax-included fare is split, blank meaning
                 // 1: code 1 keeps the fare whole with a tax of 1, 100 or more is a fixed tax
                 // amount, and anything else is a percentage.
                 int taxes = string.IsNullOrWhiteSpace(p.Taxes) ? 1 : Normal.ParseInt(p.Taxes);
                 double taxesTotal = 0;
                 double total = 0;
                 switch (taxes)
                 {
                     case 1:
                         taxesTotal = 1;
                         total = val1;
                         break;
                     case 100:
                         taxesTotal = 100;
                         var temp = val1 - 100;
                         // Subtracts the fixed 100 and rounds the rest up to a multiple of 10, a
                         // multiple staying as it is: fare 1234 leaves 1134, 1134 % 10 is 4, so the
                         // total is 1140.
                         total = temp + (10 - temp % 10) % 10;
                         break;
                     default:
                         // Values above 100 act like the 100 case with that amount as the tax,
                         // e.g. taxes 150 on fare 1234 leaves 1084, and the total becomes 1090.
                         if (taxes > 100)
                         {
                             taxesTotal = taxes;
                             temp = val1 - taxes;
                             total = temp + (10 - temp % 10) % 10;
                         }
                         else
                         {
                             // Percentage branch: the tax is the fare times taxes percent, rounded
                             // up, and the remainder is rounded up to a multiple of 10; fare 1005
                             // at 12 gives 120.6, so tax 121, remainder 884, total 890.
                             taxesTotal = Math.Ceiling(val1 * taxes / 100);
                             var temp1 = val1 - taxesTotal;
                             total = temp1 + (10 - temp1 % 10) % 10;
                         }
                         break;
                 }
                 // The net total and the tax go into separate columns, both converted through
                 // Normal.ParseString.
                 rdata.Add(Tuple.Create("成人票价", Normal.ParseString(total)));
                 rdata.Add(Tuple.Create("税费", Normal.ParseString(taxesTotal)));
                 rdata.Add(Tuple.Create("增值服务类型", ""));
                 rdata.Add(Tuple.Create("增值服务价格", ""));
                 rdata.Add(Tuple.Create("套餐详情", ""));
                 // Blank saved refund terms get a fixed text forbidding refunds, date changes and
                 // tax refunds.
                 val = string.IsNullOrWhiteSpace(p.TuiChangTk) ? "不允许退票，不允许改期，不允许退税费" : p.TuiChangTk;
                 rdata.Add(Tuple.Create("退改条款", val));
                 // A blank baggage rule gets a fixed notice that no free checked baggage is
                 // included.
                 val = string.IsNullOrWhiteSpace(p.BaggageProvision) ? "无免费托运行李额，购买行李请联系我们" : p.BaggageProvision;
                 rdata.Add(Tuple.Create("行李额", val));
                 rdata.Add(Tuple.Create("适用渠道", "0"));
                 val = string.IsNullOrWhiteSpace(p.Notes) ? "" : p.Notes;
                 rdata.Add(Tuple.Create("备注信息", val));
                 // The whole row is built before this check; a later row reusing an id is dropped
                 // and the first one kept.
                 if (listResult.ContainsKey(id)) return;
                 listResult.Add(id, rdata);
             });
            // Hands all rows to NpoiRowsHelper.Export under a fixed template name; log receives
            // whatever that call reports.
            NpoiRowsHelper.Export(listResult, "淘宝包机切位", fileName, out log);
        }

        /// <summary>
        /// Produces one single-trip fare table without the city cache, so airports go out as
        /// three-letter codes. The Tag must hold a List&lt;qunar&gt; for saved settings to apply,
        /// otherwise every row uses grid cells and defaults.
        /// </summary>
        private static void Export2Tts(DevComponents.DotNetBar.Controls.DataGridViewX dataGrid,
            string fileName,
            out string log)
        {
            List<qunar> list = dataGrid.Tag as List<qunar> ?? new List<qunar>();
            List<DataGridViewRow> rowsData = dataGrid.Rows.Cast<DataGridViewRow>().ToList();
            Dictionary<int, List<Tuple<string, string>>> listResult =
                new Dictionary<int, List<Tuple<string, string>>>();
            var dt = DateTime.Today.ToString("yyyy-MM-dd");
            rowsData.ForEach(g =>
             {
                 List<Tuple<string, string>> rdata =
                     new List<Tuple<string, string>>();
                int id = Normal.ParseInt(g.Cells["id"].Value);
                 int id1 = Normal.ParseInt(g.Cells["id1"].Value);
                 // A row with no matching settings gets a blank qunar, so each optional field
                 // below takes its default.
                 qunar p = list.FirstOrDefault(x => x.id == id1) ?? new qunar();
                 string flightCode = Regex.Replace(Normal.ParseString(g.Cells["航班号"].Value), @"(\w{2}).*", "$1");
                 rdata.Add(Tuple.Create("航空公司", flightCode));
                 rdata.Add(Tuple.Create("起飞机场", Normal.ParseString(g.Cells["出发机场三字码"].Value)));
                 rdata.Add(Tuple.Create("到达机场", Normal.ParseString(g.Cells["到达机场三字码"].Value)));
                 // One value, the saved travel period or else the departure date, fills travel
                 // start, travel end and sales end, so a single-day flight is sold from today
                 // until it departs.
                 var val = string.IsNullOrWhiteSpace(p.TravelPeriod)
                     ? Normal.ParseString(g.Cells["起飞日期"].Value)
                     : p.TravelPeriod;
                 rdata.Add(Tuple.Create("旅行开始日期", val));
                 rdata.Add(Tuple.Create("旅行结束日期", val));


                 rdata.Add(Tuple.Create("销售开始日期", dt));
                 rdata.Add(Tuple.Create("销售结束日期", val));

                 val = string.IsNullOrWhiteSpace(p.PassengerType) ? "普通成人" : p.PassengerType;
                 rdata.Add(Tuple.Create("乘客类型", val));
                 val = string.IsNullOrWhiteSpace(p.ApplyShipping) ? "Y" : p.ApplyShipping;
                 rdata.Add(Tuple.Create("适用舱位", val));
                 val = string.IsNullOrWhiteSpace(p.IsTaxTotalPrice) ? "否" : p.IsTaxTotalPrice;
                 rdata.Add(Tuple.Create("是否为含税总价", val));
                 rdata.Add(Tuple.Create("是否为XSFSD运价", "是"));


                 // A saved face price wins over the grid's lowest tax-included fare, and no tax
                 // split is applied in this table.
                 val = string.IsNullOrWhiteSpace(p.SalesNominalPrice) ? Normal.ParseString(g.Cells["该航班含税最低票价"].Value) : p.SalesNominalPrice;
                 rdata.Add(Tuple.Create("销售票面价", val));
                 val = string.IsNullOrWhiteSpace(p.Rebate) ? "0" : p.Rebate;
                 rdata.Add(Tuple.Create("返点", val));
                 val = string.IsNullOrWhiteSpace(p.StayMoney) ? "10" : p.StayMoney;
                 rdata.Add(Tuple.Create("留钱", val));
                 // The flight number doubles as the file number.
                 rdata.Add(Tuple.Create("文件编号", Normal.ParseString(g.Cells["航班号"].Value)));
                 rdata.Add(Tuple.Create("外部政策ID", ""));
                 rdata.Add(Tuple.Create("适用航班类型", "适用"));
                 rdata.Add(Tuple.Create("航班号", Normal.ParseString(g.Cells["航班号"].Value)));

                 val = string.IsNullOrWhiteSpace(p.TExclusionDate) ? "" : p.TExclusionDate;
                 rdata.Add(Tuple.Create("旅行排除日期", val));
                 // The default schedule lists 1 to 7 comma-separated; the schedule default in the
                 // three-table exporter has no commas.
                 val = string.IsNullOrWhiteSpace(p.ApplySchedule) ? "1,2,3,4,5,6,7" : p.ApplySchedule;
                 rdata.Add(Tuple.Create("班期限制", val));
                 val = string.IsNullOrWhiteSpace(p.AdvanceTicketLimit) ? "1" : p.AdvanceTicketLimit;
                 rdata.Add(Tuple.Create("提前出票时限", val));
                 rdata.Add(Tuple.Create("最晚出票时限", ""));

                 // The default child price is the grid's lowest fare plus 50, formatted with the
                 // invariant culture, e.g. 680 becomes 730; a saved value replaces it unchanged.
                 val = string.IsNullOrWhiteSpace(p.ChildrenPrice) ? (Normal.ParseDouble(g.Cells["该航班含税最低票价"].Value) + 50).ToString(CultureInfo.InvariantCulture) : p.ChildrenPrice;
                 rdata.Add(Tuple.Create("儿童售价", val));
                 val = string.IsNullOrWhiteSpace(p.IsAvCheck) ? "否" : p.IsAvCheck;
                 rdata.Add(Tuple.Create("是否校验AV状态", val));
                 val = string.IsNullOrWhiteSpace(p.IsPnr) ? "否" : p.IsPnr;
                 rdata.Add(Tuple.Create("是否创建PNR", val));
                 val = string.IsNullOrWhiteSpace(p.IsCheckPirce) ? "否" : p.IsCheckPirce;
                 rdata.Add(Tuple.Create("是否校验票面价", val));
                 val = string.IsNullOrWhiteSpace(p.IsSharing) ? "是" : p.IsSharing;
                 rdata.Add(Tuple.Create("是否支持共享航班", val));
                 val = string.IsNullOrWhiteSpace(p.IsApplyPrice) ? "否" : p.IsApplyPrice;
                 rdata.Add(Tuple.Create("是否显示为申请", val));
                 // A saved seat count wins over the grid's remaining seats.
                 val = string.IsNullOrWhiteSpace(p.SaleSeats) ? Normal.ParseString(g.Cells["剩余座位数"].Value) : p.SaleSeats;
                 rdata.Add(Tuple.Create("可售座位数", val));
                 rdata.Add(Tuple.Create("机票成本价", ""));
                 val = string.IsNullOrWhiteSpace(p.Notes) ? "" : p.Notes;
                 rdata.Add(Tuple.Create("其他说明", val));
                 rdata.Add(Tuple.Create("政策备注", ""));
                 val = string.IsNullOrWhiteSpace(p.RefundProvision) ? "*" : p.RefundProvision;
                 rdata.Add(Tuple.Create("退票规定", val));
                 val = string.IsNullOrWhiteSpace(p.PostponeProvision) ? "*" : p.PostponeProvision;
                 rdata.Add(Tuple.Create("改期规定", val));
                 rdata.Add(Tuple.Create("是否允许签转", "否"));
                 val = string.IsNullOrWhiteSpace(p.NoShowTimeLimit) ? "24" : p.NoShowTimeLimit;
                 rdata.Add(Tuple.Create("NOSHOW规定时限", val));
                 val = string.IsNullOrWhiteSpace(p.IsNoshowBackTicket) ? "否" : p.IsNoshowBackTicket;
                 rdata.Add(Tuple.Create("NOSHOW能否退票", val));
                 val = string.IsNullOrWhiteSpace(p.IsNoshowPostpone) ? "否" : p.IsNoshowPostpone;
                 rdata.Add(Tuple.Create("NOSHOW能否改期", val));
                 val = string.IsNullOrWhiteSpace(p.NoShowFine) ? "" : p.NoShowFine;
                 rdata.Add(Tuple.Create("NOSHOW罚金", val));
                 val = string.IsNullOrWhiteSpace(p.BaggageProvision) ? "" : p.BaggageProvision;
                 rdata.Add(Tuple.Create("行李额规定", val));
                 rdata.Add(Tuple.Create("乘客国籍适用类型", "全部"));
                 rdata.Add(Tuple.Create("乘客国籍", ""));
                 val = string.IsNullOrWhiteSpace(p.PassengersAge) ? "" : p.PassengersAge;
                 rdata.Add(Tuple.Create("乘客年龄", val));
                 rdata.Add(Tuple.Create("报销凭证类型", "行程单"));
                 rdata.Add(Tuple.Create("GDS来源", "ETERM"));
                 rdata.Add(Tuple.Create("出票速度", ""));
                 // As in the other exporters, a repeated id keeps only its first row.
                 if (listResult.ContainsKey(id)) return;
                 listResult.Add(id, rdata);
             });
            // log receives whatever NpoiRowsHelper.Export reports for this single file.
            NpoiRowsHelper.Export(listResult, "去哪自有单程模版", fileName, out log);
        }

        /// <summary>
        /// Produces three tables from each row (stock, flight number and single-trip private fare),
        /// each written to its own file derived from fileName. Saved settings come from a
        /// List&lt;ctrip&gt; in the grid's Tag.
        /// </summary>
        private static void Export2Ctrip(DevComponents.DotNetBar.Controls.DataGridViewX dataGrid,
            string fileName,
            Dictionary<string, string> dicCache,
            out string log)
        {
            // Used only to read the extension when deriving the three file names.
            FileInfo fInfo = new FileInfo(fileName);
            List<ctrip> list = dataGrid.Tag as List<ctrip> ?? new List<ctrip>();
            List<DataGridViewRow> rowsData = dataGrid.Rows.Cast<DataGridViewRow>().ToList();

            Dictionary<int, List<Tuple<string, string>>> listResult =
                new Dictionary<int, List<Tuple<string, string>>>();
            // All three dictionaries are keyed by the same row id, so a row's entries line up
            // across the files.
            Dictionary<int, List<Tuple<string, string>>> listResult1 =
                new Dictionary<int, List<Tuple<string, string>>>();
            Dictionary<int, List<Tuple<string, string>>> listResult2 =
                new Dictionary<int, List<Tuple<string, string>>>();
            var dt = DateTime.Today.ToString("yyyy-MM-dd");
            rowsData.ForEach(g =>
             {
                 List<Tuple<string, string>> rdata =
                     new List<Tuple<string, string>>();
                 List<Tuple<string, string>> rdata1 =
                     new List<Tuple<string, string>>();
                 List<Tuple<string, string>> rdata2 =
                     new List<Tuple<string, string>>();
                 int id = Normal.ParseInt(g.Cells["id"].Value);
                 int id1 = Normal.ParseInt(g.Cells["id1"].Value);
                 // A row with no matching settings gets a blank ctrip, so every optional field
                 // takes its default.
                 ctrip p = list.FirstOrDefault(x => x.id == id1) ?? new ctrip();
                 rdata.Add(Tuple.Create("产品类型", "包机切位"));
                 string code = Normal.ParseString(g.Cells["航班号"].Value);
                 rdata.Add(Tuple.Create("航班号", code));
                 //查机场三字码对应的城市
                 string iataCode = Normal.ParseString(g.Cells["出发机场三字码"].Value);
                 string transCityName = dicCache.ContainsKey(iataCode) ? dicCache[iataCode] : iataCode;
                 rdata.Add(Tuple.Create("出发城市", transCityName));

                 string tocode = Normal.ParseString(g.Cells["到达机场三字码"].Value);
                 transCityName = dicCache.ContainsKey(tocode) ? dicCache[tocode] : tocode;
                 rdata.Add(Tuple.Create("到达城市", transCityName));
                 rdata.Add(Tuple.Create("舱位", "Y"));
                 string flyDate = Normal.ParseString(g.Cells["起飞日期"].Value);
                 // The travel date is a from>to range with the departure date on both ends.
                 rdata.Add(Tuple.Create("旅行日期", flyDate + ">" + flyDate));
                 var val = string.IsNullOrWhiteSpace(p.SaleStock) ? Normal.ParseString(g.Cells["剩余座位数"].Value) : p.SaleStock;
                 rdata.Add(Tuple.Create("可售库存数", val));
                 // A duplicate id returns here, before the other two tables are filled, so a
                 // repeated row adds nothing to any of the three.
                 if (listResult.ContainsKey(id)) return;
                 listResult.Add(id, rdata);


                 //航班
                 rdata1.Add(Tuple.Create("航班号", code));
                 // Same airline extraction as elsewhere, reused for the flight table, the
                 // ticketing airline and the default route.
                 string flightCode = Regex.Replace(code, @"(\w{2}).*", "$1");
                 rdata1.Add(Tuple.Create("航空公司", flightCode));
                 rdata1.Add(Tuple.Create("出发机场", iataCode));
                 rdata1.Add(Tuple.Create("到达机场", tocode));
                 rdata1.Add(Tuple.Create("舱位", "Y"));
                 // Shared by the flight table and the fare table's outbound schedule, so both
                 // always carry the same value.
                 string schedule = string.IsNullOrWhiteSpace(p.Schedule) ? "1234567" : p.Schedule;
                 rdata1.Add(Tuple.Create("班期", schedule));
                 rdata1.Add(Tuple.Create("起始有效期", flyDate));
                 rdata1.Add(Tuple.Create("截止有效期", flyDate));
                 rdata1.Add(Tuple.Create("起飞时间", Normal.ParseString(g.Cells["起飞时间"].Value)));
                 rdata1.Add(Tuple.Create("到达时间", Normal.ParseString(g.Cells["到达时间"].Value)));
                 rdata1.Add(Tuple.Create("间隔天数", Normal.ParseString(g.Cells["间隔天数"].Value)));
                 rdata1.Add(Tuple.Create("机型", "73H"));
                 if (listResult1.ContainsKey(id)) return;
                 listResult1.Add(id, rdata1);

                 //运价
                 rdata2.Add(Tuple.Create("文件编号", ""));
                 rdata2.Add(Tuple.Create("产品类型", "包机切位"));
                 rdata2.Add(Tuple.Create("显示申请", "否"));
                 rdata2.Add(Tuple.Create("库存模式", "定额"));
                 rdata2.Add(Tuple.Create("开票航空公司", flightCode));
                 rdata2.Add(Tuple.Create("录入方式", "机场"));
                 rdata2.Add(Tuple.Create("出发地", iataCode));
                 rdata2.Add(Tuple.Create("目的地", tocode));
                 // The default route joins departure airport, airline and arrival airport with
                 // hyphens, e.g. PVG-MU-NRT.
                 val = string.IsNullOrWhiteSpace(p.Leg) ? iataCode + "-" + flightCode + "-" + tocode : p.Leg;
                 rdata2.Add(Tuple.Create("航路", val));
                 rdata2.Add(Tuple.Create("舱位", "Y"));
                 rdata2.Add(Tuple.Create("票价基础", ""));
                 val = string.IsNullOrWhiteSpace(p.AvailableFlights) ? code : p.AvailableFlights;
                 rdata2.Add(Tuple.Create("可售航班", val));
                 rdata2.Add(Tuple.Create("禁售航班", ""));
                 rdata2.Add(Tuple.Create("是否允许去程中途停留", "否"));
                 rdata2.Add(Tuple.Create("去程班期", schedule));
                 rdata2.Add(Tuple.Create("去程班期作用点", "主航段"));
                 rdata2.Add(Tuple.Create("去程旅行日期", flyDate + ">" + flyDate));
                 rdata2.Add(Tuple.Create("去程旅行日期作用点", "第一国际段"));
                 rdata2.Add(Tuple.Create("去程除外旅行日期", ""));
                 // The sales window runs from today to departure in the same > form as the travel
                 // date.
                 rdata2.Add(Tuple.Create("销售日期", dt + ">" + flyDate));
                 rdata2.Add(Tuple.Create("旅客资质", "普通成人"));
                 rdata2.Add(Tuple.Create("最小出行人数", "1"));
                 rdata2.Add(Tuple.Create("最大出行人数", "9"));
                 rdata2.Add(Tuple.Create("运价类型", "BSP"));
                 rdata2.Add(Tuple.Create("票种", "BSP电子票"));

                 // No saved fare overrides the grid's lowest fare here; only the Taxes code comes
                 // from the settings.
                 val = Normal.ParseString(g.Cells["该航班含税最低票价"].Value);
                 var val1 = Normal.ParseDouble(val);

                 // Same split as the charter exporter: e.g. code 100 on fare 865 leaves 765,
                 // rounded up to a total of 770 with tax 100.
                 int taxes = string.IsNullOrWhiteSpace(p.Taxes) ? 1 : Normal.ParseInt(p.Taxes);
                 double taxesTotal = 0;
                 double total = 0;
                 switch (taxes)
                 {
                     case 1:
                         taxesTotal = 1;
                         total = val1;
                         break;
                     case 100:
                         taxesTotal = 100;
                         var temp = val1 - 100;
                         total = temp + (10 - temp % 10) % 10;
                         break;
                     default:
                         if (taxes > 100)
                         {
                             taxesTotal = taxes;
                             temp = val1 - taxes;
                             total = temp + (10 - temp % 10) % 10;
                         }
                         else
                         {
                             taxesTotal = Math.Ceiling(val1 * taxes / 100);
                             var temp1 = val1 - taxesTotal;
                             total = temp1 + (10 - temp1 % 10) % 10;
                         }
                         break;
                 }
                 rdata2.Add(Tuple.Create("销售票面价", Normal.ParseString(total)));
                 rdata2.Add(Tuple.Create("币种", "CNY"));
                 rdata2.Add(Tuple.Create("成人税费", Normal.ParseString(taxesTotal)));
                 // The child price is the computed net fare plus 50, e.g. 770 gives 820, written
                 // with ToString under the current culture.
                 var t = total + 50;
                 rdata2.Add(Tuple.Create("儿童价", t.ToString()));
                 rdata2.Add(Tuple.Create("儿童税费", "1"));
                 // From here on most optional fields pass saved text through as-is and stay blank
                 // when unset.
                 val = string.IsNullOrWhiteSpace(p.NoBabySeatPrice) ? "" : p.NoBabySeatPrice;
                 rdata2.Add(Tuple.Create("无座婴儿价", val));
                 val = string.IsNullOrWhiteSpace(p.NoBabySeatTaxes) ? "" : p.NoBabySeatTaxes;
                 rdata2.Add(Tuple.Create("无座婴儿税费", val));
                 val = string.IsNullOrWhiteSpace(p.Rebate) ? "0" : p.Rebate;
                 rdata2.Add(Tuple.Create("返点", val));
                 val = string.IsNullOrWhiteSpace(p.StayMoney) ? "10" : p.StayMoney;
                 rdata2.Add(Tuple.Create("留钱", val));
                 rdata2.Add(Tuple.Create("出票时限", "0-365,365,1"));
                 rdata2.Add(Tuple.Create("是否创建PNR", "否"));
                 rdata2.Add(Tuple.Create("报销凭证", "行程单"));
                 val = string.IsNullOrWhiteSpace(p.ApplyNation) ? "" : p.ApplyNation;
                 rdata2.Add(Tuple.Create("适用乘客国籍", val));
                 val = string.IsNullOrWhiteSpace(p.ExceptNation) ? "" : p.ExceptNation;
                 rdata2.Add(Tuple.Create("除外乘客国籍", val));
                 val = string.IsNullOrWhiteSpace(p.PassengersAge) ? "" : p.PassengersAge;
                 rdata2.Add(Tuple.Create("乘客年龄", val));
                 val = string.IsNullOrWhiteSpace(p.IsGoChange) ? "否" : p.IsGoChange;
                 rdata2.Add(Tuple.Create("去程可否更改", val));
                 val = string.IsNullOrWhiteSpace(p.GoChangePrice) ? "" : p.GoChangePrice;
                 rdata2.Add(Tuple.Create("去程改期费用", val));
                 val = string.IsNullOrWhiteSpace(p.GoCurrency) ? "" : p.GoCurrency;
                 rdata2.Add(Tuple.Create("去程改期币种", val));
                 val = string.IsNullOrWhiteSpace(p.IsAllReturnTicket) ? "否" : p.IsAllReturnTicket;
                 rdata2.Add(Tuple.Create("全部未使用可否退票", val));
                 val = string.IsNullOrWhiteSpace(p.AllReturnPrice) ? "" : p.AllReturnPrice;
                 rdata2.Add(Tuple.Create("全部未使用退票费用", val));
                 val = string.IsNullOrWhiteSpace(p.AllReturnCurrency) ? "" : p.AllReturnCurrency;
                 rdata2.Add(Tuple.Create("全部未使用退票币种", val));
                 val = string.IsNullOrWhiteSpace(p.NoShow) ? "" : p.NoShow;
                 rdata2.Add(Tuple.Create("NOSHOW", val));
                 rdata2.Add(Tuple.Create("是否允许NOSHOW改期", "否"));
                 rdata2.Add(Tuple.Create("改期时航班起飞前多久算NOSHOW", ""));
                 rdata2.Add(Tuple.Create("去程NOSHOW改期费用", ""));
                 rdata2.Add(Tuple.Create("去程NOSHOW改期币种", ""));
                 rdata2.Add(Tuple.Create("是否允许NOSHOW退票", "否"));
                 rdata2.Add(Tuple.Create("退票时航班起飞前多久算NOSHOW", ""));
                 rdata2.Add(Tuple.Create("NOSHOW全部未使用退票费用", ""));
                 rdata2.Add(Tuple.Create("NOSHOW全部未使用退票币种", ""));
                 rdata2.Add(Tuple.Create("授权OFFICE号", ""));
                 val = string.IsNullOrWhiteSpace(p.RemarksTicket) ? "" : p.RemarksTicket;
                 rdata2.Add(Tuple.Create("出票备注", val));
                 val = string.IsNullOrWhiteSpace(p.JobsTime) ? "" : p.JobsTime;
                 rdata2.Add(Tuple.Create("工作时间", val));
                 rdata2.Add(Tuple.Create("去程行李额", "0公斤"));
                 if (listResult2.ContainsKey(id)) return;
                 listResult2.Add(id, rdata2);
             });
            // Each table gets its own file by inserting a suffix before the extension, e.g.
            // out.xlsx becomes out-库存信息.xlsx. A name with no extension has an empty Extension, and
            // Replace with an empty old value throws, ending the export through Export's catch.
            var fileName1 = fileName.Replace(fInfo.Extension, "-库存信息" + fInfo.Extension);
            NpoiRowsHelper.Export(listResult, "库存信息", fileName1, out log);
            var fileName2 = fileName.Replace(fInfo.Extension, "-航班号管理" + fInfo.Extension);
            // Each call overwrites log, so after the third export it holds only what the last call
            // reported.
            NpoiRowsHelper.Export(listResult1, "航班号管理", fileName2, out log);
            var fileName3 = fileName.Replace(fInfo.Extension, "-单程私有运价" + fInfo.Extension);
            NpoiRowsHelper.Export(listResult2, "单程私有运价", fileName3, out log);

        }
    }
}
