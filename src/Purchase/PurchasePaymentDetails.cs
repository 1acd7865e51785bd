/*
 * Lists supplier payments between two dates whose supplier name contains the filter text, oldest
 * first, by handing a title and query to DateReport.
 */
using SalesShop.Report;

namespace SalesShop.Purchase
{
    /// <summary>Supplier payments (PurchasePayment_tbl) between the dates, optionally of one supplier.</summary>
    public class PurchasePaymentDetails : DateReport
    {
        public PurchasePaymentDetails()
            : base("Purchase Payment Details",
                "select dt as Date,agentname as Supplier,details as PayType,amount as Amount,reference as Reference,chequeno as ChequeNo,chequedt as ChequeDt,serialno as BillNo from PurchasePayment_tbl " +
                "where dt >= @from and dt < dateadd(day,1,@to) and agentname like '%'+@filter+'%' order by dt",
                "Supplier", "Amount")
        {
        }
    }
}
