namespace EzSystem.Service
{
	/// <summary>
	/// 数据服务 。是为了用于构建Datawindow而提供一些服务。
	/// </summary>
	public class DataService
	{
		/// <summary>
		/// 数据服务构造函数
		/// </summary>
		public DataService()
		{
		}
	}
}
