/*
 * Builds reports over customer purchase records for a single window. It loads products, payment
 * types, sales tax rates and saved report definitions through CCGuardData. The user picks a time
 * frame and either a customer/transaction list or a per-product sales summary, and the results
 * fill gridReports and can be printed as fixed-width text. btnRun_Click stores the filtered
 * customers in crlist in grid-row order, and gridReports_CellClick depends on that order to show
 * the clicked customer's details. The reports field, the items of cmbReports and editindex share
 * one index, so saving, selecting and deleting a report always rebuild them together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CCGClasses;

namespace CodeGuard
{
    public partial class frmReports : Form
    {
        /// <summary>
        /// All customers read when the form loads. They are used only to find the registration
        /// years for cmbYear, since each report run reads customers again.
        /// </summary>
        List<CCustomer> customers;
        /// <summary>
        /// Payment types read when the form loads. Their names fill chklstPaidUsing, and the report
        /// run reads its own copy for fee rates.
        /// </summary>
        List<CPaymentTypes> paytypes;
        /// <summary>
        /// Applications whose appName values fill both product check lists, in the same order.
        /// </summary>
        List<CApplication> apps;
        /// <summary>
        /// Saved report definitions. Entry x here is item x of cmbReports and editindex indexes
        /// into this list, so every place that rewrites storage reloads this list and rebuilds the
        /// combo together.
        /// </summary>
        List<CReport> reports;
        /// <summary>
        /// Customers that passed the last run's filters. For a customer report, grid row r shows
        /// crlist[r], which gridReports_CellClick depends on; each run replaces it with a new list.
        /// </summary>
        List<CCustomer> crlist;

        Int32 editindex = -1;    //Keep track of edit index for editing and saving existing reports

        /// <summary>
        /// One print document reused for every print; its PrintPage handler is attached once, in
        /// the constructor.
        /// </summary>
        System.Drawing.Printing.PrintDocument printDoc = new System.Drawing.Printing.PrintDocument();

        #region "Initialization"
        /// <summary>
        /// InitializeComponent creates the controls first, because the PrintPage hookup and every
        /// later handler use them.
        /// </summary>
        public frmReports()
        {
            InitializeComponent();
            printDoc.PrintPage +=
                       new System.Drawing.Printing.PrintPageEventHandler(this.printDoc_PrintPage);
        }

        /// <summary>
        /// Fills each list control from storage: product names, purchase years, payment types, then
        /// saved report names. Both option panels start hidden because only the report type radio
        /// buttons' CheckedChanged handlers show them. Each list is cleared before it is filled, so
        /// items are not doubled if this runs again.
        /// </summary>
        private void frmReports_Load(object sender, EventArgs e)
        {
            CCGuardData cdata = new CCGuardData();

            gbxSales.Visible = false;
            gbxViewCustomers.Visible = false;

            //Get the application name
            apps = cdata.getApplications();

            // Load checklist box for products
            chklstPurchasedProducts.Items.Clear();
            // Both product lists get the same names in the same order. Saved reports are matched
            // to them by name, not by index.
            chklstProducts.Items.Clear();
            for (int i = 0; i < apps.Count; i++)
            {
                chklstPurchasedProducts.Items.Add(apps[i].appName);
                chklstProducts.Items.Add(apps[i].appName);
            }

            // Populate combo box with in customer years
            Int32 lowyear = 0;
            // Both bounds start at 0, meaning not set yet. DateTime.Year is never 0, so 0 is a
            // safe marker.
            Int32 highyear = 0;

            customers = cdata.getCustomers();

            for (int x = 0; x < customers.Count; x++)
            {
                // We're only really looking for registrations in here
                if (customers[x].KeyType == "Registration")
                {
                    // Keeps the earliest registration year. For registrations in 2019, 2017 and
                    // 2021, the first sets lowyear to 2019, the second lowers it to 2017 and the
                    // third leaves it.
                    if (lowyear == 0)    //First customer
                    {
                        lowyear = customers[x].PurchaseDate.Year;
                    }
                    else if (customers[x].PurchaseDate.Year != lowyear &&
                        customers[x].PurchaseDate.Year < lowyear)
                    {
                        lowyear = customers[x].PurchaseDate.Year;
                    }
                    // Keeps the latest year the same way; for the same three registrations
                    // highyear ends at 2021.
                    if (highyear == 0)   //First customer
                    {
                        highyear = customers[x].PurchaseDate.Year;
                    }
                    else if (customers[x].PurchaseDate.Year != highyear &&
                        customers[x].PurchaseDate.Year > highyear)
                    {
                        highyear = customers[x].PurchaseDate.Year;
                    }
                }
            }

            // Show years between high and low
            cmbYear.Items.Clear();
            // Adds every year from lowyear to highyear inclusive, including years without
            // registrations, so 2017 to 2021 gives five items. With no registrations both bounds
            // stay 0 and the single item 0 is added, so the combo always has at least one item to
            // select.
            for (Int32 x = lowyear; x <= highyear; x++)
            {
                cmbYear.Items.Add(x);
            }
            // The latest year is chosen at first, so By Year always has a year to run with.
            cmbYear.SelectedIndex = cmbYear.Items.Count - 1;

            // Get payment types
            paytypes = cdata.getPaymentTypes();


            //Update list box for payment types
            chklstPaidUsing.Items.Clear();
            // Payment type names go into chklstPaidUsing in storage order. The report filter
            // compares a customer's PaymentType with these names as text.
            for (Int32 x = 0; x < paytypes.Count; x++)
            {
                chklstPaidUsing.Items.Add(paytypes[x].Name);
            }

            // Load saved reports
            reports = cdata.getReports();

            // Item order follows the reports list, because cmbReports_SelectedIndexChanged uses
            // the selected index directly into reports.
            cmbReports.Items.Clear();
            for (Int32 x = 0; x < reports.Count; x++)
            {
                cmbReports.Items.Add(reports[x].Name);
            }
        }
        #endregion

        #region "Run Report / Populating Grid"
        /// <summary>
        /// Builds the report in four steps. It relabels the shared grid columns for the chosen
        /// report type, filters all customers by time frame, filters those by the report's own
        /// options into crlist, and then adds one row per customer or per product, followed by a
        /// totals row. Customers are read from storage on each run, so changes show without
        /// reopening the form. If neither report type is checked, the grid is only cleared.
        /// </summary>
        private void btnRun_Click(object sender, EventArgs e)
        {
            // Transfer focus to run report button
            btnRun.Focus();

            //Load grid appropriately
            gridReports.Rows.Clear();
            // Alternating rows are shaded gray. Per-cell colors set further down for zero-amount
            // rows take precedence over this style.
            gridReports.AlternatingRowsDefaultCellStyle.BackColor = Color.LightGray;
            List<CCustomer> allcustomers;
            // workcustomers starts empty so the By Year and Date Range filters can append to it.
            List<CCustomer> workcustomers = new List<CCustomer>();

            // Both report types reuse the designer's nine columns. The customer view fills columns
            // 0 to 6 and hides 7 and 8. Widths and alignments set here are not reset, so they
            // carry over into later runs of either report type.
            if (optViewCustomers.Checked)
            {
                gridReports.Columns[0].HeaderText = "Customer Name";

                gridReports.Columns[1].HeaderText = "Product Purchased";
                gridReports.Columns[1].Width = 150;
                gridReports.Columns[2].HeaderText = "Date of Purchase";
                gridReports.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                gridReports.Columns[3].HeaderText = "Payment Type";
                gridReports.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[4].HeaderText = "Amount Paid";
                gridReports.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[5].HeaderText = "Service Fees, Commission & Sales Tax";
                gridReports.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[5].Width = 100;
                gridReports.Columns[6].HeaderText = "Net Revenue";
                gridReports.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[6].Width = 100;
                gridReports.Columns[7].HeaderText = "";
                gridReports.Columns[7].Visible = false;
                gridReports.Columns[8].HeaderText = "";
                gridReports.Columns[8].Visible = false;
            }
            
            // The sales summary uses columns 0 to 7 and hides 8. Column 7 is made visible again
            // because a customer run hides it.
            if (optSales.Checked)
            {
                gridReports.Columns[0].HeaderText = "Products";

                gridReports.Columns[1].HeaderText = "Units";
                gridReports.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[1].Width = 60;
                gridReports.Columns[2].HeaderText = "Gross Sales";
                gridReports.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[3].HeaderText = "Sales Tax";
                gridReports.Columns[3].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[4].HeaderText = "Processing Fees";
                gridReports.Columns[4].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[5].HeaderText = "Flat Fees";
                gridReports.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[6].HeaderText = "Commissions";
                gridReports.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[6].Width = 70;
                gridReports.Columns[7].Visible = true;
                gridReports.Columns[7].HeaderText = "Net Revenue";
                gridReports.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                gridReports.Columns[7].Width = 100;
                gridReports.Columns[8].HeaderText = "";
                gridReports.Columns[8].Visible = false;
            }

            CCGuardData cdata = new CCGuardData();
            // Get the customers
            allcustomers = cdata.getCustomers();

            // Get the customers we want
            for (Int32 x = 0; x < allcustomers.Count; x++)
            {
                // Any time makes workcustomers the same list object as allcustomers, so after the
                // loop it holds every customer. If allcustomers is empty, the loop body never runs
                // and workcustomers stays the new empty list.
                if (optAnyTime.Checked)
                {
                    workcustomers = allcustomers;
                }
                // cmbYear.Text is parsed once for each customer, and a blank or non-numeric entry
                // makes Convert.ToInt32 throw a FormatException.
                if (optByYear.Checked)
                {
                    if (allcustomers[x].PurchaseDate.Year == Convert.ToInt32(cmbYear.Text))
                    {
                        workcustomers.Add(allcustomers[x]);
                    }
                }
                // Both ends are inclusive and are compared as full DateTime values, so the
                // pickers' time of day counts. A purchase stamped later on the To date than
                // dteToDate.Value's time is left out.
                if (optBetween.Checked)
                {
                    if (allcustomers[x].PurchaseDate >= dteFromDate.Value &&
                        allcustomers[x].PurchaseDate <= dteToDate.Value)
                    {
                        workcustomers.Add(allcustomers[x]);
                    }
                }
            }

            // If no time frame option is checked, workcustomers is still empty here, so crlist
            // stays empty too.
            crlist = new List<CCustomer>();

            for (Int32 x = 0; x < workcustomers.Count; x++)
            {
                // "Trial" customers get no grid row, so they stay out of crlist too and each
                // customer row's index is its index in crlist.
                if (workcustomers[x].Name == "Trial")
                {
                    continue;
                }

                // This is the view customer report stuff...
                if (optViewCustomers.Checked)
                {
                    // All customers keeps everyone unless txtContaining has text. In that case it
                    // keeps only names that contain the text, using the ordinal, case-sensitive
                    // string.Contains, so "smith" does not match "Smith".
                    if (optAllCustomers.Checked)
                    {
                        if (txtContaining.Text != "")
                        {
                            if (workcustomers[x].Name.Contains(txtContaining.Text))
                            {
                                crlist.Add(workcustomers[x]);
                            }
                        }
                        else
                        {
                            crlist.Add(workcustomers[x]);
                        }
                    }
                    if (optWhoPurchased.Checked)
                    {
                        // A customer is added when its Product equals any checked item. The break
                        // stops at the first match, so a customer is added at most once. With
                        // nothing checked, nobody is added.
                        for (Int32 p = 0; p < chklstPurchasedProducts.CheckedItems.Count; p++)
                        {
                            if (workcustomers[x].Product == chklstPurchasedProducts.CheckedItems[p].ToString())
                            {
                                crlist.Add(workcustomers[x]);
                                break;
                            }
                        }
                    }
                    if (optPaidUsing.Checked)
                    {
                        // The same single-add match, against the checked payment type names.
                        for (Int32 p = 0; p < chklstPaidUsing.CheckedItems.Count; p++)
                        {
                            if (workcustomers[x].PaymentType == chklstPaidUsing.CheckedItems[p].ToString())
                            {
                                crlist.Add(workcustomers[x]);
                                break;
                            }
                        }
                    }
                }

                // This is the sales stuff
                if (optSales.Checked)
                {
                    // Every customer that is not a trial goes into crlist. The sales tables below
                    // group them by product name.
                    if (optAllProducts.Checked)
                    {
                        crlist.Add(workcustomers[x]);
                    }
                    // Keeps only customers whose product is checked, using the same break so that
                    // no customer is counted twice.
                    if (optByProducts.Checked)
                    {
                        for (Int32 p = 0; p < chklstProducts.CheckedItems.Count; p++)
                        {
                            if ((workcustomers[x].Product == chklstProducts.CheckedItems[p].ToString()))
                            {
                                crlist.Add(workcustomers[x]);
                                break;
                            }
                        }
                    }
                }
            }

            // Get sales tax and payment type info
            List<CSalesTax> stax;
            List<CPaymentTypes> ptypes;
            // Each customer row shows the amount paid including any tax, the combined tax, fees
            // and commission, and the net revenue. The running totals below add the same figures
            // for the last row.
            if (optViewCustomers.Checked)
            {
                stax = cdata.getSalesTaxInfo();
                
                Single tamtpd = 0f;
                Single tproc = 0f;
                Single ttax = 0f;
                Single tfee = 0f;
                Single tcomm = 0f;

                Single tnetrev = 0f;

                // One array is rebuilt for each row and then reused for the totals row.
                String[] values=null;
                for (Int32 x = 0; x < crlist.Count; x++)
                {
                    Single ptax = 0f;
                    Single proc = 0f;
                    Single flatfee =0f;
                    Single comm = 0f;
                    Single netrev =0f;

                    if (crlist[x].Name != "Trial")
                    {
                        ptypes = cdata.getPaymentTypes();

                        // Fees come from the payment type whose Name equals the customer's
                        // PaymentType. If no payment type matches, tax, fees, commission and net
                        // all stay 0, so the row shows only the amount paid.
                        for (Int32 y = 0; y < ptypes.Count; y++)
                        {
                            if (crlist[x].PaymentType == ptypes[y].Name)
                            {
                                // Tax is charged only when PaidTax is "Y". The rate comes from the
                                // first sales tax entry whose State equals the customer's
                                // StateProvince, or is 0 if no state matches. Rates are
                                // percentages, so 8 means 8%.
                                if (crlist[x].PaidTax == "Y")
                                {
                                    Single taxrt = 0f;
                                    for (Int32 z = 0; z < stax.Count; z++)
                                    {
                                        if (crlist[x].StateProvince == stax[z].State)
                                        {
                                            taxrt = stax[z].TaxRate;
                                            break;
                                        }
                                    }
                                    // For 100.00 paid at a rate of 8, ptax is 100 * 0.08 = 8.00.
                                    ptax = crlist[x].AmountPaid * (taxrt / 100f);
                                    
                                }
                                // The processing fee is a percentage of the amount paid. The flat
                                // fee applies only to positive amounts, so zero-amount rows carry
                                // no flat fee.
                                proc = ptypes[y].ProcessingFee / 100f * crlist[x].AmountPaid;
                                if (crlist[x].AmountPaid > 0)
                                {
                                    flatfee = ptypes[y].FlatFee;
                                }
                                else
                                {
                                    flatfee = 0f;
                                }
                                // Commission is a percentage of the amount paid, charged only when
                                // PaidCommission is "Y".
                                if (crlist[x].PaidCommission == "Y")
                                {
                                    comm = ptypes[y].AffiliateCommision / 100f * crlist[x].AmountPaid;
                                }
                                // Tax is added and then taken off again, so net equals amount paid
                                // less processing, flat fee and commission. With 100.00 paid, 8%
                                // tax, 2.9% processing, a 0.30 flat fee and 10% commission: 100 +
                                // 8 - 2.90 - 0.30 - 10 - 8 = 86.80.
                                netrev = crlist[x].AmountPaid + ptax - proc - flatfee - comm - ptax;
                                break;
                            }
                        }

                        // The amount total includes tax, matching the Amount Paid column.
                        tamtpd = tamtpd + crlist[x].AmountPaid + ptax;
                        tproc = tproc + proc;
                        ttax = ttax + ptax;
                        tfee = tfee + flatfee;
                        tcomm = tcomm + comm;
                        tnetrev = tnetrev + netrev;

                        String extension;
                        // Upgrades show as the product followed by " - Upgrade " and the extension
                        // type. Every other key type shows the product, " - " and the extension
                        // type.
                        if (crlist[x].KeyType == "Level Upgrade")
                        {
                            extension = " - Upgrade " + crlist[x].ExtensionType;
                        }
                        else
                        {
                            extension = " - " + crlist[x].ExtensionType;
                        }

                        // Seven values fill columns 0 to 6, and hidden columns 7 and 8 stay null,
                        // so printDoc_PrintPage skips them. For the example above, the row shows
                        // 108.00 paid, 21.20 deducted (2.90 + 0.30 + 10 + 8) and 86.80 net, so
                        // paid minus deducted equals net.
                        values = new String[] { crlist[x].Name, crlist[x].Product + extension, crlist[x].PurchaseDate.ToShortDateString(), 
                            crlist[x].PaymentType, 
                            String.Format("{0:C}",crlist[x].AmountPaid + ptax) , 
                            String.Format("{0:C}", proc + flatfee + comm + ptax), 
                            String.Format("{0:C}", netrev) };
 


                        gridReports.Rows.Add(values);
                        

                        // Mark trials 
                        if (crlist[x].AmountPaid == 0)
                        {
                            // Rows with a zero amount paid are painted red with white text in
                            // every column, including the hidden ones.
                            for(Int32 c = 0; c < gridReports.ColumnCount; c++)
                            {
                                gridReports.Rows[gridReports.Rows.Count-1].Cells[c].Style.BackColor = Color.IndianRed;
                                gridReports.Rows[gridReports.Rows.Count - 1].Cells[c].Style.ForeColor = Color.White;
                            }
                        }
                    }
                }

                // The customer count is the row count taken before this totals row is added, so it
                // equals crlist.Count. The totals row is always the grid's last row, which
                // gridReports_CellClick skips.
                values = new String[] { "   -- Total Customers:", gridReports.Rows.Count.ToString(), "", "Totals:",
                                         String.Format("{0:C}",tamtpd), String.Format("{0:C}", (tproc + tcomm + tfee + ttax)), String.Format("{0:C}", tnetrev) };

                gridReports.Rows.Add(values);
            }


            // Sales stuff
            if (optSales.Checked)
            {
                // Sales figures are Double. Tax rates and payment types are read once for the
                // whole table rather than once for each customer.
                stax = cdata.getSalesTaxInfo();
                ptypes = cdata.getPaymentTypes();

                // All products lists every product in chklstProducts, checked or not, in list
                // order. Products with no sales in the time frame still get a row of zeros.
                if (optAllProducts.Checked)
                {
                    String[] values = null;
                    Int32 tnunits = 0;
                    Double tgross = 0f;
                    Double ttax = 0f;
                    Double tproc = 0f;
                    Double tfee = 0f;
                    Double tcommision = 0f;
                    Double tsum = 0f;


                    // For each product, the whole crlist is scanned and the matching customers'
                    // figures are added to both the product's values and the table totals.
                    for (Int32 p = 0; p < chklstProducts.Items.Count; p++)
                    {
                        Int32 numunits = 0;
                        Double gross = 0f;
                        Double staxv = 0f;
                        Double procv = 0f;
                        Double flatv = 0f;
                        Double commv = 0f;
                        Double sum = 0f;

                        for (Int32 x = 0; x < crlist.Count; x++)
                        {
                            if (crlist[x].Name != "Trial" && crlist[x].Product == chklstProducts.Items[p].ToString())
                            {
                                // Only positive amounts count as units, while gross adds every
                                // amount. A negative amount would lower gross without changing the
                                // unit count.
                                if (crlist[x].AmountPaid > 0)
                                {
                                    numunits++;
                                    tnunits++;
                                }
                                gross = gross + crlist[x].AmountPaid;
                                tgross = tgross + crlist[x].AmountPaid;
                                // Tax uses the same lookup as the customer rows: the first
                                // matching state's rate if PaidTax is "Y", otherwise no tax.
                                if (crlist[x].PaidTax == "Y")
                                {
                                    Single taxrt = 0f;
                                    for (Int32 z = 0; z < stax.Count; z++)
                                    {
                                        if (crlist[x].StateProvince == stax[z].State)
                                        {
                                            taxrt = stax[z].TaxRate;
                                            break;
                                        }
                                    }
                                    staxv = staxv + crlist[x].AmountPaid * (taxrt / 100.0);
                                    ttax = ttax + crlist[x].AmountPaid * (taxrt / 100.0);
                                }
                                // Fees come from the first payment type whose name matches. A
                                // customer with an unknown payment type adds no processing, flat
                                // fee or commission.
                                for (Int32 y = 0; y < ptypes.Count; y++)
                                {
                                    if (crlist[x].PaymentType == ptypes[y].Name)
                                    {
                                        procv = procv + crlist[x].AmountPaid * (ptypes[y].ProcessingFee / 100.0);
                                        tproc = tproc + crlist[x].AmountPaid * (ptypes[y].ProcessingFee / 100.0);
                                        if (crlist[x].AmountPaid > 0)
                                        {
                                            flatv = flatv + ptypes[y].FlatFee;
                                            tfee = tfee + ptypes[y].FlatFee;
                                        }
                                        else
                                        {
                                            flatv = flatv + 0f;
                                            tfee = tfee + 0f;
                                        }
                                        if (crlist[x].PaidCommission == "Y")
                                        {
                                            commv = commv + crlist[x].AmountPaid * (ptypes[y].AffiliateCommision / 100.0);
                                            tcommision = tcommision + crlist[x].AmountPaid * (ptypes[y].AffiliateCommision / 100.0);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                        
                        // As in the customer rows, tax is added and then removed, so net equals
                        // gross less processing, flat fees and commissions. Two 50.00 sales at 3%
                        // processing with a 0.30 flat fee and no commission give gross 100.00,
                        // processing 3.00, flat fees 0.60 and net 96.40.
                        sum = gross + staxv - staxv - procv -   flatv - commv;
                        tsum = tsum + gross + staxv - staxv - procv - flatv - commv ;
                        // Eight values fill columns 0 to 7, matching the sales headers set above.
                        values = new String[] { chklstProducts.Items[p].ToString(), numunits.ToString(), 
                                                String.Format("{0:C}",gross), String.Format("{0:C}", staxv), String.Format("{0:C}", procv),
                                                String.Format("{0:C}",flatv), String.Format("{0:C}", commv), String.Format("{0:C}", sum)};
                        gridReports.Rows.Add(values);
                    }

                    // The totals row sums units and amounts over every product row in the table.
                    values = new String[] { "   -- Totals", tnunits.ToString(), 
                                                String.Format("{0:C}",tgross), String.Format("{0:C}", ttax), String.Format("{0:C}", tproc),
                                                String.Format("{0:C}",tfee), String.Format("{0:C}", tcommision), String.Format("{0:C}", tsum)};
                    gridReports.Rows.Add(values);
                }

                // Same calculation as the All products table, but only over the checked products,
                // in checked order. With nothing checked, only a totals row of zeros appears.
                if (optByProducts.Checked)
                {
                    String[] values = null;
                    Int32 tnunits = 0;
                    Double tgross = 0f;
                    Double ttax = 0f;
                    Double tproc = 0f;
                    Double tfee = 0f;
                    Double tcommision = 0f;
                    Double tsum = 0f;

                    for (Int32 p = 0; p < chklstProducts.CheckedItems.Count; p++)
                    {
                        Int32 numunits = 0;
                        Double gross = 0f;
                        Double staxv = 0f;
                        Double procv = 0f;
                        Double flatv = 0f;
                        Double commv = 0f;
                        Double sum  = 0f;

                        for (Int32 x = 0; x < crlist.Count; x++)
                        {
                            if (crlist[x].Name != "Trial" && crlist[x].Product == chklstProducts.CheckedItems[p].ToString())
                            {
                                if (crlist[x].AmountPaid > 0)
                                {
                                    numunits++;
                                    tnunits++;
                                }
                                gross = gross + crlist[x].AmountPaid;
                                tgross = tgross + crlist[x].AmountPaid;
                                if (crlist[x].PaidTax == "Y")
                                {
                                    Single taxrt = 0f;
                                    for (Int32 z = 0; z < stax.Count; z++)
                                    {
                                        if (crlist[x].StateProvince == stax[z].State)
                                        {
                                            taxrt = stax[z].TaxRate;
                                            break;
                                        }
                                    }
                                    staxv = staxv + crlist[x].AmountPaid * (taxrt / 100.0);
                                    ttax = ttax + crlist[x].AmountPaid * (taxrt / 100.0);
                                }
                                for (Int32 y = 0; y < ptypes.Count; y++)
                                {
                                    if (crlist[x].PaymentType == ptypes[y].Name)
                                    {
                                        procv = procv + crlist[x].AmountPaid * (ptypes[y].ProcessingFee / 100.0);
                                        tproc = tproc + crlist[x].AmountPaid * (ptypes[y].ProcessingFee / 100.0);
                                        if (crlist[x].AmountPaid > 0)
                                        {
                                            flatv = flatv + ptypes[y].FlatFee;
                                            tfee = tfee + ptypes[y].FlatFee;
                                        }
                                        else
                                        {
                                            flatv = flatv + 0f;
                                            tfee = tfee + 0f;
                                        }
                                        if (crlist[x].PaidCommission == "Y")
                                        {
                                            commv = commv + crlist[x].AmountPaid * (ptypes[y].AffiliateCommision / 100.0);
                                            tcommision = tcommision + crlist[x].AmountPaid * (ptypes[y].AffiliateCommision / 100.0);
                                        }
                                        break;
                                    }
                                }
                            }
                        }

                        // Net follows the same rule as above: gross less processing, flat fees and
                        // commissions.
                        sum = gross + staxv - staxv - procv -   flatv - commv;
                        tsum = tsum + gross + staxv - staxv - procv - flatv - commv ;

                        values = new String[] { chklstProducts.CheckedItems[p].ToString(), numunits.ToString(), 
                                                String.Format("{0:C}",gross), String.Format("{0:C}", staxv), String.Format("{0:C}", procv),
                                                String.Format("{0:C}",flatv), String.Format("{0:C}", commv), String.Format("{0:C}", sum)};
                        gridReports.Rows.Add(values);
                    }

                    values = new String[] { "   -- Totals", tnunits.ToString(), 
                                                String.Format("{0:C}",tgross), String.Format("{0:C}", ttax), String.Format("{0:C}", tproc),
                                                String.Format("{0:C}",tfee), String.Format("{0:C}", tcommision), String.Format("{0:C}", tsum)};
                    gridReports.Rows.Add(values);
                }
            }
        }
        #endregion

        #region "View Customer  Radio Controls"
        /// <summary>
        /// Shows the customer options panel and hides the sales panel. Every sub-option input is
        /// hidden as well; the handlers below each reveal the input that belongs to their own
        /// button.
        /// </summary>
        private void optViewCustomers_CheckedChanged(object sender, EventArgs e)
        {
            if (optViewCustomers.Checked)
            {
                gbxViewCustomers.Visible = true;
                lblContaining.Visible = false;
                txtContaining.Visible = false;
                chklstPurchasedProducts.Visible = false;
                chklstPaidUsing.Visible = false;
                gbxSales.Visible = false;
                chklstProducts.Visible = false;
            }
        }

        /// <summary>
        /// Shows the sales panel and hides the customer panel. The product check list stays hidden
        /// until By Products is checked.
        /// </summary>
        private void optSales_CheckedChanged(object sender, EventArgs e)
        {
            if (optSales.Checked)
            {
                gbxViewCustomers.Visible = false;
                lblContaining.Visible = false;
                txtContaining.Visible = false;
                chklstPurchasedProducts.Visible = false;
                chklstPaidUsing.Visible = false;
                gbxSales.Visible = true;
                chklstProducts.Visible = false;
            }
        }

        /// <summary>
        /// All customers uses the Containing text box, so only that box and its label are shown.
        /// </summary>
        private void optAllCustomers_CheckedChanged(object sender, EventArgs e)
        {
            if (optAllCustomers.Checked)
            {
                lblContaining.Visible = true;
                txtContaining.Visible = true;
                chklstPurchasedProducts.Visible = false;
                chklstPaidUsing.Visible = false;
            }
        }

        /// <summary>
        /// Shows the purchased-products check list and hides the other customer inputs.
        /// </summary>
        private void optWhoPurchased_CheckedChanged(object sender, EventArgs e)
        {
            if (optWhoPurchased.Checked)
            {
                chklstPurchasedProducts.Visible = true;
                lblContaining.Visible = false;
                txtContaining.Visible = false;
                chklstPaidUsing.Visible = false;
            }
        }

        /// <summary>
        /// Shows the payment type check list and hides the other customer inputs.
        /// </summary>
        private void optPaidUsing_CheckedChanged(object sender, EventArgs e)
        {
            if (optPaidUsing.Checked)
            {
                chklstPaidUsing.Visible = true;
                txtContaining.Visible = false;
                lblContaining.Visible = false;
                chklstPurchasedProducts.Visible = false;
            }
        }
        #endregion

        #region "Sales Control"
        /// <summary>
        /// Unlike the customer handlers, this one also handles the unchecked case, so the product
        /// list hides again when All is chosen.
        /// </summary>
        private void optByProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (optByProducts.Checked)
            {
                chklstProducts.Visible = true;
            }
            else
            {
                chklstProducts.Visible = false;
            }
        }
        #endregion

        #region "Exit"
        /// <summary>
        /// Closing the form ends its use; nothing is saved here.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region "Grid Events"

        #region "Grid - Cell Click"
        /// <summary>
        /// Shows contact and key details for the clicked customer row, for customer reports only.
        /// Row -1 is the header and the last row is the totals row, and neither has an entry in
        /// crlist. Grid row r maps to crlist[r] because each crlist entry adds exactly one row, in
        /// order.
        /// </summary>
        private void gridReports_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (optViewCustomers.Checked)
            {
                if (e.RowIndex != -1 && e.RowIndex != gridReports.Rows.Count - 1)
                {
                    // Builds up to six address lines: Address1, then Address2 and Address3 when
                    // they are not empty, then City, then the state and postal code joined by a
                    // comma, then Country. With no Address2 or Address3, four lines are filled and
                    // two slots stay null.
                    String[] addr = new String[6];
                    Int32 cntr = 0;
                    addr[cntr] = crlist[e.RowIndex].Address1;
                    cntr = cntr + 1;
                    if (crlist[e.RowIndex].Address2 != "")
                    {
                        addr[cntr] = crlist[e.RowIndex].Address2;
                        cntr = cntr + 1;
                    }
                    if (crlist[e.RowIndex].Address3 != "")
                    {
                        addr[cntr] = crlist[e.RowIndex].Address3;
                        cntr = cntr + 1;
                    }
                    addr[cntr] = crlist[e.RowIndex].City;
                    cntr = cntr + 1;
                    addr[cntr] = crlist[e.RowIndex].StateProvince + ", " + crlist[e.RowIndex].PostalCode;
                    cntr = cntr + 1;
                    addr[cntr] = crlist[e.RowIndex].Country;
                    // Null slots become empty strings before the lines go into the text box, so
                    // unused slots show as blank lines.
                    txtAddress.Lines = addr.Select(line => line ?? "").ToArray();
                    txtPhone.Text = crlist[e.RowIndex].Phone;
                    txtEmail.Text = crlist[e.RowIndex].Email;

                    // The extension fields depend on key type. Registrations hide all four,
                    // upgrades show only the type box, and trial extensions show both type and
                    // units. Any other key type leaves those controls as the previous click set
                    // them.
                    switch (crlist[e.RowIndex].KeyType)
                    {
                        case "Registration":
                            {
                                lblExtensionType.Visible = false;
                                lblExtensionUnits.Visible = false;
                                txtExtensionType.Visible = false;
                                txtExtensionUnits.Visible = false;
                                break;
                            }
                        case "Level Upgrade":
                            {
                                // The units label is renamed even though it is hidden for
                                // upgrades; the Trial Extension case sets it back.
                                lblExtensionUnits.Text = "Upgrade type:";
                                lblExtensionType.Visible = true;
                                lblExtensionUnits.Visible = false;
                                txtExtensionType.Visible = true;
                                txtExtensionUnits.Visible = false;
                                txtExtensionType.Text = crlist[e.RowIndex].ExtensionType;
                                break;
                            }
                        case "Trial Extension":
                            {
                                lblExtensionUnits.Text = "Extension Units:";
                                lblExtensionType.Visible = true;
                                lblExtensionUnits.Visible = true;
                                txtExtensionType.Visible = true;
                                txtExtensionUnits.Visible = true;
                                txtExtensionType.Text = crlist[e.RowIndex].ExtensionType;
                                txtExtensionUnits.Text = crlist[e.RowIndex].ExtensionUnits;
                                break;
                            }

                    }

                    // Key type and generated key are shown for every key type, after the switch.
                    txtKeyType.Text = crlist[e.RowIndex].KeyType;
                    txtKey.Text = crlist[e.RowIndex].GeneratedKey;
                }
            }
        }
        #endregion
        #endregion

        #region "Saved Reports"
        /// <summary>
        /// Starts a new, unsaved report: with no saved report loaded, the next save appends.
        /// </summary>
        private void tstripAddNew_Click(object sender, EventArgs e)
        {
            editindex = -1;
            txtReportName.Text = "";
            // The option buttons keep their current settings, and the next save stores them under
            // whatever name is typed.
            gridReports.Rows.Clear();
        }

        /// <summary>
        /// Chooses between adding and overwriting. With no report loaded, or with a name that
        /// differs from the selected report's, a new definition is appended to a freshly read list.
        /// Otherwise the loaded entry in the reports field is updated in place. Only fields for the
        /// checked options are set, so other fields keep their defaults on add and their earlier
        /// values on overwrite.
        /// </summary>
        private void tstripSave_Click(object sender, EventArgs e)
        {
            CCGuardData cdata = new CCGuardData();

            // Loading "Monthly" and renaming it "Monthly 2" fails the name check and saves a
            // second report, leaving "Monthly" as it was.
            if (editindex == -1 || cmbReports.Text != txtReportName.Text)
            {
                // This is a new report or a changed report!!!
                List<CReport> reports;

                // This local list hides the field and is read fresh, so the new report is appended
                // to what is stored now.
                reports = cdata.getReports();

                CReport saveit = new CReport();

                saveit.Name = txtReportName.Text;
                if (optAnyTime.Checked)
                {
                    saveit.TimeFrame = TimeFrameTypes.ANY_TIME.ToString();
                }
                if (optByYear.Checked)
                {
                    saveit.TimeFrame = TimeFrameTypes.BY_YEAR.ToString();
                    // The year is stored with Convert.ToInt16, so a blank or non-numeric year text
                    // throws a FormatException.
                    saveit.Year = Convert.ToInt16(cmbYear.Text);
                }
                if (optBetween.Checked)
                {
                    saveit.TimeFrame = TimeFrameTypes.CUSTOM.ToString();
                    saveit.FromDate = dteFromDate.Value;
                    saveit.ToDate = dteToDate.Value;
                }
                if (optViewCustomers.Checked)
                {
                    saveit.ReportType = ReportTypes.CUSTOMERS.ToString();
                    if (optAllCustomers.Checked)
                    {
                        saveit.CustomerReportType = CustomerReportTypes.ALL.ToString();
                        saveit.Containing = txtContaining.Text;
                    }
                    if (optWhoPurchased.Checked)
                    {
                        saveit.CustomerReportType = CustomerReportTypes.BY_PURCHASED_PRODUCTS.ToString();
                        saveit.PProducts = new List<String>();
                        for (Int32 x = 0; x < chklstPurchasedProducts.CheckedItems.Count; x++)
                        {
                            saveit.PProducts.Add(chklstPurchasedProducts.CheckedItems[x].ToString());
                        }
                    }
                    if (optPaidUsing.Checked)
                    {
                        saveit.CustomerReportType = CustomerReportTypes.BY_PAYMENT_TYPES.ToString();
                        saveit.PayTypes = new List<String>();
                        for (Int32 x = 0; x < chklstPaidUsing.CheckedItems.Count; x++)
                        {
                            saveit.PayTypes.Add(chklstPaidUsing.CheckedItems[x].ToString());
                        }
                    }
                }
                if (optSales.Checked)
                {
                    saveit.ReportType = ReportTypes.SALES.ToString();
                    if (optAllProducts.Checked)
                    {
                        saveit.SalesReportType = SalesReportTypes.ALL.ToString();
                    }
                    if (optByProducts.Checked)
                    {
                        saveit.SalesReportType = SalesReportTypes.BY_PRODUCTS.ToString();
                        saveit.ByProducts = new List<String>();
                        for (Int32 x = 0; x < chklstProducts.CheckedItems.Count; x++)
                        {
                            saveit.ByProducts.Add(chklstProducts.CheckedItems[x].ToString());
                        }
                    }
                }

                // No name check is made, so saving under an existing report's name while no report
                // is loaded adds a second entry with that name.
                reports.Add(saveit);
                cdata.saveReports(reports);  
            }
            else
            {
                //Editing and saving over an existing report
                reports[editindex].Name = txtReportName.Text;
                // Changes go into the field's entry at editindex, which
                // cmbReports_SelectedIndexChanged set, and then that whole list is saved.
                if (optAnyTime.Checked)
                {
                    reports[editindex].TimeFrame = TimeFrameTypes.ANY_TIME.ToString();
                }
                if (optByYear.Checked)
                {
                    reports[editindex].TimeFrame = TimeFrameTypes.BY_YEAR.ToString();
                    reports[editindex].Year = Convert.ToInt16(cmbYear.Text);
                }
                if (optBetween.Checked)
                {
                    reports[editindex].TimeFrame = TimeFrameTypes.CUSTOM.ToString();
                    reports[editindex].FromDate = dteFromDate.Value;
                    reports[editindex].ToDate = dteToDate.Value;
                }
                if (optViewCustomers.Checked)
                {
                    reports[editindex].ReportType = ReportTypes.CUSTOMERS.ToString();
                    if (optAllCustomers.Checked)
                    {
                        reports[editindex].CustomerReportType = CustomerReportTypes.ALL.ToString();
                        reports[editindex].Containing = txtContaining.Text;
                    }
                    if (optWhoPurchased.Checked)
                    {
                        reports[editindex].CustomerReportType = CustomerReportTypes.BY_PURCHASED_PRODUCTS.ToString();
                        // The product list is replaced, not merged, so unchecked items drop out of
                        // the saved report.
                        reports[editindex].PProducts = new List<String>();
                        for (Int32 x = 0; x < chklstPurchasedProducts.CheckedItems.Count; x++)
                        {
                            reports[editindex].PProducts.Add(chklstPurchasedProducts.CheckedItems[x].ToString());
                        }
                    }
                    if (optPaidUsing.Checked)
                    {
                        reports[editindex].CustomerReportType = CustomerReportTypes.BY_PAYMENT_TYPES.ToString();
                        reports[editindex].PayTypes = new List<String>();
                        for (Int32 x = 0; x < chklstPaidUsing.CheckedItems.Count; x++)
                        {
                            reports[editindex].PayTypes.Add(chklstPaidUsing.CheckedItems[x].ToString());
                        }
                    }
                }
                if (optSales.Checked)
                {
                    reports[editindex].ReportType = ReportTypes.SALES.ToString();
                    if (optAllProducts.Checked)
                    {
                        reports[editindex].SalesReportType = SalesReportTypes.ALL.ToString();
                    }
                    if (optByProducts.Checked)
                    {
                        reports[editindex].SalesReportType = SalesReportTypes.BY_PRODUCTS.ToString();
                        reports[editindex].ByProducts = new List<String>();
                        for (Int32 x = 0; x < chklstProducts.CheckedItems.Count; x++)
                        {
                            reports[editindex].ByProducts.Add(chklstProducts.CheckedItems[x].ToString());
                        }
                    }
                }
                
                // The full list is written back, including every report that was not edited.
                cdata.saveReports(reports);
            }

            // Reload the saved reports
            // The field is refreshed from storage so that editindex and the combo indexes refer to
            // the same saved list.
            reports = cdata.getReports();

            // The combo is rebuilt from the reloaded list, so its items match the indexes of
            // reports again.
            cmbReports.Items.Clear();
            for (Int32 x = 0; x < reports.Count; x++)
            {
                cmbReports.Items.Add(reports[x].Name);
            }

            MessageBox.Show("Report saved!", "CodeGuard");
        }

        /// <summary>
        /// Loads the selected saved report into the controls and then reruns it. Checking each
        /// radio button raises its CheckedChanged handler, so panels show and hide as if the user
        /// had clicked, and the other buttons in the same group box uncheck themselves. Only the
        /// fields for the stored choices are applied; the rest keep their current values.
        /// </summary>
        private void cmbReports_SelectedIndexChanged(object sender, EventArgs e)
        {
            editindex = cmbReports.SelectedIndex;  // Keep track of the index of the one being edited

            txtReportName.Text = cmbReports.Text;
            if (reports[editindex].TimeFrame == TimeFrameTypes.ANY_TIME.ToString())
            {
                optAnyTime.Checked = true;
            }
            if (reports[editindex].TimeFrame == TimeFrameTypes.BY_YEAR.ToString())
            {
                optByYear.Checked = true;
                // The stored year is selected only if cmbYear lists it; otherwise the current
                // selection stays.
                for (Int32 x = 0; x < cmbYear.Items.Count; x++)
                {
                    if (reports[editindex].Year == Convert.ToInt32(cmbYear.Items[x]))
                    {
                        cmbYear.SelectedIndex = x;
                        break;
                    }
                }
            }
            if (reports[editindex].TimeFrame == TimeFrameTypes.CUSTOM.ToString())
            {
                optBetween.Checked = true;
                dteFromDate.Value = reports[editindex].FromDate;
                dteToDate.Value = reports[editindex].ToDate;
            }
            if (reports[editindex].ReportType == ReportTypes.CUSTOMERS.ToString())
            {
                optViewCustomers.Checked = true;
                if (reports[editindex].CustomerReportType == CustomerReportTypes.ALL.ToString())
                {
                    optAllCustomers.Checked = true;
                    // The stored filter text replaces whatever is in the box, and an empty filter
                    // means all customers.
                    txtContaining.Text = reports[editindex].Containing;
                }
                if (reports[editindex].CustomerReportType == CustomerReportTypes.BY_PURCHASED_PRODUCTS.ToString())
                {
                    optWhoPurchased.Checked = true;
                    // Items checked for an earlier report are unchecked first.
                    for (Int32 y = 0; y < chklstPurchasedProducts.Items.Count; y++)
                    {
                        chklstPurchasedProducts.SetItemChecked(y, false);
                    }
                    // A null list, as on a report saved with a different option, leaves every item
                    // unchecked. Names are matched to items by text, so a saved name that is no
                    // longer listed is skipped.
                    if (reports[editindex].PProducts != null)
                    {
                        for (Int32 x = 0; x < reports[editindex].PProducts.Count; x++)
                        {
                            for (Int32 y = 0; y < chklstPurchasedProducts.Items.Count; y++)
                            {
                                if (reports[editindex].PProducts[x] == chklstPurchasedProducts.Items[y].ToString())
                                {
                                    chklstPurchasedProducts.SetItemChecked(y, true);
                                    break;
                                }
                            }
                        }
                    }
                }
                if (reports[editindex].CustomerReportType == CustomerReportTypes.BY_PAYMENT_TYPES.ToString())
                {
                    optPaidUsing.Checked = true;
                    // Payment types are cleared and rechecked by name in the same way as products.
                    for (Int32 y = 0; y < chklstPaidUsing.Items.Count; y++)
                    {
                        chklstPaidUsing.SetItemChecked(y, false);
                    }
                    if (reports[editindex].PayTypes != null)
                    {
                        for (Int32 x = 0; x < reports[editindex].PayTypes.Count; x++)
                        {
                            for (Int32 y = 0; y < chklstPaidUsing.Items.Count; y++)
                            {
                                if (reports[editindex].PayTypes[x] == chklstPaidUsing.Items[y].ToString())
                                {
                                    chklstPaidUsing.SetItemChecked(y, true);
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            if (reports[editindex].ReportType == ReportTypes.SALES.ToString())
            {
                optSales.Checked = true;
                if (reports[editindex].SalesReportType == SalesReportTypes.ALL.ToString())
                {
                    optAllProducts.Checked = true;
                }
                if (reports[editindex].SalesReportType == SalesReportTypes.BY_PRODUCTS.ToString())
                {
                    optByProducts.Checked = true;
                    // The sales product list is cleared and then rechecked from ByProducts by
                    // name.
                    for (Int32 y = 0; y < chklstProducts.Items.Count; y++)
                    {
                        chklstProducts.SetItemChecked(y, false);
                    }
                    if (reports[editindex].ByProducts != null)
                    {
                        for (Int32 x = 0; x < reports[editindex].ByProducts.Count; x++)
                        {
                            for (Int32 y = 0; y < chklstProducts.Items.Count; y++)
                            {
                                if (reports[editindex].ByProducts[x] == chklstProducts.Items[y].ToString())
                                {
                                    chklstProducts.SetItemChecked(y, true);
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            //Run report
            btnRun_Click(sender, e);
        }

        #endregion

        #region "Printing"
        /// <summary>
        /// Prints only when the dialog returns OK; printDoc.Print then raises printDoc_PrintPage.
        /// </summary>
        private void tstripPrint_Click(object sender, EventArgs e)
        {
            if (printDialog.ShowDialog() == DialogResult.OK)
            {
                printDoc.Print();
            }
        }

        /// <summary>
        /// Renders the grid as one block of monospaced text: the report name, a header line for the
        /// current report type, then each row with every non-null cell padded or cut to a fixed
        /// width and followed by "|". The whole string is drawn once at the page's top-left corner,
        /// and HasMorePages is never set, so a single page is printed.
        /// </summary>
        private void printDoc_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            string PrintText = string.Empty;
            PrintText = txtReportName.Text + "\n\n";
            Char tSpace = ' ';
            string spc;     // For spacing within the strings

            if (optViewCustomers.Checked)
            {
                // Widths are character counts for grid columns 0 to 7. The monospaced font makes
                // the separators line up from row to row.
                Int32[] colwidth = new Int32[8];

                // Each header block is sized to its column's width before the "|". Spaces and
                // letters give 5 + 13 + 5 + 1 = 24 for the name, 9 + 17 + 9 = 35 for the product
                // and 3 + 4 + 3 = 10 for the date.
                spc = new string(tSpace, 5);
                PrintText = PrintText + spc + "Customer Name" + spc + " |";
                spc = new string(tSpace, 9);
                PrintText = PrintText + spc + "Product Purchased" + spc + "|";
                spc = new string(tSpace, 3);
                PrintText = PrintText + spc + "Date" + spc + "|";
                PrintText = PrintText + " Pmt Type |";
                PrintText = PrintText + "Amt Paid |";
                PrintText = PrintText + "FeeCmTax |";
                PrintText = PrintText + "Net Rev " ;
                PrintText = PrintText + "\n\n";

                colwidth[0] = 24;
                colwidth[1] = 35;
                colwidth[2] = 10;
                colwidth[3] = 10;
                colwidth[4] = 9;
                colwidth[5] = 9;
                colwidth[6] = 9;
                colwidth[7] = 8;

                // Null cells, which are the hidden columns 7 and 8 of customer rows, add nothing,
                // so each line ends after its last filled column.
                for (Int32 r = 0; r < gridReports.Rows.Count; r++)
                {
                    for (Int32 c = 0; c < gridReports.Columns.Count; c++)
                    {
                        if (gridReports.Rows[r].Cells[c].Value != null)
                        {
                            // Longer values are cut to the width, so a 30-character name prints as
                            // its first 24 characters.
                            if (gridReports.Rows[r].Cells[c].Value.ToString().Length > colwidth[c])
                            {
                                PrintText = PrintText + gridReports.Rows[r].Cells[c].Value.ToString().Substring(0, colwidth[c]) + "|";
                            }
                            else
                            {
                                // Shorter values are padded to exactly the width. Text columns 0
                                // to 3 get trailing spaces, so they are left-aligned. Money
                                // columns get leading spaces, so "$12.50" in width 9 prints as
                                // three spaces and then the value.
                                spc = new string(tSpace, colwidth[c] - gridReports.Rows[r].Cells[c].Value.ToString().Length);
                                if (c < 4)
                                {
                                    PrintText = PrintText + gridReports.Rows[r].Cells[c].Value.ToString() + spc + "|";
                                }
                                else
                                {
                                    PrintText = PrintText + spc + gridReports.Rows[r].Cells[c].Value.ToString() + "|";
                                }
                            }
                        }
                    }
                    PrintText = PrintText + "\n";
                }
            }
            else    // Sales
            {
                Int32[] colwidth = new Int32[8];

                // Header widths match colwidth again: 14 + 7 + 14 = 35 for the product, and each
                // later title is exactly its column's width, such as 11 for "Gross Sales".
                spc = new string(tSpace, 14);
                PrintText = PrintText + spc + "Product" + spc + "|";
                PrintText = PrintText + "Units|";
                PrintText = PrintText + "Gross Sales|";
                PrintText = PrintText + "Sales Tax|";
                PrintText = PrintText + "Proc Fees|";
                PrintText = PrintText + "Flat Fees|";
                PrintText = PrintText + "  Comm   |";
                PrintText = PrintText + "Net Revenue";
                PrintText = PrintText + "\n\n";

                colwidth[0] = 35;
                colwidth[1] = 5;
                colwidth[2] = 11;
                colwidth[3] = 9;
                colwidth[4] = 9;
                colwidth[5] = 9;
                colwidth[6] = 9;
                colwidth[7] = 11;

                for (Int32 r = 0; r < gridReports.Rows.Count; r++)
                {
                    for (Int32 c = 0; c < gridReports.Columns.Count; c++)
                    {
                        if (gridReports.Rows[r].Cells[c].Value != null)
                        {
                            if (gridReports.Rows[r].Cells[c].Value.ToString().Length > colwidth[c])
                            {
                                PrintText = PrintText + gridReports.Rows[r].Cells[c].Value.ToString().Substring(0, colwidth[c]) + "|";
                            }
                            else
                            {
                                spc = new string(tSpace, colwidth[c] - gridReports.Rows[r].Cells[c].Value.ToString().Length);
                                // Only the product name is left-aligned; units and amounts are
                                // right-aligned.
                                if (c < 1)
                                {

                                    PrintText = PrintText + gridReports.Rows[r].Cells[c].Value.ToString() + spc + "|";
                                }
                                else
                                {
                                    PrintText = PrintText + spc + gridReports.Rows[r].Cells[c].Value.ToString() + "|";
                                }
                            }
                        }
                    }
                    PrintText = PrintText + "\n";
                }
            }

            // Courier New is monospaced, which the character-count widths above depend on. The
            // font is disposed once the text is drawn.
            System.Drawing.Font printFont = new System.Drawing.Font("Courier New", 8);
            e.Graphics.DrawString(PrintText, printFont, System.Drawing.Brushes.Black, 0, 0);
            printFont.Dispose();
        }
        #endregion

        #region "Help Button"
        /// <summary>
        /// Opens the reports section of the user guide by starting the HTML file in the application
        /// folder with its default handler. Any exception from building or starting the process is
        /// shown in a message box instead of escaping.
        /// </summary>
        private void tstripHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.ProcessStartInfo sInfo = new System.Diagnostics.ProcessStartInfo();
            try
            {
                sInfo.FileName = Application.StartupPath + @"\Documentation\CodeGuardUserGuide.html#CGReports";
                sInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Maximized;
                System.Diagnostics.Process.Start(sInfo);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error opening help documentation.  Error = : " + ex.Message);
            }
        }
        #endregion

        #region "Resize"
        /// <summary>
        /// Lays out the grid and the detail controls from the form's current outer size. The grid's
        /// top stays at 257, its width is the form width less 29 and its height the form height
        /// less 473. For a form 800 high the grid is 327 high, which puts the Address label at 257
        /// + 327 + 20 = 604.
        /// </summary>
        private void frmReports_Resize(object sender, EventArgs e)
        {
            gridReports.Top = 257;
            gridReports.Left = 9;
            gridReports.Width = this.Width - (29);   // Resize grid width with form
            gridReports.Height = this.Height - (257 + 216); // Resize grid height with form

            // Addr, phone, email, key events, exit button.
            lblAddress.Top = gridReports.Top + gridReports.Height + 20;
            lblPhone.Top = lblAddress.Top;
            txtAddress.Top = lblAddress.Top + lblAddress.Height + 4;
            txtPhone.Top = txtAddress.Top;

            // The right-hand column stacks Phone, Email and Key Type, each label 4 pixels below
            // the box above it and each box 4 pixels below its label. The extension fields share
            // the Key Type row.
            lblEmail.Top = txtPhone.Top + txtPhone.Height + 4;
            txtEmail.Top = lblEmail.Top + lblEmail.Height + 4;
            lblKeyType.Top = txtEmail.Top + txtEmail.Height + 4;
            txtKeyType.Top = lblKeyType.Top + lblKeyType.Height + 4;
            lblExtensionType.Top = lblKeyType.Top;
            lblExtensionUnits.Top = lblKeyType.Top;
            txtExtensionType.Top = txtKeyType.Top;
            txtExtensionUnits.Top = txtKeyType.Top;

            // The key row sits below the multi-line address box.
            lblKey.Top = txtAddress.Top + txtAddress.Height + 4;
            txtKey.Top = lblKey.Top + lblKey.Height + 4;

            // The Exit button stays 62 pixels above the form's bottom edge and 95 pixels left of
            // its right edge, measured on the outer size.
            btnExit.Top = this.Height - (47 + 15);
            btnExit.Left = this.Width - (79 + 16);

        }
        #endregion

        #region "Delete"
        /// <summary>
        /// Deletes the report at editindex after a Yes/No confirmation. Nothing happens when no
        /// saved report is loaded (editindex is -1) or when the index is outside the list.
        /// </summary>
        private void tstripDelete_Click(object sender, EventArgs e)
        {
            if (editindex < 0 || editindex >= reports.Count)
            {
                return;
            }
            if (MessageBox.Show("Are you sure you want to delete the " + reports[editindex].Name + " report?", "CodeGuard", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                CCGuardData cdata = new CCGuardData();
                // The entry is removed from the field list and that list is saved. editindex goes
                // back to -1 so that a later save appends instead of writing into a shifted entry.
                reports.Remove(reports[editindex]);
                cdata.saveReports(reports);
                editindex = -1;
                // Storage is read back and the combo rebuilt so their indexes match again. The
                // name box and grid still show the deleted report's settings and results.
                reports = cdata.getReports();
                cmbReports.Items.Clear();
                for (Int32 x = 0; x < reports.Count; x++)
                {
                    cmbReports.Items.Add(reports[x].Name);
                }
            }
        }
        #endregion
    }
}
