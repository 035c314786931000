/*
 * Exercises the reports window against fixed data: three applications, two payment types, a tax
 * rate for one state and four customers of different key kinds. The field initializer builds the
 * form before the constructor writes the data files, and Show is called only afterwards, so
 * whatever the form reads as it loads sees them. Each case sets radio buttons and checked items
 * through reflection, clicks Run or a toolbar button, and reads the grid back as rows of strings.
 * A run's last row is its totals row.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CCGClasses;
using CodeGuard;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class ReportsTests : DataFolderTest
    {
        /// <summary>
        /// Created before the constructor body runs, and therefore before any data file exists.
        /// </summary>
        readonly frmReports form = new frmReports();

        public ReportsTests()
        {
            WriteData("Applications.xml", "<Applications>" + App("Demo") + App("Other") + App("Unsold") + "</Applications>");
            WriteData("PaymentTypes.xml", "<PaymentTypes>" + PaymentType("Card", "2.9", "0.30", "10") + PaymentType("Check", "0", "0", "5") + "</PaymentTypes>");
            WriteData("SalesTaxSettings.xml", "<SalesTaxSettings><Setting><State>TX</State><SalesTax>8</SalesTax></Setting></SalesTaxSettings>");
            WriteData("Customers.xml", "<Customers>"
                + Customer("Trial", "", "TX", "Demo", "Trial", "5/1/2023", "Card", "0", "trial@example.com", "TRIALKEY")
                + Customer("Alice", "", "TX", "Demo", "Registration", "3/7/2024", "Card", "100", "alice@example.com", "ALICEKEY")
                + Customer("Bob", "PO Box 9", "CA", "Other", "Registration", "6/15/2025", "Check", "50", "bob@example.com", "BOBKEY")
                + Customer("Carol", "", "TX", "Demo", "Trial Extension", "1/10/2025", "Card", "0", "carol@example.com", "CAROLKEY")
                + "</Customers>");
            form.Show();
        }

        public override void Dispose()
        {
            // The form is disposed before the base class deletes the Data folder.
            form.Dispose();
            base.Dispose();
        }

        static string App(string name)
        {
            // Every application has the same settings except its name, so the reports can tell
            // them apart only by name.
            return "<Application><Name>" + name + "</Name><ProjDir>/tmp</ProjDir><Keyword>ABCDEFGHIJKL</Keyword><LimitType>T</LimitType><LimitUnits>30</LimitUnits><Level>P</Level></Application>";
        }

        static string PaymentType(string name, string fee, string flat, string commission)
        {
            return "<PaymentType><Name>" + name + "</Name><ProcessingFee>" + fee + "</ProcessingFee><FlatFee>" + flat
                + "</FlatFee><AffiliateCommision>" + commission + "</AffiliateCommision></PaymentType>";
        }

        static string Customer(string name, string address2, string state, string product, string keyType, string date, string payment, string amount, string email, string key)
        {
            // Address1, city, postal code and country are fixed, and Address3 is always empty, so
            // the address checks vary only Address2 and the state.
            return "<Customer><Name>" + name + "</Name><Address1>1 Main St</Address1><Address2>" + address2 + "</Address2><Address3></Address3>"
                + "<City>Springfield</City><StateProvince>" + state + "</StateProvince><PostalCode>12345</PostalCode><Country>USA</Country>"
                + "<Phone>555-0100</Phone><Email>" + email + "</Email><Product>" + product + "</Product><KeyType>" + keyType + "</KeyType>"
                + "<ExtensionType>Time</ExtensionType><ExtensionUnits>30</ExtensionUnits><PurchaseDate>" + date + "</PurchaseDate>"
                + "<PaymentType>" + payment + "</PaymentType><AmountPaid>" + amount + "</AmountPaid><PaidCommission>Y</PaidCommission>"
                + "<PaidTax>Y</PaidTax><GeneratedKey>" + key + "</GeneratedKey></Customer>";
        }

        T Control<T>(string name)
        {
            return Field<T>(form, name);
        }

        void Check(params string[] radios)
        {
            foreach (string radio in radios)
            {
                Control<RadioButton>(radio).Checked = true;
            }
        }

        void CheckItem(string list, string item)
        {
            CheckedListBox box = Control<CheckedListBox>(list);
            box.SetItemChecked(box.Items.IndexOf(item), true);
        }

        string[][] Run()
        {
            Control<Button>("btnRun").PerformClick();
            return Rows();
        }

        string[][] Rows()
        {
            // Null cells are dropped, so a row's array holds only the cells that have a value.
            // Empty-string cells are kept.
            return Control<DataGridView>("gridReports").Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).Where(v => v != null).ToArray()).ToArray();
        }

        string[] Names()
        {
            string[][] rows = Rows();
            // Skips the final totals row and keeps each row's first cell, the customer name.
            return rows.Take(rows.Length - 1).Select(row => row[0]).ToArray();
        }

        [Fact]
        public void TheCustomerReportListsPaidAndFreeCustomersButNoTrialsAndTotalsThem()
        {
            Check("optAnyTime", "optViewCustomers", "optAllCustomers");
            // Traced for the Card customer in TX who paid 100: tax at 8 makes $108.00. The
            // deductions are $8.00 tax, $2.90 processing, $0.30 flat and $10.00 commission, $21.20
            // in all, which leaves $86.80. The Check customer in CA pays no tax and 5 per cent
            // commission on 50, which is $2.50. The Trial record is absent, and the Trial
            // Extension record shows zeros.
            string[][] rows = Run();

            Assert.Equal(new[] {
                new[] { "Alice", "Demo - Time", "3/7/2024", "Card", "$108.00", "$21.20", "$86.80" },
                new[] { "Bob", "Other - Time", "6/15/2025", "Check", "$50.00", "$2.50", "$47.50" },
                new[] { "Carol", "Demo - Time", "1/10/2025", "Card", "$0.00", "$0.00", "$0.00" },
                new[] { "   -- Total Customers:", "3", "", "Totals:", "$158.00", "$23.70", "$134.30" } }, rows);
            DataGridView grid = Control<DataGridView>("gridReports");
            // The zero-paid Trial Extension row has its name cell coloured IndianRed; paid rows do
            // not.
            Assert.Equal(Color.IndianRed, grid.Rows[2].Cells[0].Style.BackColor);
            Assert.NotEqual(Color.IndianRed, grid.Rows[0].Cells[0].Style.BackColor);
        }

        [Fact]
        public void TheCustomerFiltersAndTimeFramesEachKeepOnlyTheirCustomers()
        {
            Check("optAnyTime", "optViewCustomers", "optAllCustomers");
            Control<TextBox>("txtContaining").Text = "li";
            Run();
            // The containing text li leaves a single customer.
            Assert.Equal(new[] { "Alice" }, Names());

            Check("optWhoPurchased");
            CheckItem("chklstPurchasedProducts", "Other");
            // txtContaining still holds li, yet the buyer of Other stays listed even though none
            // of its fields hold li. By these assertions, the text narrows only the all-customers
            // view.
            Run();
            Assert.Equal(new[] { "Bob" }, Names());

            Check("optPaidUsing");
            CheckItem("chklstPaidUsing", "Card");
            Run();
            // The Card payers shown are the Registration and Trial Extension records; the
            // Card-paid Trial record is still left out.
            Assert.Equal(new[] { "Alice", "Carol" }, Names());

            Check("optAllCustomers", "optByYear");
            Control<TextBox>("txtContaining").Text = "";
            Run();
            // The year frame filters on purchase year. Before a year is picked, the selection
            // matches the two customers who share a purchase year.
            Assert.Equal(new[] { "Bob", "Carol" }, Names());
            Control<ComboBox>("cmbYear").SelectedItem = 2024;
            Run();
            Assert.Equal(new[] { "Alice" }, Names());

            Check("optBetween");
            // The range takes in only one paid customer's purchase.
            Control<DateTimePicker>("dteFromDate").Value = new DateTime(2024, 1, 1);
            Control<DateTimePicker>("dteToDate").Value = new DateTime(2024, 12, 31);
            Run();
            Assert.Equal(new[] { "Alice" }, Names());
        }

        string[] AddressLines()
        {
            // The slots an address leaves unused show as blank lines.
            return Control<TextBox>("txtAddress").Lines.Where(line => line != "").ToArray();
        }

        [Fact]
        public void ClickingACustomerRowShowsThatCustomersDetails()
        {
            Check("optAnyTime", "optViewCustomers", "optAllCustomers");
            Run();
            MethodInfo click = typeof(frmReports).GetMethod("gridReports_CellClick", BindingFlags.NonPublic | BindingFlags.Instance);

            // The event arguments take column first and row second, so these three clicks walk
            // rows 0, 1 and 2 in column 0.
            click.Invoke(form, new object[] { form, new DataGridViewCellEventArgs(0, 0) });
            // The lines run Address1, Address2 when it is set, city, then state and postal code
            // joined by a comma, then country.
            Assert.Equal(new[] { "1 Main St", "Springfield", "TX, 12345", "USA" }, AddressLines());
            Assert.Equal(new[] { "alice@example.com", "Registration", "ALICEKEY" },
                new[] { Control<TextBox>("txtEmail").Text, Control<TextBox>("txtKeyType").Text, Control<TextBox>("txtKey").Text });

            click.Invoke(form, new object[] { form, new DataGridViewCellEventArgs(0, 1) });
            Assert.Equal(new[] { "1 Main St", "PO Box 9", "Springfield", "CA, 12345", "USA" }, AddressLines());
            Assert.Equal("bob@example.com", Control<TextBox>("txtEmail").Text);

            click.Invoke(form, new object[] { form, new DataGridViewCellEventArgs(0, 2) });
            // The Trial Extension customer's key and extension fields are shown, and the units
            // label reads Extension Units:.
            Assert.Equal(new[] { "CAROLKEY", "Time", "30", "Extension Units:" }, new[] { Control<TextBox>("txtKey").Text,
                Control<TextBox>("txtExtensionType").Text, Control<TextBox>("txtExtensionUnits").Text, Control<Label>("lblExtensionUnits").Text });
        }

        [Fact]
        public void TheSalesReportSumsEachProductAndTheTotals()
        {
            Check("optAnyTime", "optSales", "optAllProducts");
            // Demo counts one sale even though a zero-paid Trial Extension record also names it,
            // and Unsold still gets a row of zeros. Tax appears only for the TX sale. Each totals
            // column is the sum of the rows, for example $10.00 plus $2.50 commission making
            // $12.50.
            Assert.Equal(new[] {
                new[] { "Demo", "1", "$100.00", "$8.00", "$2.90", "$0.30", "$10.00", "$86.80" },
                new[] { "Other", "1", "$50.00", "$0.00", "$0.00", "$0.00", "$2.50", "$47.50" },
                new[] { "Unsold", "0", "$0.00", "$0.00", "$0.00", "$0.00", "$0.00", "$0.00" },
                new[] { "   -- Totals", "2", "$150.00", "$8.00", "$2.90", "$0.30", "$12.50", "$134.30" } }, Run());

            // With only Other checked, the other products' rows disappear and the totals cover
            // Other alone.
            Check("optByProducts");
            CheckItem("chklstProducts", "Other");
            Assert.Equal(new[] {
                new[] { "Other", "1", "$50.00", "$0.00", "$0.00", "$0.00", "$2.50", "$47.50" },
                new[] { "   -- Totals", "1", "$50.00", "$0.00", "$0.00", "$0.00", "$2.50", "$47.50" } }, Run());
        }

        [Fact]
        public void SavedReportsAreSavedLoadedOverwrittenDeletedAndNewOnesAppended()
        {
            Check("optByYear", "optViewCustomers", "optPaidUsing");
            Control<ComboBox>("cmbYear").SelectedItem = 2025;
            CheckItem("chklstPaidUsing", "Card");
            Control<TextBox>("txtReportName").Text = "Mine";
            // Saving shows exactly one message box, answered OK.
            Assert.Equal(1, Answering(DialogResult.OK, Control<ToolStripDropDownButton>("tstripSave").PerformClick));

            using (frmReports again = new frmReports())
            {
                again.Show();
                // Choosing the saved report restores its options and runs it. In the chosen year,
                // only one customer paid by Card.
                Field<ComboBox>(again, "cmbReports").SelectedIndex = 0;
                Assert.True(Field<RadioButton>(again, "optByYear").Checked);
                Assert.True(Field<RadioButton>(again, "optPaidUsing").Checked);
                Assert.Equal(new object[] { "Card" }, Field<CheckedListBox>(again, "chklstPaidUsing").CheckedItems.Cast<object>());
                Assert.Equal("Carol", Field<DataGridView>(again, "gridReports").Rows[0].Cells[0].Value);
            }

            Control<ComboBox>("cmbReports").SelectedIndex = 0;
            Check("optAllCustomers");
            // Re-saving under the same name replaces the record instead of adding one, and it
            // stores the new customer filter.
            Answering(DialogResult.OK, Control<ToolStripDropDownButton>("tstripSave").PerformClick);
            CReport saved = Assert.Single(new CCGuardData().getReports());
            Assert.Equal("ALL", saved.CustomerReportType);

            // Add New clears the name and the grid, so the next save appends a new report.
            Control<ToolStripButton>("tstripAddNew").PerformClick();
            Assert.Equal("", Control<TextBox>("txtReportName").Text);
            Assert.Empty(Rows());
            Check("optSales", "optByProducts");
            CheckItem("chklstProducts", "Other");
            Control<TextBox>("txtReportName").Text = "Second";
            Answering(DialogResult.OK, Control<ToolStripDropDownButton>("tstripSave").PerformClick);
            Assert.Equal(new[] { "Mine", "Second" }, new CCGuardData().getReports().Select(report => report.Name));

            Control<ComboBox>("cmbReports").SelectedIndex = 0;
            // Delete asks once, and the Yes answer removes the selected report.
            Assert.Equal(1, Answering(DialogResult.Yes, Control<ToolStripButton>("tstripDelete").PerformClick));
            Assert.Equal(new[] { "Second" }, new CCGuardData().getReports().Select(report => report.Name));

            using (frmReports again = new frmReports())
            {
                again.Show();
                Field<ComboBox>(again, "cmbReports").SelectedIndex = 0;
                Assert.True(Field<RadioButton>(again, "optSales").Checked);
                // The reopened form loads and runs the remaining sales report for Other.
                Assert.Equal(new object[] { "Other", "   -- Totals" }, Field<DataGridView>(again, "gridReports").Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
            }
        }

        [Fact]
        public void LoadingASavedReportChecksOnlyItsOwnItems()
        {
            new CCGuardData().saveReports(new[] { "Demo", "Other" }.Select(product => new CReport { Name = product, TimeFrame = "ANY_TIME",
                ReportType = "SALES", SalesReportType = "BY_PRODUCTS", ByProducts = new[] { product }.ToList() }).ToList());
            using (frmReports again = new frmReports())
            {
                again.Show();
                // Loading the second report after the first must uncheck Demo, not add Other to
                // it.
                Field<ComboBox>(again, "cmbReports").SelectedIndex = 0;
                Field<ComboBox>(again, "cmbReports").SelectedIndex = 1;
                Assert.Equal(new object[] { "Other" }, Field<CheckedListBox>(again, "chklstProducts").CheckedItems.Cast<object>());
            }
        }

        [Fact]
        public void PrintingDrawsTheRunReportOnThePage()
        {
            Check("optAnyTime", "optSales", "optAllProducts");
            Run();
            using (Bitmap page = new Bitmap(850, 1100))
            using (Graphics graphics = Graphics.FromImage(page))
            {
                graphics.Clear(Color.White);
                Rectangle bounds = new Rectangle(0, 0, 850, 1100);
                // Called directly with a bitmap's Graphics in place of a printer, and with null
                // for the page settings.
                typeof(frmReports).GetMethod("printDoc_PrintPage", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { form, new PrintPageEventArgs(graphics, bounds, bounds, null) });
                // Five lines of text (header and four rows) reach well below the first 50 pixels.
                Assert.Contains(Enumerable.Range(0, 850), x => page.GetPixel(x, 70).ToArgb() != Color.White.ToArgb());
            }
        }

        [Fact]
        public void TheGridAndExitFollowTheWindowsSizeAndExitCloses()
        {
            form.Size = new Size(1000, 800);
            DataGridView grid = Control<DataGridView>("gridReports");
            Button exit = Control<Button>("btnExit");
            // At 1000 by 800 the grid is 971 wide and 327 high, and Exit sits at 738 down and 905
            // across. The address label starts 20 below the grid.
            Assert.Equal(new[] { 971, 327, 738, 905 }, new[] { grid.Width, grid.Height, exit.Top, exit.Left });
            Assert.Equal(grid.Top + grid.Height + 20, Control<Label>("lblAddress").Top);

            // Exit closes the form, leaving it not visible.
            exit.PerformClick();
            Assert.False(form.Visible);
        }
    }
}
