/*
 * Numbered from 1, so TranslateType's default 0 matches no member.
 */
namespace RobotCommon
{
    /// <summary>
    /// 翻译类型：1=zh->en;2=en->ru
    /// </summary>
    public enum TranslateTypeEnum
    {
        中译英 = 1,
        英译俄 = 2
    }
}
