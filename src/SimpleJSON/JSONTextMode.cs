/*
 * Compact is zero, so it is what an unset mode gives.
 */
namespace SimpleJSON
{
    /// <summary>
    /// 控制json字符串的输出模式，分别是无缩进的Compact和有缩进的Indent。
    /// </summary>
    public enum JSONTextMode
    {
        Compact,
        Indent
    }
}
