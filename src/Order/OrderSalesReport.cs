using SalesShop.Report;

namespace SalesShop.Order
{
    /// <summary>Order sales (OrderRound_tbl) between the dates, optionally of one order shop, with totals.</summary>
    public class OrderSalesReport : DateReport
    {
        public OrderSalesReport()
            : base("Order Sales Report",
                "select serialno as OrderNo,dt as Date,ordershop as Shop,itemcount as Items,amount as Amount,discount as Discount,netamount as NetAmount,paytype as PayType from OrderRound_tbl where dt between @from and @to and ordershop like '%'+@filter+'%' order by dt,serialno",
                "Shop", "Amount", "Discount", "NetAmount")
        {
        }
    }
}
