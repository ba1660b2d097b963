using System.Data;

namespace EzSystem.Common
{
	/// <summary>
	/// 扩展类。把DataColumn类继承过来，有重扩展了如DataType属性。其他内容不变。
	/// </summary>
	public class EzDataColumn:DataColumn
	{
		/// <summary>
		/// 扩展类构造函数
		/// </summary>
		public EzDataColumn()
		{
		}
		#region 声明列

		/// <summary>
		/// 列类型
		/// </summary>
		private DataType columnType;

		/// <summary>
		/// 是否主键
		/// </summary>
		private bool primaryKey = false;
		#endregion

		#region 列属性
		/// <summary>
		/// 获取和设置列类型
		/// </summary>
		public DataType ColumnType
		{
			get{ return columnType;}
			// Separate from DataColumn.DataType; setting either does not change the other.
			set{ columnType =value;}
		}

		/// <summary>
		/// 是否主键
		/// </summary>
		public bool PrimaryKey
		{
			get{ return primaryKey;}
			// Only stores a flag; setting it does not change DataTable.PrimaryKey.
			set{ primaryKey =value;}
        }
		#endregion

	}
}
