/*
 * Tests ClassService's three factory methods by giving each one this test assembly's own path and
 * the full name of a nested class. The tests show that a matching class comes back as an instance
 * of that class. An unknown name gives null rather than an exception. A class that implements a
 * different interface throws InvalidCastException.
 */
using System;
using EzSystem.BaseCom;
using EzSystem.Service;
using Xunit;

namespace EzSystem.Tests
{
	/// <summary>
	/// 类服务测试。本测试程序集如调用方的组件程序集一样实现组件接口。
	/// </summary>
	public class ClassServiceTests
	{
		/// <summary>
		/// Each nested class implements exactly one of the three interfaces, so a mismatch between
		/// class and factory can be tested.
		/// </summary>
		public class Component : IComponent { }
		public class ComponentManager : IComponentManager { }
		public class ComponentManagerP : IComponentManagerP { }

		private readonly string appPath = typeof(ClassServiceTests).Assembly.Location;

		[Fact]
		public void Creates_EachKindOfComponent()
		{
			Assert.IsType<Component>(ClassService.CreateComponent(appPath, typeof(Component).FullName));
			Assert.IsType<ComponentManager>(ClassService.CreateComponentManager(appPath, typeof(ComponentManager).FullName));
			Assert.IsType<ComponentManagerP>(ClassService.CreateComponentManagerP(appPath, typeof(ComponentManagerP).FullName));
		}

		[Fact]
		public void MissingClass_GivesNull()
		{
			Assert.Null(ClassService.CreateComponent(appPath, "EzSystem.Tests.NoSuchClass"));
		}

		[Fact]
		public void ClassOfAnotherInterface_Throws()
		{
			// Component implements only IComponent, so asking for an IComponentManager fails at
			// the cast.
			Assert.Throws<InvalidCastException>(() => ClassService.CreateComponentManager(appPath, typeof(Component).FullName));
		}
	}
}
