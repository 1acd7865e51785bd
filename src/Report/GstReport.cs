namespace SalesShop.Report
{
    /// <summary>Taxable value, CGST and SGST of the sales lines per GST rate.</summary>
    public class GstReport : DateReport
    {
        public GstReport()
            : base("GST Report",
                "select vat as GstPerc,sum(taxable) as Taxable,sum(cgst) as CGST,sum(sgst) as SGST,sum(final) as Total from SalesDetails_tbl where dt between @from and @to and status!='Cancel' group by vat order by vat",
                null, "Taxable", "CGST", "SGST", "Total")
        {
        }
    }
}
