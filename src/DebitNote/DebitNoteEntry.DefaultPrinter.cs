namespace SalesShop.DebitNote
{
    public partial class DebitNoteEntry : System.Windows.Forms.Form
    {
        public static class printer
        {
            [System.Runtime.InteropServices.DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")]
            //SetDefaultPrinter Method
            public static extern bool SetDefaultPrinter(string printer);
        }
    }
}
