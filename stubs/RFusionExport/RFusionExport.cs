// Stand-in for the RFusionExport library: ToPDF writes a PrintDocument's pages to a PDF file.
// Each page is drawn by the document's own PrintPage through a PreviewPrintController and put
// into the PDF as an image with PDFsharp.
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Pdf;

namespace RFusionExport
{
    public class RFusionExport
    {
        public void ToPDF(PrintDocument document, string path)
        {
            PrintController old = document.PrintController;
            PreviewPrintController preview = new PreviewPrintController();
            document.PrintController = preview;
            try { document.Print(); }
            finally { document.PrintController = old; }
            using (PdfDocument pdf = new PdfDocument())
            {
                foreach (PreviewPageInfo info in preview.GetPreviewPageInfo())
                {
                    MemoryStream png = new MemoryStream();
                    info.Image.Save(png, ImageFormat.Png);
                    PdfPage page = pdf.AddPage();
                    page.Width = XUnit.FromInch(info.PhysicalSize.Width / 100.0);
                    page.Height = XUnit.FromInch(info.PhysicalSize.Height / 100.0);
                    using (XGraphics gfx = XGraphics.FromPdfPage(page))
                    using (XImage image = XImage.FromStream(png))
                        gfx.DrawImage(image, 0, 0, page.Width.Point, page.Height.Point);
                }
                pdf.Save(path);
            }
        }
    }
}
