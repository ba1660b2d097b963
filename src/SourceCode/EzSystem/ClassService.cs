using System.Reflection;
using EzSystem.BaseCom;
namespace EzSystem.Service
{
	/// <summary>
	/// 类服务。负责实例化类。
	/// </summary>
	public sealed class ClassService
	{
		/// <summary>
		/// 类服务构造函数
		/// </summary>
		public ClassService()
		{
		}
		
		/// <summary>
		/// 按类名及方法名创建一个组建实例。
		/// </summary>
		/// <param name="appPath">应用程序地址</param>
		/// <param name="className">组建类名</param>
		/// <returns>返回一个组建实例</returns>
		public static IComponent CreateComponent(string appPath , string className)
		{
			// Loads the assembly at appPath and creates the type named by className, which must
			// include its namespace. If no such type exists, CreateInstance gives null and null is
			// returned. If the type does not implement IComponent, the cast throws
			// InvalidCastException.
			Assembly assembly = Assembly.LoadFrom(appPath);
			return (IComponent)assembly.CreateInstance(className);
		}

		/// <summary>
		/// 按类名及方法名创建一个组件工厂实例
		/// </summary>
		/// <param name="appPath">应用程序地址</param>
		/// <param name="className">组件工厂类名</param>
		/// <returns>返回一个组件工厂实例</returns>
		public static IComponentManager CreateComponentManager(string appPath , string className)
		{
			// Same loading rules as CreateComponent, but the created type must implement
			// IComponentManager.
			Assembly assembly = Assembly.LoadFrom(appPath);
			return (IComponentManager)assembly.CreateInstance(className);
		}

		/// <summary>
		/// 按类名及方法名创建一个基本元素组件工厂实例
		/// </summary>
		/// <param name="appPath">应用程序地址</param>
		/// <param name="className">基本元素组件工厂类名</param>
		/// <returns>返回一个基本元素组件工厂实例</returns>
		public static IComponentManagerP CreateComponentManagerP(string appPath , string className)
		{
			// Same loading rules as CreateComponent, but the created type must implement
			// IComponentManagerP.
			Assembly assembly = Assembly.LoadFrom(appPath);
			return (IComponentManagerP)assembly.CreateInstance(className);
		}
	}
}
