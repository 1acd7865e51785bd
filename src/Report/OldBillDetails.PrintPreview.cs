/*
 * Opens a print preview of the current bill when the gradient button is clicked. The print
 * document is chosen from the status and printstatus fields, which are read after gststatus()
 * runs. A "NonGst" status offers A4, 3-inch and 4-inch layouts, and any other status also offers
 * A5. A4 and A5 layouts are set to portrait and given a matching paper size from the printer's
 * list before the dialog opens.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using SalesShop.Properties;
using Microsoft.Win32;
using Guna.UI2.WinForms;
using Org.BouncyCastle.Asn1.X509.Qualified;
using System.Drawing.Printing;
using System.IO.Compression;
using Rectangle = System.Drawing.Rectangle;
using Font = System.Drawing.Font;
using Point = System.Drawing.Point;
using Image = System.Drawing.Image;
using Size = System.Drawing.Size;


namespace SalesShop.Report
{
    public partial class OldBillDetails : Form
    {
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {            
            // gststatus() runs first because the branches below read status and printstatus only
            // after it returns.
            gststatus();
            // salesprinter becomes the default before branching, so 3-inch and 4-inch previews use
            // it. Only the NonGst A4 path switches to another printer, and any unmatched
            // printstatus value shows no dialog.
            printer.SetDefaultPrinter(salesprinter);
            //required For GSt
            if (status == "NonGst")
            {
                if (printstatus == "A4")
                {
                    
                    // NonGst A4 bills switch the default to printername, replacing the
                    // salesprinter set above.
                    printer.SetDefaultPrinter(printername);
                    NongstA4print.DefaultPageSettings.Landscape = false;

                    // Scans every paper size the printer reports. If several have the A4 kind, the
                    // last one wins, and if none do, the page keeps its previous size.
                    for (int i = 0; i < NongstA4print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (NongstA4print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            NongstA4print.DefaultPageSettings.PaperSize = NongstA4print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = NongstA4print;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "3Inch")
                {
                    // printDocument3 and print4inch are used unchanged in both status branches,
                    // with no orientation or paper-size setup.
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
            }
            else
            {
                if (printstatus == "A4")
                {
                    printer.SetDefaultPrinter(salesprinter);
                    A4Print.DefaultPageSettings.Landscape = false;

                    for (int i = 0; i < A4Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A4Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A4)
                        {
                            A4Print.DefaultPageSettings.PaperSize = A4Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A4Print;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "3Inch")
                {
                    printPreviewDialog1.Document = printDocument3;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "4Inch")
                {
                    printPreviewDialog1.Document = print4inch;
                    printPreviewDialog1.ShowDialog();
                }
                else if (printstatus == "A5")
                {
                    // A5 is only reached when status is not "NonGst". Under "NonGst", an "A5"
                    // printstatus opens no preview.
                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;

                    // Same scan as for A4 but matching the A5 kind, so the preview uses A5
                    // portrait paper when the printer lists it.
                    for (int i = 0; i < A5Print.PrinterSettings.PaperSizes.Count; i++)
                    {
                        if (A5Print.PrinterSettings.PaperSizes[i].RawKind == (int)PaperKind.A5)
                        {
                            A5Print.DefaultPageSettings.PaperSize = A5Print.PrinterSettings.PaperSizes[i];
                        }
                    }
                    printPreviewDialog1.Document = A5Print;
                    printPreviewDialog1.ShowDialog();
                }
            }


        }
    }
}
