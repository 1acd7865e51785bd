/*
 * Sums purchased and current quantity per purchase invoice dated in range, joining non-deleted
 * stock rows where recno equals serialno and the supplier matches; an empty @filter keeps every
 * invoice, otherwise only that invoice number.
 */
using System.Windows.Forms;

namespace SalesShop.Report
{
    /// <summary>Quantity bought and still in stock per purchase invoice.</summary>
    public class InvoiceStockReport : DateReport
    {
        /// <summary>
        /// Invoices with no matching stock row are dropped by the inner join.
        /// </summary>
        public InvoiceStockReport()
            : base("Invoice Stock Report",
                "select p.serialno as BillNo,p.dt as Date,p.invoiceno as InvoiceNo,p.agentname as Supplier,sum(m.purqty) as PurQty,sum(m.curstock) as Stock from PurchaseRound_tbl p join StockMng_tbl m on m.recno=p.serialno and m.agentname=p.agentname and m.deletedstatus!='Deleted' where p.dt between @from and @to and (@filter='' or p.invoiceno=@filter) group by p.serialno,p.dt,p.invoiceno,p.agentname order by p.dt,p.serialno",
                "Invoice No", "PurQty", "Stock")
        {
        }

        protected override void Open(DataGridViewRow row)
        {
            new Purchase.PurchaseDetails(row.Cells["BillNo"].Value.ToString(), Day(row), "Purchase").Show();
        }
    }
}
