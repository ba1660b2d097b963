namespace EzSystem.BaseCom
{
	/// <summary>
	/// 基本元素组件工厂接口。由调用方的组件程序集实现，通过ClassService.CreateComponentManagerP实例化。
	/// </summary>
	public interface IComponentManagerP
	{
	}
}
