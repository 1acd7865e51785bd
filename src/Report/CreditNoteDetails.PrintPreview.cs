/*
 * Chooses which credit-note print document to preview from `status` and `printstatus`, then shows
 * it in the shared `printPreviewDialog1`. `gststatus()` runs first, so `status` is set before it
 * is compared; a printer is made default before any page settings are touched. The A4 and A5
 * documents are forced to portrait and given a matching paper size, while the 3-inch and 4-inch
 * documents are previewed with their existing settings.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace SalesShop.Report
{
    public partial class CreditNoteDetails : Form
    {
        private void guna2GradientButton1_Click(object sender, EventArgs e)
        {
            gststatus();
            printer.SetDefaultPrinter(salesprinter);
            // The non-GST branch handles only A4, 3Inch and 4Inch, so an A5 setting here, or any
            // other unmatched value, opens no preview.
            if (status == "NonGst")
            {
                if (printstatus == "A4")
                {
                    // Non-GST A4 uses `printername`, replacing the `salesprinter` default set just
                    // above.
                    printer.SetDefaultPrinter(printername);
                    NongstA4print.DefaultPageSettings.Landscape = false;
                    // The loop does not break, so if the driver lists several A4 entries, the last
                    // one wins. If none match, the paper size stays as it was.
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
                    // The 3-inch and 4-inch documents are the same objects in both branches, so
                    // GST status does not change what is shown for them.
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
                    // Follows the A4 pattern, matching on `PaperKind.A5` instead.
                    printer.SetDefaultPrinter(salesprinter);
                    A5Print.DefaultPageSettings.Landscape = false;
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

        protected override void Dispose(bool disposing)
        {
            // `components` is null when no designer components were created, so it is only
            // disposed when it exists and disposal is explicit.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
