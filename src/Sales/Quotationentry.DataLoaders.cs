/*
 * Loads the quotation form's settings and lookup data from SQL Server into its fields and
 * controls, all over the shared connection DataBase.con. Each loader runs one or more SELECT
 * statements and, except for the product lists, copies only the first returned row, as strings or
 * short integers. Some loaders catch any exception and show its message. Number, BillYear,
 * Numberafterinsert and shopinfo have no handler, so their errors reach the caller. In shopinfo
 * the printer query must run before the print adjustment query, because its result picks the
 * adjustment row.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace SalesShop.Sales
{
    public partial class Quotationentry : Form
    {
        public object HttpUtility { get; private set; }

        /// <summary>
        /// Takes the first GstDetails_tbl row named 'Quotation'. If no row matches, gstmethod and
        /// status keep their earlier values.
        /// </summary>
        private void gststatus()
        {
            try
            {
                string qr = "select * from GstDetails_tbl where name='Quotation' ";


                SqlCommand sq = new SqlCommand(qr, DataBase.con);


                SqlDataReader rdr = sq.ExecuteReader();

                if (rdr.Read())
                {
                    gstmethod = rdr["gst"].ToString();
                    status = rdr["status"].ToString();
                    // A NonGst status overrides the gst column, so gstmethod holds "NonGst" and
                    // later code can test a single field for both cases.
                    if (status == "NonGst")
                    {
                        gstmethod = status;
                    }

                }

            }
            catch
            (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }



        /// <summary>
        /// Copies bank and UPI payee details from the first BankDetails_tbl row. An empty table
        /// leaves these fields unchanged, and errors are only shown.
        /// </summary>
        private void BankDetails()
        {
            try
            {
                string qryy = "select * from BankDetails_tbl ";

                SqlCommand cmdd = new SqlCommand(qryy, DataBase.con);

                SqlDataReader rdrr = cmdd.ExecuteReader();

                if (rdrr.Read())
                {

                    BankName = rdrr["bankname"].ToString();
                    AccNo = rdrr["accno"].ToString();
                    IFSCCode = rdrr["ifsccode"].ToString();
                    UPI = rdrr["upilink"].ToString();
                    MerchantName = rdrr["accholdername"].ToString();

                }
            }
            catch
    (Exception es)

            {
                MessageBox.Show(es.Message);
            }

        }




        /// <summary>
        /// Runs three separate lookups in order: technology partner, customer name, and the terms
        /// text. If one query throws, the remaining lookups are skipped and the message is shown.
        /// </summary>
        private void gststatus1()
        {
            try
            {
                string qr = "select * from Default_tbl where type='TechnologyPartner' ";

                SqlCommand sq = new SqlCommand(qr, DataBase.con);


                SqlDataReader rdr = sq.ExecuteReader();

                if (rdr.Read())
                {
                    techpartner = rdr["status"].ToString();

                }

                string qry = "select * from Default_tbl where type='CustomerName' ";

                SqlCommand cmd = new SqlCommand(qry, DataBase.con);


                SqlDataReader rdrr = cmd.ExecuteReader();
                if (rdrr.Read())
                {
                    customername = rdrr["status"].ToString();

                }


                // The first Termsconditions_tbl row supplies both description lines.
                string qryy = "select * from Termsconditions_tbl ";

                SqlCommand cmdd = new SqlCommand(qryy, DataBase.con);

                SqlDataReader rdrrr = cmdd.ExecuteReader();

                if (rdrrr.Read())
                {

                    Description1 = rdrrr["description1"].ToString();
                    Description2 = rdrrr["description2"].ToString();

                }
            }
            catch
            (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        private void productname()
        {
            try
            {
                // Clearing first stops repeated calls from adding duplicate entries. The names
                // then come back sorted alphabetically.
                Product_txt.Items.Clear();

                string qry = "select*from ProductName_tbl order by prodname asc";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);


                SqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    Product_txt.Items.Add(rdr["prodname"]);
                }



            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Shows the next quotation number as the highest stored serialno plus one, so 41 gives 42.
        /// An empty table leaves SerialNo_txt blank. Nothing is inserted, so the number is only
        /// displayed.
        /// </summary>
        private void Number()
        {
            SerialNo_txt.Text = "";

            string qry = "select top 1 serialno from QuotationSerial_tbl order by serialno desc";

            SqlCommand cmd = new SqlCommand(qry, DataBase.con);

            SqlDataReader rdr = cmd.ExecuteReader();

            if (rdr.Read())
            {
                string sno = rdr["serialno"].ToString();
                // A stored value that is not numeric makes Convert.ToInt32 throw, and with no
                // handler here the exception reaches the caller.
                int serialstate = Convert.ToInt32(sno);
                int sstate = serialstate + 1;
                SerialNo_txt.Text = sstate.ToString();
            }

            rdr.Close();
            rdr.Dispose();
        }

        /// <summary>
        /// Sets billyear from the first BilllYearSetting_tbl row. With no row, billyear keeps its
        /// earlier value.
        /// </summary>
        private void BillYear()
        {
            string qry = "select * from BilllYearSetting_tbl";

            SqlCommand cmd = new SqlCommand(qry, DataBase.con);

            SqlDataReader rdr = cmd.ExecuteReader();

            if (rdr.Read())
            {
                billyear = rdr["year"].ToString();
            }
        }

        /// <summary>
        /// Reads the highest serialno from SalesSerial_tbl and inserts that value plus one, so 100
        /// inserts 101. SerialNo_txt is cleared but not refilled. An empty table inserts nothing.
        /// </summary>
        private void Numberafterinsert()
        {
            SerialNo_txt.Text = "";

            string qry = "select top 1 serialno from SalesSerial_tbl order by serialno desc";

            SqlCommand cmd = new SqlCommand(qry, DataBase.con);

            SqlDataReader rdr = cmd.ExecuteReader();

            if (rdr.Read())
            {
                string sno = rdr["serialno"].ToString();
                int serialstate = Convert.ToInt32(sno);
                int sstate = serialstate + 1;
                // The reader is closed before the insert because a SqlConnection without MARS
                // cannot run another command while a reader is open on it.
                rdr.Close();
                rdr.Dispose();

                string ins = "insert into SalesSerial_tbl values(@serialno)";
                SqlCommand inscmd = new SqlCommand(ins, DataBase.con);
                inscmd.Parameters.AddWithValue("@serialno", sstate);
                inscmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Fills the same combo as productname, but from ProductInfo_tbl and without sorting, so
        /// whichever loader ran last decides the list.
        /// </summary>
        private void itemcombo()
        {
            try
            {
                Product_txt.Items.Clear();

                string qry = "select*from ProductInfo_tbl";
                SqlCommand cmd = new SqlCommand(qry, DataBase.con);

                SqlDataReader rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    Product_txt.Items.Add(rdr["prodname"]);
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message);
            }
        }

        /// <summary>
        /// Gathers everything the printout needs: shop header text, the printer and paper size for
        /// quotations, the horizontal offsets of each header line, and the QR code flags.
        /// </summary>
        private void shopinfo()
        {
            string qry = "select * from PrintInfo_tbl ";
            SqlCommand cmd = new SqlCommand(qry, DataBase.con);
            SqlDataReader rdr = cmd.ExecuteReader();

            if (rdr.Read())
            {
                shopname = rdr["shopname"].ToString();
                doorno = rdr["doorno"].ToString();
                address = rdr["area"].ToString();
                area2 = rdr["area2"].ToString();
                gstno = rdr["gstno"].ToString();
                pincode = rdr["pincode"].ToString();
                shopcontact = rdr["contact"].ToString();
                place = rdr["city"].ToString();
            }

            // The size column of the printer row becomes printstatus, which chooses the adjustment
            // row queried next.
            string qr = "select * from KitchenPrinter_tbl where type='Quotation' ";
            SqlCommand sq = new SqlCommand(qr, DataBase.con);
            SqlDataReader rdrr = sq.ExecuteReader();

            if (rdrr.Read())
            {
                printstatus = rdrr["size"].ToString();
                salesprinter = rdrr["printer"].ToString();
            }

            string qryy = "select * from PrintAdjustment_tbl where status = @status ";
            SqlCommand cmdd = new SqlCommand(qryy, DataBase.con);
            // An empty string stands in for null, because AddWithValue with a null value leaves
            // the parameter unsupplied and the query fails.
            cmdd.Parameters.AddWithValue("@status", printstatus ?? string.Empty);
            SqlDataReader rdrrr = cmdd.ExecuteReader();

            if (rdrrr.Read())
            {
                string shopx = rdrrr["shopxaxis"].ToString();
                string areax = rdrrr["areaxaxis"].ToString();
                string area2x = rdrrr["area2xaxis"].ToString();
                string cityx = rdrrr["cityxaxis"].ToString();
                string contactx = rdrrr["contactxaxis"].ToString();
                string gstx = rdrrr["gstxaxis"].ToString();
                // Convert.ToInt16 throws on an empty or non-numeric value, or on one outside
                // -32768..32767, and with no handler that aborts the rest of shopinfo.
                shopxaxis = Convert.ToInt16(shopx);
                areaxaxis = Convert.ToInt16(areax);
                area2xaxis = Convert.ToInt16(area2x);
                cityxaxis = Convert.ToInt16(cityx);
                contactxaxis = Convert.ToInt16(contactx);
                gstxaxis = Convert.ToInt16(gstx);
            }

            string qrcode = "select * from Default_tbl where type='QRCode'   ";
            SqlCommand qrcmd = new SqlCommand(qrcode, DataBase.con);
            SqlDataReader qrrdr = qrcmd.ExecuteReader();

            if (qrrdr.Read())
            {
                // Reads the third column by position, so a change in the column order of
                // Default_tbl changes what is read.
                qrstatus = qrrdr[2].ToString();
            }

            string qramt = "select * from Default_tbl where type='QRCode with Amount'   ";
            SqlCommand qramtcmd = new SqlCommand(qramt, DataBase.con);
            SqlDataReader qramtrdr = qramtcmd.ExecuteReader();

            if (qramtrdr.Read())
            {
                // The same positional read gives the flag for a QR code that includes the amount.
                qramtstatus = qramtrdr[2].ToString();
            }
        }
    }
}
