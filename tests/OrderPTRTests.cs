using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OBRINO.Tests
{
	/// <summary>
	/// Opens OrderPTR the way Program does, shows it so that Load runs, and reads what the report
	/// viewer shows.
	/// </summary>
	public class OrderPTRTests : IDisposable, IClassFixture<SqlServerStandIn>
	{
		/// <summary>
		/// The text expected on the first item line after the last item of an order.
		/// </summary>
		private const string Marker = "☆☆☆  이 하 여 백  ☆☆☆";

		private readonly SqlServerStandIn database;

		/// <summary>
		/// Set by Show and disposed after each test; a test that shows twice disposes the first
		/// form itself before Show overwrites this field.
		/// </summary>
		private OrderPTR form;

		public OrderPTRTests(SqlServerStandIn database)
		{
			this.database = database;

			// OrderPTR.rdlx is loaded from the current directory, next to the program.
			Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
		}

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// A null connection keeps the App.config string that Program.Open set. Otherwise it
		/// replaces that string after Open and before Show, so the form loads with it. DoEvents
		/// then handles the queued window messages before the viewer is read.
		/// </summary>
		internal OrderPTR Show(string connection, params string[] args)
		{
			form = Program.Open(args);

			if (connection != null)
			{
				form.iConStr2 = connection;
			}

			form.Show();

			Application.DoEvents();

			return form;
		}

		internal static Dictionary<string, string> Shown(OrderPTR form)
		{
			// Only the first colon splits a line, so "TB03: 010-1234-5678" gives key TB03 and
			// value "010-1234-5678", and "LT05A: " gives an empty value. TrimEnd removes the '\r'
			// left by the viewer's "\r\n" line breaks. Two lines with the same name would make
			// ToDictionary throw.
			return form.Controls["viewer1"].Text.Split('\n').Select(x => x.TrimEnd('\r')).ToDictionary(x => x.Substring(0, x.IndexOf(':')), x => x.Substring(x.IndexOf(':') + 2));
		}

		internal static T Find<T>(OrderPTR form, string name) where T : Control
		{
			// Searches nested controls too and takes the first match; a missing name throws on
			// [0].
			return (T)form.Controls.Find(name, true)[0];
		}

		private static int Items(OrderPTR form)
		{
			// Leaves out the grid's placeholder row for new entries.
			return Find<DataGridView>(form, "dataGridView2").Rows.Cast<DataGridViewRow>().Count(x => !x.IsNewRow);
		}

		private void AddItem(int id, int order, int product, int quantity, int unitPrice)
		{
			database.Execute("INSERT INTO order_items (id, Order_id, Product_id, Quantity, Unit_price) VALUES (@p0, @p1, @p2, @p3, @p4)", id, order, product, quantity, unitPrice);
		}

		private static void Raise(Control control, string method, EventArgs e)
		{
			// Calls the protected On... method by reflection, which raises the event as real input
			// would.
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}

		[Fact]
		public void StartOpensTheBorderlessWindowOnTheConfiguredDatabase()
		{
			Show(null, "OrderNo=none");

			Assert.Equal(ConfigurationManager.ConnectionStrings["iConStr2"].ConnectionString, form.iConStr2);
			Assert.Contains("127.0.0.1", form.iConStr2);
			Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
			Assert.NotNull(form.BackgroundImage);
			Assert.NotNull(form.Region);
		}

		[Fact]
		public void HeaderValuesReachTheViewer()
		{
			Dictionary<string, string> shown = Shown(Show(null, "OrderNo=A-17", "OrderDate=2026-12-01", "OrderName=김철수", "OrderPhone=0212345678", "OrderAddress=서울시 중구", "OrderRequest=문 앞", "PayMethod=카드", "RealMoney=50,000", "Vat=5,000", "Amount=55,000", "AmountKor=오만오천원", "RecordCnt=3"));

			Assert.Equal("2026-12-01", shown["TA01"]);
			Assert.Equal("A-17", shown["TA02"]);
			Assert.Equal("1/1", shown["TA03"]);
			Assert.Equal("홍길동", shown["TA04"]);
			Assert.Equal("서울시 중구", shown["TB01"]);
			Assert.Equal("김철수", shown["TB02"]);
			Assert.Equal("0212345678", shown["TB03"]);
			Assert.Equal("문 앞", shown["BT01A"]);
			Assert.Equal("50,000", shown["BT01B"]);
			Assert.Equal("5,000", shown["BT01C"]);
			Assert.Equal("55,000", shown["BT01D"]);
			Assert.Equal("55,000 (오만오천원)", shown["TC01"]);
			Assert.Equal("카드", shown["PayMoth"]);
		}

		[Fact]
		public void PhoneOfElevenDigitsShowsWithDashesAndAnyOtherStays()
		{
			Assert.Equal("010-1234-5678", Shown(Show(null, "OrderNo=none", "OrderPhone=01012345678"))["TB03"]);
			form.Dispose();
			// A number that already has a dash is shown unchanged.
			Assert.Equal("010-1234567", Shown(Show(null, "OrderNo=none", "OrderPhone=010-1234567"))["TB03"]);
		}

		[Fact]
		public void OrderNumberThatIsNotANumberLeavesTheItemLinesBlank()
		{
			// Were the query run, the connection to the configured server would fail.
			Dictionary<string, string> shown = Shown(Show(null, "OrderNo=12a"));

			// 20 item lines times the five columns A to E gives the 100 LT names.
			Assert.Equal(100, shown.Keys.Count(x => x.StartsWith("LT")));
			Assert.All(shown.Where(x => x.Key.StartsWith("LT")), x => Assert.Equal("", x.Value));
			Assert.Equal(0, Items(form));
		}

		[Fact]
		public void ClickOnOkClosesWithOk()
		{
			Show(null, "OrderNo=none");

			Raise(Find<PictureBox>(form, "Pic_OK"), "OnClick", EventArgs.Empty);

			Assert.Equal(DialogResult.OK, form.DialogResult);
			Assert.False(form.Visible);
		}

		[Fact]
		public void ButtonShowsAndHidesTheValuesPanel()
		{
			Show(null, "OrderNo=none");

			Button button = Find<Button>(form, "button1");
			Panel panel = Find<Panel>(form, "Pl_system");

			Raise(button, "OnClick", EventArgs.Empty);
			Assert.True(panel.Visible);

			Raise(button, "OnClick", EventArgs.Empty);
			Assert.False(panel.Visible);
		}

		[Fact]
		public void DraggingTheTopPanelMovesTheWindowWithTheCursor()
		{
			Show(null, "OrderNo=none");

			Panel top = Find<Panel>(form, "Pl_Top");

			// The press is 100, 20 inside the panel, so with the cursor at 600, 300 the window's
			// top left is expected at 500, 280.
			Raise(top, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0));
			Cursor.Position = new Point(600, 300);
			Raise(top, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 100, 20, 0));

			Assert.Equal(new Point(500, 280), form.Location);

			// After the button is released, moving the cursor leaves the window where it is.
			Raise(top, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 100, 20, 0));
			Cursor.Position = new Point(700, 400);
			Raise(top, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 100, 20, 0));

			Assert.Equal(new Point(500, 280), form.Location);
		}

		[Fact]
		public void WithoutCompositionTheWindowClassHasTheDropShadow()
		{
			Show(null, "OrderNo=none");

			CreateParams createParams = (CreateParams)typeof(Form).GetProperty("CreateParams", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

			// 0x20000 is the Win32 class style CS_DROPSHADOW.
			Assert.Equal(0x20000, createParams.ClassStyle & 0x20000);
		}

		[Fact]
		public void ItemLinesShowTheOrderHighestIdFirstThenTheEndMarker()
		{
			database.Execute("INSERT INTO MProduct (id, Title, Unit) VALUES (@p0, @p1, @p2)", 11, "복사용지", "박스");
			database.Execute("INSERT INTO MProduct (id, Title, Unit) VALUES (@p0, @p1, @p2)", 12, "볼펜", "자루");
			// Order 501 gets ids 101, 103 and 102. Highest id first, the lines are 103 (1,200 ×
			// 700 = 840,000), then 102 (2 × 600 = 1,200), then 101 (3 × 1,500 = 4,500). Item 104
			// belongs to order 502 and must not appear.
			AddItem(101, 501, 11, 3, 1500);
			AddItem(103, 501, 12, 1200, 700);
			AddItem(102, 501, 12, 2, 600);
			AddItem(104, 502, 11, 9, 9);

			Dictionary<string, string> shown = Shown(Show(database.ConnectionString, "OrderNo=501"));

			Assert.Equal(new[] { "볼펜", "자루", "1,200", "700", "840,000" }, new[] { shown["LT01A"], shown["LT01B"], shown["LT01C"], shown["LT01D"], shown["LT01E"] });
			Assert.Equal(new[] { "볼펜", "자루", "2", "600", "1,200" }, new[] { shown["LT02A"], shown["LT02B"], shown["LT02C"], shown["LT02D"], shown["LT02E"] });
			Assert.Equal(new[] { "복사용지", "박스", "3", "1,500", "4,500" }, new[] { shown["LT03A"], shown["LT03B"], shown["LT03C"], shown["LT03D"], shown["LT03E"] });
			Assert.Equal(Marker, shown["LT04A"]);
			Assert.Equal("", shown["LT05A"]);
			Assert.Equal(3, Items(form));
		}

		[Fact]
		public void OrderWithoutItemsShowsTheEndMarkerFirst()
		{
			Dictionary<string, string> shown = Shown(Show(database.ConnectionString, "OrderNo=601"));

			Assert.Equal(Marker, shown["LT01A"]);
			// The marker line carries no quantity.
			Assert.Equal("", shown["LT01C"]);
			Assert.Equal(0, Items(form));
		}

		[Fact]
		public void OrderOfTwentyOrMoreItemsFillsEveryLineWithoutTheEndMarkerAndTheGridHoldsEveryItem()
		{
			for (int i = 1; i <= 41; i++)
			{
				// Ids run from 801 to 841 and each quantity equals i. Order 801 gets items 1 to 20
				// and order 802 gets items 21 to 41. Product 999 is never inserted into MProduct.
				AddItem(800 + i, i <= 20 ? 801 : 802, 999, i, 10);
			}

			Dictionary<string, string> shown = Shown(Show(database.ConnectionString, "OrderNo=801"));

			// Highest id first, order 801's lines run from quantity 20 down to quantity 1.
			Assert.Equal(new[] { "20", "1" }, new[] { shown["LT01C"], shown["LT20C"] });
			Assert.DoesNotContain(Marker, shown.Values);
			Assert.Equal(20, Items(form));
			form.Dispose();

			shown = Shown(Show(database.ConnectionString, "OrderNo=802"));

			// Order 802's 21 items fill all 20 lines, 41 down to 22, so quantity 21 is not on the
			// viewer, yet the grid holds all 21.
			Assert.Equal(new[] { "41", "22" }, new[] { shown["LT01C"], shown["LT20C"] });
			Assert.DoesNotContain(Marker, shown.Values);
			Assert.Equal(21, Items(form));
		}

		[Fact]
		public void ItemOfAMissingProductHasABlankNameAndUnit()
		{
			// Product 999 has no MProduct row, so the name and unit are blank while 4 × 250 still
			// gives 1,000.
			AddItem(701, 701, 999, 4, 250);

			Dictionary<string, string> shown = Shown(Show(database.ConnectionString, "OrderNo=701"));

			Assert.Equal(new[] { "", "", "4", "250", "1,000" }, new[] { shown["LT01A"], shown["LT01B"], shown["LT01C"], shown["LT01D"], shown["LT01E"] });
			Assert.Equal(Marker, shown["LT02A"]);
		}
	}
}
