/*
 * Formats a date or date-time string into one of several fixed patterns. Both public
 * DateTimeConvert overloads hand the input and a pattern name to private converters. These parse
 * the input with DateTime.Parse and build each field with JudgeFunction.FormatString zero-padding.
 * They return an empty string when parsing fails. The two-argument form returns the date only; the
 * three-argument form appends a space and the time, but only when the date part is not empty.
 */
using System;

namespace EzSystem.Service
{
	/// <summary>
	/// 时间转换类。所有日期与时间的格式化都可以通过此类生成。
	/// </summary>
	public sealed class DateConvertService
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public DateConvertService()
		{
		}
		private static string DateConvert(string parm , string dateFormat)
		{
			string strParm = "";
			JudgeFunction jf = new JudgeFunction();
			DateTime dt;
			string yearString = "";
			string monthString = "";
			string dayString= "";
			try
			{
				dt = DateTime.Parse(parm);
				yearString = dt.Year.ToString();
				monthString = dt.Month.ToString();
				dayString = dt.Day.ToString();
				// Year 1900 is treated as no date, matching the 1900-1-1 value
				// MyConvert.ToDateTime returns for null or DBNull, so such values print as empty.
				if (yearString == "1900") return "";
				switch(dateFormat)
				{
					case "YYYY-MM-DD":
						strParm = jf.FormatString(yearString , "0000") + "-" + jf.FormatString(monthString,"00") + "-" +jf.FormatString(dayString , "00");
						break;
					case "YY-MM-DD":
						// The year is padded to four digits and then its first two characters are
						// dropped, so year 5 becomes "0005" and then "05".
						strParm = jf.FormatString(yearString , "0000").Substring(2) + "-" + jf.FormatString(monthString,"00") + "-" +jf.FormatString(dayString , "00");
						break;
					case "YYYY/MM/DD":
						strParm = jf.FormatString(yearString , "0000") + "/" + jf.FormatString(monthString,"00") + "/" +jf.FormatString(dayString , "00");
						break;
					case "YY/MM/DD":
						strParm = jf.FormatString(yearString , "0000").Substring(2) + "/" + jf.FormatString(monthString,"00") + "/" +jf.FormatString(dayString , "00");
						break;
					case "YYYY年MM月DD日":
						strParm = jf.FormatString(yearString , "0000") + "年" + jf.FormatString(monthString,"00") + "月" +jf.FormatString(dayString , "00") +"日";
						break;
					case "YY年MM月DD日":
						strParm = jf.FormatString(yearString , "0000").Substring(2) + "年" + jf.FormatString(monthString,"00") + "月" +jf.FormatString(dayString , "00") +"日";
						break;
					default:
						// Unknown names, including the empty entry from DateFormatType, give
						// unpadded fields, so month 3 day 7 ends with "-3-7".
						strParm = yearString + "-"+ monthString + "-"+dayString;
						break;
				}
				return strParm;
			}
			catch
			{
				// Any failure, such as text DateTime.Parse cannot read, yields an empty string
				// instead of an exception.
				return "";
			}
		}
		private static string TimeConvert(string parm , string timeFormat)
		{
			string strParm = "";
			JudgeFunction jf = new JudgeFunction();
			DateTime dt;
			string hourString = "";
			string minuteString = "";
			string secondString = "";
			try
			{
				// The input is parsed a second time here, so the same culture rules apply as for
				// the date part.
				dt = DateTime.Parse(parm);
				hourString = dt.Hour.ToString();
				minuteString = dt.Minute.ToString();
				secondString = dt.Second.ToString();
				switch(timeFormat)
				{
					case "HH:MM:SS":
						strParm = jf.FormatString(hourString , "00") + ":" + jf.FormatString(minuteString,"00") + ":" +jf.FormatString(secondString , "00");
						break;
					case "HH:MM":
						strParm = jf.FormatString(hourString , "00") + ":" + jf.FormatString(minuteString,"00");
						break;
					case "HH时MM分SS秒":
						strParm = jf.FormatString(hourString , "00") + "时" + jf.FormatString(minuteString,"00") + "分" +jf.FormatString(secondString , "00")+ "秒";
						break;
					case "HH时MM分":
						strParm = jf.FormatString(hourString , "00") + "时" + jf.FormatString(minuteString,"00") + "分";
						break;
					default:
						// Unknown names, including the empty time entry, fall back to padded hours
						// and minutes without seconds, for example "09:05".
						strParm = jf.FormatString(hourString , "00") + ":" + jf.FormatString(minuteString,"00");
						break;
				}
				return strParm;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// 对日期进行格式化
		/// </summary>
		/// <param name="parm">要格式化的日期</param>
		/// <param name="dateFormat">格式，如YYYY-MM-DD</param>
		/// <returns>返回一个格式化后的日期</returns>
		public static String DateTimeConvert(string parm , string dateFormat)
		{
			return DateConvert(parm , dateFormat);
		}

		/// <summary>
		/// 对日期与时间进行格式
		/// </summary>
		/// <param name="parm">要格式化的日期时间</param>
		/// <param name="dateFormat">格式，如YYYY-MM-DD</param>
		/// <param name="timeFormat">格式，如HH:MM:SS</param>
		public static string DateTimeConvert(string parm , string dateFormat , string timeFormat)
		{
			string strDate = DateConvert(parm , dateFormat);
			// An empty date part means unparseable input or year 1900, so no time is appended
			// either.
			if (strDate == "")return "";
			return strDate + " " + TimeConvert(parm , timeFormat);
		}
	}
}
