using System.Data;

namespace EzSystem
{
    /// <summary>
    /// 下拉列表接口。
    /// </summary>
    public interface IEzListControl : IEzControl
    {
        /// <summary>
        /// 通过text定位值
        /// </summary>
        /// <param name="parm">选取的文本</param>
        void SelectItemFromText(string parm);

        /// <summary>
        /// 通过value定位值
        /// </summary>
        /// <param name="parm">选取的value值</param>
        void SelectItemFromValue(string parm);

        /// <summary>
        /// 绑定数据表
        /// </summary>
        /// <param name="dv">数据融合</param>
        /// <param name="textColumn">选取文本的数据列</param>
        /// <param name="valueColumn">选取值的数据列</param>
        void BindList(DataView dv, string textColumn, string valueColumn);

        /// <summary>
        /// 绑定数据表
        /// </summary>
        /// <param name="dv">数据融合</param>
        /// <param name="textColumn">选取文本的数据列</param>
        /// <param name="valueColumn">选取值的数据列</param>
        /// <param name="item">允许自定义提示信息</param>
        void BindList(DataView dv, string textColumn, string valueColumn, object item);

        /// <summary>
        /// 释放资源
        /// </summary>
        void RemoveSelectItems();
    }
}
