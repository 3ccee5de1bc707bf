/*
 * Holds the shop back-end settings kept in SpiderConfig.ParamSetting; being [Serializable] lets it
 * travel inside a task's BinaryFormatter text. Only Msrp and DisPrice are numbers.
 */
using System;

namespace RobotCommon
{
    /// <summary>
    /// 商城后台参数
    /// </summary>
    [Serializable]
    public class Parameter
    {
        public string ParentSkuBefore { get; set; }
        public string SkuBefore { get; set; }
        public string SkuBehind { get; set; }
        public string Brand { get; set; }
        public string Quantity { get; set; }
        public string Shipping { get; set; }
        public string MinTime { get; set; }
        public string MaxTime { get; set; }
        public double Msrp { get; set; }
        public double DisPrice { get; set; }
    }
}
