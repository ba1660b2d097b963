namespace EzSystem
{
	/// <summary>
	/// 此类只有方法函数，没有共用属性。
	/// </summary>
	public abstract class Class1
	{
		public Class1()
		{
		}
		/// <summary>
		/// 如果没有获取到该系统参数，那么返回为空值。
		/// </summary>
		public string GetValues()
		{
			// Always returns an empty string, the same value that marks a missing parameter.
			return "";
		}
	}
}
