namespace OBRINO
{
	partial class OrderPTR
	{
		private System.ComponentModel.IContainer components = null;

		private GrapeCity.ActiveReports.Viewer.Win.Viewer viewer1;
		private System.Windows.Forms.Panel Pl_Top;
		private System.Windows.Forms.Panel Pl_Bottom;
		private System.Windows.Forms.Panel Pl_Left;
		private System.Windows.Forms.Panel Pl_Right;
		private System.Windows.Forms.Panel Pl_main;
		private System.Windows.Forms.PictureBox Pic_OK;
		private System.Windows.Forms.Panel Pl_system;
		private System.Windows.Forms.Label Lb_PayMethod;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label Lb_OrderNo;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label Lb_OrderPhone;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label Lb_OrderRequest;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label Lb_OrderAddress;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label Lb_OrderName;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label Lb_OrderDate;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label Lb_Vat;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label Lb_RealMoney;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label Lb_RecordCnt;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label Lb_AmountKor;
		private System.Windows.Forms.Label Lb_Amount;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DataGridView dataGridView2;
		private System.Windows.Forms.DataGridViewTextBoxColumn sid;
		private System.Windows.Forms.DataGridViewTextBoxColumn Order_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn Product_id;
		private System.Windows.Forms.DataGridViewTextBoxColumn Product_name;
		private System.Windows.Forms.DataGridViewTextBoxColumn Quantity;
		private System.Windows.Forms.DataGridViewTextBoxColumn Unit_price;
		private System.Windows.Forms.Button button1;

		private void InitializeComponent()
		{
			this.viewer1 = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
			this.Pl_Top = new System.Windows.Forms.Panel();
			this.Pic_OK = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.Pl_Bottom = new System.Windows.Forms.Panel();
			this.Pl_Left = new System.Windows.Forms.Panel();
			this.Pl_Right = new System.Windows.Forms.Panel();
			this.Pl_main = new System.Windows.Forms.Panel();
			this.Pl_system = new System.Windows.Forms.Panel();
			this.dataGridView2 = new System.Windows.Forms.DataGridView();
			this.sid = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Order_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Product_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Product_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Unit_price = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Lb_PayMethod = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.Lb_OrderNo = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.Lb_OrderPhone = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.Lb_OrderRequest = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.Lb_OrderAddress = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.Lb_OrderName = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.Lb_OrderDate = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.Lb_Vat = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.Lb_RealMoney = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.Lb_RecordCnt = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.Lb_AmountKor = new System.Windows.Forms.Label();
			this.Lb_Amount = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.Pl_Top.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pic_OK)).BeginInit();
			this.Pl_system.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// viewer1
			// 
			this.viewer1.CurrentPage = 0;
			this.viewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.viewer1.Location = new System.Drawing.Point(10, 51);
			this.viewer1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
			this.viewer1.Name = "viewer1";
			this.viewer1.PreviewPages = 0;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.ParametersPanel)).ContextMenu = null;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.ParametersPanel)).Width = 200;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.SearchPanel)).ContextMenu = null;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.SearchPanel)).Width = 200;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.ThumbnailsPanel)).ContextMenu = null;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.ThumbnailsPanel)).Width = 200;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.TocPanel)).ContextMenu = null;
			((GrapeCity.ActiveReports.Viewer.Win.SidebarPanel)(this.viewer1.Sidebar.TocPanel)).Width = 200;
			this.viewer1.Sidebar.Width = 200;
			this.viewer1.Size = new System.Drawing.Size(840, 1038);
			this.viewer1.TabIndex = 0;
			// 
			// Pl_Top
			// 
			this.Pl_Top.BackColor = System.Drawing.Color.Transparent;
			this.Pl_Top.Controls.Add(this.Pic_OK);
			this.Pl_Top.Controls.Add(this.button1);
			this.Pl_Top.Cursor = System.Windows.Forms.Cursors.NoMove2D;
			this.Pl_Top.Dock = System.Windows.Forms.DockStyle.Top;
			this.Pl_Top.Location = new System.Drawing.Point(0, 0);
			this.Pl_Top.Name = "Pl_Top";
			this.Pl_Top.Size = new System.Drawing.Size(860, 51);
			this.Pl_Top.TabIndex = 1;
			this.Pl_Top.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pl_Top_MouseDown);
			this.Pl_Top.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Pl_Top_MouseMove);
			this.Pl_Top.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pl_Top_MouseUp);
			// 
			// Pic_OK
			// 
			this.Pic_OK.BackColor = System.Drawing.Color.Transparent;
			this.Pic_OK.Cursor = System.Windows.Forms.Cursors.Hand;
			this.Pic_OK.Location = new System.Drawing.Point(813, 12);
			this.Pic_OK.Name = "Pic_OK";
			this.Pic_OK.Size = new System.Drawing.Size(30, 26);
			this.Pic_OK.TabIndex = 6;
			this.Pic_OK.TabStop = false;
			this.Pic_OK.Click += new System.EventHandler(this.Pic_OK_Click);
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.Font = new System.Drawing.Font("Malgun Gothic", 8.75F);
			this.button1.ForeColor = System.Drawing.Color.Blue;
			this.button1.Location = new System.Drawing.Point(668, 12);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(116, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "시스템변수보기";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// Pl_Bottom
			// 
			this.Pl_Bottom.BackColor = System.Drawing.Color.Transparent;
			this.Pl_Bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Pl_Bottom.Location = new System.Drawing.Point(0, 1089);
			this.Pl_Bottom.Name = "Pl_Bottom";
			this.Pl_Bottom.Size = new System.Drawing.Size(860, 11);
			this.Pl_Bottom.TabIndex = 2;
			// 
			// Pl_Left
			// 
			this.Pl_Left.BackColor = System.Drawing.Color.Transparent;
			this.Pl_Left.Dock = System.Windows.Forms.DockStyle.Left;
			this.Pl_Left.Location = new System.Drawing.Point(0, 51);
			this.Pl_Left.Name = "Pl_Left";
			this.Pl_Left.Size = new System.Drawing.Size(10, 1038);
			this.Pl_Left.TabIndex = 3;
			// 
			// Pl_Right
			// 
			this.Pl_Right.BackColor = System.Drawing.Color.Transparent;
			this.Pl_Right.Dock = System.Windows.Forms.DockStyle.Right;
			this.Pl_Right.Location = new System.Drawing.Point(850, 51);
			this.Pl_Right.Name = "Pl_Right";
			this.Pl_Right.Size = new System.Drawing.Size(10, 1038);
			this.Pl_Right.TabIndex = 4;
			// 
			// Pl_main
			// 
			this.Pl_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Pl_main.Location = new System.Drawing.Point(10, 51);
			this.Pl_main.Name = "Pl_main";
			this.Pl_main.Size = new System.Drawing.Size(840, 1038);
			this.Pl_main.TabIndex = 5;
			// 
			// Pl_system
			// 
			this.Pl_system.Controls.Add(this.dataGridView2);
			this.Pl_system.Controls.Add(this.Lb_PayMethod);
			this.Pl_system.Controls.Add(this.label11);
			this.Pl_system.Controls.Add(this.Lb_OrderNo);
			this.Pl_system.Controls.Add(this.label9);
			this.Pl_system.Controls.Add(this.Lb_OrderPhone);
			this.Pl_system.Controls.Add(this.label16);
			this.Pl_system.Controls.Add(this.Lb_OrderRequest);
			this.Pl_system.Controls.Add(this.label14);
			this.Pl_system.Controls.Add(this.Lb_OrderAddress);
			this.Pl_system.Controls.Add(this.label12);
			this.Pl_system.Controls.Add(this.Lb_OrderName);
			this.Pl_system.Controls.Add(this.label10);
			this.Pl_system.Controls.Add(this.Lb_OrderDate);
			this.Pl_system.Controls.Add(this.label7);
			this.Pl_system.Controls.Add(this.Lb_Vat);
			this.Pl_system.Controls.Add(this.label8);
			this.Pl_system.Controls.Add(this.Lb_RealMoney);
			this.Pl_system.Controls.Add(this.label6);
			this.Pl_system.Controls.Add(this.Lb_RecordCnt);
			this.Pl_system.Controls.Add(this.label4);
			this.Pl_system.Controls.Add(this.Lb_AmountKor);
			this.Pl_system.Controls.Add(this.Lb_Amount);
			this.Pl_system.Controls.Add(this.label3);
			this.Pl_system.Location = new System.Drawing.Point(7, 443);
			this.Pl_system.Name = "Pl_system";
			this.Pl_system.Size = new System.Drawing.Size(715, 386);
			this.Pl_system.TabIndex = 42;
			this.Pl_system.Visible = false;
			// 
			// dataGridView2
			// 
			this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
			this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
			this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.dataGridView2.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.dataGridView2.ColumnHeadersHeight = 40;
			this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.sid,
			this.Order_id,
			this.Product_id,
			this.Product_name,
			this.Quantity,
			this.Unit_price});
			this.dataGridView2.Enabled = false;
			this.dataGridView2.GridColor = System.Drawing.Color.Gainsboro;
			this.dataGridView2.Location = new System.Drawing.Point(6, 111);
			this.dataGridView2.MultiSelect = false;
			this.dataGridView2.Name = "dataGridView2";
			this.dataGridView2.ReadOnly = true;
			this.dataGridView2.RowHeadersVisible = false;
			this.dataGridView2.RowHeadersWidth = 30;
			this.dataGridView2.RowTemplate.Height = 23;
			this.dataGridView2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
			this.dataGridView2.Size = new System.Drawing.Size(528, 258);
			this.dataGridView2.TabIndex = 27;
			// 
			// sid
			// 
			this.sid.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.sid.HeaderText = "번호";
			this.sid.Name = "sid";
			this.sid.ReadOnly = true;
			this.sid.Width = 68;
			// 
			// Order_id
			// 
			this.Order_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Order_id.HeaderText = "주문번호";
			this.Order_id.Name = "Order_id";
			this.Order_id.ReadOnly = true;
			this.Order_id.Width = 68;
			// 
			// Product_id
			// 
			this.Product_id.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Product_id.HeaderText = "제품ID";
			this.Product_id.Name = "Product_id";
			this.Product_id.ReadOnly = true;
			this.Product_id.Width = 68;
			// 
			// Product_name
			// 
			this.Product_name.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Product_name.HeaderText = "제품명";
			this.Product_name.Name = "Product_name";
			this.Product_name.ReadOnly = true;
			this.Product_name.Width = 160;
			// 
			// Quantity
			// 
			this.Quantity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Quantity.HeaderText = "수량";
			this.Quantity.Name = "Quantity";
			this.Quantity.ReadOnly = true;
			this.Quantity.Width = 60;
			// 
			// Unit_price
			// 
			this.Unit_price.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Unit_price.HeaderText = "단가";
			this.Unit_price.Name = "Unit_price";
			this.Unit_price.ReadOnly = true;
			this.Unit_price.Width = 80;
			// 
			// Lb_PayMethod
			// 
			this.Lb_PayMethod.AutoSize = true;
			this.Lb_PayMethod.BackColor = System.Drawing.Color.Transparent;
			this.Lb_PayMethod.ForeColor = System.Drawing.Color.Green;
			this.Lb_PayMethod.Location = new System.Drawing.Point(681, 33);
			this.Lb_PayMethod.Name = "Lb_PayMethod";
			this.Lb_PayMethod.Size = new System.Drawing.Size(15, 17);
			this.Lb_PayMethod.TabIndex = 26;
			this.Lb_PayMethod.Text = "0";
			this.Lb_PayMethod.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.BackColor = System.Drawing.Color.Transparent;
			this.label11.Location = new System.Drawing.Point(607, 33);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(68, 17);
			this.label11.TabIndex = 25;
			this.label11.Text = "결재방법 :";
			this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_OrderNo
			// 
			this.Lb_OrderNo.AutoSize = true;
			this.Lb_OrderNo.BackColor = System.Drawing.Color.Transparent;
			this.Lb_OrderNo.ForeColor = System.Drawing.Color.Green;
			this.Lb_OrderNo.Location = new System.Drawing.Point(569, 33);
			this.Lb_OrderNo.Name = "Lb_OrderNo";
			this.Lb_OrderNo.Size = new System.Drawing.Size(15, 17);
			this.Lb_OrderNo.TabIndex = 24;
			this.Lb_OrderNo.Text = "0";
			this.Lb_OrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.BackColor = System.Drawing.Color.Transparent;
			this.label9.Location = new System.Drawing.Point(495, 33);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(68, 17);
			this.label9.TabIndex = 23;
			this.label9.Text = "주문번호 :";
			this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_OrderPhone
			// 
			this.Lb_OrderPhone.AutoSize = true;
			this.Lb_OrderPhone.BackColor = System.Drawing.Color.Transparent;
			this.Lb_OrderPhone.ForeColor = System.Drawing.Color.Green;
			this.Lb_OrderPhone.Location = new System.Drawing.Point(569, 11);
			this.Lb_OrderPhone.Name = "Lb_OrderPhone";
			this.Lb_OrderPhone.Size = new System.Drawing.Size(15, 17);
			this.Lb_OrderPhone.TabIndex = 22;
			this.Lb_OrderPhone.Text = "0";
			this.Lb_OrderPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.BackColor = System.Drawing.Color.Transparent;
			this.label16.Location = new System.Drawing.Point(495, 11);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(55, 17);
			this.label16.TabIndex = 21;
			this.label16.Text = "연락처 :";
			this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_OrderRequest
			// 
			this.Lb_OrderRequest.AutoSize = true;
			this.Lb_OrderRequest.BackColor = System.Drawing.Color.Transparent;
			this.Lb_OrderRequest.ForeColor = System.Drawing.Color.Green;
			this.Lb_OrderRequest.Location = new System.Drawing.Point(412, 81);
			this.Lb_OrderRequest.Name = "Lb_OrderRequest";
			this.Lb_OrderRequest.Size = new System.Drawing.Size(15, 17);
			this.Lb_OrderRequest.TabIndex = 20;
			this.Lb_OrderRequest.Text = "0";
			this.Lb_OrderRequest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.BackColor = System.Drawing.Color.Transparent;
			this.label14.Location = new System.Drawing.Point(338, 81);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(68, 17);
			this.label14.TabIndex = 19;
			this.label14.Text = "요청사항 :";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_OrderAddress
			// 
			this.Lb_OrderAddress.AutoSize = true;
			this.Lb_OrderAddress.BackColor = System.Drawing.Color.Transparent;
			this.Lb_OrderAddress.ForeColor = System.Drawing.Color.Green;
			this.Lb_OrderAddress.Location = new System.Drawing.Point(412, 59);
			this.Lb_OrderAddress.Name = "Lb_OrderAddress";
			this.Lb_OrderAddress.Size = new System.Drawing.Size(15, 17);
			this.Lb_OrderAddress.TabIndex = 18;
			this.Lb_OrderAddress.Text = "0";
			this.Lb_OrderAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.BackColor = System.Drawing.Color.Transparent;
			this.label12.Location = new System.Drawing.Point(338, 59);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(55, 17);
			this.label12.TabIndex = 17;
			this.label12.Text = "배송지 :";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_OrderName
			// 
			this.Lb_OrderName.AutoSize = true;
			this.Lb_OrderName.BackColor = System.Drawing.Color.Transparent;
			this.Lb_OrderName.ForeColor = System.Drawing.Color.Green;
			this.Lb_OrderName.Location = new System.Drawing.Point(412, 37);
			this.Lb_OrderName.Name = "Lb_OrderName";
			this.Lb_OrderName.Size = new System.Drawing.Size(15, 17);
			this.Lb_OrderName.TabIndex = 16;
			this.Lb_OrderName.Text = "0";
			this.Lb_OrderName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.BackColor = System.Drawing.Color.Transparent;
			this.label10.Location = new System.Drawing.Point(338, 37);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(68, 17);
			this.label10.TabIndex = 15;
			this.label10.Text = "주문자명 :";
			this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_OrderDate
			// 
			this.Lb_OrderDate.AutoSize = true;
			this.Lb_OrderDate.BackColor = System.Drawing.Color.Transparent;
			this.Lb_OrderDate.ForeColor = System.Drawing.Color.Green;
			this.Lb_OrderDate.Location = new System.Drawing.Point(412, 11);
			this.Lb_OrderDate.Name = "Lb_OrderDate";
			this.Lb_OrderDate.Size = new System.Drawing.Size(15, 17);
			this.Lb_OrderDate.TabIndex = 14;
			this.Lb_OrderDate.Text = "0";
			this.Lb_OrderDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = System.Drawing.Color.Transparent;
			this.label7.Location = new System.Drawing.Point(338, 11);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(68, 17);
			this.label7.TabIndex = 13;
			this.label7.Text = "주문일자 :";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_Vat
			// 
			this.Lb_Vat.AutoSize = true;
			this.Lb_Vat.BackColor = System.Drawing.Color.Transparent;
			this.Lb_Vat.ForeColor = System.Drawing.Color.Red;
			this.Lb_Vat.Location = new System.Drawing.Point(249, 11);
			this.Lb_Vat.Name = "Lb_Vat";
			this.Lb_Vat.Size = new System.Drawing.Size(15, 17);
			this.Lb_Vat.TabIndex = 12;
			this.Lb_Vat.Text = "0";
			this.Lb_Vat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.BackColor = System.Drawing.Color.Transparent;
			this.label8.Location = new System.Drawing.Point(157, 11);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(81, 17);
			this.label8.TabIndex = 11;
			this.label8.Text = "부가세금액 :";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_RealMoney
			// 
			this.Lb_RealMoney.AutoSize = true;
			this.Lb_RealMoney.BackColor = System.Drawing.Color.Transparent;
			this.Lb_RealMoney.ForeColor = System.Drawing.Color.Red;
			this.Lb_RealMoney.Location = new System.Drawing.Point(95, 11);
			this.Lb_RealMoney.Name = "Lb_RealMoney";
			this.Lb_RealMoney.Size = new System.Drawing.Size(15, 17);
			this.Lb_RealMoney.TabIndex = 10;
			this.Lb_RealMoney.Text = "0";
			this.Lb_RealMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(3, 11);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(81, 17);
			this.label6.TabIndex = 9;
			this.label6.Text = "순수한금액 :";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_RecordCnt
			// 
			this.Lb_RecordCnt.AutoSize = true;
			this.Lb_RecordCnt.BackColor = System.Drawing.Color.Transparent;
			this.Lb_RecordCnt.ForeColor = System.Drawing.Color.Red;
			this.Lb_RecordCnt.Location = new System.Drawing.Point(133, 59);
			this.Lb_RecordCnt.Name = "Lb_RecordCnt";
			this.Lb_RecordCnt.Size = new System.Drawing.Size(15, 17);
			this.Lb_RecordCnt.TabIndex = 8;
			this.Lb_RecordCnt.Text = "0";
			this.Lb_RecordCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.Location = new System.Drawing.Point(3, 59);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(107, 17);
			this.label4.TabIndex = 7;
			this.label4.Text = "주문레코드개수 :";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_AmountKor
			// 
			this.Lb_AmountKor.AutoSize = true;
			this.Lb_AmountKor.BackColor = System.Drawing.Color.Transparent;
			this.Lb_AmountKor.ForeColor = System.Drawing.Color.Blue;
			this.Lb_AmountKor.Location = new System.Drawing.Point(133, 37);
			this.Lb_AmountKor.Name = "Lb_AmountKor";
			this.Lb_AmountKor.Size = new System.Drawing.Size(21, 17);
			this.Lb_AmountKor.TabIndex = 6;
			this.Lb_AmountKor.Text = "원";
			this.Lb_AmountKor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// Lb_Amount
			// 
			this.Lb_Amount.AutoSize = true;
			this.Lb_Amount.BackColor = System.Drawing.Color.Transparent;
			this.Lb_Amount.ForeColor = System.Drawing.Color.Red;
			this.Lb_Amount.Location = new System.Drawing.Point(64, 37);
			this.Lb_Amount.Name = "Lb_Amount";
			this.Lb_Amount.Size = new System.Drawing.Size(15, 17);
			this.Lb_Amount.TabIndex = 5;
			this.Lb_Amount.Text = "0";
			this.Lb_Amount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.Location = new System.Drawing.Point(3, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(55, 17);
			this.label3.TabIndex = 4;
			this.label3.Text = "총금액 :";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// OrderPTR
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::OBRINO.Properties.Resources.PRTFormBk;
			this.ClientSize = new System.Drawing.Size(860, 1100);
			this.Controls.Add(this.Pl_system);
			this.Controls.Add(this.viewer1);
			this.Controls.Add(this.Pl_main);
			this.Controls.Add(this.Pl_Right);
			this.Controls.Add(this.Pl_Left);
			this.Controls.Add(this.Pl_Bottom);
			this.Controls.Add(this.Pl_Top);
			this.Font = new System.Drawing.Font("Malgun Gothic", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "OrderPTR";
			this.Text = "OrderPTR";
			this.Load += new System.EventHandler(this.OrderPTR_Load);
			this.Pl_Top.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Pic_OK)).EndInit();
			this.Pl_system.ResumeLayout(false);
			this.Pl_system.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
