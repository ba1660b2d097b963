/*
 * Tests MyConvert: normal text parses to each target type, while null and DBNull.Value both give
 * the type's default ("", 0, 1900-1-1) or the caller's fallback. Text that does not parse throws
 * FormatException even when a fallback is given.
 */
using System;
using EzSystem.Common;
using Xunit;

namespace EzSystem.Tests
{
	/// <summary>
	/// 转换类测试
	/// </summary>
	public class MyConvertTests
	{
		private readonly MyConvert mc = new MyConvert();

		[Fact]
		public void Converts_EachType()
		{
			Assert.Equal("5", mc.ToString(5));
			Assert.Equal(42, mc.ToInt("42"));
			Assert.Equal(1.5, mc.ToDouble("1.5"));
			Assert.Equal(2.25m, mc.ToDecimal("2.25"));
			Assert.Equal(new DateTime(2026, 3, 7, 9, 5, 4), mc.ToDateTime("2026-3-7 9:05:04"));
		}

		[Theory]
		[InlineData(null)]
		[InlineData("DBNull")]
		public void EmptyValues_GiveDefaultOrFallback(string kind)
		{
			// DBNull.Value is not a compile-time constant and cannot be an attribute argument, so
			// a marker string selects it.
			object parm = kind == null ? null : DBNull.Value;
			DateTime fallback = new DateTime(2000, 1, 2);
			Assert.Equal("", mc.ToString(parm));
			Assert.Equal(0, mc.ToInt(parm));
			Assert.Equal(0, mc.ToDouble(parm));
			Assert.Equal(0m, mc.ToDecimal(parm));
			// The default date for empty input is 1900-1-1, not DateTime.MinValue.
			Assert.Equal(new DateTime(1900, 1, 1), mc.ToDateTime(parm));
			Assert.Equal("空", mc.ToString(parm, "空"));
			Assert.Equal(-1, mc.ToInt(parm, -1));
			Assert.Equal(-1.5, mc.ToDouble(parm, -1.5));
			Assert.Equal(-2.5m, mc.ToDecimal(parm, -2.5m));
			Assert.Equal(fallback, mc.ToDateTime(parm, fallback));
		}

		[Fact]
		public void TextThatDoesNotParse_Throws()
		{
			Assert.Throws<FormatException>(() => mc.ToInt("abc"));
			// The fallback covers only null and DBNull, so "abc" still throws.
			Assert.Throws<FormatException>(() => mc.ToInt("abc", 1));
			Assert.Throws<FormatException>(() => mc.ToDouble("abc"));
			Assert.Throws<FormatException>(() => mc.ToDecimal("abc"));
			Assert.Throws<FormatException>(() => mc.ToDateTime("abc"));
		}
	}
}
