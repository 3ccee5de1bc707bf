namespace RobotCommon
{
    /// <summary>
    /// 当前登录用户
    /// </summary>
    public static class UserInfo
    {
        public static string UserName;
        /// <summary>
        /// 当前用户的角色Id，逗号分隔
        /// </summary>
        public static string MenuList;
        public static string OrgGuid;
    }
}
