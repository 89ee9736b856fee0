/*
 * Stand-in for the report viewer control: not the real product. LoadDocument shows each report
 * parameter of the document as a line "NAME: value" in a read-only text box; there are no pages,
 * printing or export. The sidebar panels only hold the settings the designer gives them.
 */
using GrapeCity.ActiveReports.PageReportModel;
using System.Linq;
using System.Windows.Forms;

namespace GrapeCity.ActiveReports.Viewer.Win
{
	public class Viewer : TextBox
	{
		public Viewer()
		{
			Multiline = true;
			ReadOnly = true;
			ScrollBars = ScrollBars.Vertical;
			TabStop = false;
		}

		public int CurrentPage { get; set; }

		public int PreviewPages { get; set; }

		public Sidebar Sidebar { get; } = new Sidebar();

		public void LoadDocument(PageReport document)
		{
			Lines = document.Report.ReportParameters.Cast<ReportParameter>()
				.Select(x => x.Name + ": " + string.Join(", ", x.DefaultValue.Values.Cast<string>()))
				.ToArray();
		}
	}

	public class Sidebar : Control
	{
		public SidebarPanel ParametersPanel { get; } = new SidebarPanel();

		public SidebarPanel SearchPanel { get; } = new SidebarPanel();

		public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel();

		public SidebarPanel TocPanel { get; } = new SidebarPanel();
	}

	public class SidebarPanel : Control
	{
	}
}
