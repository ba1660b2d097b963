namespace EzSystem
{
    /// <summary>
    /// 可编辑的控件类。此类主要是为了实现用户控件如何绑定到数据库。
    /// </summary>
    public interface IEzControl : IMyControl
    {
        /* 这两个参数一般在字典中使用。这两个参数一般在设置绑定控件时使用是很重要的。
           通过这两个参数可以提供很多辅助属性，而且通过其他配置，能提供下拉框直接选择值的属性。 */

        /// <summary>
        /// 控件显示的文本
        /// </summary>
        string ControlText { get; set; }

        /// <summary>
        /// 控件显示的值
        /// </summary>
        string ControlValue { get; set; }

        /// <summary>
        /// 列名
        /// </summary>
        string ColumnName { get; set; }

        /// <summary>
        /// 列类型
        /// </summary>
        DataType ColumnType { get; set; }

        /// <summary>
        ///列值
        /// </summary>
        object ColumnValue { get; set; }

        /// <summary>
        /// 列是否显示
        /// </summary>
        bool ColumnIsShow { get; set; }

        /// <summary>
        /// 清除控件的值
        /// </summary>
        void ClearValue();

        /// <summary>
        ///控件是否只读
        /// </summary>
        bool ControlReadOnly { get; set; }
    }

    /// <summary>
    /// Search counterpart to IEzControl. It holds a filter operator, a default value and a
    /// condition string, and does not extend IMyControl.
    /// </summary>
    public interface IEzFindControl
    {
        /// <summary>
        /// 表达式类型,等Common.FilterExpression
        /// </summary>
        Common.FilterExpression FindExpression { get; set; }

        /// <summary>
        /// 默认值
        /// </summary>
        object DefaultObject { get; set; }

        /// <summary>
        /// 筛选条件
        /// </summary>
        string FilterCondition { get; set; }
    }
}
