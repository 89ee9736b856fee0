/*
 * Shows one customer order as a printable page report inside a borderless window. The caller sets
 * the write-only properties, which only store text in hidden labels. On Load the form rounds its
 * corners, formats the phone number, and reads the order's line items from the database into a
 * hidden grid and the vLDetails table. It then copies the labels and table cells into named report
 * parameters and hands the report to the viewer. The properties must be set before the form is
 * shown, because Load reads the labels only once. CreateParams and WndProc adjust the window
 * frame, and Pl_Top's mouse handlers let the user drag the window.
 */
using GrapeCity.ActiveReports;
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace OBRINO
{
	public partial class OrderPTR : Form
	{
		/// <summary>
		/// Native layout passed by reference to DwmExtendFrameIntoClientArea; the field order left,
		/// right, top, bottom must stay as it is, because the call reads the four ints in that
		/// sequence.
		/// </summary>
		public struct Margins
		{
			public int leftWidth;

			public int rightWidth;

			public int topHeight;

			public int bottomHeight;
		}

		private const int WM_NCHITTEST = 132;

		private const int HTCLIENT = 1;

		private const int HTCAPTION = 2;

		/// <summary>
		/// Set each time CreateParams is read and consulted by WndProc, so WndProc only calls into
		/// the desktop window manager when composition was on at handle creation.
		/// </summary>
		private bool m_aeroEnabled;

		/// <summary>
		/// Class style bit that CreateParams adds only when composition is off.
		/// </summary>
		private const int CS_DROPSHADOW = 131072;

		private const int WM_NCPAINT = 133;

		private const int WM_ACTIVATEAPP = 28;

		/// <summary>
		/// Offset of the cursor inside Pl_Top at mouse-down, kept for the whole drag.
		/// </summary>
		private int mouseX;

		private int mouseY;

		/// <summary>
		/// True between mouse-down and mouse-up on Pl_Top; MouseMove moves the form only while it
		/// is set.
		/// </summary>
		private bool mouseM;

		/// <summary>
		/// Twenty report lines of five texts each: product name, unit, quantity, unit price and
		/// line total. Row n feeds report parameters LT(n+1)A to LT(n+1)E. Items past the twentieth
		/// reach only the grid.
		/// </summary>
		private string[,] vLDetails = new string[20, 5];

		/// <summary>
		/// Every query method opens a fresh connection with this string, so a caller that replaces
		/// it before Load changes where all three queries run.
		/// </summary>
		public string iConStr2 = "server=sql.example;uid=app_user;pwd=CHANGE_ME;database=app_db";

		[DllImport("dwmapi.dll")]
		public static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref Margins pMarInset);

		[DllImport("dwmapi.dll")]
		public static extern int DwmSetWindowAttribute(IntPtr hWnd, int attr, ref int attrValue, int attrSize);

		[DllImport("dwmapi.dll")]
		public static extern int DwmIsCompositionEnabled(ref int pfEnabled);

		[DllImport("Gdi32.dll")]
		private static extern IntPtr CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse);

		/// <summary>
		/// Windows Forms reads this when it creates the window handle, so m_aeroEnabled is
		/// refreshed before any non-client paint message reaches WndProc. The drop-shadow class
		/// style is added only when composition is off; with composition on, WndProc handles the
		/// frame instead.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				m_aeroEnabled = CheckAeroEnabled();

				CreateParams createParams = base.CreateParams;

				if (!m_aeroEnabled)
				{
					createParams.ClassStyle |= CS_DROPSHADOW;
				}

				return createParams;
			}
		}

		/// <summary>
		/// Windows versions with major number below 6 have no dwmapi.dll, so the call is skipped
		/// and false is returned. Otherwise pfEnabled starts at 0, and because the call's result
		/// code is ignored, a failed call also reads as false.
		/// </summary>
		private bool CheckAeroEnabled()
		{
			if (Environment.OSVersion.Version.Major >= 6)
			{
				int pfEnabled = 0;

				DwmIsCompositionEnabled(ref pfEnabled);

				return pfEnabled == 1;
			}

			return false;
		}

		/// <summary>
		/// On each non-client paint while composition is on, this sets a window attribute and
		/// extends the frame into the client area. Every message, 133 included, still goes on to
		/// the base handler afterwards.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			switch (m.Msg)
			{
				case WM_NCPAINT:

					if (m_aeroEnabled)
					{
						// Passed by reference with size 4, the byte size of an int, as the native
						// call expects a pointer and a length.
						int attrValue = 2;

						DwmSetWindowAttribute(this.Handle, 2, ref attrValue, 4);

						// Margins in pixels: 1 on the left and 4 on the other three sides.
						Margins pMarInset = new Margins
						{
							bottomHeight = 4,
							leftWidth = 1,
							rightWidth = 4,
							topHeight = 4
						};

						DwmExtendFrameIntoClientArea(this.Handle, ref pMarInset);
					}

					break;
			}
			base.WndProc(ref m);
		}

		/// <summary>
		/// Write-only setters. Each stores the caller's text in a hidden label, and those labels
		/// are the only place OrderPTR_Load and Call_PRT_Subpro read order data from.
		/// </summary>
		public string RealMoney
		{
			set
			{
				Lb_RealMoney.Text = value;
			}
		}

		public string Vat
		{
			set
			{
				Lb_Vat.Text = value;
			}
		}

		public string Amount
		{
			set
			{
				Lb_Amount.Text = value;
			}
		}

		/// <summary>
		/// Stored in Lb_RecordCnt only; no report parameter reads this label.
		/// </summary>
		public string RecordCnt
		{
			set
			{
				Lb_RecordCnt.Text = value;
			}
		}

		public string OrderDate
		{
			set
			{
				Lb_OrderDate.Text = value;
			}
		}

		public string OrderName
		{
			set
			{
				Lb_OrderName.Text = value;
			}
		}

		public string OrderAddress
		{
			set
			{
				Lb_OrderAddress.Text = value;
			}
		}

		public string OrderRequest
		{
			set
			{
				Lb_OrderRequest.Text = value;
			}
		}

		/// <summary>
		/// Load shows an 11-digit value split by dashes; any other text passes through unchanged.
		/// </summary>
		public string OrderPhone
		{
			set
			{
				Lb_OrderPhone.Text = value;
			}
		}

		/// <summary>
		/// Must hold an integer for line items to load. Load parses this label with int.TryParse
		/// and skips the query otherwise, leaving every item line blank.
		/// </summary>
		public string OrderNo
		{
			set
			{
				Lb_OrderNo.Text = value;
			}
		}

		public string PayMethod
		{
			set
			{
				Lb_PayMethod.Text = value;
			}
		}

		/// <summary>
		/// Appended in parentheses after the amount in report parameter TC01.
		/// </summary>
		public string AmountKor
		{
			set
			{
				Lb_AmountKor.Text = value;
			}
		}

		/// <summary>
		/// Only builds the controls; all data work waits for OrderPTR_Load, after the caller has
		/// set the properties.
		/// </summary>
		public OrderPTR()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs when the form is first shown, in a fixed order: clip the window, format the phone
		/// label, clear vLDetails, load the items, then build the report. The table must be cleared
		/// before loading and filled before Call_PRT_Subpro reads it.
		/// </summary>
		private void OrderPTR_Load(object sender, EventArgs e)
		{
			GraphicsPath graphicsPath = new GraphicsPath();

			// Corner sizes scale with the form width. At the designed width of 860 they truncate
			// to 10 (top-left), 14 (top-right), 17 (bottom-left) and 18 (bottom-right) pixels.
			int topLeft = (int)(Width * 0.012f);
			int topRight = (int)(Width * 0.017f);
			int bottomLeft = (int)(Width * 0.02f);
			int bottomRight = (int)(Width * 0.022f);

			// Each arc is a quarter of an ellipse inside a square of the given size, so the corner
			// radius is half that size. The arcs go clockwise from the top-left; consecutive arcs
			// are joined by straight edges, and CloseAllFigures closes the last one back to the
			// first.
			graphicsPath.AddArc(0, 0, topLeft, topLeft, 180f, 90f);
			graphicsPath.AddArc(Width - topRight, 0, topRight, topRight, 270f, 90f);
			graphicsPath.AddArc(Width - bottomRight, Height - bottomRight, bottomRight, bottomRight, 0f, 90f);
			graphicsPath.AddArc(0, Height - bottomLeft, bottomLeft, bottomLeft, 90f, 90f);
			graphicsPath.CloseAllFigures();
			// The Region clips both painting and mouse input to the rounded shape. It is built
			// from Width and Height at Load time, so a later resize keeps the old outline.
			base.Region = new Region(graphicsPath);

			graphicsPath.Dispose();

			// The original text is kept so that a failed format leaves the label exactly as it
			// was.
			string text = Lb_OrderPhone.Text;

			try
			{
				Lb_OrderPhone.Text = FormatKoreanPhoneNumber(text);
			}
			catch (System.Exception)
			{
				Lb_OrderPhone.Text = text;
			}

			// Every cell starts as an empty string, so report parameters for unused lines get
			// blank text instead of null.
			for (int i = 0; i < 20; i++)
			{
				for (int j = 0; j < 5; j++)
				{
					vLDetails[i, j] = "";
				}
			}

			// The designer's default label text "0" also parses, so an order number never set by
			// the caller queries order 0.
			if (int.TryParse(Lb_OrderNo.Text, out int oid))
			{
				dataGridView2.Rows.Clear();

				CALL_ITEMS_DATA(oid);
			}

			// Runs even when the order number did not parse, so the report still shows the header
			// and amount fields.
			Call_PRT_Subpro();
		}

		/// <summary>
		/// Accepts exactly 11 characters that parse as a long and splits them 3-4-4; for example,
		/// "12345678901" becomes "123-4567-8901". long.TryParse also allows a leading sign or
		/// surrounding spaces, so such text of length 11 passes too. Anything else throws
		/// ArgumentException, which Load catches.
		/// </summary>
		private static string FormatKoreanPhoneNumber(string number)
		{
			if (number.Length != 11 || !long.TryParse(number, out _))
			{
				throw new ArgumentException("Invalid phone number");
			}

			return number.Substring(0, 3) + "-" + number.Substring(3, 4) + "-" + number.Substring(7, 4);
		}

		/// <summary>
		/// Reads the order's items with the highest id first, so the first row fetched fills
		/// vLDetails row 0 and report line LT01. Each item fills one grid row, and each of the first
		/// twenty also fills one vLDetails row. After the loop, a marker text goes into column 0 of
		/// the row after the last item, when the table has one left.
		/// </summary>
		private void CALL_ITEMS_DATA(int oid)
		{
			int itemCount = 0;
			int row = 0;
			int totalQuantity = 0;
			int totalAmount = 0;

			// The order id is sent as a SQL parameter instead of being placed in the query text.
			string cmdText = "SELECT * FROM order_items WHERE Order_id = @OrderID ORDER BY id DESC";

			using (SqlConnection sqlConnection = new SqlConnection(iConStr2))
			{
				SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);

				sqlCommand.Parameters.AddWithValue("@OrderID", oid);

				sqlConnection.Open();

				using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
				{
					while (sqlDataReader.Read())
					{
						itemCount++;

						// Rows.Add() returns the new row's index. Its cells are then addressed by
						// column name, so these names must match the Name values of the grid
						// columns.
						int index = dataGridView2.Rows.Add();

						DataGridViewRow dataGridViewRow = dataGridView2.Rows[index];

						dataGridViewRow.Cells["sid"].Value = sqlDataReader["id"].ToString();

						dataGridViewRow.Cells["Order_id"].Value = sqlDataReader["Order_id"].ToString();

						dataGridViewRow.Cells["Product_id"].Value = sqlDataReader["Product_id"].ToString();

						// Each product lookup opens its own connection, so the reader still open
						// on this connection is undisturbed; every item costs two extra queries.
						string productName = CALL_PRODUCT_NAME(Convert.ToInt32(sqlDataReader["Product_id"]));

						dataGridViewRow.Cells["Product_name"].Value = productName;

						string unit = CALL_PRODUCT_UNITstr(Convert.ToInt32(sqlDataReader["Product_id"]));

						int quantity = Convert.ToInt32(sqlDataReader["Quantity"]);

						dataGridViewRow.Cells["Quantity"].Value = quantity.ToString("N0");

						totalQuantity += quantity;

						int unitPrice = Convert.ToInt32(sqlDataReader["Unit_price"]);

						dataGridViewRow.Cells["Unit_price"].Value = unitPrice.ToString("N0");

						totalAmount += quantity * unitPrice;

						// Only the first twenty items fill a vLDetails row.
						// The line total is quantity times unit price. For example, 3 × 1500 gives
						// 4500, shown as "4,500" under a culture whose group separator is a comma.
						if (row < 20)
						{
							vLDetails[row, 0] = productName;

							vLDetails[row, 1] = unit;

							vLDetails[row, 2] = quantity.ToString("N0");

							vLDetails[row, 3] = unitPrice.ToString("N0");

							vLDetails[row, 4] = (quantity * unitPrice).ToString("N0");
						}

						// row is the next free vLDetails row while below 20, advanced only after
						// all five cells of the current row are written.
						row++;
					}
				}

				// Marks the end of the list in the row just after the last item, or in row 0 when
				// the order has no items, so the marker appears on the report line that follows
				// the items. Twenty or more items leave no row for it.
				if (row < 20)
				{
					vLDetails[row, 0] = "☆☆☆  이 하 여 백  ☆☆☆";
				}
			}
		}

		/// <summary>
		/// Returns the Title of the product with that id, or an empty string when no row matches,
		/// which leaves that report line's name blank.
		/// </summary>
		private string CALL_PRODUCT_NAME(int oproid)
		{
			string result = "";

			string cmdText = "SELECT Title FROM MProduct WHERE id = @Oproid";

			using (SqlConnection sqlConnection = new SqlConnection(iConStr2))
			{
				SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);

				sqlCommand.Parameters.AddWithValue("@Oproid", oproid);

				sqlConnection.Open();

				using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
				{
					if (sqlDataReader.Read())
					{
						result = sqlDataReader["Title"].ToString();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Same lookup as CALL_PRODUCT_NAME but for the Unit column, with the same empty-string
		/// result when the product is missing.
		/// </summary>
		private string CALL_PRODUCT_UNITstr(int oproid)
		{
			string result = "";

			string cmdText = "SELECT Unit FROM MProduct WHERE id = @Oproid";

			using (SqlConnection sqlConnection = new SqlConnection(iConStr2))
			{
				SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);

				sqlCommand.Parameters.AddWithValue("@Oproid", oproid);

				sqlConnection.Open();

				using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
				{
					if (sqlDataReader.Read())
					{
						result = sqlDataReader["Unit"].ToString();
					}
				}
			}

			return result;
		}

		/// <summary>
		/// Closing with DialogResult.OK lets a caller that opened the form with ShowDialog see that
		/// it was dismissed through this picture.
		/// </summary>
		private void Pic_OK_Click(object sender, EventArgs e)
		{
			base.DialogResult = DialogResult.OK;

			Close();
		}

		/// <summary>
		/// Ends the drag, so later mouse moves over the panel no longer reposition the form.
		/// </summary>
		private void Pl_Top_MouseUp(object sender, MouseEventArgs e)
		{
			mouseM = false;
		}

		/// <summary>
		/// Pl_Top sits at the form's top-left and the form has no border, so this panel offset
		/// equals the cursor's offset from the window corner.
		/// </summary>
		private void Pl_Top_MouseDown(object sender, MouseEventArgs e)
		{
			mouseX = e.X;

			mouseY = e.Y;

			mouseM = true;
		}

		/// <summary>
		/// Keeps that offset fixed under the cursor. Grabbing at (100, 20) with the cursor at
		/// screen point (600, 300) places the form at (500, 280).
		/// </summary>
		private void Pl_Top_MouseMove(object sender, MouseEventArgs e)
		{
			if (mouseM)
			{
				SetDesktopLocation(Control.MousePosition.X - mouseX, Control.MousePosition.Y - mouseY);
			}
		}

		/// <summary>
		/// Shows or hides Pl_system, which holds the hidden labels and the item grid, so the values
		/// that feed the report can be checked on screen.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			if (Pl_system.Visible)
			{
				Pl_system.Visible = false;
			}
			else
			{
				Pl_system.Visible = true;
			}
		}

		/// <summary>
		/// Loads the layout from "OrderPTR.rdlx", a relative path resolved against the process's
		/// current directory. It then walks every report parameter and replaces its default value
		/// with text from the labels or vLDetails. Parameters not named here keep the layout's
		/// defaults, and a name listed here but absent from the layout is never matched.
		/// </summary>
		private void Call_PRT_Subpro()
		{
			PageReport pageReport = new PageReport();

			pageReport.Load(new FileInfo("OrderPTR.rdlx"));

			// Each matched parameter's DefaultValue.Values is cleared before the new text is
			// added, so it ends up holding exactly one value.
			foreach (GrapeCity.ActiveReports.PageReportModel.ReportParameter item in pageReport.Report.ReportParameters)
			{
				if (item.Name == "TA01")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_OrderDate.Text);
				}

				if (item.Name == "TA02")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_OrderNo.Text);
				}

				if (item.Name == "TA03")
				{
					item.DefaultValue.Values.Clear();

					// TA03 always gets the fixed text "1/1", whatever the number of items.
					item.DefaultValue.Values.Add("1/1");
				}

				if (item.Name == "TA04")
				{
					item.DefaultValue.Values.Clear();

					// TA04 gets a fixed literal instead of a value from the order.
					item.DefaultValue.Values.Add("홍길동");
				}

				if (item.Name == "TB01")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_OrderAddress.Text);
				}

				if (item.Name == "TB02")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_OrderName.Text);
				}

				if (item.Name == "TB03")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_OrderPhone.Text);
				}

				if (item.Name == "BT01A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_OrderRequest.Text);
				}

				if (item.Name == "BT01B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_RealMoney.Text);
				}

				if (item.Name == "BT01C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_Vat.Text);
				}

				if (item.Name == "BT01D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_Amount.Text);
				}

				if (item.Name == "TC01")
				{
					item.DefaultValue.Values.Clear();

					// Joins the amount and AmountKor. For example, Lb_Amount "55,000" and
					// Lb_AmountKor "X" give "55,000 (X)".
					item.DefaultValue.Values.Add(Lb_Amount.Text + " (" + Lb_AmountKor.Text + ")");
				}

				if (item.Name == "PayMoth")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(Lb_PayMethod.Text);
				}

				// Line parameters follow one pattern: in LTnnX, nn from 01 to 20 picks vLDetails
				// row nn−1, and X from A to E picks column 0 to 4 (name, unit, quantity, unit
				// price, line total).
				if (item.Name == "LT01A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[0, 0]);
				}

				if (item.Name == "LT01B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[0, 1]);
				}

				if (item.Name == "LT01C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[0, 2]);
				}

				if (item.Name == "LT01D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[0, 3]);
				}

				if (item.Name == "LT01E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[0, 4]);
				}

				// LT02 takes row 1, the second item fetched.
				if (item.Name == "LT02A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[1, 0]);
				}

				if (item.Name == "LT02B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[1, 1]);
				}

				if (item.Name == "LT02C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[1, 2]);
				}

				if (item.Name == "LT02D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[1, 3]);
				}

				if (item.Name == "LT02E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[1, 4]);
				}

				if (item.Name == "LT03A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[2, 0]);
				}

				if (item.Name == "LT03B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[2, 1]);
				}

				if (item.Name == "LT03C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[2, 2]);
				}

				if (item.Name == "LT03D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[2, 3]);
				}

				if (item.Name == "LT03E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[2, 4]);
				}

				if (item.Name == "LT04A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[3, 0]);
				}

				if (item.Name == "LT04B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[3, 1]);
				}

				if (item.Name == "LT04C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[3, 2]);
				}

				if (item.Name == "LT04D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[3, 3]);
				}

				if (item.Name == "LT04E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[3, 4]);
				}

				if (item.Name == "LT05A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[4, 0]);
				}

				if (item.Name == "LT05B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[4, 1]);
				}

				if (item.Name == "LT05C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[4, 2]);
				}

				if (item.Name == "LT05D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[4, 3]);
				}

				if (item.Name == "LT05E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[4, 4]);
				}

				if (item.Name == "LT06A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[5, 0]);
				}

				if (item.Name == "LT06B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[5, 1]);
				}

				if (item.Name == "LT06C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[5, 2]);
				}

				if (item.Name == "LT06D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[5, 3]);
				}

				if (item.Name == "LT06E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[5, 4]);
				}

				if (item.Name == "LT07A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[6, 0]);
				}

				if (item.Name == "LT07B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[6, 1]);
				}

				if (item.Name == "LT07C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[6, 2]);
				}

				if (item.Name == "LT07D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[6, 3]);
				}

				if (item.Name == "LT07E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[6, 4]);
				}

				if (item.Name == "LT08A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[7, 0]);
				}

				if (item.Name == "LT08B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[7, 1]);
				}

				if (item.Name == "LT08C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[7, 2]);
				}

				if (item.Name == "LT08D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[7, 3]);
				}

				if (item.Name == "LT08E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[7, 4]);
				}

				if (item.Name == "LT09A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[8, 0]);
				}

				if (item.Name == "LT09B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[8, 1]);
				}

				if (item.Name == "LT09C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[8, 2]);
				}

				if (item.Name == "LT09D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[8, 3]);
				}

				if (item.Name == "LT09E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[8, 4]);
				}

				if (item.Name == "LT10A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[9, 0]);
				}

				if (item.Name == "LT10B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[9, 1]);
				}

				if (item.Name == "LT10C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[9, 2]);
				}

				if (item.Name == "LT10D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[9, 3]);
				}

				if (item.Name == "LT10E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[9, 4]);
				}

				// From LT11 on, lines stay empty unless the order has that many items. An order
				// with ten items shows the end marker on LT11A.
				if (item.Name == "LT11A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[10, 0]);
				}

				if (item.Name == "LT11B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[10, 1]);
				}

				if (item.Name == "LT11C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[10, 2]);
				}

				if (item.Name == "LT11D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[10, 3]);
				}

				if (item.Name == "LT11E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[10, 4]);
				}

				if (item.Name == "LT12A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[11, 0]);
				}

				if (item.Name == "LT12B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[11, 1]);
				}

				if (item.Name == "LT12C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[11, 2]);
				}

				if (item.Name == "LT12D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[11, 3]);
				}

				if (item.Name == "LT12E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[11, 4]);
				}

				if (item.Name == "LT13A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[12, 0]);
				}

				if (item.Name == "LT13B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[12, 1]);
				}

				if (item.Name == "LT13C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[12, 2]);
				}

				if (item.Name == "LT13D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[12, 3]);
				}

				if (item.Name == "LT13E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[12, 4]);
				}

				if (item.Name == "LT14A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[13, 0]);
				}

				if (item.Name == "LT14B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[13, 1]);
				}

				if (item.Name == "LT14C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[13, 2]);
				}

				if (item.Name == "LT14D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[13, 3]);
				}

				if (item.Name == "LT14E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[13, 4]);
				}

				if (item.Name == "LT15A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[14, 0]);
				}

				if (item.Name == "LT15B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[14, 1]);
				}

				if (item.Name == "LT15C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[14, 2]);
				}

				if (item.Name == "LT15D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[14, 3]);
				}

				if (item.Name == "LT15E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[14, 4]);
				}

				if (item.Name == "LT16A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[15, 0]);
				}

				if (item.Name == "LT16B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[15, 1]);
				}

				if (item.Name == "LT16C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[15, 2]);
				}

				if (item.Name == "LT16D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[15, 3]);
				}

				if (item.Name == "LT16E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[15, 4]);
				}

				if (item.Name == "LT17A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[16, 0]);
				}

				if (item.Name == "LT17B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[16, 1]);
				}

				if (item.Name == "LT17C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[16, 2]);
				}

				if (item.Name == "LT17D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[16, 3]);
				}

				if (item.Name == "LT17E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[16, 4]);
				}

				if (item.Name == "LT18A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[17, 0]);
				}

				if (item.Name == "LT18B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[17, 1]);
				}

				if (item.Name == "LT18C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[17, 2]);
				}

				if (item.Name == "LT18D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[17, 3]);
				}

				if (item.Name == "LT18E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[17, 4]);
				}

				if (item.Name == "LT19A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[18, 0]);
				}

				if (item.Name == "LT19B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[18, 1]);
				}

				if (item.Name == "LT19C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[18, 2]);
				}

				if (item.Name == "LT19D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[18, 3]);
				}

				if (item.Name == "LT19E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[18, 4]);
				}

				// LT20 reads row 19, the last row vLDetails holds, so no item past the twentieth
				// can reach the report.
				if (item.Name == "LT20A")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[19, 0]);
				}

				if (item.Name == "LT20B")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[19, 1]);
				}

				if (item.Name == "LT20C")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[19, 2]);
				}

				if (item.Name == "LT20D")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[19, 3]);
				}

				if (item.Name == "LT20E")
				{
					item.DefaultValue.Values.Clear();

					item.DefaultValue.Values.Add(vLDetails[19, 4]);
				}
			}

			// The viewer receives the report's document only after all defaults have been
			// replaced, so the rendered page carries these values.
			viewer1.LoadDocument(pageReport.Document);
		}

		/// <summary>
		/// Disposes the designer's component container only when called from code; base.Dispose
		/// runs in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}
	}
}
