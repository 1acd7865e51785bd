namespace SalesShop.Report
{
    /// <summary>Taxable value, CGST and SGST of the sales lines per HSN code and rate.</summary>
    public class HSNWiseGstSalesReport : DateReport
    {
        public HSNWiseGstSalesReport()
            : base("HSN Wise GST Sales Report",
                "select hsn as HSN,vat as GstPerc,sum(qty) as Qty,sum(taxable) as Taxable,sum(cgst) as CGST,sum(sgst) as SGST,sum(final) as Total from SalesDetails_tbl where dt between @from and @to and status!='Cancel' group by hsn,vat order by hsn,vat",
                null, "Qty", "Taxable", "CGST", "SGST", "Total")
        {
        }
    }
}
