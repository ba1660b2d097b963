/*
 * Turns a FilterExpression value into comparison operator text such as "=", "<>" or "like", one
 * fixed string per enum member.
 */
namespace EzSystem.Common
{
	/// <summary>
	/// 表达式转换成相应的值　
	/// </summary>
    public sealed class GetFilterExpression
    {
		/// <summary>
		/// 构造函数
		/// </summary>
        public GetFilterExpression()
        {

        }

        /// <summary>
        /// The three match kinds all return "like", so the operator alone does not show which side
        /// a match is anchored on. Values outside the enum, such as a cast integer, fall back to
        /// "=".
        /// </summary>
        public static string GetExpression(FilterExpression filterExpression)
        {
            switch (filterExpression)
            {
                case FilterExpression.等于:
                    return "=";
                case FilterExpression.大于:
                    return ">";
                case FilterExpression.大于等于:
                    return ">=";
                case FilterExpression.小于:
                    return "<";
                case FilterExpression.小于等于:
                    return "<=";
                case FilterExpression.不等于:
                    return "<>";
                case FilterExpression.左匹配:
                    return "like";
                case FilterExpression.右匹配:
                    return "like";
                case FilterExpression.全匹配:
                    return "like";
                default:
                    return "=";
            }

        }
    }
}
