/*
 * Export file types; OneLine is another name for Lz, both 1.
 */
namespace RobotCommon
{
    /// <summary>
    /// 导出文件类型
    /// </summary>
    public enum EnumFileType
    {
        Default = 0,
        Lz = 1,
        OneLine = Lz,
        Csv = 2,
        Excel = 3
    }
}
