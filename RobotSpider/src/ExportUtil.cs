/*
 * Writes the rows of a data grid into one of several spreadsheet templates, chosen by a template
 * name string. Each template method fills a dictionary that maps an output column header to a pair
 * of strings: the first is a source column name such as 航班号, or empty, and the second is a literal
 * value. It then passes that dictionary, the grid and a cached string dictionary to
 * NpoiHelper.Export, which does the writing. Export is the only public entry point and turns any
 * exception into the log text. The CTRIP template writes three files named after the one chosen
 * file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using RobotParse;
using System.IO;

namespace RobotSpider
{
    /// <summary>
    /// Stateless holder of static export routines; every call builds its own column maps, so
    /// nothing is shared between exports.
    /// </summary>
    public class ExportUtil
    {
        /// <summary>
        /// 导出
        /// </summary>
        /// <param name="templateType"></param>
        /// <param name="dataGrid"></param>
        public static void Export(string templateType, DataGridViewX dataGrid, string fileName, out string log)
        {
            // Gives log a value before anything can throw, so a template name that matches no case
            // returns an empty log.
            log = "";
            try
            {
                // Enum.Parse is case-sensitive and throws on null or on an unknown name, and the
                // catch below reports that. A numeric string such as "7" parses without error to a
                // value that may match no case, so nothing is written and log stays empty.
                switch ((EnumTemplate)Enum.Parse(typeof(EnumTemplate), templateType))
                {
                    case EnumTemplate.CTRIP:
                        Export2Ctrip(dataGrid, fileName, out log);
                        break;
                    case EnumTemplate.TB:
                        Export2Taobao(dataGrid, fileName, out log);
                        break;
                    case EnumTemplate.TTS:
                        Export2Tts(dataGrid, fileName, out log);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Every failure, whether from parsing, building a map or writing, reaches the
                // caller only as this message; no exception leaves Export.
                log = ex.Message;
            }
        }

        /// <summary>
        /// Builds the TB template as a single sheet and writes it straight to fileName.
        /// </summary>
        static void Export2Taobao(DataGridViewX dataGrid, string fileName, out string log)
        {
            // Keys must be unique within one template, because Dictionary.Add throws on a
            // duplicate; that exception ends the export and its message becomes the log through
            // Export's catch.
            Dictionary<string, Tuple<string, string>> dits = new Dictionary<string, Tuple<string, string>>();
            // Computed once per call, so every row written for this template carries the same day,
            // in yyyy-MM-dd form.
            string pubDate = DateTime.Today.ToString("yyyy-MM-dd");

            // Entries whose two strings are both empty still add a header, so the column is
            // present in the output but gets no value from either string.
            dits.Add("说明", Tuple.Create<string, string>("", ""));
            dits.Add("产品编号", Tuple.Create<string, string>("航班号", ""));
            dits.Add("航空公司", Tuple.Create<string, string>("航班号", ""));
            dits.Add("航程种类", Tuple.Create<string, string>("航程类型", ""));
            dits.Add("始发地城市", Tuple.Create<string, string>("出发机场三字码", ""));
            dits.Add("目的地城市", Tuple.Create<string, string>("到达机场三字码", ""));
            // One of the few entries that sets both a source column and a literal (today's date
            // followed by "~"). The map passes both strings to NpoiHelper.Export, which decides
            // how they are combined.
            dits.Add("销售时间段", Tuple.Create<string, string>("起飞日期", pubDate + "~"));
            dits.Add("最晚出票时限", Tuple.Create<string, string>("", ""));
            dits.Add("提前出票时限", Tuple.Create<string, string>("", "1"));

            dits.Add("去程旅行日期", Tuple.Create<string, string>("起飞日期", ""));
            dits.Add("回程旅行日期", Tuple.Create<string, string>("", ""));
            dits.Add("去程适用舱位", Tuple.Create<string, string>("", "Y"));
            dits.Add("回程适用舱位", Tuple.Create<string, string>("", ""));
            dits.Add("去程适用航班", Tuple.Create<string, string>("航班号", ""));
            dits.Add("回程适用航班", Tuple.Create<string, string>("", ""));
            dits.Add("最少乘机人数", Tuple.Create<string, string>("", "2"));
            dits.Add("私有库存总数", Tuple.Create<string, string>("剩余座位数", ""));
            dits.Add("成人票价", Tuple.Create<string, string>("该航班含税最低票价", ""));
            dits.Add("税费", Tuple.Create<string, string>("", "1"));

            dits.Add("增值服务类型", Tuple.Create<string, string>("", ""));
            dits.Add("增值服务价格", Tuple.Create<string, string>("", ""));
            dits.Add("套餐详情", Tuple.Create<string, string>("", ""));
            dits.Add("退改条款", Tuple.Create<string, string>("", "不允许退票，不允许改期，不允许退税费"));
            dits.Add("行李额", Tuple.Create<string, string>("", "无免费托运行李额，购买行李请联系我们"));
            dits.Add("适用渠道", Tuple.Create<string, string>("", "0"));
            dits.Add("备注信息", Tuple.Create<string, string>("", ""));

            // The same cached string-to-string dictionary is fetched for every template and passed
            // through unchanged to the writer.
            var airline = CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.ALL);
            // The template name is passed a second time as the optional last argument; the TTS
            // call and the 航班号管理 call leave that argument out.
            NpoiHelper.Export(dits, dataGrid, airline, "淘宝包机切位", fileName, out log, "淘宝包机切位");
        }


        /// <summary>
        /// Builds the TTS template as a single sheet written straight to fileName. Several headers,
        /// such as 航空公司, 文件编号 and 航班号, draw on the same source column 航班号.
        /// </summary>
        static void Export2Tts(DataGridViewX dataGrid, string fileName, out string log)
        {
            Dictionary<string, Tuple<string, string>> dits = new Dictionary<string, Tuple<string, string>>();
            string pubDate = DateTime.Today.ToString("yyyy-MM-dd");

            dits.Add("航空公司", Tuple.Create<string, string>("航班号", ""));
            dits.Add("起飞机场", Tuple.Create<string, string>("出发机场三字码", ""));
            dits.Add("到达机场", Tuple.Create<string, string>("到达机场三字码", ""));
            dits.Add("旅行开始日期", Tuple.Create<string, string>("起飞日期", ""));
            dits.Add("旅行结束日期", Tuple.Create<string, string>("起飞日期", ""));
            // Unlike the TB template, the sale start date here is today's date alone, with no
            // source column and no "~" suffix.
            dits.Add("销售开始日期", Tuple.Create<string, string>("", pubDate));
            dits.Add("销售结束日期", Tuple.Create<string, string>("起飞日期", ""));
            dits.Add("乘客类型", Tuple.Create<string, string>("", "普通成人"));
            dits.Add("适用舱位", Tuple.Create<string, string>("", "Y"));
            dits.Add("是否为含税总价", Tuple.Create<string, string>("", "否"));
            dits.Add("是否为XSFSD运价", Tuple.Create<string, string>("", "是"));
            dits.Add("销售票面价", Tuple.Create<string, string>("该航班含税最低票价", ""));
            dits.Add("返点", Tuple.Create<string, string>("", "0"));
            dits.Add("留钱", Tuple.Create<string, string>("", "10"));
            dits.Add("文件编号", Tuple.Create<string, string>("航班号", ""));
            dits.Add("外部政策ID", Tuple.Create<string, string>("", ""));
            dits.Add("适用航班类型", Tuple.Create<string, string>("", "适用"));
            dits.Add("航班号", Tuple.Create<string, string>("航班号", ""));
            dits.Add("旅行排除日期", Tuple.Create<string, string>("", ""));
            dits.Add("班期限制", Tuple.Create<string, string>("", "1,2,3,4,5,6,7"));
            dits.Add("提前出票时限", Tuple.Create<string, string>("", "1"));
            dits.Add("最晚出票时限", Tuple.Create<string, string>("", ""));
            // Pairs the fare column with the literal "50"; the same pairing is used for 儿童价 in the
            // CTRIP fare sheet.
            dits.Add("儿童售价", Tuple.Create<string, string>("该航班含税最低票价", "50"));
            dits.Add("是否校验AV状态", Tuple.Create<string, string>("", "否"));
            dits.Add("是否创建PNR", Tuple.Create<string, string>("", "否"));
            dits.Add("是否校验票面价", Tuple.Create<string, string>("", "否"));
            dits.Add("是否支持共享航班", Tuple.Create<string, string>("", "是"));
            dits.Add("是否显示为申请", Tuple.Create<string, string>("", "否"));
            dits.Add("可售座位数", Tuple.Create<string, string>("剩余座位数", ""));
            dits.Add("机票成本价", Tuple.Create<string, string>("", ""));
            dits.Add("其他说明", Tuple.Create<string, string>("", ""));
            dits.Add("政策备注", Tuple.Create<string, string>("", ""));
            dits.Add("退票规定", Tuple.Create<string, string>("", "*"));
            dits.Add("改期规定", Tuple.Create<string, string>("", "*"));
            dits.Add("是否允许签转", Tuple.Create<string, string>("", "否"));
            dits.Add("NOSHOW规定时限", Tuple.Create<string, string>("", "24"));
            dits.Add("NOSHOW能否退票", Tuple.Create<string, string>("", "否"));
            dits.Add("NOSHOW能否改期", Tuple.Create<string, string>("", "否"));
            dits.Add("NOSHOW罚金", Tuple.Create<string, string>("", ""));
            dits.Add("行李额规定", Tuple.Create<string, string>("", ""));
            dits.Add("乘客国籍适用类型", Tuple.Create<string, string>("", "全部"));
            dits.Add("乘客国籍", Tuple.Create<string, string>("", ""));
            dits.Add("乘客年龄", Tuple.Create<string, string>("", ""));
            dits.Add("报销凭证类型", Tuple.Create<string, string>("", "行程单"));
            dits.Add("GDS来源", Tuple.Create<string, string>("", "ETERM"));
            dits.Add("出票速度", Tuple.Create<string, string>("", ""));

            var airline = CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.ALL);
            // log is assigned by this call and then returned unchanged through Export.
            NpoiHelper.Export(dits, dataGrid, airline, "去哪自有单程模版", fileName, out log);
        }


        /// <summary>
        /// Writes three separate files for the CTRIP template (库存信息, 航班号管理 and 单程私有运价), all built
        /// from the same grid and the same cached dictionary. They are written in that order, so if
        /// a later write throws, the earlier files are already on disk.
        /// </summary>
        static void Export2Ctrip(DataGridViewX dataGrid, string fileName, out string log)
        {
            // Created only to read the extension of the chosen name; the CTRIP export itself never
            // writes to fileName.
            FileInfo fInfo = new FileInfo(fileName);

            //单程库存
            Dictionary<string, Tuple<string, string>> dits = new Dictionary<string, Tuple<string, string>>();
            string pubDate = DateTime.Today.ToString("yyyy-MM-dd");

            dits.Add("产品类型", Tuple.Create<string, string>("", "包机切位"));
            dits.Add("航班号", Tuple.Create<string, string>("航班号", ""));
            dits.Add("出发城市", Tuple.Create<string, string>("出发机场三字码", ""));
            dits.Add("到达城市", Tuple.Create<string, string>("到达机场三字码", ""));
            dits.Add("舱位", Tuple.Create<string, string>("", "Y"));
            dits.Add("旅行日期", Tuple.Create<string, string>("起飞日期", ""));
            dits.Add("可售库存数", Tuple.Create<string, string>("剩余座位数", ""));

            // Inserts a suffix before the extension: "out.xls" becomes "out-库存信息.xls".
            // String.Replace changes every occurrence of the extension text, so a name such as
            // "a.xls.xls" gets the suffix twice.
            string exportFile = fileName.Replace(fInfo.Extension, "-库存信息" + fInfo.Extension);
            var airline = CommCache.Instance.GetTValue<Dictionary<string, string>>(CommCache.EnumCacheType.ALL);
            // The airline value fetched here is reused by the two later writes in this method.
            NpoiHelper.Export(dits, dataGrid, airline, "库存信息", exportFile, out log, "库存信息");


            //航班管理 
            dits = new Dictionary<string, Tuple<string, string>>();
            dits.Add("航班号", Tuple.Create<string, string>("航班号", ""));
            dits.Add("航空公司", Tuple.Create<string, string>("航班号", ""));
            dits.Add("出发机场", Tuple.Create<string, string>("出发机场三字码", ""));
            dits.Add("到达机场", Tuple.Create<string, string>("到达机场三字码", ""));
            dits.Add("舱位", Tuple.Create<string, string>("", "Y"));
            dits.Add("班期", Tuple.Create<string, string>("", "1234567"));
            dits.Add("起始有效期", Tuple.Create<string, string>("起飞日期", ""));
            dits.Add("截止有效期", Tuple.Create<string, string>("起飞日期", ""));
            // The literal here is a single space rather than empty, unlike most entries that also
            // name a source column; the same holds for 到达时间.
            dits.Add("起飞时间", Tuple.Create<string, string>("起飞时间", " "));
            dits.Add("到达时间", Tuple.Create<string, string>("到达时间", " "));
            dits.Add("间隔天数", Tuple.Create<string, string>("间隔天数", ""));
            dits.Add("机型", Tuple.Create<string, string>("", "73H"));

            exportFile = fileName.Replace(fInfo.Extension, "-航班号管理" + fInfo.Extension);
            // Overwrites the log from the first write, so only the last write's log reaches the
            // caller.
            NpoiHelper.Export(dits, dataGrid, airline, "航班号管理", exportFile,out log);


            //私有运价
            dits = new Dictionary<string, Tuple<string, string>>();
            dits.Add("文件编号", Tuple.Create<string, string>("", ""));
            dits.Add("产品类型", Tuple.Create<string, string>("", "包机切位"));
            dits.Add("显示申请", Tuple.Create<string, string>("", "否"));
            dits.Add("库存模式", Tuple.Create<string, string>("", "定额"));

            dits.Add("开票航空公司", Tuple.Create<string, string>("航班号", ""));
            dits.Add("录入方式", Tuple.Create<string, string>("", "机场"));
            dits.Add("出发地", Tuple.Create<string, string>("出发机场三字码", ""));
            dits.Add("目的地", Tuple.Create<string, string>("到达机场三字码", ""));
            dits.Add("航路", Tuple.Create<string, string>("", ""));
            dits.Add("舱位", Tuple.Create<string, string>("", "Y"));
            dits.Add("票价基础", Tuple.Create<string, string>("", ""));
            dits.Add("可售航班", Tuple.Create<string, string>("航班号", ""));
            dits.Add("禁售航班", Tuple.Create<string, string>("", ""));
            dits.Add("是否允许去程中途停留", Tuple.Create<string, string>("", "否"));


            dits.Add("去程班期", Tuple.Create<string, string>("", "1234567"));
            dits.Add("去程班期作用点", Tuple.Create<string, string>("", "主航段"));
            dits.Add("去程旅行日期", Tuple.Create<string, string>("起飞日期", ""));
            dits.Add("去程旅行日期作用点", Tuple.Create<string, string>("", "第一国际段"));
            dits.Add("去程除外旅行日期", Tuple.Create<string, string>("", ""));
            // Today's date followed by ">" is paired with the departure-date column, the same
            // pattern 销售时间段 uses with "~" in the TB template.
            dits.Add("销售日期", Tuple.Create<string, string>("起飞日期", pubDate + ">"));
            dits.Add("旅客资质", Tuple.Create<string, string>("", "普通成人"));
            dits.Add("最小出行人数", Tuple.Create<string, string>("", "1"));
            dits.Add("最大出行人数", Tuple.Create<string, string>("", "9"));
            dits.Add("运价类型", Tuple.Create<string, string>("", "BSP"));
            dits.Add("票种", Tuple.Create<string, string>("", "BSP电子票"));

            dits.Add("销售票面价", Tuple.Create<string, string>("该航班含税最低票价", ""));
            dits.Add("币种", Tuple.Create<string, string>("", "CNY"));
            dits.Add("成人税费", Tuple.Create<string, string>("", "1"));
            dits.Add("儿童价", Tuple.Create<string, string>("该航班含税最低票价", "50"));
            dits.Add("儿童税费", Tuple.Create<string, string>("", "1"));
            dits.Add("无座婴儿价", Tuple.Create<string, string>("", ""));
            dits.Add("无座婴儿税费", Tuple.Create<string, string>("", ""));
            dits.Add("返点", Tuple.Create<string, string>("", "0"));
            dits.Add("留钱", Tuple.Create<string, string>("", "10"));
            dits.Add("出票时限", Tuple.Create<string, string>("", "0-365,365,1"));

            dits.Add("是否创建PNR", Tuple.Create<string, string>("", "否"));
            dits.Add("报销凭证", Tuple.Create<string, string>("", "行程单"));
            dits.Add("适用乘客国籍", Tuple.Create<string, string>("", ""));
            dits.Add("除外乘客国籍", Tuple.Create<string, string>("", ""));
            dits.Add("乘客年龄", Tuple.Create<string, string>("", ""));

            dits.Add("去程可否更改", Tuple.Create<string, string>("", "否"));
            dits.Add("去程改期费用", Tuple.Create<string, string>("", ""));
            dits.Add("去程改期币种", Tuple.Create<string, string>("", ""));
            dits.Add("全部未使用可否退票", Tuple.Create<string, string>("", "否"));
            dits.Add("全部未使用退票费用", Tuple.Create<string, string>("", ""));
            dits.Add("全部未使用退票币种", Tuple.Create<string, string>("", ""));
            dits.Add("NOSHOW", Tuple.Create<string, string>("", ""));

            dits.Add("授权OFFICE号", Tuple.Create<string, string>("", ""));
            dits.Add("出票备注", Tuple.Create<string, string>("", ""));
            dits.Add("工作时间", Tuple.Create<string, string>("", ""));
            dits.Add("去程行李额", Tuple.Create<string, string>("", "0公斤"));

            exportFile = fileName.Replace(fInfo.Extension, "-单程私有运价" + fInfo.Extension);
            // Its log is the one Export returns for the whole CTRIP export.
            NpoiHelper.Export(dits, dataGrid, airline, "单程私有运价", exportFile, out log, "单程私有运价");
        }
    }
}
