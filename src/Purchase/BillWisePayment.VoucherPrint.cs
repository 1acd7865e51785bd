/*
 * Draws a printed payment voucher with two stacked copies of the same content on one page: an
 * upper copy near the top and a lower copy starting at about 540 units down. Each copy has a
 * centred shop header built from the shop fields, then a fixed-position body that reads the agent,
 * invoice, amount, reference and date values straight from the form's controls. The text of
 * Type_Combo picks between a cash layout and a cheque layout, which differ only in labels and in
 * an extra cheque-number line. shopinfo runs first, and the shop fields are read only after it
 * returns. Any exception stops drawing and is shown in a message box.
 */
namespace SalesShop.Purchase
{
    using System;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Windows.Forms;

    public partial class BillWisePayment : Form
    {
        #region Methods

        /// <summary>
        /// Handles a PrintDocument page request by drawing both voucher copies onto e.Graphics. It
        /// never sets e.HasMorePages, so that value stays at its default of false and each print
        /// job ends after this one page. Header lines are centred against
        /// e.PageSettings.PrintableArea.Width and stacked with a running y value. Every body line
        /// uses hard-coded coordinates, so a tall header can overlap the body rather than push it
        /// down.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The try covers the whole page, so an exception from any draw, parse or conversion
            // ends the page at that point. The page keeps whatever was drawn before the failure.
            try
            {
                // Running vertical position for the upper copy's header. Each optional header line
                // that prints adds its own spacing to this value and then uses the result as its
                // y, so lines that are skipped leave no gap.
                int dynamicY1 = 0;
                // Runs before any shop field is read, so everything the header checks below is the
                // state left by this call.
                this.shopinfo();
                
                // The comparison is exact and case-sensitive. Only the text "CASH" selects the
                // cash layout, and any other value, including an empty combo, gets the cheque
                // layout with its cheque-number line.
                if (this.Type_Combo.Text == "CASH")
                {
                    #region
                    // Shop name line. Only the empty string counts as missing. In the cash layout
                    // it sits at y = 0 and does not advance dynamicY1, so the next header line
                    // lands 27 below the top whether or not the name printed.
                    if (this.shopname != "")
                    {
                        Font fontName = new Font("Cambria", 16, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(this.shopname, fontName).Width;
                        // Centring works by splitting the leftover width in half. For example, a
                        // printable width of 827 and a measured text width of 227 give (827 - 227)
                        // / 2 = 300. Text wider than the printable area gives a negative x and
                        // starts left of the printable edge.
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        // Convert.ToInt16 rounds the float to the nearest whole number, with
                        // halves going to the even neighbour, so 300.5 becomes 300. A value
                        // outside the short range throws OverflowException, which the catch below
                        // reports.
                        int a1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(this.shopname, new Font("Cambria", 16, FontStyle.Bold),
                            Brushes.Black, new Point(a1, dynamicY1));
                    }
                    // These three checks cover the door-number and address cases: both present,
                    // door number only, address only. Their conditions exclude each other, so at
                    // most one runs and at most one address line prints. If both are empty,
                    // nothing prints and dynamicY1 is not advanced.
                    if (doorno != "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno + ", " + address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int z = Convert.ToInt16(xPos);
                        // The assignment inside the Point argument advances dynamicY1 before it is
                        // used. With the shop name at 0, this line is drawn at y = 27.
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(z, dynamicY1 = dynamicY1 + 27));
                    }
                    // Door number without an address prints the door number alone. It uses the
                    // same 27-unit step as the combined line.
                    if (doorno != "" && address == "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int a7 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(a7, dynamicY1 = dynamicY1 + 27));
                    }
                    // Address without a door number prints the address alone, again 27 below the
                    // previous position.
                    if (doorno == "" && address != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(address, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int a9 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(a9, dynamicY1 = dynamicY1 + 27));
                    }
                    // Later header lines use a tighter 17-unit step. With every cash header line
                    // present, the y values run 0, 27, 44, 61, 78, 95, which keeps the last line
                    // above the fixed divider at 119.
                    if (area2 != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(area2, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int a10 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(a10, dynamicY1 = dynamicY1 + 17));
                    }
                    // This prints when either value is present, and the " - " separator is always
                    // included. A missing pincode therefore leaves a trailing " - ", and a missing
                    // place leaves a leading one.
                    if (place != "" || pincode != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(place + " - " + pincode, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int a12 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(a12, dynamicY1 = dynamicY1 + 17));
                    }
                    // The contact line is built with the "Contact :" prefix both when it is
                    // measured and when it is drawn, so the centring covers the full printed
                    // string.
                    if (shopcontact != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("Contact :" + shopcontact, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int a13 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(a13, dynamicY1 = dynamicY1 + 17));
                    }
                    // A GST number of "0" is treated the same as an empty one, and no GSTIN line
                    // is printed for either.
                    if (gstno != "" && gstno != "0")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("GSTIN : " + gstno, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int a15 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(a15, dynamicY1 = dynamicY1 + 17));
                    }


                    // The body starts here at fixed coordinates, with x = 60 as the left margin.
                    // Nothing below reads dynamicY1, so the header's height does not move these
                    // lines.
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                        new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 119));

                    // Each body row pairs a bold label with a regular-weight value at a fixed x.
                    // The value's x is chosen to sit just after its label, for example 60 for the
                    // label and 140 for the agent name.
                    e.Graphics.DrawString("AgentName : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 140));
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(140, 140));
                    e.Graphics.DrawString("ReferenceNo : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 140));
                    // The ReferenceNo value comes from label12's text, not from a text box, so it
                    // shows whatever that label currently displays.
                    e.Graphics.DrawString(this.label12.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(688, 140));
                    e.Graphics.DrawString("Address : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 165));
                    // agentadd is a field, not a control, so the printed agent address is whatever
                    // value that field holds when printing starts.
                    e.Graphics.DrawString(this.agentadd, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(118, 165));
                    e.Graphics.DrawString("Date : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 165));
                    // The date picker's text is parsed with the current culture's rules and then
                    // reformatted as day-month-year with dashes, for example 05-03-2024. Text that
                    // cannot be parsed throws FormatException, and the page stops here.
                    e.Graphics.DrawString(Convert.ToDateTime(this.dateTimePicker1.Text).ToString("dd-MM-yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(637, 165));
                    // Concatenating with "" turns a null city into an empty string before it is
                    // drawn.
                    e.Graphics.DrawString("" + this.city, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 188));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                       new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 220));
                    // Column headings sit on row 245, the divider below them at 268, and the
                    // values at 295. Each value shares its heading's x or sits slightly right of
                    // it, for example 407 for BillAmount and 417 for its value.
                    e.Graphics.DrawString("Consignor  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 245));
                    // The Consignor column repeats the agent name text, the same value printed in
                    // the AgentName row above.
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 295));
                    e.Graphics.DrawString("InvoiceNo  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(300, 245));
                    e.Graphics.DrawString(this.Invoice_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(300, 295));
                    e.Graphics.DrawString("BillAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(407, 245));
                    e.Graphics.DrawString(this.BillAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(417, 295));
                    e.Graphics.DrawString("ReturnAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(510, 245));
                    e.Graphics.DrawString(this.ReturnAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(530, 295));
                    e.Graphics.DrawString("Cash  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(630, 245));
                    // Amount_txt fills the last column. In this layout its heading reads Cash, and
                    // in the other layout the same value is headed ChequeAmount.
                    e.Graphics.DrawString(this.Amount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(630, 295));
                    // These two dividers frame the value row: one at 268 between headings and
                    // values, one at 325 below the values.
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 268));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 325));
                    // In the cash layout the remarks area holds only the Reference line, at 374.
                    e.Graphics.DrawString("Remarks", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 348));
                    e.Graphics.DrawString("Reference : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 374));
                    e.Graphics.DrawString(this.Reference_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(130, 374));

                    // Signature captions sit side by side at y = 470, leaving blank space above
                    // them for signing.
                    e.Graphics.DrawString("Cash Received By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(400, 470));
                    e.Graphics.DrawString("Payment Made By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(600, 470));
                    #endregion
                }
                else
                {
                    #region
                    // In the cheque layout the shop name does advance dynamicY1, by 10, so it
                    // prints at y = 10. Every later header line then sits 10 lower than in the
                    // cash layout: 37, 54, 71, 88, 105 when all lines are present.
                    if (this.shopname != "")
                    {
                        Font fontName = new Font("Cambria", 16, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(this.shopname, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(this.shopname, new Font("Cambria", 16, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 10));
                    }
                    // The same three door-number and address cases as the cash branch, written as
                    // an else-if chain. At most one line prints either way.
                    if (doorno != "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno + ", " + address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 27));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 27));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(address, new Font("Calibri", 12, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 27));
                    }
                    // Area line, 17 below the previous header line. If no address line printed it
                    // follows the shop name directly, for example at 27 when the name sits at 10.
                    if (area2 != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(area2, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 17));
                    }
                    // As in the cash branch, the separator is printed even when only one of place
                    // or pincode is set.
                    if (place != "" || pincode != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(place + " - " + pincode, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 17));
                    }
                    if (shopcontact != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("Contact :" + shopcontact, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 17));
                    }
                    // A GST number of "0" is again treated as missing. With every line present
                    // this is the lowest header line, at y = 105.
                    if (gstno != "" && gstno != "0")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("GSTIN : " + gstno, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX1 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX1, dynamicY1 = dynamicY1 + 17));
                    }
                    // The cheque body reuses the cash body's fixed coordinates row for row, so
                    // both layouts line up on the same positions.
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                        new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 119));
                    e.Graphics.DrawString("AgentName : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 140));
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(140, 140));
                    e.Graphics.DrawString("ReferenceNo : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 140));
                    e.Graphics.DrawString(this.label12.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(688, 140));
                    e.Graphics.DrawString("Address : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 165));
                    e.Graphics.DrawString(this.agentadd, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(118, 165));
                    e.Graphics.DrawString("Date : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 165));
                    e.Graphics.DrawString(Convert.ToDateTime(this.dateTimePicker1.Text).ToString("dd-MM-yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(637, 165));
                    e.Graphics.DrawString("" + this.city, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 188));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                       new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 220));
                    e.Graphics.DrawString("Consignor  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 245));
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 295));
                    e.Graphics.DrawString("InvoiceNo  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(300, 245));
                    e.Graphics.DrawString(this.Invoice_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(300, 295));
                    e.Graphics.DrawString("BillAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(407, 245));
                    e.Graphics.DrawString(this.BillAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(417, 295));
                    e.Graphics.DrawString("ReturnAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(510, 245));
                    e.Graphics.DrawString(this.ReturnAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(530, 295));
                    // Only the last column heading changes here, to ChequeAmount at x = 620, and
                    // it still shows Amount_txt.
                    e.Graphics.DrawString("ChequeAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(620, 245));
                    e.Graphics.DrawString(this.Amount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(620, 295));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 268));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 325));
                    e.Graphics.DrawString("Remarks", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 348));
                    // The cheque layout adds a ChequeNo line at 374, which moves the Reference
                    // line down to 397.
                    e.Graphics.DrawString("ChequeNo : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 374));
                    e.Graphics.DrawString(this.ChequeNo_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(131, 374));
                    e.Graphics.DrawString("Reference : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 397));
                    e.Graphics.DrawString(this.Reference_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(130, 397));
                    // The signature row stays at 470 in both layouts. Only the first caption
                    // changes, to Cheque Received By.
                    e.Graphics.DrawString("Cheque Received By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(400, 470));
                    e.Graphics.DrawString("Payment Made By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(600, 470));
                    #endregion
                }
                // copy 2 start
                e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                        new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 560));
                // Despite its name, xpos is used as the vertical position for the lower copy's
                // header. It plays the same running-y role that dynamicY1 plays for the upper
                // copy, starting from 540.
                int xpos = 540;
                // Type_Combo is read a second time. If its text changed in between, the two copies
                // could show different layouts.
                if (this.Type_Combo.Text == "CASH")
                {
                    #region
                    // In the cash layout the lower copy's shop name is drawn at xpos = 540 without
                    // advancing it, just as the upper copy's name sits at 0 without advancing.
                    if (this.shopname != "")
                    {
                        Font fontName = new Font("Cambria", 16, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(this.shopname, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(this.shopname, new Font("Cambria", 16, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos));
                    }
                    // The address line advances xpos by 27, to 567. The later lines step by 17,
                    // giving 584, 601, 618, 635 when every line is present.
                    if (doorno != "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno + ", " + address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 27));
                    }
                    if (doorno != "" && address == "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 27));
                    }
                    if (doorno == "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 27));
                    }
                    // Area line for the lower copy, stepped 17 below the previous header line,
                    // matching the upper copy's spacing.
                    if (area2 != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(area2, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    // The place and pincode rule matches the upper copy: either value triggers the
                    // line, with the separator included.
                    if (place != "" || pincode != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(place + " - " + pincode, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    if (shopcontact != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("Contact :" + shopcontact, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    // GST line for the lower copy. A value of "0" is skipped here too.
                    if (gstno != "" && gstno != "0")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("GSTIN : " + gstno, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    // The lower body repeats the upper body at fixed y values about 576 greater,
                    // for example 119 becomes 694 and 140 becomes 716. The offset is not exactly
                    // constant, as 374 becomes 950 and 470 becomes 1040.
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                        new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 694));
                    e.Graphics.DrawString("AgentName : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 716));
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(140, 716));
                    e.Graphics.DrawString("ReferenceNo : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 716));
                    e.Graphics.DrawString(this.label12.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(688, 716));
                    e.Graphics.DrawString("Address : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 742));
                    e.Graphics.DrawString(this.agentadd, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(118, 742));
                    e.Graphics.DrawString("Date : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 742));
                    // The date text is parsed again for this copy, so an unparseable value would
                    // already have stopped the page at the upper copy.
                    e.Graphics.DrawString(Convert.ToDateTime(this.dateTimePicker1.Text).ToString("dd-MM-yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(637, 742));
                    e.Graphics.DrawString("" + this.city, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 764));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                       new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 796));
                    e.Graphics.DrawString("Consignor  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 821));
                    // The lower copy's Consignor column also repeats the agent name, on the value
                    // row at 871.
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 871));
                    e.Graphics.DrawString("InvoiceNo  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(300, 821));
                    e.Graphics.DrawString(this.Invoice_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(300, 871));
                    e.Graphics.DrawString("BillAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(407, 821));
                    e.Graphics.DrawString(this.BillAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(417, 871));
                    e.Graphics.DrawString("ReturnAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(510, 821));
                    e.Graphics.DrawString(this.ReturnAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(530, 871));
                    e.Graphics.DrawString("Cash  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(630, 821));
                    // The value row at 871 sits between dividers at 844 and 901, mirroring 295
                    // between 268 and 325 in the upper copy.
                    e.Graphics.DrawString(this.Amount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(630, 871));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 844));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 901));
                    // As in the upper cash copy, the remarks area holds only the Reference line,
                    // at 950.
                    e.Graphics.DrawString("Remarks", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 924));
                    e.Graphics.DrawString("Reference : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 950));
                    e.Graphics.DrawString(this.Reference_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(130, 950));

                    // The lower copy's signature captions sit at 1040, the lowest point drawn on
                    // the page.
                    e.Graphics.DrawString("Cash Received By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(400, 1040));
                    e.Graphics.DrawString("Payment Made By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(600, 1040));
                    #endregion
                }
                else
                {
                    #region
                    // In the cheque layout the lower copy's shop name advances xpos by 40, to 580,
                    // before drawing. Following lines step from there: 607 for the address line,
                    // then 624, 641, 658, 675.
                    if (this.shopname != "")
                    {
                        Font fontName = new Font("Cambria", 16, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(this.shopname, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(this.shopname, new Font("Cambria", 16, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2,xpos = xpos+40));
                    }
                    // Door-number and address selection for the lower cheque copy. It uses the
                    // same else-if rule as the upper one, so at most one line prints.
                    if (doorno != "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno + ", " + address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno + ", " + address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 27));
                    }
                    else if (doorno != "" && address == "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(doorno, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(doorno, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 27));
                    }
                    else if (doorno == "" && address != "")
                    {
                        Font fontNames = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(address, fontNames).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(address, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 27));
                    }
                    // Area line for the lower cheque copy, 17 below whichever header line printed
                    // last.
                    if (area2 != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(area2, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(area2, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    if (place != "" || pincode != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString(place + " - " + pincode, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString(place + " - " + pincode, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    if (shopcontact != "")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("Contact :" + shopcontact, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("Contact :" + shopcontact, new Font("Calibri", 11, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    // The GST line again skips empty values and "0". With every line present it
                    // lands at 675, above the divider at 694.
                    if (gstno != "" && gstno != "0")
                    {
                        Font fontName = new Font("Calibri", 11, FontStyle.Bold);
                        float width = e.Graphics.MeasureString("GSTIN : " + gstno, fontName).Width;
                        float xPos = (e.PageSettings.PrintableArea.Width - width) / 2;
                        int dynamicX2 = Convert.ToInt16(xPos);
                        e.Graphics.DrawString("GSTIN : " + gstno, new Font("Calibri", 12, FontStyle.Bold),
                            Brushes.Black, new Point(dynamicX2, xpos = xpos + 17));
                    }
                    // The fixed body for the lower cheque copy uses the same coordinates as the
                    // lower cash copy.
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                        new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 694));
                    e.Graphics.DrawString("AgentName : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 716));
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(140, 716));
                    e.Graphics.DrawString("ReferenceNo : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 716));
                    e.Graphics.DrawString(this.label12.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(688, 716));
                    e.Graphics.DrawString("Address : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 742));
                    e.Graphics.DrawString(this.agentadd, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(118, 742));
                    e.Graphics.DrawString("Date : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(600, 742));
                    e.Graphics.DrawString(Convert.ToDateTime(this.dateTimePicker1.Text).ToString("dd-MM-yyyy"), new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(637, 742));
                    e.Graphics.DrawString("" + this.city, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 764));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------",
                       new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 796));
                    e.Graphics.DrawString("Consignor  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 821));
                    e.Graphics.DrawString(this.AgentName_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(60, 871));
                    e.Graphics.DrawString("InvoiceNo  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(300, 821));
                    e.Graphics.DrawString(this.Invoice_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(300, 871));
                    e.Graphics.DrawString("BillAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(407, 821));
                    e.Graphics.DrawString(this.BillAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(417, 871));
                    e.Graphics.DrawString("ReturnAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(510, 821));
                    e.Graphics.DrawString(this.ReturnAmount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(530, 871));
                    // The ChequeAmount heading and its value sit at x = 630 in this copy, while
                    // the upper cheque copy places them at 620.
                    e.Graphics.DrawString("ChequeAmount  ", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(630, 821));
                    e.Graphics.DrawString(this.Amount_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(630, 871));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 844));
                    e.Graphics.DrawString("-----------------------------------------------------------------------------------------------------------------------------------------------------------", new Font("Calibri", 10, FontStyle.Bold),
                        Brushes.Black, new Point(60, 901));
                    e.Graphics.DrawString("Remarks", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(60, 924));
                    // ChequeNo at 950 pushes the lower copy's Reference line down to 972, matching
                    // the 374 and 397 pair in the upper copy.
                    e.Graphics.DrawString("ChequeNo : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 950));
                    e.Graphics.DrawString(this.ChequeNo_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(131, 950));
                    e.Graphics.DrawString("Reference : ", new Font("Calibri", 10, FontStyle.Bold), Brushes.Black, new Point(60, 972));
                    e.Graphics.DrawString(this.Reference_txt.Text, new Font("Calibri", 10, FontStyle.Regular), Brushes.Black, new Point(130, 972));
                    // The signature captions close the lower cheque copy at 1040, the same row as
                    // in the lower cash copy.
                    e.Graphics.DrawString("Cheque Received By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(400, 1040));
                    e.Graphics.DrawString("Payment Made By", new Font("Calibri", 11, FontStyle.Bold), Brushes.Black, new Point(600, 1040));
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Only the exception's message is shown. The handler then returns normally, so
                // printing continues with a page that holds whatever was drawn before the failure.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
