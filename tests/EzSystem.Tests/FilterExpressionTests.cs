/*
 * Checks that GetFilterExpression.GetExpression maps each FilterExpression value to a DataTable
 * filter operator. It also checks that EzDataColumn columns work in an ordinary DataTable, where a
 * DataView filters them with those operators and each column keeps its ColumnType.
 */
using System.Data;
using EzSystem.Common;
using Xunit;

namespace EzSystem.Tests
{
	/// <summary>
	/// 表达式与扩展列测试
	/// </summary>
	public class FilterExpressionTests
	{
		[Theory]
		[InlineData(FilterExpression.等于, "=")]
		[InlineData(FilterExpression.大于, ">")]
		[InlineData(FilterExpression.大于等于, ">=")]
		[InlineData(FilterExpression.小于, "<")]
		[InlineData(FilterExpression.小于等于, "<=")]
		[InlineData(FilterExpression.不等于, "<>")]
		[InlineData(FilterExpression.左匹配, "like")]
		[InlineData(FilterExpression.右匹配, "like")]
		[InlineData(FilterExpression.全匹配, "like")]
		[InlineData((FilterExpression)99, "=")]
		public void GetExpression_GivesOperator(FilterExpression filterExpression, string expected)
		{
			Assert.Equal(expected, GetFilterExpression.GetExpression(filterExpression));
		}

		[Fact]
		public void EzDataColumn_HoldsRowsThatADataViewFilters()
		{
			DataTable dt = new DataTable();
			dt.Columns.Add(new EzDataColumn { ColumnName = "Name", ColumnType = DataType.String });
			// DataType is set to int so that "Price > 4" compares numbers.
			dt.Columns.Add(new EzDataColumn { ColumnName = "Price", DataType = typeof(int), ColumnType = DataType.Number });
			dt.Rows.Add("Apple", 3);
			dt.Rows.Add("Banana", 5);
			dt.Rows.Add("Avocado", 8);

			// The filter reads "Name like 'A%' and Price > 4". Apple fails on price 3 and Banana
			// fails on the name, leaving only Avocado at 8.
			DataView dv = new DataView(dt, "Name " + GetFilterExpression.GetExpression(FilterExpression.左匹配) + " 'A%' and Price "
				+ GetFilterExpression.GetExpression(FilterExpression.大于) + " 4", "", DataViewRowState.CurrentRows);

			Assert.Single(dv);
			Assert.Equal("Avocado", dv[0]["Name"]);
			// Columns returns a DataColumn, and the cast back shows that the added EzDataColumn
			// instance and its ColumnType were kept.
			Assert.Equal(DataType.Number, ((EzDataColumn)dt.Columns["Price"]).ColumnType);
		}
	}
}
