using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SalesShop.Sales
{
    public partial class DummySales : Form { public static class printer { [DllImport("Winspool.drv", EntryPoint = "SetDefaultPrinter")] public static extern bool SetDefaultPrinter(string printer); } }
}
