/*
 * Tests DateConvertService.DateTimeConvert on one fixed moment. The cases cover the date-only
 * overload, two-digit-year formats with times, each time format under one date format, and the
 * inputs that give an empty result.
 */
using EzSystem.Service;
using Xunit;

namespace EzSystem.Tests
{
	/// <summary>
	/// 日期与时间格式化测试
	/// </summary>
	public class DateConvertServiceTests
	{
		/// <summary>
		/// The month, day and hour are single digits, so each case shows whether padding happens: 3
		/// becomes 03 and 9 becomes 09.
		/// </summary>
		private const string Parm = "2026-3-7 9:05:04";

		[Theory]
		[InlineData("YYYY-MM-DD", "2026-03-07")]
		[InlineData("YYYY/MM/DD", "2026/03/07")]
		[InlineData("YYYY年MM月DD日", "2026年03月07日")]
		[InlineData("", "2026-3-7")]
		public void DateTimeConvert_FormatsTheDate(string dateFormat, string expected)
		{
			Assert.Equal(expected, DateConvertService.DateTimeConvert(Parm, dateFormat));
		}

		[Theory]
		[InlineData("YY-MM-DD", "", "26-03-07 09:05")]
		[InlineData("YY/MM/DD", "HH:MM:SS", "26/03/07 09:05:04")]
		[InlineData("YY年MM月DD日", "HH时MM分", "26年03月07日 09时05分")]
		public void DateTimeConvert_TwoDigitYearFormats(string dateFormat, string timeFormat, string expected)
		{
			Assert.Equal(expected, DateConvertService.DateTimeConvert(Parm, dateFormat, timeFormat));
		}

		[Theory]
		[InlineData("HH:MM:SS", "2026/03/07 09:05:04")]
		[InlineData("HH:MM", "2026/03/07 09:05")]
		[InlineData("HH时MM分SS秒", "2026/03/07 09时05分04秒")]
		[InlineData("HH时MM分", "2026/03/07 09时05分")]
		[InlineData("", "2026/03/07 09:05")]
		public void DateTimeConvert_FormatsTheTime(string timeFormat, string expected)
		{
			Assert.Equal(expected, DateConvertService.DateTimeConvert(Parm, "YYYY/MM/DD", timeFormat));
		}

		/// <summary>
		/// Both a year-1900 date and text that is not a date give "" from both overloads.
		/// </summary>
		[Theory]
		[InlineData("1900-1-1 10:00:00")]
		[InlineData("no date")]
		public void DateTimeConvert_GivesEmptyForYear1900AndNoDate(string parm)
		{
			Assert.Equal("", DateConvertService.DateTimeConvert(parm, "YYYY-MM-DD"));
			Assert.Equal("", DateConvertService.DateTimeConvert(parm, "YYYY-MM-DD", "HH:MM:SS"));
		}
	}
}
