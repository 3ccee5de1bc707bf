/*
 * Builds MySQL Entity Framework connection strings once and hands them out by entity name. On
 * first access to Instance, the private constructor reads the comma-separated EF-CONFIG app
 * setting. For each entry it parses Commutil.MysqlConnection into server, database, user, password
 * and options, caches those parts per section, and composes a metadata-plus-provider connection
 * string for the entity. Later lookups go through DataBaseConnectionString, which returns an empty
 * string for unknown names. Any failure during setup is rethrown as ArgumentNullException carrying
 * the original message.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using RobotCommon;

namespace RobotSpider
{
    public class EFConfig
    {
        /// <summary>
        /// Maps an entity name to its finished EF connection string; the constructor is the only
        /// place that fills it.
        /// </summary>
        private readonly Dictionary<string, string> _dicConnetion;
        /// <summary>
        /// Caches the parsed connection parts per section name, so DictConnect runs its regex at
        /// most once per section, even though every section parses the same
        /// Commutil.MysqlConnection text.
        /// </summary>
        private readonly Dictionary<string, Connect> _dicConnect;
        private static EFConfig _config;

        private EFConfig()
        {
            _dicConnetion = new Dictionary<string, string>();
            _dicConnect = new Dictionary<string, Connect>();
            try
            {
                var efconfig = ConfigurationManager.AppSettings.Get("EF-CONFIG");
                // A missing setting makes Split throw, and the catch below turns that into
                // ArgumentNullException.
                var arrs = efconfig.Split(new[] {","}, StringSplitOptions.RemoveEmptyEntries);
                foreach (var arr in arrs)
                {
                    var modelConfig = arr.Split(new[] {"|"}, StringSplitOptions.RemoveEmptyEntries); //接口名 |EFModel名|两种实体都在一个库的数据库用的一样的连接字符
                    // Entries with fewer than two parts, such as a lone "Orders", are skipped
                    // silently.
                    if (modelConfig.Length < 2)
                        continue;
                    // "Orders|OrderModel|x" uses section "Orders", while "Orders|OrderModel" falls
                    // back to "EFCONFIG"; either way the connection parts come from the same
                    // source string.
                    var sectionName = modelConfig.Length > 2 ? modelConfig[0] : "EFCONFIG";
                    DictConnect(sectionName);
                    var connect = _dicConnect[sectionName];
                    // modelConfig[0] is the entity name and modelConfig[1] is the model name; for
                    // a repeated entity name, the first composed string is kept.
                    EfConnectionStringModle(modelConfig[0], modelConfig[1], connect.Server, connect.DbSource, connect.Uid,
                        connect.Password, connect.Options);
                }
            }
            catch (Exception ex)
            {
                throw new ArgumentNullException(ex.Message);
            }
        }

        private struct Connect
        {
            internal string Server;
            internal string DbSource;
            internal string Uid;
            internal string Password;
            internal string Options;
        }


        public static EFConfig Instance
        {
            get { return _config ?? (_config = new EFConfig()); }
        }


        public string DataBaseConnectionString(string entityName)
        {
            string connString;
            return _dicConnetion.TryGetValue(entityName, out connString) ? connString ?? "" : "";
        }

        /// <summary>
        /// 解析datasource
        /// </summary>
        /// <param name="sectionName"></param>
        private void DictConnect(string sectionName)
        {
            if (_dicConnect.ContainsKey(sectionName)) return;
            var str = Commutil.MysqlConnection;
            // The keys must appear in this order, each ending with ';'. For example,
            // "server=h;uid=u;pwd=p;database=d;" matches, but without the final ';' the database
            // value does not match. Values cannot contain ';'. What follows database (charset and
            // the like) is passed on as it stands.
            var reg =
                new Regex(
                    @"(?i)(server|data\s+source)=(?<server>.*?);.*?(uid|user\s+id)=(?<uid>.*?);.*?(pwd|password)=(?<pwd>.*?);.*?(database|initial\s+catalog)=(?<db>.*?);(?<options>.*)");
            var mtc = reg.Match(str);
            if (!mtc.Success)
                throw new ArgumentException("EF传入的数据连接字符格式错误,未匹配成功");
            var connect = new Connect
            {
                Server = mtc.Groups["server"].Value,
                DbSource = mtc.Groups["db"].Value,
                Uid = mtc.Groups["uid"].Value,
                Password = mtc.Groups["pwd"].Value,
                Options = mtc.Groups["options"].Value
            };
            _dicConnect.Add(sectionName, connect);
        }

        private void EfConnectionStringModle(string entityName, string modelName, string dBserver, string dBsource,
            string id, string password, string options)
        {
            if (_dicConnetion.ContainsKey(entityName)) return;
            var connString = "metadata=res://*/" + modelName + ".csdl|res://*/" + modelName + ".ssdl|res://*/" +
                             modelName +
                             ".msl;provider=MySql.Data.MySqlClient;provider connection string='server=" + dBserver
                             + ";database=" + dBsource + ";user id=" + id + ";password=" + password + ";" + options + "'";
            _dicConnetion.Add(entityName, connString);
        }

        /// <summary>
        /// des解密方法
        /// </summary>
        private string DesDecrypt(string data)
        {
            try
            {
                byte[] key = Encoding.ASCII.GetBytes("<DESKEY>");
                byte[] iv = Encoding.ASCII.GetBytes("<DES_IV>");
                byte[] byEnc;
                try
                {
                    // Input that is not valid Base64 is returned unchanged, and the outer catch
                    // does the same when decryption fails.
                    byEnc = Convert.FromBase64String(data);
                }
                catch
                {
                    return data;
                }

                var cryptoProvider = new DESCryptoServiceProvider();
                var ms = new MemoryStream(byEnc);
                var cst = new CryptoStream(ms, cryptoProvider.CreateDecryptor(key, iv), CryptoStreamMode.Read);
                var sr = new StreamReader(cst);
                // The decrypted bytes are decoded as text by StreamReader's default encoding.
                return sr.ReadToEnd();
            }
            catch
            {
                return data;
            }
        }
    }
}
