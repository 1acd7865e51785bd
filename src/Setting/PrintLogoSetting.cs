/*
 * Edits SalesPrintLogo_tbl rows. Browse puts the chosen file's name in path and its image in Logo,
 * which is stored as PNG bytes.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Guna.UI2.WinForms;

namespace SalesShop.Setting
{
    public class PrintLogoSetting : TableSetting
    {
        public PrintLogoSetting()
        {
            // The bills print the first row's logo at ImgWidth x ImgHeight.
            Setup("Logo Setup", "SalesPrintLogo_tbl", "path", "Logo", "Shopnamewithlogo", "ImgWidth", "ImgHeight", "Printheightlogoadjustno");
            // As a picture box, Logo is saved and loaded as image bytes by the shared form code.
            Field("Logo", new Guna2PictureBox { SizeMode = PictureBoxSizeMode.Zoom });
            Choice("Shopnamewithlogo", "True", "False");
            Button("Browse", Browse_btn_Click);
        }

        void Browse_btn_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.bmp;*.gif" };
            // Cancelling the dialog leaves path and Logo as they were.
            if (dialog.ShowDialog() != DialogResult.OK)
                return;
            fields["path"].Text = dialog.FileName;
            ((PictureBox)fields["Logo"]).Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(dialog.FileName)));
        }
    }
}
