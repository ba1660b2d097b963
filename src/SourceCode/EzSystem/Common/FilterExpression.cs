/*
 * Filter comparison kinds, numbered from zero; GetExpression turns each into an operator string.
 */
namespace EzSystem.Common
{
    /// <summary>
    /// 表达式类型
    /// </summary>
    public enum FilterExpression
    {
        等于 = 0,
        大于,
        大于等于,
        小于,
        小于等于,
        不等于,
        左匹配,
        右匹配,
        全匹配
    }
}
