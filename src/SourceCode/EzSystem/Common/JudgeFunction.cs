/*
 * Collects stateless string helpers for checking and preparing input, from digit checks and
 * escaping to padding, date and percent formatting, and hashing. No fields are kept, so one
 * instance can serve any number of calls. DateConvertService creates one per conversion just to
 * use FormatString.
 */
using System;
using System.Security.Cryptography;

namespace EzSystem.Service
{
	/// <summary>
	/// 检验功能类。通过此类能对输入值进行检验。
	/// </summary>
	public class JudgeFunction
	{
		/// <summary>
		/// 构造函数
		/// </summary>
		public JudgeFunction()
		{
		}
		/// <summary>
		/// 检查字符串中是否全为数字
		/// </summary>
		/// <param name="parm">字符串</param>
		/// <returns>返回一个布尔值，如果为真表示字符串中全是数字，否则不全是数字。</returns>
		public bool CheckNumber(string parm)
		{
			int i, intLen;
			string strNumberList = "1234567809";
			if (parm == null || parm == "")
			{
				return false;	
			}
			intLen = parm.Length;
			for(i=0;i<intLen;i++)
			{
				// Each character is looked up in the digit list, so signs, spaces and decimal
				// points make the result false, while "0042" returns true.
				if(strNumberList.IndexOf(parm.Substring(i , 1) , 0 , strNumberList.Length)<0)
				{
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// 替换字符串中的单引号
		/// </summary>
		/// <param name="parm">原字符串</param>
		/// <returns>返回一个被替换后的字符串</returns>
		public string ReplaceChar(string parm)
		{
			int i , intLen;
			string strChar = "";
			string strValue = "";
			if (parm == null || parm == "")
			{
				return "";
			}
			intLen = parm.Length;
			for (i=0;i<intLen;i++)
			{
				strChar = parm.Substring(i , 1);
				// Each single quote is doubled, so a'b becomes a''b; every other character is
				// copied unchanged.
				if (strChar == @"'")
				{
					strChar = @"''";	
				}
				strValue = strValue + strChar;	
			}
			return strValue;
		}

		/// <summary>
		/// 替换HTML编码中的元素
		/// </summary>
		/// <param name="parm">原字符串</param>
		/// <returns>返回一个被替换后的字符串</returns>
		public string ReplaceHtmlEncode(string parm)
		{
			int i , intLen;
			string strChar = "";
			string strValue = "";
			if (parm == null || parm == "")
			{
				return "";
			}
			intLen = parm.Length;
			for (i=0;i<intLen;i++)
			{
				strChar = parm.Substring(i , 1);
				// Only the listed characters are replaced. A carriage return becomes <br> while a
				// following line feed is copied as is, and a tab becomes four plain spaces.
				switch(char.Parse(strChar))
				{
					case '<':
						strChar = "&lt;";
						break;
					case '>':
						strChar = "&gt;";
						break;
					case '"':
						strChar = "&quot;";
						break;
					case ' ':
						strChar = "&nbsp;";
						break;
					case '\r':
						strChar = "<br>";
						break;
					case '\t':
						strChar = "    ";
						break;
				}
				strValue = strValue + strChar;
			}
			return strValue;
		}
		/// <summary>
		/// 替换数据库中的空值。
		/// </summary>
		/// <param name="parm">字符型元素</param>
		/// <returns>返回一个字符串，替换后的字符型元素</returns>
		public string ReplaceNull(object parm)
		{
			if (parm == null)
			{
				parm = "";
			}
			return parm.ToString();
		}

		/// <summary>
		/// 1.按指定字符替换null值（如果是空值）
		/// 2.把对象元素转换为字符型元素
		/// </summary>
		/// <param name="parm">要替换的元素</param>
		/// <param name="targetParm">要替换的目标元素</param>
		/// <returns>返回一个字符型元素，如果输入参数为NULL则返回targetParm，而否返回string型parm</returns>
		public string ReplaceNull(object parm ,string targetParm)
		{
			if (parm == null)
			{
				// Null becomes targetParm; any other object, including an empty string, is
				// returned through its own ToString.
				parm = targetParm;
			}
			return parm.ToString();
		}
		
		/// <summary>
		/// 格式化日期
		/// </summary>
		/// <param name="parm">日期</param>
		/// <returns>返回一个被格式化的日期,如：1999-08-28</returns>
		public string FormatDate(object parm)
		{
			string strYear = "";
			string strMonth = "";
			string strDay = "";
			if (parm == null || parm.ToString() == "")
			{
				return "";
			}
			// Year 1900 counts as no date. Convert.ToDateTime throws for text it cannot read, so
			// such input raises an exception here rather than returning an empty string.
			if (Convert.ToDateTime(parm).Year.ToString() == "1900")
			{
				return "";
			}
			strYear = Convert.ToDateTime(parm).Year.ToString();
			strMonth = Convert.ToDateTime(parm).Month.ToString();
			strDay = Convert.ToDateTime(parm).Day.ToString();
			// Month and day are padded to two digits while the year is kept as is, so month 3 day
			// 7 ends with "-03-07".
			if(int.Parse(strMonth)<10)
			{
				strMonth = "0" + strMonth;
			}
			if(int.Parse(strDay)<10)
			{
				strDay = "0" + strDay;
			}
			return strYear+"-"+strMonth+"-"+strDay;
		}

		/// <summary>
		/// 格式化数字，当数字为0时替换成空白
		/// </summary>
		/// <param name="dbParm">要替换的数字</param>
		/// <returns>返回一个字符串</returns>
		public string FormatZero(double dbParm)
		{
			string strParm = "";
			// Zero and negative values both give an empty string, and positive values are shown as
			// percentages: 0.25 gives "25%". G15 rounds away float noise, so 0.07 gives "7%"
			// rather than "7.000000000000001%".
			if(dbParm<=0)
			{
				strParm = "";
			}
			else
			{
				strParm = (dbParm * 100).ToString("G15")+"%";
			}
			return strParm;
		}

		/// <summary>
		/// 通过自定义格式返回一个字符串
		/// </summary>
		/// <param name="parm">输入字符串</param>
		/// <param name="format">输入格式如0000000，长度为7</param>
		public string FormatString(object parm , string format)
		{
			string strValue = "";
			int intIndex = 0;
			if(parm == null || parm.ToString().Equals(""))
			{
				strValue = "";				
			}
			else
			{
				// Only the length of format counts, not its characters. Zeros are prepended up to
				// that length, so ("7","00") gives "07", while longer input such as
				// ("12345","0000") is returned whole.
				if(parm.ToString().Length<format.Length)
				{
					for(intIndex=0;intIndex<format.Length-parm.ToString().Length;intIndex++)
					{
						strValue = strValue + "0";
					}
				}
				strValue = strValue + parm;
			}
			return strValue;
		}

		/// <summary>
		/// 对一字符串进行加密。
		/// </summary>
		/// <param name="strText">要进行加密的字符串</param>
		/// <param name="method">加密方法，分为MD5/SHA1</param>
		/// <returns>返回一个经过加密后的字符串 。</returns>
		public string HashCryptString(string strText , string method)
		{
			// The method name must be exactly "MD5" or "SHA1"; any other name returns the text
			// unchanged. The UTF-8 bytes are hashed, and Convert.ToHexString gives uppercase hex:
			// 32 characters for MD5 and 40 for SHA1.
			if (method == "MD5")
			{
				MD5 md = new MD5CryptoServiceProvider();
				strText = Convert.ToHexString(md.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strText)));
			}
			else if (method == "SHA1")
			{
				SHA1 sh = new SHA1CryptoServiceProvider();
				strText = Convert.ToHexString(sh.ComputeHash(System.Text.Encoding.UTF8.GetBytes(strText)));
			}
			return strText;
		}
	}
}
