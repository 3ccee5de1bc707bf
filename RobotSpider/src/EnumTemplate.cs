namespace RobotSpider
{
    /// <summary>
    /// 导出模版：ExportUtil 用 TB/TTS，PolicyExportUtil 用 TAOBAO/QUNAR，两名同值
    /// </summary>
    public enum EnumTemplate
    {
        CTRIP = 0,
        TAOBAO = 1,
        QUNAR = 2,
        TB = TAOBAO,
        TTS = QUNAR
    }
}
