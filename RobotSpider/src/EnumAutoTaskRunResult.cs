/*
 * Outcomes of an automatic task run. Each member's Display name is what
 * ReflectUtil.GetEnumNameValues returns for showing it, and the explicit numbers keep stored
 * values stable if the members are reordered.
 */
using System.ComponentModel.DataAnnotations;

namespace RobotSpider
{
    public enum EnumAutoTaskRunResult
    {
        [Display(Name = "创建")]
        New = 0,
        [Display(Name = "成功")]
        Success = 1,
        [Display(Name = "失败")]
        Failed = 2,
        [Display(Name = "手动停止")]
        Stopped = 3,

        [Display(Name = "应用程序出错了")]
        ApplicationExceptionOccurred = 4,
        [Display(Name = "程序退出了")]
        ApplicationQuit = 5
    }
}
