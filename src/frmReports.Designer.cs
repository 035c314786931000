namespace CodeGuard
{
    partial class frmReports
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReports));
            this.gbxTimeFrame = new System.Windows.Forms.GroupBox();
            this.dteToDate = new System.Windows.Forms.DateTimePicker();
            this.lblAnd = new System.Windows.Forms.Label();
            this.dteFromDate = new System.Windows.Forms.DateTimePicker();
            this.optBetween = new System.Windows.Forms.RadioButton();
            this.cmbYear = new System.Windows.Forms.ComboBox();
            this.optByYear = new System.Windows.Forms.RadioButton();
            this.optAnyTime = new System.Windows.Forms.RadioButton();
            this.gbxReport = new System.Windows.Forms.GroupBox();
            this.optSales = new System.Windows.Forms.RadioButton();
            this.optViewCustomers = new System.Windows.Forms.RadioButton();
            this.gbxSales = new System.Windows.Forms.GroupBox();
            this.chklstProducts = new System.Windows.Forms.CheckedListBox();
            this.optByProducts = new System.Windows.Forms.RadioButton();
            this.optAllProducts = new System.Windows.Forms.RadioButton();
            this.gbxViewCustomers = new System.Windows.Forms.GroupBox();
            this.txtContaining = new System.Windows.Forms.TextBox();
            this.lblContaining = new System.Windows.Forms.Label();
            this.chklstPaidUsing = new System.Windows.Forms.CheckedListBox();
            this.chklstPurchasedProducts = new System.Windows.Forms.CheckedListBox();
            this.optPaidUsing = new System.Windows.Forms.RadioButton();
            this.optWhoPurchased = new System.Windows.Forms.RadioButton();
            this.optAllCustomers = new System.Windows.Forms.RadioButton();
            this.gridReports = new System.Windows.Forms.DataGridView();
            this.colCustomerName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProduct = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPurchaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPaymentType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmountPaid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProcessingFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFlatFee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAffiliateCommision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRun = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbReports = new System.Windows.Forms.ComboBox();
            this.tstripMain = new System.Windows.Forms.ToolStrip();
            this.tstripAddNew = new System.Windows.Forms.ToolStripButton();
            this.tstripDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tstripSave = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tstripPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tstripHelp = new System.Windows.Forms.ToolStripButton();
            this.label3 = new System.Windows.Forms.Label();
            this.txtReportName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtKeyType = new System.Windows.Forms.TextBox();
            this.lblKeyType = new System.Windows.Forms.Label();
            this.txtExtensionType = new System.Windows.Forms.TextBox();
            this.lblExtensionType = new System.Windows.Forms.Label();
            this.txtExtensionUnits = new System.Windows.Forms.TextBox();
            this.lblExtensionUnits = new System.Windows.Forms.Label();
            this.printDialog = new System.Windows.Forms.PrintDialog();
            this.gbxTimeFrame.SuspendLayout();
            this.gbxReport.SuspendLayout();
            this.gbxSales.SuspendLayout();
            this.gbxViewCustomers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReports)).BeginInit();
            this.tstripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxTimeFrame
            // 
            this.gbxTimeFrame.BackColor = System.Drawing.Color.Transparent;
            this.gbxTimeFrame.Controls.Add(this.dteToDate);
            this.gbxTimeFrame.Controls.Add(this.lblAnd);
            this.gbxTimeFrame.Controls.Add(this.dteFromDate);
            this.gbxTimeFrame.Controls.Add(this.optBetween);
            this.gbxTimeFrame.Controls.Add(this.cmbYear);
            this.gbxTimeFrame.Controls.Add(this.optByYear);
            this.gbxTimeFrame.Controls.Add(this.optAnyTime);
            this.gbxTimeFrame.ForeColor = System.Drawing.Color.White;
            this.gbxTimeFrame.Location = new System.Drawing.Point(9, 76);
            this.gbxTimeFrame.Name = "gbxTimeFrame";
            this.gbxTimeFrame.Size = new System.Drawing.Size(176, 151);
            this.gbxTimeFrame.TabIndex = 0;
            this.gbxTimeFrame.TabStop = false;
            this.gbxTimeFrame.Text = "Select Time Frame";
            // 
            // dteToDate
            // 
            this.dteToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteToDate.Location = new System.Drawing.Point(65, 127);
            this.dteToDate.Name = "dteToDate";
            this.dteToDate.Size = new System.Drawing.Size(94, 20);
            this.dteToDate.TabIndex = 7;
            // 
            // lblAnd
            // 
            this.lblAnd.AutoSize = true;
            this.lblAnd.Location = new System.Drawing.Point(91, 110);
            this.lblAnd.Name = "lblAnd";
            this.lblAnd.Size = new System.Drawing.Size(25, 14);
            this.lblAnd.TabIndex = 5;
            this.lblAnd.Text = "and";
            // 
            // dteFromDate
            // 
            this.dteFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFromDate.Location = new System.Drawing.Point(65, 87);
            this.dteFromDate.Name = "dteFromDate";
            this.dteFromDate.Size = new System.Drawing.Size(94, 20);
            this.dteFromDate.TabIndex = 6;
            // 
            // optBetween
            // 
            this.optBetween.AutoSize = true;
            this.optBetween.Location = new System.Drawing.Point(7, 62);
            this.optBetween.Name = "optBetween";
            this.optBetween.Size = new System.Drawing.Size(81, 18);
            this.optBetween.TabIndex = 5;
            this.optBetween.TabStop = true;
            this.optBetween.Text = "Date Range";
            this.optBetween.UseVisualStyleBackColor = true;
            // 
            // cmbYear
            // 
            this.cmbYear.FormattingEnabled = true;
            this.cmbYear.Location = new System.Drawing.Point(97, 42);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Size = new System.Drawing.Size(62, 22);
            this.cmbYear.TabIndex = 4;
            // 
            // optByYear
            // 
            this.optByYear.AutoSize = true;
            this.optByYear.Location = new System.Drawing.Point(7, 42);
            this.optByYear.Name = "optByYear";
            this.optByYear.Size = new System.Drawing.Size(64, 18);
            this.optByYear.TabIndex = 3;
            this.optByYear.TabStop = true;
            this.optByYear.Text = "By Year";
            this.optByYear.UseVisualStyleBackColor = true;
            // 
            // optAnyTime
            // 
            this.optAnyTime.AutoSize = true;
            this.optAnyTime.Location = new System.Drawing.Point(7, 22);
            this.optAnyTime.Name = "optAnyTime";
            this.optAnyTime.Size = new System.Drawing.Size(67, 18);
            this.optAnyTime.TabIndex = 2;
            this.optAnyTime.TabStop = true;
            this.optAnyTime.Text = "Any time";
            this.optAnyTime.UseVisualStyleBackColor = true;
            // 
            // gbxReport
            // 
            this.gbxReport.BackColor = System.Drawing.Color.Transparent;
            this.gbxReport.Controls.Add(this.optSales);
            this.gbxReport.Controls.Add(this.optViewCustomers);
            this.gbxReport.Controls.Add(this.gbxSales);
            this.gbxReport.Controls.Add(this.gbxViewCustomers);
            this.gbxReport.ForeColor = System.Drawing.Color.White;
            this.gbxReport.Location = new System.Drawing.Point(191, 76);
            this.gbxReport.Name = "gbxReport";
            this.gbxReport.Size = new System.Drawing.Size(689, 151);
            this.gbxReport.TabIndex = 3;
            this.gbxReport.TabStop = false;
            this.gbxReport.Text = "Select Report Type";
            // 
            // optSales
            // 
            this.optSales.AutoSize = true;
            this.optSales.Location = new System.Drawing.Point(411, 14);
            this.optSales.Name = "optSales";
            this.optSales.Size = new System.Drawing.Size(52, 18);
            this.optSales.TabIndex = 15;
            this.optSales.TabStop = true;
            this.optSales.Text = "Sales";
            this.optSales.UseVisualStyleBackColor = true;
            this.optSales.CheckedChanged += new System.EventHandler(this.optSales_CheckedChanged);
            // 
            // optViewCustomers
            // 
            this.optViewCustomers.AutoSize = true;
            this.optViewCustomers.Location = new System.Drawing.Point(126, 14);
            this.optViewCustomers.Name = "optViewCustomers";
            this.optViewCustomers.Size = new System.Drawing.Size(178, 18);
            this.optViewCustomers.TabIndex = 8;
            this.optViewCustomers.TabStop = true;
            this.optViewCustomers.Text = "View Customers / Transactions";
            this.optViewCustomers.UseVisualStyleBackColor = true;
            this.optViewCustomers.CheckedChanged += new System.EventHandler(this.optViewCustomers_CheckedChanged);
            // 
            // gbxSales
            // 
            this.gbxSales.Controls.Add(this.chklstProducts);
            this.gbxSales.Controls.Add(this.optByProducts);
            this.gbxSales.Controls.Add(this.optAllProducts);
            this.gbxSales.ForeColor = System.Drawing.Color.White;
            this.gbxSales.Location = new System.Drawing.Point(410, 34);
            this.gbxSales.Name = "gbxSales";
            this.gbxSales.Size = new System.Drawing.Size(273, 106);
            this.gbxSales.TabIndex = 4;
            this.gbxSales.TabStop = false;
            this.gbxSales.Text = "Sales";
            // 
            // chklstProducts
            // 
            this.chklstProducts.CheckOnClick = true;
            this.chklstProducts.FormattingEnabled = true;
            this.chklstProducts.Location = new System.Drawing.Point(77, 48);
            this.chklstProducts.Name = "chklstProducts";
            this.chklstProducts.Size = new System.Drawing.Size(189, 49);
            this.chklstProducts.TabIndex = 18;
            this.chklstProducts.ThreeDCheckBoxes = true;
            // 
            // optByProducts
            // 
            this.optByProducts.AutoSize = true;
            this.optByProducts.Location = new System.Drawing.Point(77, 23);
            this.optByProducts.Name = "optByProducts";
            this.optByProducts.Size = new System.Drawing.Size(95, 18);
            this.optByProducts.TabIndex = 17;
            this.optByProducts.TabStop = true;
            this.optByProducts.Text = "By Product(s):";
            this.optByProducts.UseVisualStyleBackColor = true;
            this.optByProducts.CheckedChanged += new System.EventHandler(this.optByProducts_CheckedChanged);
            // 
            // optAllProducts
            // 
            this.optAllProducts.AutoSize = true;
            this.optAllProducts.Location = new System.Drawing.Point(6, 23);
            this.optAllProducts.Name = "optAllProducts";
            this.optAllProducts.Size = new System.Drawing.Size(37, 18);
            this.optAllProducts.TabIndex = 16;
            this.optAllProducts.TabStop = true;
            this.optAllProducts.Text = "All";
            this.optAllProducts.UseVisualStyleBackColor = true;
            // 
            // gbxViewCustomers
            // 
            this.gbxViewCustomers.Controls.Add(this.txtContaining);
            this.gbxViewCustomers.Controls.Add(this.lblContaining);
            this.gbxViewCustomers.Controls.Add(this.chklstPaidUsing);
            this.gbxViewCustomers.Controls.Add(this.chklstPurchasedProducts);
            this.gbxViewCustomers.Controls.Add(this.optPaidUsing);
            this.gbxViewCustomers.Controls.Add(this.optWhoPurchased);
            this.gbxViewCustomers.Controls.Add(this.optAllCustomers);
            this.gbxViewCustomers.ForeColor = System.Drawing.Color.White;
            this.gbxViewCustomers.Location = new System.Drawing.Point(6, 33);
            this.gbxViewCustomers.Name = "gbxViewCustomers";
            this.gbxViewCustomers.Size = new System.Drawing.Size(398, 107);
            this.gbxViewCustomers.TabIndex = 3;
            this.gbxViewCustomers.TabStop = false;
            this.gbxViewCustomers.Text = "View Customers";
            // 
            // txtContaining
            // 
            this.txtContaining.Location = new System.Drawing.Point(7, 78);
            this.txtContaining.Name = "txtContaining";
            this.txtContaining.Size = new System.Drawing.Size(64, 20);
            this.txtContaining.TabIndex = 10;
            // 
            // lblContaining
            // 
            this.lblContaining.AutoSize = true;
            this.lblContaining.Location = new System.Drawing.Point(6, 50);
            this.lblContaining.Name = "lblContaining";
            this.lblContaining.Size = new System.Drawing.Size(60, 14);
            this.lblContaining.TabIndex = 6;
            this.lblContaining.Text = "Containing:";
            // 
            // chklstPaidUsing
            // 
            this.chklstPaidUsing.CheckOnClick = true;
            this.chklstPaidUsing.FormattingEnabled = true;
            this.chklstPaidUsing.Location = new System.Drawing.Point(274, 47);
            this.chklstPaidUsing.Name = "chklstPaidUsing";
            this.chklstPaidUsing.Size = new System.Drawing.Size(120, 49);
            this.chklstPaidUsing.TabIndex = 14;
            this.chklstPaidUsing.ThreeDCheckBoxes = true;
            // 
            // chklstPurchasedProducts
            // 
            this.chklstPurchasedProducts.CheckOnClick = true;
            this.chklstPurchasedProducts.FormattingEnabled = true;
            this.chklstPurchasedProducts.Location = new System.Drawing.Point(77, 48);
            this.chklstPurchasedProducts.Name = "chklstPurchasedProducts";
            this.chklstPurchasedProducts.Size = new System.Drawing.Size(189, 49);
            this.chklstPurchasedProducts.TabIndex = 12;
            this.chklstPurchasedProducts.ThreeDCheckBoxes = true;
            // 
            // optPaidUsing
            // 
            this.optPaidUsing.AutoSize = true;
            this.optPaidUsing.Location = new System.Drawing.Point(274, 23);
            this.optPaidUsing.Name = "optPaidUsing";
            this.optPaidUsing.Size = new System.Drawing.Size(108, 18);
            this.optPaidUsing.TabIndex = 13;
            this.optPaidUsing.TabStop = true;
            this.optPaidUsing.Text = "By Payment Type";
            this.optPaidUsing.UseVisualStyleBackColor = true;
            this.optPaidUsing.CheckedChanged += new System.EventHandler(this.optPaidUsing_CheckedChanged);
            // 
            // optWhoPurchased
            // 
            this.optWhoPurchased.AutoSize = true;
            this.optWhoPurchased.Location = new System.Drawing.Point(77, 23);
            this.optWhoPurchased.Name = "optWhoPurchased";
            this.optWhoPurchased.Size = new System.Drawing.Size(126, 18);
            this.optWhoPurchased.TabIndex = 11;
            this.optWhoPurchased.TabStop = true;
            this.optWhoPurchased.Text = "Purchased Products:";
            this.optWhoPurchased.UseVisualStyleBackColor = true;
            this.optWhoPurchased.CheckedChanged += new System.EventHandler(this.optWhoPurchased_CheckedChanged);
            // 
            // optAllCustomers
            // 
            this.optAllCustomers.AutoSize = true;
            this.optAllCustomers.Location = new System.Drawing.Point(6, 23);
            this.optAllCustomers.Name = "optAllCustomers";
            this.optAllCustomers.Size = new System.Drawing.Size(37, 18);
            this.optAllCustomers.TabIndex = 9;
            this.optAllCustomers.TabStop = true;
            this.optAllCustomers.Text = "All";
            this.optAllCustomers.UseVisualStyleBackColor = true;
            this.optAllCustomers.CheckedChanged += new System.EventHandler(this.optAllCustomers_CheckedChanged);
            // 
            // gridReports
            // 
            this.gridReports.AllowUserToAddRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridReports.ColumnHeadersHeight = 46;
            this.gridReports.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCustomerName,
            this.colProduct,
            this.colPurchaseDate,
            this.colPaymentType,
            this.colAmountPaid,
            this.colProcessingFee,
            this.colFlatFee,
            this.colAffiliateCommision,
            this.colNet});
            this.gridReports.Location = new System.Drawing.Point(9, 277);
            this.gridReports.MultiSelect = false;
            this.gridReports.Name = "gridReports";
            this.gridReports.ReadOnly = true;
            this.gridReports.RowTemplate.Height = 20;
            this.gridReports.RowTemplate.ReadOnly = true;
            this.gridReports.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.gridReports.ShowEditingIcon = false;
            this.gridReports.Size = new System.Drawing.Size(871, 234);
            this.gridReports.TabIndex = 24;
            this.gridReports.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridReports_CellClick);
            // 
            // colCustomerName
            // 
            this.colCustomerName.HeaderText = "Customer Name";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.ReadOnly = true;
            this.colCustomerName.Width = 150;
            // 
            // colProduct
            // 
            this.colProduct.HeaderText = "Product Purchased";
            this.colProduct.Name = "colProduct";
            this.colProduct.ReadOnly = true;
            this.colProduct.Width = 150;
            // 
            // colPurchaseDate
            // 
            this.colPurchaseDate.HeaderText = "Date of Purchase";
            this.colPurchaseDate.Name = "colPurchaseDate";
            this.colPurchaseDate.ReadOnly = true;
            this.colPurchaseDate.Width = 70;
            // 
            // colPaymentType
            // 
            this.colPaymentType.HeaderText = "Payment Type";
            this.colPaymentType.Name = "colPaymentType";
            this.colPaymentType.ReadOnly = true;
            this.colPaymentType.Width = 70;
            // 
            // colAmountPaid
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "C2";
            dataGridViewCellStyle2.NullValue = null;
            this.colAmountPaid.DefaultCellStyle = dataGridViewCellStyle2;
            this.colAmountPaid.HeaderText = "Amount Paid";
            this.colAmountPaid.Name = "colAmountPaid";
            this.colAmountPaid.ReadOnly = true;
            this.colAmountPaid.Width = 70;
            // 
            // colProcessingFee
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "C2";
            dataGridViewCellStyle3.NullValue = null;
            this.colProcessingFee.DefaultCellStyle = dataGridViewCellStyle3;
            this.colProcessingFee.HeaderText = "Processing Fee";
            this.colProcessingFee.Name = "colProcessingFee";
            this.colProcessingFee.ReadOnly = true;
            this.colProcessingFee.Width = 60;
            // 
            // colFlatFee
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "C2";
            dataGridViewCellStyle4.NullValue = null;
            this.colFlatFee.DefaultCellStyle = dataGridViewCellStyle4;
            this.colFlatFee.HeaderText = "Flat Fee";
            this.colFlatFee.Name = "colFlatFee";
            this.colFlatFee.ReadOnly = true;
            this.colFlatFee.Width = 50;
            // 
            // colAffiliateCommision
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.colAffiliateCommision.DefaultCellStyle = dataGridViewCellStyle5;
            this.colAffiliateCommision.HeaderText = "Affiliate Commision";
            this.colAffiliateCommision.Name = "colAffiliateCommision";
            this.colAffiliateCommision.ReadOnly = true;
            this.colAffiliateCommision.Width = 60;
            // 
            // colNet
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "C2";
            dataGridViewCellStyle6.NullValue = null;
            this.colNet.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNet.HeaderText = "Net Revenue";
            this.colNet.Name = "colNet";
            this.colNet.ReadOnly = true;
            this.colNet.Width = 140;
            // 
            // btnRun
            // 
            this.btnRun.Image = ((System.Drawing.Image)(resources.GetObject("btnRun.Image")));
            this.btnRun.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRun.Location = new System.Drawing.Point(788, 246);
            this.btnRun.Name = "btnRun";
            this.btnRun.Size = new System.Drawing.Size(92, 25);
            this.btnRun.TabIndex = 20;
            this.btnRun.Text = "Run Report";
            this.btnRun.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(805, 617);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 25);
            this.btnExit.TabIndex = 21;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(6, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 14);
            this.label2.TabIndex = 27;
            this.label2.Text = "Select/Open saved report:";
            // 
            // cmbReports
            // 
            this.cmbReports.FormattingEnabled = true;
            this.cmbReports.Location = new System.Drawing.Point(145, 37);
            this.cmbReports.Name = "cmbReports";
            this.cmbReports.Size = new System.Drawing.Size(190, 22);
            this.cmbReports.TabIndex = 1;
            this.cmbReports.SelectedIndexChanged += new System.EventHandler(this.cmbReports_SelectedIndexChanged);
            // 
            // tstripMain
            // 
            this.tstripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tstripAddNew,
            this.tstripDelete,
            this.toolStripSeparator1,
            this.tstripSave,
            this.toolStripSeparator4,
            this.tstripPrint,
            this.toolStripSeparator2,
            this.tstripHelp});
            this.tstripMain.Location = new System.Drawing.Point(0, 0);
            this.tstripMain.Name = "tstripMain";
            this.tstripMain.Size = new System.Drawing.Size(892, 25);
            this.tstripMain.TabIndex = 29;
            this.tstripMain.Text = "toolStrip1";
            // 
            // tstripAddNew
            // 
            this.tstripAddNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstripAddNew.Image = ((System.Drawing.Image)(resources.GetObject("tstripAddNew.Image")));
            this.tstripAddNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstripAddNew.Name = "tstripAddNew";
            this.tstripAddNew.Size = new System.Drawing.Size(23, 22);
            this.tstripAddNew.Text = "toolStripButton1";
            this.tstripAddNew.ToolTipText = "Create new report";
            this.tstripAddNew.Click += new System.EventHandler(this.tstripAddNew_Click);
            // 
            // tstripDelete
            // 
            this.tstripDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstripDelete.Image = ((System.Drawing.Image)(resources.GetObject("tstripDelete.Image")));
            this.tstripDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstripDelete.Name = "tstripDelete";
            this.tstripDelete.Size = new System.Drawing.Size(23, 22);
            this.tstripDelete.Text = "toolStripButton3";
            this.tstripDelete.ToolTipText = "Delete selected report";
            this.tstripDelete.Click += new System.EventHandler(this.tstripDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tstripSave
            // 
            this.tstripSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstripSave.Image = ((System.Drawing.Image)(resources.GetObject("tstripSave.Image")));
            this.tstripSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstripSave.Name = "tstripSave";
            this.tstripSave.ShowDropDownArrow = false;
            this.tstripSave.Size = new System.Drawing.Size(20, 22);
            this.tstripSave.Text = "toolStripDropDownButton1";
            this.tstripSave.ToolTipText = "Save Report";
            this.tstripSave.Click += new System.EventHandler(this.tstripSave_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tstripPrint
            // 
            this.tstripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstripPrint.Image = ((System.Drawing.Image)(resources.GetObject("tstripPrint.Image")));
            this.tstripPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstripPrint.Name = "tstripPrint";
            this.tstripPrint.Size = new System.Drawing.Size(23, 22);
            this.tstripPrint.Text = "toolStripButton1";
            this.tstripPrint.Click += new System.EventHandler(this.tstripPrint_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tstripHelp
            // 
            this.tstripHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tstripHelp.Image = ((System.Drawing.Image)(resources.GetObject("tstripHelp.Image")));
            this.tstripHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tstripHelp.Name = "tstripHelp";
            this.tstripHelp.Size = new System.Drawing.Size(23, 22);
            this.tstripHelp.Text = "toolStripButton6";
            this.tstripHelp.ToolTipText = "Help";
            this.tstripHelp.Click += new System.EventHandler(this.tstripHelp_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(6, 252);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 14);
            this.label3.TabIndex = 30;
            this.label3.Text = "Report name:";
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(84, 249);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Size = new System.Drawing.Size(361, 20);
            this.txtReportName.TabIndex = 19;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(451, 252);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(211, 14);
            this.label4.TabIndex = 32;
            this.label4.Text = "(Change name to save as different report)";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.BackColor = System.Drawing.Color.Transparent;
            this.lblAddress.ForeColor = System.Drawing.Color.White;
            this.lblAddress.Location = new System.Drawing.Point(6, 516);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(52, 14);
            this.lblAddress.TabIndex = 33;
            this.lblAddress.Text = "Address:";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(9, 533);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(128, 108);
            this.txtAddress.TabIndex = 34;
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.BackColor = System.Drawing.Color.Transparent;
            this.lblPhone.ForeColor = System.Drawing.Color.White;
            this.lblPhone.Location = new System.Drawing.Point(153, 516);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(40, 14);
            this.lblPhone.TabIndex = 35;
            this.lblPhone.Text = "Phone:";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(156, 533);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.ReadOnly = true;
            this.txtPhone.Size = new System.Drawing.Size(166, 20);
            this.txtPhone.TabIndex = 36;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(156, 575);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.ReadOnly = true;
            this.txtEmail.Size = new System.Drawing.Size(166, 20);
            this.txtEmail.TabIndex = 38;
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmail.ForeColor = System.Drawing.Color.White;
            this.lblEmail.Location = new System.Drawing.Point(153, 558);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(34, 14);
            this.lblEmail.TabIndex = 37;
            this.lblEmail.Text = "Email:";
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(9, 756);
            this.txtKey.Name = "txtKey";
            this.txtKey.ReadOnly = true;
            this.txtKey.Size = new System.Drawing.Size(313, 20);
            this.txtKey.TabIndex = 40;
            // 
            // lblKey
            // 
            this.lblKey.AutoSize = true;
            this.lblKey.BackColor = System.Drawing.Color.Transparent;
            this.lblKey.ForeColor = System.Drawing.Color.White;
            this.lblKey.Location = new System.Drawing.Point(6, 739);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(29, 14);
            this.lblKey.TabIndex = 39;
            this.lblKey.Text = "Key:";
            // 
            // txtKeyType
            // 
            this.txtKeyType.Location = new System.Drawing.Point(156, 617);
            this.txtKeyType.Name = "txtKeyType";
            this.txtKeyType.ReadOnly = true;
            this.txtKeyType.Size = new System.Drawing.Size(166, 20);
            this.txtKeyType.TabIndex = 42;
            // 
            // lblKeyType
            // 
            this.lblKeyType.AutoSize = true;
            this.lblKeyType.BackColor = System.Drawing.Color.Transparent;
            this.lblKeyType.ForeColor = System.Drawing.Color.White;
            this.lblKeyType.Location = new System.Drawing.Point(153, 600);
            this.lblKeyType.Name = "lblKeyType";
            this.lblKeyType.Size = new System.Drawing.Size(55, 14);
            this.lblKeyType.TabIndex = 41;
            this.lblKeyType.Text = "Key Type:";
            // 
            // txtExtensionType
            // 
            this.txtExtensionType.Location = new System.Drawing.Point(342, 617);
            this.txtExtensionType.Name = "txtExtensionType";
            this.txtExtensionType.ReadOnly = true;
            this.txtExtensionType.Size = new System.Drawing.Size(166, 20);
            this.txtExtensionType.TabIndex = 44;
            // 
            // lblExtensionType
            // 
            this.lblExtensionType.AutoSize = true;
            this.lblExtensionType.BackColor = System.Drawing.Color.Transparent;
            this.lblExtensionType.ForeColor = System.Drawing.Color.White;
            this.lblExtensionType.Location = new System.Drawing.Point(339, 600);
            this.lblExtensionType.Name = "lblExtensionType";
            this.lblExtensionType.Size = new System.Drawing.Size(83, 14);
            this.lblExtensionType.TabIndex = 43;
            this.lblExtensionType.Text = "Extension Type:";
            // 
            // txtExtensionUnits
            // 
            this.txtExtensionUnits.Location = new System.Drawing.Point(520, 617);
            this.txtExtensionUnits.Name = "txtExtensionUnits";
            this.txtExtensionUnits.ReadOnly = true;
            this.txtExtensionUnits.Size = new System.Drawing.Size(166, 20);
            this.txtExtensionUnits.TabIndex = 46;
            // 
            // lblExtensionUnits
            // 
            this.lblExtensionUnits.AutoSize = true;
            this.lblExtensionUnits.BackColor = System.Drawing.Color.Transparent;
            this.lblExtensionUnits.ForeColor = System.Drawing.Color.White;
            this.lblExtensionUnits.Location = new System.Drawing.Point(517, 600);
            this.lblExtensionUnits.Name = "lblExtensionUnits";
            this.lblExtensionUnits.Size = new System.Drawing.Size(84, 14);
            this.lblExtensionUnits.TabIndex = 45;
            this.lblExtensionUnits.Text = "Extension Units:";
            // 
            // printDialog
            // 
            this.printDialog.UseEXDialog = true;
            // 
            // frmReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(892, 647);
            this.Controls.Add(this.txtExtensionUnits);
            this.Controls.Add(this.lblExtensionUnits);
            this.Controls.Add(this.txtExtensionType);
            this.Controls.Add(this.lblExtensionType);
            this.Controls.Add(this.txtKeyType);
            this.Controls.Add(this.lblKeyType);
            this.Controls.Add(this.txtKey);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.txtEmail);
            this.Controls.Add(this.lblEmail);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.lblPhone);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.lblAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtReportName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tstripMain);
            this.Controls.Add(this.cmbReports);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnRun);
            this.Controls.Add(this.gridReports);
            this.Controls.Add(this.gbxReport);
            this.Controls.Add(this.gbxTimeFrame);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmReports";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CodeGuard Reports";
            this.Load += new System.EventHandler(this.frmReports_Load);
            this.Resize += new System.EventHandler(this.frmReports_Resize);
            this.gbxTimeFrame.ResumeLayout(false);
            this.gbxTimeFrame.PerformLayout();
            this.gbxReport.ResumeLayout(false);
            this.gbxReport.PerformLayout();
            this.gbxSales.ResumeLayout(false);
            this.gbxSales.PerformLayout();
            this.gbxViewCustomers.ResumeLayout(false);
            this.gbxViewCustomers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReports)).EndInit();
            this.tstripMain.ResumeLayout(false);
            this.tstripMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbxTimeFrame;
        private System.Windows.Forms.RadioButton optBetween;
        private System.Windows.Forms.ComboBox cmbYear;
        private System.Windows.Forms.RadioButton optByYear;
        private System.Windows.Forms.RadioButton optAnyTime;
        private System.Windows.Forms.DateTimePicker dteToDate;
        private System.Windows.Forms.Label lblAnd;
        private System.Windows.Forms.DateTimePicker dteFromDate;
        private System.Windows.Forms.GroupBox gbxReport;
        private System.Windows.Forms.GroupBox gbxSales;
        private System.Windows.Forms.CheckedListBox chklstProducts;
        private System.Windows.Forms.RadioButton optByProducts;
        private System.Windows.Forms.RadioButton optAllProducts;
        private System.Windows.Forms.GroupBox gbxViewCustomers;
        private System.Windows.Forms.CheckedListBox chklstPaidUsing;
        private System.Windows.Forms.CheckedListBox chklstPurchasedProducts;
        private System.Windows.Forms.RadioButton optPaidUsing;
        private System.Windows.Forms.RadioButton optWhoPurchased;
        private System.Windows.Forms.RadioButton optAllCustomers;
        private System.Windows.Forms.RadioButton optSales;
        private System.Windows.Forms.RadioButton optViewCustomers;
        private System.Windows.Forms.DataGridView gridReports;
        private System.Windows.Forms.TextBox txtContaining;
        private System.Windows.Forms.Label lblContaining;
        private System.Windows.Forms.Button btnRun;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbReports;
        private System.Windows.Forms.ToolStrip tstripMain;
        private System.Windows.Forms.ToolStripButton tstripAddNew;
        private System.Windows.Forms.ToolStripButton tstripDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tstripHelp;
        private System.Windows.Forms.ToolStripDropDownButton tstripSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtReportName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustomerName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPurchaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPaymentType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmountPaid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProcessingFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFlatFee;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAffiliateCommision;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNet;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox txtKey;
        private System.Windows.Forms.Label lblKey;
        private System.Windows.Forms.TextBox txtKeyType;
        private System.Windows.Forms.Label lblKeyType;
        private System.Windows.Forms.TextBox txtExtensionType;
        private System.Windows.Forms.Label lblExtensionType;
        private System.Windows.Forms.TextBox txtExtensionUnits;
        private System.Windows.Forms.Label lblExtensionUnits;
        private System.Windows.Forms.ToolStripButton tstripPrint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.PrintDialog printDialog;
    }
}
