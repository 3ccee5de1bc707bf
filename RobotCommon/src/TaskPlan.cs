/*
 * Maps one task row. Config and Task are separate properties, so changing Task leaves Config as it
 * was until the task is serialized again.
 */
using System;

namespace RobotCommon
{
    /// <summary>
    /// 任务计划（config.db3 的 TaskConfig 一行），Config 是 Task 的序列化文本
    /// </summary>
    [Serializable]
    public class TaskPlan
    {
        public int Id { get; set; }
        public string Config { get; set; }
        public int State { get; set; }
        public string GuidId { get; set; }
        /// <summary>
        /// 1=显示
        /// </summary>
        public int IsShow { get; set; } = 1;
        public int IsCopy { get; set; }
        public int Type { get; set; }
        public int ParentId { get; set; }
        public string Name { get; set; }
        public SpiderConfig Task { get; set; }
    }
}
