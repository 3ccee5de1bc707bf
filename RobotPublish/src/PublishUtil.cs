/*
 * 跟卖任务的保存：每个 Type 一个文件，放在程序目录的 databs 下。
 */
using System;
using System.IO;
using RobotCommon;

namespace RobotPublish
{
    public class PublishUtil
    {
        public static PublishUtil Instance { get; } = new PublishUtil();

        /// <summary>
        /// Each Type maps to its own file, so a task of type shop is stored as databs\shop.ink
        /// under the application base directory.
        /// </summary>
        private static string FilePath(string type) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "databs", type + ".ink");

        /// <summary>读取保存的任务，没有时返回新任务</summary>
        public TaskPublish View(string type)
        {
            // A missing file yields a fresh task that already carries the requested Type, so Edit
            // later saves it under the same file name.
            return File.Exists(FilePath(type)) ? new SerializeHelper().FromBinary<TaskPublish>(File.ReadAllText(FilePath(type))) : new TaskPublish { Type = type };
        }

        public void Edit(TaskPublish publish)
        {
            File.WriteAllText(FilePath(publish.Type), new SerializeHelper().ToBinary(publish));
        }
    }
}
