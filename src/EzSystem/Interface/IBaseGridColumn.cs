namespace EzSystem
{
	/// <summary>
	/// IBaseGridColumn
	/// </summary>
	public interface IBaseGridColumn
	{
		/// <summary>
		/// 列名
		/// </summary>
		string ColumnName{get;set;}
		/// <summary>
		/// 列类型
		/// </summary>
		DataType ColumnType{get;set;}
		/// <summary>
		///列值
		/// </summary>
		object ColumnValue{get;set;}
		/// <summary>
		/// 列是否显示
		/// </summary>
		bool ColumnIsShow{get;set;}
	}
}
