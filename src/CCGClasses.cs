/*
 * Plain data holders with no behaviour of their own, one for each kind of record the program keeps
 * in its Data folder. CCGuardData's paired get and save methods turn lists of them to and from
 * those files, and the forms read and fill their properties.
 */
using System;
using System.Collections.Generic;

namespace CCGClasses
{
    /// <summary>
    /// One customer record of Data\Customers.xml.
    /// </summary>
    public class CCustomer
    {
        public string Name { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string StateProvince { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Product { get; set; }
        /// <summary>
        /// Holds the key kind as text. The tested reports leave out Trial records and list
        /// Registration and Trial Extension ones, and the zero-paid extension row gets a coloured
        /// cell.
        /// </summary>
        public string KeyType { get; set; }
        public string ExtensionType { get; set; }
        public string ExtensionUnits { get; set; }
        public DateTime PurchaseDate { get; set; }
        public string PaymentType { get; set; }
        /// <summary>
        /// Amount before tax: the customer report adds the state's sales tax, so 100 paid in a
        /// state taxed at 8 shows as $108.00.
        /// </summary>
        public Single AmountPaid { get; set; }
        public string PaidCommission { get; set; }
        public string PaidTax { get; set; }
        public string GeneratedKey { get; set; }
    }

    /// <summary>
    /// One licensed application of Data\Applications.xml.
    /// </summary>
    public class CApplication
    {
        public string appName { get; set; }
        public string appProjDir { get; set; }
        /// <summary>
        /// Twelve characters: the generated key takes the first six and the last six in two
        /// separate places, and eleven keep saving disabled.
        /// </summary>
        public string appKeyword { get; set; }
        /// <summary>
        /// One letter: T for a time limit, U for a uses limit, and F, which the stored data pairs
        /// with n/a units.
        /// </summary>
        public string appLimitType { get; set; }
        public string appLimitUnits { get; set; }
        /// <summary>
        /// B when the basic option is chosen, P for pro.
        /// </summary>
        public string appLevel { get; set; }
    }

    public class CMessageTemplates
    {
        public string msgName { get; set; }
        public string msgSubject { get; set; }
        public string msgBody { get; set; }
        public string msgSig { get; set; }
    }

    public class CMKTemplate
    {
        public string msgMKbody { get; set; }
        public string msgUserKey { get; set; }
    }

    public class CPrintTemplates
    {
        public string msgName { get; set; }
        public Int32 msgLtrHeadLines { get; set; }
        public string msgHeader { get; set; }
        public string msgBody { get; set; }
        public string msgSig { get; set; }
        public string msgFooter { get; set; }
    }

    public class CPaymentTypes
    {
        public string Name { get; set; }
        /// <summary>
        /// Both ProcessingFee and AffiliateCommision are percentages of the amount, so 2.9 and 10
        /// on a 100 sale give $2.90 and $10.00. FlatFee is added once per sale as it stands.
        /// </summary>
        public Single ProcessingFee { get; set; }
        public Single FlatFee { get; set; }
        public Single AffiliateCommision { get; set; }
    }

    public class CState
    {
        public string Name { get; set; }
        public string Abbreviation { get; set; }
    }

    public class CSalesTax
    {
        public string State { get; set; }
        public Single TaxRate { get; set; }
    }

    /// <summary>
    /// One saved report of Data\Reports.xml. TimeFrame, ReportType, CustomerReportType and
    /// SalesReportType hold the names of the report enums.
    /// </summary>
    public class CReport
    {
        public string Name { get; set; }
        public string TimeFrame { get; set; }
        public Int32 Year { get; set; }
        public DateTime FromDate { get; set; }
        public DateTime ToDate { get; set; }
        public string ReportType { get; set; }
        public string CustomerReportType { get; set; }
        public string Containing { get; set; }
        /// <summary>
        /// Filled for the BY_PURCHASED_PRODUCTS customer report, as PayTypes is for
        /// BY_PAYMENT_TYPES and ByProducts for the BY_PRODUCTS sales report. Year serves BY_YEAR,
        /// while FromDate and ToDate serve CUSTOM.
        /// </summary>
        public List<string> PProducts { get; set; }
        public List<string> PayTypes { get; set; }
        public string SalesReportType { get; set; }
        public List<string> ByProducts { get; set; }
    }
}
