/*
 * Integration tests that seed fares and their qunar, ctrip and taobao rules in MySQL through
 * FareFixture. They then drive the real editor forms and AirFareFrm's query and export path, and
 * check the saved rules and the exported workbooks. IClassFixture shares one fixture across every
 * test in FareTests, so the tests see one another's writes. Each test keeps to its own fare: the
 * qunar editor uses FareSingle, the batch editor uses FareBatchA and B, and the exports read
 * FareExport. Export fills the form's private controls by reflection, clicks 查询 and hands the
 * single grid row to an exporter. Read and Cell then take the header row and the first data row
 * back as text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using MySql.Data.MySqlClient;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using RobotBLL.Plugin.EF;
using RobotCommon;
using RobotParse;
using RobotSpider;
using Xunit;

namespace Robot.Tests
{
    /// <summary>
    /// Four airasia fares of its own (flights ZT90x on 2099-03-01, 1234 shown as 1240), a qunar, ctrip
    /// and taobao rule for the exported fare (the last two with a fixed tax of 100) and a ctrip rule for the first batch fare; the airport-to-city map is
    /// loaded as at start. Everything it wrote is deleted afterwards.
    /// </summary>
    public class FareFixture : IDisposable
    {
        public const string Air = "亚洲航空";
        public const string Day = "2099-03-01";
        /// <summary>
        /// Ids of the airasia rows for ZT901 to ZT904 on Day, one fare per test path so that a
        /// test's edits cannot change what another test asserts.
        /// </summary>
        public readonly int FareExport, FareSingle, FareBatchA, FareBatchB;
        /// <summary>
        /// Id of the ctrip rule seeded for FareBatchA; the batch test checks that this same id is
        /// still the rule after the edit.
        /// </summary>
        public readonly long CtripRuleA;
        /// <summary>A seeded airport code whose city code differs from it.</summary>
        public readonly string Airport, City;

        public FareFixture()
        {
            // Takes the lowest-id citycode row whose airport and city codes differ, so an export
            // that maps the airport to its city can be told apart from one that copies it; Rows[0]
            // throws if no such row exists.
            var city = MySQLHelper.Query("SELECT airportcode,citycode FROM citycode WHERE airportcode<>citycode ORDER BY id LIMIT 1",
                Commutil.MysqlConnection).Tables[0].Rows[0];
            Airport = city[0].ToString();
            City = city[1].ToString();
            // Clears rows left by an earlier run that never reached Dispose, so AddFare's lookup
            // by flight and day finds just the new row.
            Dispose();
            FareExport = AddFare("ZT901");
            FareSingle = AddFare("ZT902");
            FareBatchA = AddFare("ZT903");
            FareBatchB = AddFare("ZT904");
            // The qunar rule gives FareExport the notes and PNR flag that Export_Qunar reads back;
            // the ctrip rule's leg and change flag feed the ctrip fare file.
            Exec("INSERT INTO qunar(LinkId,AirType,Notes,IsPnr) VALUES(@l,@a,'导出备注','是')", FareExport);
            Exec("INSERT INTO ctrip(LinkId,AirType,Leg,IsGoChange,Taxes) VALUES(@l,@a,'ZZZ-ZT-YYY','是','100')", FareExport);
            Exec("INSERT INTO taobao(LinkId,AirType,ProductId,Taxes) VALUES(@l,@a,'TB-001','100')", FareExport);
            // An existing ctrip rule for FareBatchA only, so the batch test covers one rule to
            // update and one fare (FareBatchB) with no rule yet.
            Exec("INSERT INTO ctrip(LinkId,AirType,Leg) VALUES(@l,@a,'旧航路')", FareBatchA);
            // The inserts return no id, so the rule's id is read back through BCtrip.
            CtripRuleA = BCtrip.Instance.Find(FareBatchA, Air).id;

            var map = CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.FlightCode);
            // An empty flight-code map is filled by RegisterLocalCache, which is the same call
            // made at start.
            if (map.Count == 0) CommCache.Instance.RegisterLocalCache();
            // Polls up to 100 times at 100 ms, about 10 seconds, until the map holds Airport; if
            // it never does, the constructor goes on and the city assertions fail later.
            for (int i = 0; i < 100 && !CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.FlightCode).ContainsKey(Airport); i++)
                Thread.Sleep(100);
        }

        private int AddFare(string flight)
        {
            Exec("INSERT INTO airasia(setoff,arrivals,flight_number,departure_date,low_price,trip_type,seats,air_company,dep_time,arr_time) " +
                 "VALUES(@s,'YYY',@f,@d,'1234','单程','5','ZT','08:30','11:45+1')", 0, flight);
            return MySQLHelper.Query("SELECT Id FROM airasia WHERE flight_number=@f AND departure_date=@d",
                new MySqlParameter("@f", flight), new MySqlParameter("@d", Day)).Tables[0].Rows[0][0].ParseInt();
        }

        private void Exec(string sql, long linkId, string flight = null)
        {
            MySQLHelper.ExecuteSql(sql, new MySqlParameter("@l", linkId), new MySqlParameter("@a", Air),
                new MySqlParameter("@s", Airport), new MySqlParameter("@f", flight), new MySqlParameter("@d", Day));
        }

        /// <summary>
        /// Link rows are deleted first because their WHERE finds them through the airasia ids;
        /// deleting the airasia rows first would leave the rules behind. 'ZT90%' on Day covers
        /// ZT901 to ZT904.
        /// </summary>
        public void Dispose()
        {
            foreach (var t in new[] { "qunar", "ctrip", "taobao" })
                Exec("DELETE FROM " + t + " WHERE AirType=@a AND LinkId IN (SELECT Id FROM airasia WHERE departure_date=@d AND flight_number LIKE 'ZT90%')", 0);
            Exec("DELETE FROM airasia WHERE departure_date=@d AND flight_number LIKE 'ZT90%'", 0);
        }
    }

    public class FareTests : IClassFixture<FareFixture>
    {
        private readonly FareFixture _f;

        public FareTests(FareFixture f)
        {
            _f = f;
        }

        [Fact]
        public void QunarEditor_Ok_SavesOneRule_AndTheQueryShowsItEdited()
        {
            // The editor gets a new, unsaved qunar for FareSingle, so OK must insert a rule rather
            // than update one.
            using (var frm = new FrmQunarEditor(new qunar { LinkId = _f.FareSingle, AirType = FareFixture.Air }))
            {
                frm.Show();
                // Controls.Find with true searches nested containers, so the controls are found
                // wherever the designer put them.
                frm.Controls.Find("txtNotes", true)[0].Text = "单条备注";
                ((Button)frm.Controls.Find("btnOk", true)[0]).PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            Assert.Equal("单条备注", BQunar.Instance.Find(_f.FareSingle, FareFixture.Air).Notes);
            // The query row for ZT902 joined with qunar must show 已编辑 after the save.
            var row = Query("ZT902", "qunar").Rows[0];
            Assert.Equal("已编辑", row["是否编辑"]);
        }

        [Fact]
        public void CTripEditor_BatchOk_UpdatesSavedRuleAndInsertsNewOne()
        {
            // FareBatchA carries its saved rule id and FareBatchB carries 0, since no ctrip row
            // exists for it.
            var ids = new List<Tuple<int, int, int>>
            {
                Tuple.Create(_f.FareBatchA, (int)_f.CtripRuleA, 0),
                Tuple.Create(_f.FareBatchB, 0, 1)
            };
            using (var frm = new FrmCTripEditor(new ctrip { AirType = FareFixture.Air }, ids))
            {
                frm.Show();
                frm.Controls.Find("txtLeg", true)[0].Text = "批量航路";
                ((Button)frm.Controls.Find("btnOk", true)[0]).PerformClick();
            }
            var a = BCtrip.Instance.Find(_f.FareBatchA, FareFixture.Air);
            var b = BCtrip.Instance.Find(_f.FareBatchB, FareFixture.Air);
            // Rule A keeps its id and stays the only ctrip row for its fare, so the batch updated
            // it in place; FareBatchB gained a new rule with the same leg.
            Assert.Equal(_f.CtripRuleA, a.id);
            Assert.Equal("批量航路", a.Leg);
            Assert.Equal("批量航路", b.Leg);
            Assert.Equal(1, BCtrip.Instance.Query().Count(x => x.LinkId == _f.FareBatchA));
        }

        [Fact]
        public void Export_Taobao_WritesXlsWithRuleAndCity()
        {
            // The taobao template writes the old .xls format, so Read expects an HSSFWorkbook.
            var file = Export("TAOBAO", "taobao", ".xls");
            var rows = Read(file, typeof(HSSFWorkbook));
            Assert.Equal(26, rows[0].Length);
            Assert.Equal("TB-001", Cell(rows, "产品编号"));
            Assert.Equal("ZT", Cell(rows, "航空公司"));
            // The departure city must be City and not Airport, which shows that the
            // airport-to-city map was applied; YYY is expected unchanged.
            Assert.Equal(_f.City, Cell(rows, "始发地城市"));
            Assert.Equal("YYY", Cell(rows, "目的地城市"));
            // The rule's fixed tax of 100 must be carried into the tax column, with 1140 as the
            // adult price.
            Assert.Equal(new[] { "1140", "100" }, new[] { Cell(rows, "成人票价"), Cell(rows, "税费") });
        }

        [Fact]
        public void Export_Qunar_WritesXlsxWithRuleValues()
        {
            var file = Export("QUNAR", "qunar", ".xlsx");
            var rows = Read(file, typeof(XSSFWorkbook));
            Assert.Equal(46, rows[0].Length);
            Assert.Equal("导出备注", Cell(rows, "其他说明"));
            Assert.Equal("是", Cell(rows, "是否创建PNR"));
            // Unlike the taobao and ctrip exports, qunar keeps the raw airport code.
            Assert.Equal(_f.Airport, Cell(rows, "起飞机场"));
            Assert.Equal("1290", Cell(rows, "儿童售价"));
        }

        [Fact]
        public void Export_Ctrip_WritesThreeFiles()
        {
            var file = Export("CTRIP", "ctrip", ".xlsx");
            // The ctrip export writes three workbooks whose names are the given file name with a
            // suffix added before .xlsx.
            var stock = Read(file.Replace(".xlsx", "-库存信息.xlsx"), typeof(XSSFWorkbook));
            var flight = Read(file.Replace(".xlsx", "-航班号管理.xlsx"), typeof(XSSFWorkbook));
            var fare = Read(file.Replace(".xlsx", "-单程私有运价.xlsx"), typeof(XSSFWorkbook));
            Assert.Equal(new[] { 7, 12, 59 }, new[] { stock[0].Length, flight[0].Length, fare[0].Length });
            Assert.Equal(_f.City, Cell(stock, "出发城市"));
            Assert.Equal(FareFixture.Day, Cell(flight, "截止有效期"));
            Assert.Equal("1", Cell(flight, "间隔天数"));
            Assert.Equal("ZZZ-ZT-YYY", Cell(fare, "航路"));
            Assert.Equal("是", Cell(fare, "去程可否更改"));
            Assert.Equal(new[] { "1140", "1190" }, new[] { Cell(fare, "销售票面价"), Cell(fare, "儿童价") });
        }

        [Fact]
        public void Export_CtripThroughExportUtil_TravelDateIsTheFlightsDay()
        {
            // ExportUtil.Export is passed instead of the default PolicyExportUtil.Export, so this
            // test covers the other export path's 旅行日期.
            var file = Export("CTRIP", "ctrip", ".xlsx", ExportUtil.Export);
            var stock = Read(file.Replace(".xlsx", "-库存信息.xlsx"), typeof(XSSFWorkbook));
            Assert.Equal(FareFixture.Day, Cell(stock, "旅行日期"));
        }

        private static DataTable Query(string flight, string link)
        {
            // A single-day range on Day.
            var day = DateTime.Parse(FareFixture.Day);
            return BQueryAir.Instance.Query(FareFixture.Air, day, day, "", "", flight, link, "", false);
        }

        /// <summary>
        /// 机票运价 as a user exports: the exported fare is queried with the link table chosen, and the
        /// grid goes to the template as 导出 hands it on; returns the file written.
        /// </summary>
        private delegate void Exporter(string template, DataGridViewX grid, string file, out string log);

        private static string Export(string template, string link, string ext, Exporter export = null)
        {
            // A fresh temporary name for each call, so exports from different tests or runs do not
            // overwrite one another.
            var file = Path.Combine(Path.GetTempPath(), "fare-" + Guid.NewGuid().ToString("N") + ext);
            using (var frm = new AirFareFrm())
            {
                // Reads a private field of the form; if a field is renamed, GetField gives null
                // and the cast or GetValue throws.
                T Field<T>(string name) => (T)typeof(AirFareFrm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                frm.Show();
                Field<ComboBox>("cbAir").SelectedItem = FareFixture.Air;
                // The chained assignment sets both pickers to Day.
                Field<DateTimePicker>("dtBegin").Value = Field<DateTimePicker>("dtEnd").Value = DateTime.Parse(FareFixture.Day);
                Field<TextBox>("txtFlightNum").Text = "ZT901";
                // The combo index follows the order qunar, ctrip, taobao; a link not in that list
                // gives -1.
                Field<ComboBox>("cbLink").SelectedIndex = Array.IndexOf(new[] { "qunar", "ctrip", "taobao" }, link);
                // Single throws unless the form has exactly one FlowLayoutPanel holding exactly
                // one 查询 button.
                frm.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == "查询").PerformClick();
                var grid = Field<DataGridViewX>("dgvFare");
                // Only ZT901 matches the filters, so the export gets one data row.
                Assert.Equal(1, grid.Rows.Count);
                string log;
                (export ?? PolicyExportUtil.Export)(template, grid, file, out log);
            }
            return file;
        }

        /// <summary>The first sheet as text rows; the workbook must be of the given kind.</summary>
        private static List<string[]> Read(string file, Type kind)
        {
            using (var fs = File.OpenRead(file))
            {
                // WorkbookFactory picks the HSSF or XSSF kind from the file's content, and IsType
                // checks that it is exactly the expected kind.
                var book = WorkbookFactory.Create(fs);
                Assert.IsType(kind, book);
                var sheet = book.GetSheetAt(0);
                // LastRowNum is zero-based, hence the +1. StringCellValue throws on a numeric
                // cell, so every cell read must have been written as text. Cells lists only the
                // cells that exist, so a column left unwritten would shift the later ones.
                return Enumerable.Range(0, sheet.LastRowNum + 1)
                    .Select(r => sheet.GetRow(r).Cells.Select(c => c.StringCellValue).ToArray()).ToList();
            }
        }

        private static string Cell(List<string[]> rows, string header)
        {
            // Row 0 holds the headers and row 1 the single fare; a header that is missing gives
            // index -1, and the lookup throws.
            return rows[1][Array.IndexOf(rows[0], header)];
        }
    }
}
