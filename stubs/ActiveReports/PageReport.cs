/*
 * Stand-in for the page report engine: not the real product. Load reads only the report
 * parameters of an RDL layout with their default values; nothing is rendered, printed or exported,
 * and no expression is evaluated.
 */
using GrapeCity.ActiveReports.PageReportModel;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace GrapeCity.ActiveReports
{
	public class PageReport
	{
		public Report Report { get; } = new Report();

		/// <summary>
		/// The loaded report itself, handed on to the viewer as its document.
		/// </summary>
		public PageReport Document
		{
			get
			{
				return this;
			}
		}

		public void Load(FileInfo file)
		{
			XDocument layout = XDocument.Load(file.FullName);

			foreach (XElement element in layout.Descendants().Where(x => x.Name.LocalName == "ReportParameter"))
			{
				ReportParameter parameter = new ReportParameter { Name = (string)element.Attribute("Name") };

				foreach (XElement value in element.Descendants().Where(x => x.Name.LocalName == "Value"))
				{
					parameter.DefaultValue.Values.Add(value.Value);
				}

				Report.ReportParameters.Add(parameter);
			}
		}
	}
}
