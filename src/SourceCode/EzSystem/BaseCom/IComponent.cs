namespace EzSystem.BaseCom
{
	/// <summary>
	/// 组件接口。由调用方的组件程序集实现，通过ClassService.CreateComponent实例化。
	/// </summary>
	public interface IComponent
	{
	}
}
