namespace EzSystem
{
	/// <summary>
	/// 列的数据类型
	/// </summary>
	public enum DataType
	{
		/// <summary>
		/// The numbers are fixed, so values stored as integers keep their meaning.
		/// </summary>
		String = 0,
		DateTime = 1,
		Number = 2
	}
}
