/*
 * Plain row classes for the system tables. Property names match column names, so SysDb.ToList and
 * SysDb.Params can map them by reflection.
 */
using System;

namespace RobotSpider
{
    /// <summary>
    /// 菜单：GroupId 为 "0" 是顶层页签，否则是上级菜单的 GuidId
    /// </summary>
    public class SysMenu
    {
        public int Id { get; set; }
        public string GuidId { get; set; }
        public string GroupId { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Primary sort key in BSysMenu.Query, with Id breaking ties.
        /// </summary>
        public int Sort { get; set; }
        public string Icon { get; set; }
        public string UiClass { get; set; }
    }

    /// <summary>
    /// 用户
    /// </summary>
    public class SysUser
    {
        public int Id { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string IpAddress { get; set; }
        /// <summary>
        /// 真实姓名
        /// </summary>
        public string UserId { get; set; }
        public string UserState { get; set; }
        public string Creator { get; set; }
        /// <summary>
        /// These defaults hold only for objects created in code. ToList overwrites them with any
        /// non-null column value, and BSysUser.Edit resets CreateTime on insert.
        /// </summary>
        public DateTime CreateTime { get; set; } = DateTime.Now;
        public DateTime BeginTime { get; set; } = DateTime.Today;
        /// <summary>
        /// Midnight of the day one year after the object is created.
        /// </summary>
        public DateTime LimitTime { get; set; } = DateTime.Today.AddYears(1);
        public string Remark { get; set; }
        public string OrgGuid { get; set; }
        public double MaxCount { get; set; }
        public double TagCount { get; set; }
        public double MkMax { get; set; }
        public string WishType { get; set; }
        public string TranslateType { get; set; }
        /// <summary>
        /// "1"/"0"
        /// </summary>
        public string IsDownImg { get; set; }
        public string IsSplitTag { get; set; }
        public string IsTranslate { get; set; }
        public string IsRegister { get; set; }

        /// <summary>
        /// 副本：编辑窗口绑定它，取消时调用方的对象不变
        /// </summary>
        public SysUser Clone()
        {
            // MemberwiseClone is a shallow copy, which is enough because every property is a value
            // type or an immutable string.
            return (SysUser)MemberwiseClone();
        }
    }

    /// <summary>
    /// 组织
    /// </summary>
    public class SysOrg
    {
        public int Id { get; set; }
        public string GuidId { get; set; }
        public string OrgName { get; set; }
        /// <summary>
        /// Holds the parent's GuidId; BSysOrg.Query follows this link downward to collect
        /// descendants.
        /// </summary>
        public string ParentGuid { get; set; }
    }

    /// <summary>
    /// 角色
    /// </summary>
    public class SysRole
    {
        public int Id { get; set; }
        /// <summary>
        /// The string key that sysuserright and sysmenuright rows refer to, not the numeric Id.
        /// </summary>
        public string RoleId { get; set; }
        public string RoleName { get; set; }
    }

    /// <summary>
    /// 角色用户：UserId 存用户名
    /// </summary>
    public class SysUserRight
    {
        public int Id { get; set; }
        public string RoleId { get; set; }
        public string UserId { get; set; }
    }

    /// <summary>
    /// 任务用户：UserId 存用户名
    /// </summary>
    public class UserTask
    {
        public int Id { get; set; }
        public int Taskid { get; set; }
        public string UserId { get; set; }
    }

    /// <summary>
    /// 对账单
    /// </summary>
    public class CheckBill
    {
        /// <summary>
        /// Not among the columns BCheckBill.EditObject writes.
        /// </summary>
        public int Id { get; set; }
        public string UserId { get; set; }
        /// <summary>
        /// Stored as text, unlike SysUser.LimitTime, which is a DateTime.
        /// </summary>
        public string Limittime { get; set; }
        public string VerType { get; set; }
        public string Memo { get; set; }
    }
}
