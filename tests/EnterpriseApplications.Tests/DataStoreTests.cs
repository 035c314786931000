/*
 * Checks CCGuardData's storage and key routines against an empty Data folder that the base class
 * recreates for every case. One case saves a list of each record kind and reads it back field by
 * field. Another shows that each getter returns an empty list when its file is absent, and the
 * last pins GetShortKey's output for a known user name and input.
 */
using System;
using System.Collections.Generic;
using CCGClasses;
using CodeGuard;
using Xunit;

namespace EnterpriseApplications.Tests
{
    public class DataStoreTests : DataFolderTest
    {
        /// <summary>
        /// xUnit builds a new instance per case, so each case also gets its own CCGuardData.
        /// </summary>
        readonly CCGuardData data = new CCGuardData();

        [Fact]
        public void EachKindOfRecordRoundTripsThroughTheDataFolder()
        {
            data.saveCustomers(new List<CCustomer> { new CCustomer {
                // Address3 is an empty string, and the read-back must give the empty string again
                // rather than null.
                Name = "Alice", Address1 = "1 Main St", Address2 = "Suite 2", Address3 = "", City = "Austin",
                StateProvince = "TX", PostalCode = "73301", Country = "USA", Phone = "555-0100", Email = "alice@example.com",
                Product = "Demo", KeyType = "Trial Extension", ExtensionType = "Time", ExtensionUnits = "30",
                PurchaseDate = new DateTime(2024, 3, 7), PaymentType = "Card", AmountPaid = 99.5f,
                PaidCommission = "Y", PaidTax = "N", GeneratedKey = "0`kZEz~" } });
            CCustomer customer = Assert.Single(data.getCustomers());
            // The values are boxed into object arrays so that DateTime and Single compare by
            // Equals. The float must come back exact, and the date must carry no time part.
            Assert.Equal(new object[] { "Alice", "1 Main St", "Suite 2", "", "Austin", "TX", "73301", "USA", "555-0100",
                "alice@example.com", "Demo", "Trial Extension", "Time", "30", new DateTime(2024, 3, 7), "Card", 99.5f, "Y", "N", "0`kZEz~" },
                new object[] { customer.Name, customer.Address1, customer.Address2, customer.Address3, customer.City,
                customer.StateProvince, customer.PostalCode, customer.Country, customer.Phone, customer.Email, customer.Product,
                customer.KeyType, customer.ExtensionType, customer.ExtensionUnits, customer.PurchaseDate, customer.PaymentType,
                customer.AmountPaid, customer.PaidCommission, customer.PaidTax, customer.GeneratedKey });

            // Two records check that order is kept. The second uses the F limit type with n/a
            // units, which must survive as text.
            data.saveApplications(new List<CApplication> {
                new CApplication { appName = "Demo", appProjDir = "/tmp/demo", appKeyword = "ABCDEFGHIJKL", appLimitType = "U", appLimitUnits = "10", appLevel = "P" },
                new CApplication { appName = "Other", appProjDir = "/tmp/other", appKeyword = "MNOPQRSTUVWX", appLimitType = "F", appLimitUnits = "n/a", appLevel = "B" } });
            List<CApplication> apps = data.getApplications();
            Assert.Equal(2, apps.Count);
            Assert.Equal(new[] { "Demo", "/tmp/demo", "ABCDEFGHIJKL", "U", "10", "P" },
                new[] { apps[0].appName, apps[0].appProjDir, apps[0].appKeyword, apps[0].appLimitType, apps[0].appLimitUnits, apps[0].appLevel });
            Assert.Equal("Other", apps[1].appName);

            data.saveMessageTemplates(new List<CMessageTemplates> { new CMessageTemplates { msgName = "Welcome", msgSubject = "Your key", msgBody = "Hello", msgSig = "Sales" } });
            CMessageTemplates message = Assert.Single(data.getMessageTemplates());
            Assert.Equal(new[] { "Welcome", "Your key", "Hello", "Sales" }, new[] { message.msgName, message.msgSubject, message.msgBody, message.msgSig });

            // The MK template is a single object, not a list, so save takes one and get returns
            // one.
            data.saveMKTemplate(new CMKTemplate { msgMKbody = "Keys:", msgUserKey = "User key" });
            CMKTemplate mk = data.getMKTemplate();
            Assert.Equal(new[] { "Keys:", "User key" }, new[] { mk.msgMKbody, mk.msgUserKey });

            data.savePrintTemplates(new List<CPrintTemplates> { new CPrintTemplates { msgName = "Letter", msgLtrHeadLines = 4, msgHeader = "Head", msgBody = "Body", msgSig = "Sig", msgFooter = "Foot" } });
            CPrintTemplates print = Assert.Single(data.getPrintTemplates());
            // The head-line count is an Int32 and must come back as a number.
            Assert.Equal(4, print.msgLtrHeadLines);
            Assert.Equal(new[] { "Letter", "Head", "Body", "Sig", "Foot" }, new[] { print.msgName, print.msgHeader, print.msgBody, print.msgSig, print.msgFooter });

            data.savePaymentTypes(new List<CPaymentTypes> { new CPaymentTypes { Name = "Card", ProcessingFee = 2.9f, FlatFee = 0.3f, AffiliateCommision = 10f } });
            CPaymentTypes payment = Assert.Single(data.getPaymentTypes());
            // Fee values with fractions, such as 2.9 and 0.3, must round-trip to exactly the same
            // Single.
            Assert.Equal(new object[] { "Card", 2.9f, 0.3f, 10f }, new object[] { payment.Name, payment.ProcessingFee, payment.FlatFee, payment.AffiliateCommision });

            data.saveStates(new List<CState> { new CState { Name = "Texas", Abbreviation = "TX" } });
            CState state = Assert.Single(data.getStates());
            Assert.Equal(new[] { "Texas", "TX" }, new[] { state.Name, state.Abbreviation });

            data.saveSalesTaxInfo(new List<CSalesTax> { new CSalesTax { State = "TX", TaxRate = 8.25f } });
            CSalesTax tax = Assert.Single(data.getSalesTaxInfo());
            Assert.Equal(new object[] { "TX", 8.25f }, new object[] { tax.State, tax.TaxRate });

            // Each report fills only the fields its kind uses. The others stay null or default,
            // and that must not stop the save or the load.
            data.saveReports(new List<CReport> {
                new CReport { Name = "Yearly", TimeFrame = "BY_YEAR", Year = 2024, ReportType = "CUSTOMERS", CustomerReportType = "BY_PURCHASED_PRODUCTS", PProducts = new List<string> { "Demo", "Other" } },
                new CReport { Name = "Range", TimeFrame = "CUSTOM", FromDate = new DateTime(2024, 1, 1), ToDate = new DateTime(2024, 6, 30), ReportType = "CUSTOMERS", CustomerReportType = "BY_PAYMENT_TYPES", PayTypes = new List<string> { "Card" } },
                new CReport { Name = "Sales", TimeFrame = "ANY_TIME", ReportType = "SALES", SalesReportType = "BY_PRODUCTS", ByProducts = new List<string> { "Demo" } } });
            // Three reports, one per time frame, come back in saved order.
            List<CReport> reports = data.getReports();
            Assert.Equal(3, reports.Count);
            Assert.Equal(new object[] { "Yearly", "BY_YEAR", 2024, "CUSTOMERS", "BY_PURCHASED_PRODUCTS" },
                new object[] { reports[0].Name, reports[0].TimeFrame, reports[0].Year, reports[0].ReportType, reports[0].CustomerReportType });
            // List fields come back with their items in the saved order.
            Assert.Equal(new[] { "Demo", "Other" }, reports[0].PProducts);
            Assert.Equal(new object[] { new DateTime(2024, 1, 1), new DateTime(2024, 6, 30), "Card" },
                new object[] { reports[1].FromDate, reports[1].ToDate, Assert.Single(reports[1].PayTypes) });
            Assert.Equal(new object[] { "SALES", "BY_PRODUCTS", "Demo" },
                new object[] { reports[2].ReportType, reports[2].SalesReportType, Assert.Single(reports[2].ByProducts) });
        }

        [Fact]
        public void AMissingFileGivesAnEmptyList()
        {
            // The base class left the Data folder empty, so no getter finds its file.
            Assert.Empty(data.getCustomers());
            Assert.Empty(data.getApplications());
            Assert.Empty(data.getMessageTemplates());
            Assert.Empty(data.getPrintTemplates());
            Assert.Empty(data.getPaymentTypes());
            Assert.Empty(data.getStates());
            Assert.Empty(data.getSalesTaxInfo());
            Assert.Empty(data.getReports());
        }

        [Fact]
        public void GetShortKeyShiftsEachCharacterByTheUserNameAndNeedsAName()
        {
            // "Trial" gives the shifts +0, then by 'T','r','i','a','l' mod 5: +10, +10, 0, -5, -10,
            // then 'T' again: +10. '.' (0) - 5 wraps to 90 ('E'); 'I' (94) + 10 wraps to 9 ('~').
            Assert.Equal("0`kZEz~", data.GetShortKey("Trial", "03aZ.JI"));
            // An empty user name gives the text Error instead of a key, and no exception is
            // thrown.
            Assert.Equal("Error", data.GetShortKey("", "03aZ.JI"));
        }
    }
}
