using System;
namespace EzSystem.Common
{
	/// <summary>
	/// 对涉及Convert类转换进行函数重载
	/// </summary>
	public class MyConvert
	{
		/// <summary>
		/// MyConvert构造函数
		/// </summary>
		public MyConvert()
		{
		}
		/// <summary>
		/// string字符转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <returns>返回string字符</returns>
		public string ToString(object parm)
		{
			// DBNull is checked as well as null, so database nulls get the same default as null.
			if (Convert.IsDBNull(parm))
			{
				return "";
			}
			if (parm == null) return "";
			return parm.ToString();
		}
		/// <summary>
		/// string字符转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <param name="returnParm">元素为空时的返回字符串</param>
		/// <returns>返回string字符</returns>
		public string ToString(object parm , string returnParm)
		{
			if (Convert.IsDBNull(parm))
			{
				return returnParm;
			}
			if (parm == null) return returnParm;
			return parm.ToString();
		}
		/// <summary>
		/// int转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <returns>返回int型</returns>
		public int ToInt(object parm)
		{
			if (Convert.IsDBNull(parm))
			{
				return 0;
			}
			if (parm == null) return 0;
			// Only null and DBNull map to 0. Any other non-numeric text, including "", makes
			// int.Parse throw FormatException. Parsing follows the current culture.
			return int.Parse(parm.ToString());
		}
		/// <summary>
		/// int转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <param name="returnParm">元素为空时的返回int型</param>
		/// <returns>返回int型</returns>
		public int ToInt(object parm , int returnParm)
		{
			if (Convert.IsDBNull(parm))
			{
				return returnParm;
			}
			if (parm == null) return returnParm;
			return int.Parse(parm.ToString());
		}
		/// <summary>
		/// double转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <returns>Double型</returns>
		public double ToDouble(object parm)
		{
			if (Convert.IsDBNull(parm))
			{
				return 0;
			}
			if (parm == null) return 0;
			// The decimal separator and grouping follow the current culture, so "1,5" may parse
			// differently from one machine to another.
			return double.Parse(parm.ToString());
		}
		/// <summary>
		/// double转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <param name="returnParm">元素为空时的返回Double型</param>
		/// <returns>Double型</returns>
		public double ToDouble(object parm , double returnParm)
		{
			if (Convert.IsDBNull(parm))
			{
				return returnParm;
			}
			if (parm == null) return returnParm;
			return double.Parse(parm.ToString());
		}
		/// <summary>
		/// decimal转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <returns>decimal型</returns>
		public decimal ToDecimal(object parm)
		{
			if (Convert.IsDBNull(parm))
			{
				return 0;
			}
			if (parm == null) return 0;
			// As with ToInt, empty or non-numeric text throws rather than returning 0.
			return decimal.Parse(parm.ToString());
		}
		/// <summary>
		/// decimal转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <param name="returnParm">元素为空时的返回decimal型</param>
		/// <returns>decimal型</returns>
		public decimal ToDecimal(object parm , decimal returnParm)
		{
			if (Convert.IsDBNull(parm))
			{
				return returnParm;
			}
			if (parm == null) return returnParm;
			return decimal.Parse(parm.ToString());
		}
		/// <summary>
		/// DateTime转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <returns>DateTime型</returns>
		public DateTime ToDateTime(object parm)
		{
			if (Convert.IsDBNull(parm))
			{
				// 1900-1-1 marks a missing date; JudgeFunction.FormatDate turns any year-1900 date
				// back into an empty string.
				return DateTime.Parse("1900-1-1");
			}
			if (parm == null) return DateTime.Parse("1900-1-1");
			return DateTime.Parse(parm.ToString());
		}
		/// <summary>
		/// DateTime转换
		/// </summary>
		/// <param name="parm">要转换的元素</param>
		/// <param name="returnParm">元素为空时的返回DateTime型</param>
		/// <returns>DateTime型</returns>
		public DateTime ToDateTime(object parm , DateTime returnParm)
		{
			if (Convert.IsDBNull(parm))
			{
				return returnParm;
			}
			if (parm == null) return returnParm;
			// Only null and DBNull return returnParm; text that is not a date throws
			// FormatException.
			return DateTime.Parse(parm.ToString());
		}
	}
}
