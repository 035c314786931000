namespace CodeGuard
{
    // The names of these values are stored in Data\Reports.xml.
    public enum TimeFrameTypes { ANY_TIME, BY_YEAR, CUSTOM }

    public enum ReportTypes { CUSTOMERS, SALES }

    public enum CustomerReportTypes { ALL, BY_PURCHASED_PRODUCTS, BY_PAYMENT_TYPES }

    public enum SalesReportTypes { ALL, BY_PRODUCTS }
}
