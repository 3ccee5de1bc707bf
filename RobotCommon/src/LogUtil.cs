/*
 * Writes log lines to a daily file in the program's log folder, and sends task-level messages to a
 * per-flow writer as well. LogTask, LogError and LogInfo all go through Log, which writes the file
 * line with the level as its source and then calls the writer that SetTaskWriter stored for the
 * current flow, if there is one. One lock guards the daily file and local.txt, which RegisterLocal
 * rewrites as key=value lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace RobotCommon
{
    /// <summary>
    /// 日志：写入程序目录下 log 文件夹的当天文件；任务日志另送到当前任务的输出
    /// </summary>
    public static class LogUtil
    {
        /// <summary>
        /// Shared by Write and RegisterLocal so appends and the read-modify-write of local.txt
        /// never interleave; the lock is reentrant, so RegisterLocal's catch can call Write while
        /// holding it.
        /// </summary>
        private static readonly object Lock = new object();
        /// <summary>
        /// AsyncLocal gives each flow its own writer: a value set inside a flow reaches what that
        /// flow starts later, but not its caller.
        /// </summary>
        private static readonly AsyncLocal<Action<string>> TaskWriter = new AsyncLocal<Action<string>>();

        /// <summary>
        /// 日志文件夹
        /// </summary>
        public static string LogPath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log"); }
        }

        /// <summary>
        /// 此后在当前流程中（含其后启动的计时器与任务）写的任务日志也交给 writer
        /// </summary>
        public static void SetTaskWriter(Action<string> writer)
        {
            TaskWriter.Value = writer;
        }

        public static void Write(string message, string source = null)
        {
            // Write("done", "任务") gives "yyyy-MM-dd HH:mm:ss [任务] done"; a null or empty source
            // leaves out the brackets.
            var line = string.Format("{0:yyyy-MM-dd HH:mm:ss} {1}{2}", DateTime.Now,
                string.IsNullOrEmpty(source) ? "" : "[" + source + "] ", message);
            lock (Lock)
            {
                try
                {
                    Directory.CreateDirectory(LogPath);
                    // The file name comes from the current date, so lines written after midnight
                    // go to the next day's file.
                    File.AppendAllText(Path.Combine(LogPath, DateTime.Now.ToString("yyyyMMdd") + ".log"), line + Environment.NewLine);
                }
                catch (Exception)
                {
                    // 日志写不进去时不影响任务
                }
            }
        }

        public static void LogTask(string message)
        {
            Log("任务", message);
        }

        public static void LogError(string message)
        {
            Log("错误", message);
        }

        public static void LogInfo(string message)
        {
            Log("信息", message);
        }

        private static void Log(string level, string message)
        {
            Write(message, level);
            var writer = TaskWriter.Value;
            if (writer == null) return;
            try
            {
                writer(message);
            }
            catch (Exception ex)
            {
                // Uses Write rather than Log, so a failing writer cannot call itself again.
                Write(ex.Message, "LogUtil");
            }
        }

        /// <summary>
        /// 已搜集的微博链接列表（log\sina.txt），没有时为 null
        /// </summary>
        public static string ReadSinaList()
        {
            var file = Path.Combine(LogPath, "sina.txt");
            return File.Exists(file) ? File.ReadAllText(file) : null;
        }

        /// <summary>
        /// 记住一个本地设置（log\local.txt，一行一个 key=value）
        /// </summary>
        public static void RegisterLocal(string key, string value)
        {
            var file = Path.Combine(LogPath, "local.txt");
            lock (Lock)
            {
                try
                {
                    Directory.CreateDirectory(LogPath);
                    var lines = File.Exists(file) ? File.ReadAllLines(file).ToList() : new List<string>();
                    // Matching on key plus '=' keeps "ab=1" when key "a" is registered; every
                    // older line for the key is removed, so the file keeps one line per key, the
                    // newest one last.
                    lines.RemoveAll(l => l.StartsWith(key + "="));
                    lines.Add(key + "=" + value);
                    File.WriteAllLines(file, lines);
                }
                catch (Exception ex)
                {
                    Write(ex.Message, "LogUtil.RegisterLocal");
                }
            }
        }
    }
}
