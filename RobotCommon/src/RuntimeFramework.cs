/*
 * HighVersion gives the running runtime's version from Environment.Version as dotted numbers.
 */
using System;

namespace RobotCommon
{
    public static class RuntimeFramework
    {
        /// <summary>
        /// 当前运行的框架版本
        /// </summary>
        public static string HighVersion
        {
            get { return Environment.Version.ToString(); }
        }
    }
}
