namespace EzSystem.BaseCom
{
	/// <summary>
	/// 组件工厂接口。由调用方的组件程序集实现，通过ClassService.CreateComponentManager实例化。
	/// </summary>
	public interface IComponentManager
	{
	}
}
