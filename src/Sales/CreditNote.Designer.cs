namespace SalesShop.Sales
{
    partial class CreditNote
    {
        private Guna.UI2.WinForms.Guna2TextBox Id_txt;
        private Guna.UI2.WinForms.Guna2TextBox Meter_txt;
        private System.Windows.Forms.Timer timer2;
    }
}
