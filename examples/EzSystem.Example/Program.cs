/*
 * A console demo of the EzSystem helpers that runs in three steps. First it prints the first
 * argument as a date in every pairing of DateFormatType's date and time formats through
 * DateConvertService. Next it checks each later argument with JudgeFunction and loads it into a
 * one-column DataTable, which a DataView filters by the first word's first character. Last,
 * ClassService loads this program's own assembly and builds HelloComponent from its class name.
 */
using System;
using System.Data;
using EzSystem.BaseCom;
using EzSystem.Common;
using EzSystem.Service;

namespace EzSystem.Example
{
	/// <summary>
	/// 示例程序。第一个参数为日期时间（没有则取当前时间），其余参数为单词。
	/// </summary>
	public class Program
	{
		/// <summary>
		/// 示例组件。由ClassService按类名从本程序集创建。
		/// </summary>
		public class HelloComponent : IComponent
		{
		}

		public static void Main(string[] args)
		{
			// args[0] is always taken as the date text, so the words always start at index 1.
			string parm = args.Length > 0 ? args[0] : DateTime.Now.ToString();
			DateFormatType formatType = new DateFormatType();
			// Prints one line per date format and time format pair: two date formats and three
			// time formats would give six lines.
			foreach (string dateFormat in formatType.DateFormat)
			{
				foreach (string timeFormat in formatType.TimeFormat)
				{
					Console.WriteLine("[" + dateFormat + "][" + timeFormat + "] " + DateConvertService.DateTimeConvert(parm, dateFormat, timeFormat));
				}
			}

			JudgeFunction jf = new JudgeFunction();
			DataTable dt = new DataTable();
			// No DataType is set, so the column keeps DataColumn's default of string; ColumnType
			// is set on its own.
			dt.Columns.Add(new EzDataColumn { ColumnName = "Word", ColumnType = DataType.String });
			for (int i = 1; i < args.Length; i++)
			{
				Console.WriteLine(args[i] + ": CheckNumber=" + jf.CheckNumber(args[i]) + " ReplaceChar=" + jf.ReplaceChar(args[i]) + " ReplaceHtmlEncode=" + jf.ReplaceHtmlEncode(args[i]));
				// A single value fills the only column, Word.
				dt.Rows.Add(args[i]);
			}
			if (dt.Rows.Count == 0)
			{
				Console.WriteLine("没有单词。");
			}
			else
			{
				// For a first word "apple" the filter is "Word like 'a%'". ReplaceChar doubles a
				// leading quote, so a word starting with ' gives the valid literal '''%'. args[1]
				// exists here because at least one row was added.
				string filter = "Word " + GetFilterExpression.GetExpression(FilterExpression.左匹配) + " '" + jf.ReplaceChar(args[1].Substring(0, 1)) + "%'";
				Console.Write("DataTable:");
				foreach (DataRow row in dt.Rows)
				{
					Console.Write(" " + row["Word"]);
				}
				Console.WriteLine();
				Console.Write("DataView (" + filter + "):");
				// An empty sort string and CurrentRows list only the rows that match the filter,
				// so this line shows a subset of the DataTable line.
				foreach (DataRowView row in new DataView(dt, filter, "", DataViewRowState.CurrentRows))
				{
					Console.Write(" " + row["Word"]);
				}
				Console.WriteLine();
			}

			// The nested type's FullName joins the outer and inner class names with '+', which is
			// the form that reflection resolves.
			IComponent component = ClassService.CreateComponent(typeof(Program).Assembly.Location, typeof(HelloComponent).FullName);
			Console.WriteLine("ClassService.CreateComponent: " + component.GetType().FullName);
		}
	}
}
