/*
 * Tests JudgeFunction's helpers one per test: the digit check, quote doubling, HTML encoding, null
 * replacement, date, percent and zero-pad formatting, and hashing. Most tests include null or
 * empty input.
 */
using EzSystem.Service;
using Xunit;

namespace EzSystem.Tests
{
	/// <summary>
	/// 检验功能类测试
	/// </summary>
	public class JudgeFunctionTests
	{
		private readonly JudgeFunction jf = new JudgeFunction();

		[Fact]
		public void CheckNumber_TrueOnlyForDigits()
		{
			Assert.True(jf.CheckNumber("20261210"));
			Assert.False(jf.CheckNumber("12a4"));
			// Both empty and null give false, so at least one digit is required.
			Assert.False(jf.CheckNumber(""));
			Assert.False(jf.CheckNumber(null));
		}

		[Fact]
		public void ReplaceChar_DoublesSingleQuotes()
		{
			// Each single quote is doubled, which is the form Program uses inside filter literals.
			Assert.Equal("O''Neil''s", jf.ReplaceChar("O'Neil's"));
			Assert.Equal("", jf.ReplaceChar(null));
		}

		[Fact]
		public void ReplaceHtmlEncode_EncodesEachElement()
		{
			// Trace: < becomes &lt;, > becomes &gt;, the space becomes &nbsp;, " becomes &quot;,
			// \r\n becomes <br> followed by \n, and the tab becomes four spaces.
			Assert.Equal("&lt;b&gt;&nbsp;&quot;x&quot;<br>\n    y", jf.ReplaceHtmlEncode("<b> \"x\"\r\n\ty"));
			Assert.Equal("", jf.ReplaceHtmlEncode(""));
		}

		[Fact]
		public void ReplaceNull_ReplacesOnlyNull()
		{
			Assert.Equal("", jf.ReplaceNull(null));
			Assert.Equal("5", jf.ReplaceNull(5));
			Assert.Equal("无", jf.ReplaceNull(null, "无"));
			Assert.Equal("a", jf.ReplaceNull("a", "无"));
		}

		[Fact]
		public void FormatDate_PadsMonthAndDay()
		{
			// The time part is dropped and the month and day are padded to two digits.
			Assert.Equal("2026-03-07", jf.FormatDate("2026-3-7 9:05:04"));
			Assert.Equal("2026-12-10", jf.FormatDate("2026-12-10"));
			// A 1900-1-1 date gives "", as in DateConvertService.
			Assert.Equal("", jf.FormatDate("1900-1-1"));
			Assert.Equal("", jf.FormatDate(""));
			Assert.Equal("", jf.FormatDate(null));
		}

		[Fact]
		public void FormatZero_GivesPercentOrEmpty()
		{
			Assert.Equal("7%", jf.FormatZero(0.07));
			Assert.Equal("", jf.FormatZero(0));
		}

		[Fact]
		public void FormatString_PadsWithZerosToFormatLength()
		{
			Assert.Equal("0007", jf.FormatString(7, "0000"));
			// A value longer than the format is not cut: "12345" stays whole under "00".
			Assert.Equal("12345", jf.FormatString("12345", "00"));
			Assert.Equal("", jf.FormatString(null, "00"));
			Assert.Equal("", jf.FormatString("", "00"));
		}

		[Fact]
		public void HashCryptString_HashesByMethod()
		{
			// The digests are uppercase hex, 32 characters for MD5 and 40 for SHA1.
			Assert.Equal("B4C60E885C9F2E3CE9A7B2CFD5E2263A", jf.HashCryptString("EzSystem", "MD5"));
			Assert.Equal("0AF01B464FE559C2FE8FEF823CCB2958BE5FAE9B", jf.HashCryptString("EzSystem", "SHA1"));
			// A method name other than MD5 or SHA1 returns the input unchanged.
			Assert.Equal("EzSystem", jf.HashCryptString("EzSystem", "SHA256"));
		}
	}
}
