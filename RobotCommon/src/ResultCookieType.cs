/*
 * String is value 0 and the default that HttpItem sets.
 */
namespace RobotCommon
{
    /// <summary>
    /// 返回的Cookie形式
    /// </summary>
    public enum ResultCookieType
    {
        String,
        CookieCollection
    }
}
