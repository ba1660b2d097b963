namespace EzSystem
{
    /// <summary>
    /// IDataWindow
    /// </summary>
    public interface IDataWindow : IMyControl
    {
        /// <summary>
        /// 表名
        /// </summary>
        string TableName { get; set; }
        

        /// <summary>
        /// 主键名
        /// </summary>
        System.Collections.ArrayList PrimaryKeys { get; set; }

        /// <summary>
        /// 数据表
        /// </summary>
        System.Data.DataTable Dt { get; set; }

        /// <summary>
        /// 更新数据时把列重置回OriginalValue
        /// </summary>
        void Retrieve();

        /// <summary>
        /// 重置数据集
        /// </summary>
        void Reset();

        /// <summary>
        /// 调用Reset()后再调用此属性，可以设置是否只为读
        /// </summary>
        /// <param name="flag">设置为真，则为只读，设置为假，则能写</param>
        void SetReadOnly(bool flag);

        /// <summary>
        /// 创建主键,主键的个数没有限制。
        /// </summary>
        /// <param name="key">主键名</param>
        void CreatePrimaryKeys(params string[] key);
    }
}
