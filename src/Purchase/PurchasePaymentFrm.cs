using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using SalesShop.Setting;

namespace SalesShop.Purchase
{
    /// <summary>
    /// Payments to suppliers on account (PurchasePayment_tbl: date, supplier, pay type, amount,
    /// reference, cheque no and date), listed, updated and deleted as a table setting. Each
    /// payment added is also entered in the day sheet as an expense, as the bill-wise payment does.
    /// </summary>
    public class PurchasePaymentFrm : TableSetting
    {
        public PurchasePaymentFrm(string login)
        {
            this.login = login;
            Setup("Supplier Payment", "PurchasePayment_tbl", "agentname", "dt", "details", "amount", "reference", "chequeno", "chequedt");
            Choice("agentname", Items("select agentname from AgentInfo_tbl order by agentname"));
            Field("dt", new DateTimePicker { Format = DateTimePickerFormat.Short });
            Choice("details", Items("select paytype from PaytypeSetting_tbl order by paytype"));
            Field("chequedt", new DateTimePicker { Format = DateTimePickerFormat.Short });
        }

        protected override void adding()
        {
            SqlCommand cmd = new SqlCommand("insert into OutGo_tbl values(@dt,@type,@particulars,@amount)", DataBase.con);
            cmd.Parameters.AddWithValue("@dt", ((DateTimePicker)fields["dt"]).Value.ToString("yyyy-MM-dd"));
            cmd.Parameters.AddWithValue("@type", "PurchasePayment - " + fields["details"].Text);
            cmd.Parameters.AddWithValue("@particulars", fields["reference"].Text + " - " + fields["agentname"].Text);
            cmd.Parameters.AddWithValue("@amount", Convert.ToDecimal(fields["amount"].Text));
            cmd.ExecuteNonQuery();
        }
    }
}
