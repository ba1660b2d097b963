/*
 * Holds the date and time pattern strings offered as choices, each list starting with an empty
 * entry, using the same pattern names DateConvertService formats.
 */
using System.Collections;

namespace EzSystem.Common
{
	public class DateFormatType
	{
		private ArrayList dateFormat;
		private ArrayList timeFormat;
		public DateFormatType()
		{
			dateFormat = new ArrayList();
			// The empty entry matches no converter case, so it falls to the default branch and
			// yields unpadded year-month-day.
			dateFormat.Add("");
			dateFormat.Add("YYYY-MM-DD");
			dateFormat.Add("YYYY/MM/DD");
			dateFormat.Add("YYYY年MM月DD日");
			dateFormat.Add("YY-MM-DD");
			dateFormat.Add("YY/MM/DD");
			dateFormat.Add("YY年MM月DD日");
			timeFormat = new ArrayList();
			timeFormat.Add("");
			timeFormat.Add("HH:MM:SS");
			timeFormat.Add("HH时MM分SS秒");
		}

		public ArrayList DateFormat
		{
			get
			{
				return dateFormat;
			}
		}

		public ArrayList TimeFormat
		{
			get
			{
				return timeFormat;
			}
		}

	
	    
	}
}
