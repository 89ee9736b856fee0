/*
 * Stand-in for the page report object model: not the real product. Only the report parameters
 * and their default values, kept in CollectionBase collections.
 */
using System.Collections;

namespace GrapeCity.ActiveReports.PageReportModel
{
	public class Report
	{
		public ReportParameterCollection ReportParameters { get; } = new ReportParameterCollection();
	}

	public class ReportParameterCollection : CollectionBase
	{
		public void Add(ReportParameter parameter)
		{
			List.Add(parameter);
		}
	}

	public class ReportParameter
	{
		public string Name { get; set; }

		public DefaultValue DefaultValue { get; } = new DefaultValue();
	}

	public class DefaultValue
	{
		public ValueCollection Values { get; } = new ValueCollection();
	}

	public class ValueCollection : CollectionBase
	{
		public void Add(string value)
		{
			List.Add(value);
		}
	}
}
