/*
 * Keeps process-wide cached lookups in one Hashtable keyed by EnumCacheType, reached through a
 * lazily created single instance. RegisterLocalCache fills the link list, asks KkCache and CacheMdb to
 * load their own data and then starts LoadAirCache, so it should run once before any GetTValue
 * read. LoadAirCache fills its entry on a background task, so readers may see nothing until that
 * task ends.
 */
using RobotCommon;
using RobotWb.JobInfo;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace RobotParse
{
    /// <summary>
    /// 公共变量缓存
    /// </summary>
    public class CommCache
    {
        private static CommCache _commHelper;
        public enum EnumCacheType { 航空公司=0, 微博公益 = 1, ALL = 航空公司, FlightCode = 航空公司 }

        /// <summary>
        /// Values are stored untyped and GetTValue casts them, so a caller asking for the wrong T
        /// gets an InvalidCastException.
        /// </summary>
        private readonly Hashtable _hash;

        private CommCache()
        {
            _hash = new Hashtable();
        }
        /// <summary>
        /// 获取本地缓存实例
        /// </summary>
        public static CommCache Instance
        {
            get { return _commHelper ?? (_commHelper = new CommCache()); }
        }

        /// <summary>
        /// 注册平台将要使用的本地缓存
        /// </summary>
        public void RegisterLocalCache() {
            LoadSinaCache();
            KkCache.Instance.Query();
            CacheMdb.Instance.Query();
            LoadAirCache();
        }

        /// <summary>
        /// 获取当前系统存取的本地缓存信息
        /// </summary>
        /// <param name="key">本地缓存KEY</param>
        public T GetTValue<T>(EnumCacheType key) where T : new()
        {
            // A missing key yields a fresh empty T for reference types, whose default is null, and
            // default(T) for value types, so callers need no null check.
            if (!_hash.ContainsKey(key)) return default(T) == null ? new T() : default(T);
            return (T)_hash[key];
        }

        /// <summary>
        /// 加载航空公司数据缓存信息
        /// </summary>
        private void LoadAirCache()
        {
            if (!AppUtil.Instance.IsCheck) return;
            new Task(() =>
            {
                var hash=new Dictionary<string, string>();
                var tb = BCityAirport.Instance.Query();
                if (tb.Rows.Count == 0) return;
                foreach (DataRow dr in tb.Rows)
                {
                    var citycode = dr["citycode"].ToString();
                    var airportcode = dr["airportcode"].ToString();
                    if (hash.ContainsKey(airportcode)) continue;
                    hash.Add(airportcode, citycode);
                }
                // Hashtable.Add throws on an existing key, so each loader can fill its key only
                // once per process.
                _hash.Add(EnumCacheType.航空公司, hash);
            }).Start();
        }


        /// <summary>
        /// 加载已搜集微博链接信息
        /// </summary>
        private void LoadSinaCache()
        {
            var sContent = LogUtil.ReadSinaList();
            if (sContent == null) return;
            //加载当前微博搜集的数据
            var ms = Regex.Matches(sContent, @"(?i)(?<id>\d.*)");
            if (ms.Count == 0)
            {
                return;
            }
            var lResult = new List<string>();
            foreach (var url in ms.Cast<Match>().Select(m => m.Groups["id"].Value.Trim()).Where(url => !lResult.Contains(url)))
            {
                lResult.Add(url);
            }
            _hash.Add(EnumCacheType.微博公益, lResult);
        }
    }
}
