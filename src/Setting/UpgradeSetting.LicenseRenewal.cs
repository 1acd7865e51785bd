/*
 * Renews the software licence after payment. A plan button prices the plan and shows a payment QR
 * code. timer1 then repeatedly calls update(), which watches PaymentQueueHistory for this
 * customer. On a successful entry it either turns the trial registration into a paid one or
 * extends the paid one, rewrites AMC_tbl, clears the queue and hides the form. ExpiryUpdate() then
 * copies start and end dates from the registration tables back into AMC_tbl. The fields softplan
 * and total are set by the click handler and read by update(); status is written by update() and
 * read by the closing handler.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using QRCoder;
using RFusionBackRes;

namespace SalesShop.Setting
{
    public partial class UpgradeSetting : Form
    {
        /// <summary>
        /// Called on every timer1 tick. Registration and version rows come from DataBase.con, and
        /// queue and payment tables from DataBase.con1. Nothing happens while the queue has no row
        /// for this customer, so polling simply continues. A success row or a failed row ends the
        /// polling.
        /// </summary>
        public void update()
        {
            // Only the first matching row is used, so the code assumes a single TextileShop
            // registration on this machine.
            string sqlexpiry = "Select * from TrailUserRegistration_tbl where software='TextileShop' ";
            SqlCommand cmdsqlexpiry = new SqlCommand(sqlexpiry, DataBase.con);
            SqlDataReader drcmdsqlexpiry = cmdsqlexpiry.ExecuteReader();
            if (drcmdsqlexpiry.Read())
            {
                string trailid = drcmdsqlexpiry["trailid"].ToString();
                string fullname = drcmdsqlexpiry["fullname"].ToString();
                string businessname = drcmdsqlexpiry["businessname"].ToString();
                string phoneno = drcmdsqlexpiry["phoneno"].ToString();
                string address = drcmdsqlexpiry["address"].ToString();
                string trailserialno = drcmdsqlexpiry["trailid"].ToString();
                string district = drcmdsqlexpiry["district"].ToString();
                string city = drcmdsqlexpiry["city"].ToString();
                string businessgstno = drcmdsqlexpiry["businessgstno"].ToString();
                // The plan stored in the new registration row comes from the softplan field set by
                // the button click. The renewal length further down comes instead from the
                // softplan column of the queue row.
                string softwareplan = softplan;
                string todatedt = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                string software = drcmdsqlexpiry["software"].ToString();
                string macid = drcmdsqlexpiry["macid"].ToString();
                string installdate = drcmdsqlexpiry["installdate"].ToString();
                string trailstatus = drcmdsqlexpiry["trailstatus"].ToString();
                string Affiliateid = drcmdsqlexpiry["affiliateid"].ToString();
                string version = "";

                // Only the first row's version is kept; if the table is empty, an empty string is
                // stored in the new registration.
                string sqlversion = "select * from SoftwareVersion_tbl ";
                SqlCommand cmdsqlversion = new SqlCommand(sqlversion, DataBase.con);
                SqlDataReader drcmdsqlversion = cmdsqlversion.ExecuteReader();
                if (drcmdsqlversion.Read())
                {
                    version = drcmdsqlversion["version"].ToString();
                }

                // The queue is matched on the customer id and on the current trailstatus. A row
                // queued before the status changed from Trail to Payment therefore no longer
                // matches. Newest first, so the latest success wins.
                string sqlPaymentdetails = "Select * from PaymentQueueHistory where PaymentStatus='Success' and cusid=@cusid and status = @status order by id desc ";
                SqlCommand cmdsqlPaymentdetails = new SqlCommand(sqlPaymentdetails, DataBase.con1);
                cmdsqlPaymentdetails.Parameters.AddWithValue("@cusid", trailid);
                cmdsqlPaymentdetails.Parameters.AddWithValue("@status", trailstatus);
                SqlDataReader drcmdsqlPaymentdetails = cmdsqlPaymentdetails.ExecuteReader();
                if (drcmdsqlPaymentdetails.Read())
                {

                    string SoftwarePlan = drcmdsqlPaymentdetails["softplan"].ToString();
                    string Expirydt = "";
                    // The current expiry is read from the first AMC_tbl row. Convert.ToDateTime
                    // below throws if that row is missing and Expirydt stays empty.
                    string amcexpirysql = "Select * from AMC_tbl  ";
                    SqlCommand amcexpirycmd = new SqlCommand(amcexpirysql, DataBase.con);
                    SqlDataReader amcexpirydr = amcexpirycmd.ExecuteReader();
                    if (amcexpirydr.Read())
                    {
                        Expirydt = amcexpirydr["expirydt"].ToString();
                    }

                    string serdt_ = Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd");
                    string sertodt = serdt_;


                    string expdt_ = Convert.ToDateTime(Expirydt).ToString("yyyy/MM/dd");
                    string expdt = expdt_;

                    // Both dates go through dd/MM/yyyy and back, which drops the time of day. As a
                    // result, the comparison below works on calendar days only.
                    string serdt1_ = Convert.ToDateTime(DateTime.Now).ToString("dd/MM/yyyy");
                    DateTime serdt1 = DateTime.ParseExact(serdt1_, "dd/MM/yyyy", null);


                    string expdt1_ = Convert.ToDateTime(Expirydt).ToString("dd/MM/yyyy");
                    DateTime expdt1 = DateTime.ParseExact(expdt1_, "dd/MM/yyyy", null);
                    string todatedtsub = "";


                    // The renewal starts from whichever is later, today or the current expiry.
                    // Expired: base is today. Still valid with, for example, 10 days left: base is
                    // the expiry, so a Gold renewal ends 190 days from today and no paid days are
                    // lost.
                    if (serdt1 > expdt1)
                    {
                        DateTime dateValue1 = DateTime.ParseExact(sertodt, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                        todatedtsub = Convert.ToDateTime(dateValue1).ToString("yyyy/MM/dd");
                    }
                    else
                    {
                        DateTime dateValue2 = DateTime.ParseExact(expdt, "yyyy/MM/dd", CultureInfo.InvariantCulture);
                        todatedtsub = Convert.ToDateTime(dateValue2).ToString("yyyy/MM/dd");
                    }

                    DateTime todateformat = DateTime.ParseExact(todatedtsub, "yyyy/MM/dd", CultureInfo.InvariantCulture);


                    string Endate = "";

                    // Plan lengths in days: Silver 30, Gold 180, Diamond 365, Platinum 1; Platinum
                    // is marked Lifetime below. Any other plan name leaves Endate empty. Endate
                    // holds DateTime.ToString() text in the current culture's format.
                    if (SoftwarePlan == "Silver")
                    {
                        Endate = todateformat.AddDays(30).ToString();
                    }
                    else if (SoftwarePlan == "Gold")
                    {
                        Endate = todateformat.AddDays(180).ToString();
                    }
                    else if (SoftwarePlan == "Diamond")
                    {
                        Endate = todateformat.AddDays(365).ToString();
                    }
                    else if (SoftwarePlan == "Platinum")
                    {
                        Endate = todateformat.AddDays(1).ToString();
                    }



                    // A customer still on trial gets a new paid registration with a fresh serial
                    // number. Anyone else already has one, which is updated in place.
                    if (trailstatus == "Trail")
                    {
                        string serialno = "";
                        //SERIAL NO COME IN CUSTOMER ID
                        string sql = "select top 1 serialno from PaymentRegID_tbl order by id desc";
                        // The next serial number is the last one in PaymentRegID_tbl plus one, for
                        // example 1045 gives 1046. With an empty table serialno stays empty, and a
                        // non-numeric value makes Convert.ToInt32 throw.
                        SqlCommand cmd = new SqlCommand(sql, DataBase.con1);
                        SqlDataReader dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            string keyCode = dr["serialno"].ToString();
                            int incStr = Convert.ToInt32(keyCode);
                            serialno = (incStr + 1).ToString();
                        }

                        string statusupdate = "Payment";
                        //INSERT TO PAYMENT REGISTRATION TABLE
                        var result = "insert into PaymentUserRegistration_tbl values(@serialno,@trailid,@regdate,@fullname,@businessname,@phoneno,@address,@trailserialno,@district,@city,@businessgstno,@softwareplan,@startdate,@enddate,@software,'Active',@macid,@amount,'0',@totalamount,@installdate,@createdon,@affiliateid,@version)";
                        // The insert lists values by position, so their order must match the
                        // column order of PaymentUserRegistration_tbl. The status is fixed as
                        // 'Active' and the user count as '0'.
                        SqlCommand sqlcmd = new SqlCommand(result, DataBase.con1);
                        sqlcmd.Parameters.AddWithValue("@serialno", serialno);
                        sqlcmd.Parameters.AddWithValue("@trailid", trailid);
                        sqlcmd.Parameters.AddWithValue("@regdate", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                        sqlcmd.Parameters.AddWithValue("@fullname", fullname);
                        sqlcmd.Parameters.AddWithValue("@businessname", businessname);
                        sqlcmd.Parameters.AddWithValue("@phoneno", phoneno);
                        sqlcmd.Parameters.AddWithValue("@address", address);
                        sqlcmd.Parameters.AddWithValue("@trailserialno", trailserialno);
                        sqlcmd.Parameters.AddWithValue("@district", district);
                        sqlcmd.Parameters.AddWithValue("@city", city);
                        sqlcmd.Parameters.AddWithValue("@businessgstno", businessgstno);
                        sqlcmd.Parameters.AddWithValue("@softwareplan", softwareplan);
                        sqlcmd.Parameters.AddWithValue("@startdate", Convert.ToDateTime(todatedt).ToString("yyyy/MM/dd"));
                        sqlcmd.Parameters.AddWithValue("@enddate", Convert.ToDateTime(Endate).ToString("yyyy/MM/dd"));
                        sqlcmd.Parameters.AddWithValue("@software", software);
                        sqlcmd.Parameters.AddWithValue("@macid", macid);
                        sqlcmd.Parameters.AddWithValue("@amount", total);
                        sqlcmd.Parameters.AddWithValue("@totalamount", total);
                        sqlcmd.Parameters.AddWithValue("@installdate", Convert.ToDateTime(installdate).ToString("yyyy/MM/dd"));
                        sqlcmd.Parameters.AddWithValue("@createdon", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd hh:mm:ss tt"));
                        sqlcmd.Parameters.AddWithValue("@affiliateid", Affiliateid);
                        sqlcmd.Parameters.AddWithValue("@version", version);
                        sqlcmd.ExecuteNonQuery();

                        //UPDATE TRAIL_TABLE
                        string trailupdate = "update TrailUserRegistration_tbl set trailstatus='Payment' where trailid=@trailid";
                        // The same status change is written through DataBase.con1 here and through
                        // DataBase.con just below, so the trial record on both connections reads
                        // Payment.
                        SqlCommand trailcmd = new SqlCommand(trailupdate, DataBase.con1);
                        trailcmd.Parameters.AddWithValue("@trailid", trailid);
                        trailcmd.ExecuteNonQuery();


                        string Amcupdate = "Update TrailUserRegistration_tbl set trailstatus='Payment'  where trailid=@trailid";
                        SqlCommand amccmd = new SqlCommand(Amcupdate, DataBase.con);
                        amccmd.Parameters.AddWithValue("@trailid", trailid);
                        amccmd.ExecuteNonQuery();

                        // statusupdate is local to this branch. The status field keeps its
                        // previous value here, which decides whether the login form opens after
                        // the message.
                        if (SoftwarePlan == "Platinum")
                        {
                            statusupdate = "Lifetime";
                        }
                        else
                        {
                            statusupdate = "Payment";
                        }

                        //UPDATE AMC_TABLE
                        string Amc = "Update AMC_tbl set serialno = @serialno, dt=@dt, expirydt=@expirydt, status=@status where serialno = @trailid";
                        // The AMC row is found by the old trial id and re-keyed to the new serial
                        // number. ExpiryUpdate later finds it under that serial number in the
                        // cusid column.
                        SqlCommand Amccmdnew = new SqlCommand(Amc, DataBase.con);
                        Amccmdnew.Parameters.AddWithValue("@serialno", serialno);
                        Amccmdnew.Parameters.AddWithValue("@dt", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                        Amccmdnew.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(Endate).ToString("yyyy/MM/dd"));
                        Amccmdnew.Parameters.AddWithValue("@status", statusupdate);
                        Amccmdnew.Parameters.AddWithValue("@trailid", trailid);
                        Amccmdnew.ExecuteNonQuery();

                        //UPDATE PAYMENT REGID TABLE
                        string id = "insert into PaymentRegID_tbl values(@serialno)";
                        // Recording the serial last makes it the base for the next customer's
                        // number. If an earlier statement throws, nothing is recorded.
                        SqlCommand idcmd = new SqlCommand(id, DataBase.con1);
                        idcmd.Parameters.AddWithValue("@serialno", serialno);
                        idcmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The existing paid registration is matched by trial id. It gets today as
                        // start date, the computed end date, and the plan and amount chosen on
                        // this form.
                        string paymentupdate = "update PaymentUserRegistration_tbl set startdate=@startdate,enddate=@enddate,planname=@planname, amount=@amount,noofusers=0,totalamount=@totalamount,status='Active' where  trailid = @trailid   ";
                        SqlCommand paymentcmd = new SqlCommand(paymentupdate, DataBase.con1);
                        paymentcmd.Parameters.AddWithValue("@startdate", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                        paymentcmd.Parameters.AddWithValue("@enddate", Convert.ToDateTime(Endate).ToString("yyyy/MM/dd"));
                        paymentcmd.Parameters.AddWithValue("@planname", softplan);
                        paymentcmd.Parameters.AddWithValue("@amount", total);
                        paymentcmd.Parameters.AddWithValue("@totalamount", total);
                        paymentcmd.Parameters.AddWithValue("@trailid", trailid);
                        paymentcmd.ExecuteNonQuery();
                        // This writes the status field, so in this branch the Expiry check after
                        // the message is always false.
                        if (SoftwarePlan == "Platinum")
                        {
                            status = "Lifetime";
                        }
                        else
                        {
                            status = "Payment";
                        }
                        // This statement has no WHERE clause, so every AMC_tbl row is updated. The
                        // expiry is passed as raw Endate text, not reformatted to yyyy/MM/dd as in
                        // the trial branch.
                        string amcupdate = "Update AMC_tbl set dt=@dt, expirydt=@expirydt,status=@status ";
                        SqlCommand amccmd = new SqlCommand(amcupdate, DataBase.con);
                        amccmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(DateTime.Now).ToString("yyyy/MM/dd"));
                        amccmd.Parameters.AddWithValue("@expirydt", Endate);
                        amccmd.Parameters.AddWithValue("@status", status);
                        amccmd.ExecuteNonQuery();

                    }
                    //DELETE THE PAYMENT QUEUE HISTORY
                    string sqlpaymentqueuedelete = "Delete from PaymentQueueHistory where cusid=@cusid and status = @status ";
                    // All queue rows for this customer and status are removed, so the next tick
                    // cannot apply the same payment again.
                    SqlCommand cmdsqlpaymentdelete = new SqlCommand(sqlpaymentqueuedelete, DataBase.con1);
                    cmdsqlpaymentdelete.Parameters.AddWithValue("@cusid", trailid);
                    cmdsqlpaymentdelete.Parameters.AddWithValue("@status", trailstatus);
                    cmdsqlpaymentdelete.ExecuteNonQuery();
                    // ExpiryUpdate runs after the registration tables are written, so it copies
                    // the new dates into AMC_tbl. The timer is stopped before the modal message
                    // box, so no tick calls update() while it is open.
                    ExpiryUpdate();
                    timer1.Stop();

                    MessageBox.Show("Your Payment is Success.. App will restart now..", "Information..!!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The login form opens only when the status field still holds Expiry.
                    if (status == "Expiry")
                    {
                        LoginFrm LF = new LoginFrm();
                        LF.Show();
                    }


                    // The form is hidden, not closed, so UpgradeSetting_FormClosing does not run
                    // here.
                    this.Hide();
                }
                else
                {
                    //CHECK IF SAME CUSTOMER ID WITH PAYING STATUS EXISTS ?
                    string paymentcheck = "Select * from PaymentQueueHistory where  cusid=@cusid and status = @status and PaymentStatus!= 'Success' order by id desc ";
                    // Without a success row, any other queue row for this customer is treated as a
                    // failed payment. If no row exists at all, the payment is still pending and
                    // the next tick checks again.
                    SqlCommand paymentcheckcmd = new SqlCommand(paymentcheck, DataBase.con1);
                    paymentcheckcmd.Parameters.AddWithValue("@cusid", trailid);
                    paymentcheckcmd.Parameters.AddWithValue("@status", trailstatus);
                    SqlDataReader paymentcheckdr = paymentcheckcmd.ExecuteReader();
                    // On failure the local dates are resynced and the queue is cleared before the
                    // application exits, so a later start does not see the failed attempt again.
                    if (paymentcheckdr.Read())
                    {
                        ExpiryUpdate();
                        string sqlpaymentqueuedelete = "Delete from PaymentQueueHistory where cusid=@cusid and status = @status  ";
                        SqlCommand cmdsqlpaymentdelete = new SqlCommand(sqlpaymentqueuedelete, DataBase.con1);
                        cmdsqlpaymentdelete.Parameters.AddWithValue("@cusid", trailid);
                        cmdsqlpaymentdelete.Parameters.AddWithValue("@status", trailstatus);
                        cmdsqlpaymentdelete.ExecuteNonQuery();
                        timer1.Stop();
                        pwvf.Close();
                        MessageBox.Show("Your Payment is Failed..", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // The whole application ends here, whatever state the rest of the program
                        // is in.
                        Application.Exit();
                    }
                    else
                    {

                    }
                }

            }
        }

        /// <summary>
        /// Makes AMC_tbl agree with the registration tables on DataBase.con1. Only the dates,
        /// status and serial number of the first AMC row are rewritten, and only when its expiry
        /// text differs from the registration's end date. Every exception is swallowed, so a failed
        /// sync leaves AMC_tbl as it was and tells nobody.
        /// </summary>
        public void ExpiryUpdate()
        {
            bool IsInternetAvailable;

            // GetIsNetworkAvailable only reports that some network interface is up; it does not
            // prove the database server can be reached. A failed connection ends up in the empty
            // catch.
            IsInternetAvailable = NetworkInterface.GetIsNetworkAvailable();

            if (IsInternetAvailable == true)
            {
                try
                {
                    string serialno = "";
                    string macid = "";
                    string status = "";
                    string sqlexpiry = "";
                    string expirydt = "";
                    string startDate = "";
                    string EDate = "";

                    // Only the first AMC row is read. Its serialno is the trial id while on trial
                    // and the customer id after payment, which picks the lookup below.
                    sqlexpiry = "SELECT * FROM AMC_tbl ";
                    SqlCommand cmdsqlexpiry = new SqlCommand(sqlexpiry, DataBase.con);
                    SqlDataReader drcmdsqlexpiry = cmdsqlexpiry.ExecuteReader();
                    if (drcmdsqlexpiry.Read())
                    {
                        serialno = drcmdsqlexpiry["serialno"].ToString();
                        expirydt = drcmdsqlexpiry["expirydt"].ToString();
                        status = drcmdsqlexpiry["status"].ToString();
                        macid = drcmdsqlexpiry["macid"].ToString();
                        // A row still marked Trail is first matched against an active trial
                        // registration with the same id and machine id.
                        if (status == "Trail")
                        {
                            string sqlexpirytrail = "SELECT * FROM TrailUserRegistration_tbl WHERE trailid =@serialno and macid=@macid and software='TextileShop' and trailstatus = 'Trail'";
                            SqlCommand cmdsqlexpirytrail = new SqlCommand(sqlexpirytrail, DataBase.con1);
                            cmdsqlexpirytrail.Parameters.AddWithValue("@serialno", serialno);
                            cmdsqlexpirytrail.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader drcmdsqlexpirytrail = cmdsqlexpirytrail.ExecuteReader();
                            if (drcmdsqlexpirytrail.Read())
                            {
                                startDate = drcmdsqlexpirytrail["tarilstartdate"].ToString();
                                EDate = drcmdsqlexpirytrail["trailenddate"].ToString();
                                // The dates are compared as text. Any difference, including a
                                // different date format for the same day, triggers a rewrite in
                                // yyyy-MM-dd.
                                if (expirydt != EDate)
                                {
                                    string sql = "update Amc_tbl set dt= @dt,expirydt=@expirydt,status='Trail' WHERE serialno =@serialno and macid=@macid  ";
                                    SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                                    cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(startDate).ToString("yyyy-MM-dd"));
                                    cmd.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(EDate).ToString("yyyy-MM-dd"));
                                    cmd.Parameters.AddWithValue("@serialno", serialno);
                                    cmd.Parameters.AddWithValue("@macid", macid);
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            else
                            {
                                // No active trial was found, so the trial has turned into a paid
                                // registration. That registration is found by its trailid column.
                                string sqlexpirypay = "SELECT * FROM PaymentUserRegistration_tbl WHERE trailid =@serialno and macid=@macid and software='TextileShop'  ";
                                SqlCommand cmdsqlexpirypay = new SqlCommand(sqlexpirypay, DataBase.con1);
                                cmdsqlexpirypay.Parameters.AddWithValue("@serialno", serialno);
                                cmdsqlexpirypay.Parameters.AddWithValue("@macid", macid);
                                SqlDataReader drcmdsqlexpirypay = cmdsqlexpirypay.ExecuteReader();
                                if (drcmdsqlexpirypay.Read())
                                {
                                    startDate = drcmdsqlexpirypay["startdate"].ToString();
                                    EDate = drcmdsqlexpirypay["enddate"].ToString();
                                    string cusid = drcmdsqlexpirypay["cusid"].ToString();
                                    if (expirydt != EDate)
                                    {
                                        // The AMC row is re-keyed from the trial id to the
                                        // customer id and marked Payment. Later calls then take
                                        // the paid branch below.
                                        string sqlpaypayment = "update Amc_tbl set serialno = @cusid, dt= @dt,expirydt=@expirydt,status='Payment' WHERE serialno =@serialno and macid=@macid  ";
                                        SqlCommand cmdpaypayment = new SqlCommand(sqlpaypayment, DataBase.con);
                                        cmdpaypayment.Parameters.AddWithValue("@cusid", cusid);
                                        cmdpaypayment.Parameters.AddWithValue("@dt", Convert.ToDateTime(startDate).ToString("yyyy-MM-dd"));
                                        cmdpaypayment.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(EDate).ToString("yyyy-MM-dd"));
                                        cmdpaypayment.Parameters.AddWithValue("@serialno", serialno);
                                        cmdpaypayment.Parameters.AddWithValue("@macid", macid);
                                        cmdpaypayment.ExecuteNonQuery();
                                    }
                                }
                            }

                        }
                        else
                        {
                            // For rows not marked Trail, serialno already holds the customer id,
                            // so the lookup uses the cusid column.
                            string sqlexpirypay = "SELECT * FROM PaymentUserRegistration_tbl WHERE cusid =@serialno and macid=@macid and software='TextileShop' ";
                            SqlCommand cmdsqlexpirypay = new SqlCommand(sqlexpirypay, DataBase.con1);
                            cmdsqlexpirypay.Parameters.AddWithValue("@serialno", serialno);
                            cmdsqlexpirypay.Parameters.AddWithValue("@macid", macid);
                            SqlDataReader drcmdsqlexpirypay = cmdsqlexpirypay.ExecuteReader();
                            if (drcmdsqlexpirypay.Read())
                            {
                                startDate = drcmdsqlexpirypay["startdate"].ToString();
                                EDate = drcmdsqlexpirypay["enddate"].ToString();

                            }
                            // If no payment registration was found, startDate and EDate stay
                            // empty. The comparison is then true and Convert.ToDateTime on an
                            // empty string throws, which ends in the empty catch.
                            if (expirydt != EDate)
                            {
                                string sql = "update Amc_tbl set dt= @dt, expirydt=@expirydt WHERE serialno =@serialno and macid=@macid  ";
                                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                                cmd.Parameters.AddWithValue("@dt", Convert.ToDateTime(startDate).ToString("yyyy-MM-dd"));
                                cmd.Parameters.AddWithValue("@expirydt", Convert.ToDateTime(EDate).ToString("yyyy-MM-dd"));
                                cmd.Parameters.AddWithValue("@serialno", serialno);
                                cmd.Parameters.AddWithValue("@macid", macid);
                                cmd.ExecuteNonQuery();
                            }
                        }


                    }
                    else
                    {

                    }
                }
                catch (Exception)
                {
                }

            }
            else
            {

            }
        }

        /// <summary>
        /// Polls for the payment result. update() stops the timer once a success or failure row has
        /// been handled.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            update();

        }

        /// <summary>
        /// When the licence has expired, closing this form ends the whole application rather than
        /// returning to the form that opened it.
        /// </summary>
        private void UpgradeSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (status == "Expiry")
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Prices the Platinum plan and shows a payment QR code. It sets the softplan and total
        /// fields that update() later writes into the registration. Nothing happens unless
        /// PlatinumStatus is Active, and any conversion error is shown as a message.
        /// </summary>
        private void Platinum_btn_Click(object sender, EventArgs e)
        {
            try
            {
                bool IsInternetAvailable;

                IsInternetAvailable = NetworkInterface.GetIsNetworkAvailable();

                if (IsInternetAvailable == true)
                {
                    if (PlatinumStatus == "Active")
                    {
                        // An empty user box counts as zero extra users.
                        if (PlatinumUser_Combo.Text == "")
                        {
                            PlatinumUser_Combo.Text = "0";
                        }
                        softplan = "Platinum";
                        string amt = Platinumamt_lbl.Text;
                        string users = PlatinumUser_Combo.Text;
                        total = 0;
                        // The base amount covers one user and each extra user adds another base
                        // amount. For example, 1000 with 2 extra users gives 1000 × 3 = 3000.
                        // Convert.ToDecimal uses the current culture and throws on non-numeric
                        // label text.
                        total = Convert.ToDecimal(amt) * (Convert.ToDecimal(users) + 1);
                        FinalAmount_lbl.Text = total.ToString();

                        QRCodeGenerator qrGenerator = new QRCodeGenerator();
                        // The QR code encodes a UPI payment link with payee, name, amount and
                        // note. The note is wrapped in single quotes and the link is not
                        // URL-encoded. Error correction level Q lets the code still scan when
                        // partly damaged.
                        QRCodeData qrCodeData = qrGenerator.CreateQrCode("upi://pay?pa=" + UPI + "&pn=" + MerchantName + "&am=" + total.ToString() + "&tn='" + TranNote + "' ", QRCodeGenerator.ECCLevel.Q);
                        QRCode qrCode = new QRCode(qrCodeData);
                        // GetGraphic(3) draws each QR module as 3 by 3 pixels.
                        pictureBox1.Image = qrCode.GetGraphic(3);
                        Paybtn();
                        QR_panel.Visible = true;
                        // The QR panel is shown and the Login button enabled only after the amount
                        // and code are ready.
                        Login_btn.Enabled = true;
                    }
                }
                else
                {
                    MessageBox.Show("Kindly check your internet connection...", "Warning..!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Standard form disposal: designer components are released only when disposing explicitly,
        /// then the base Form cleans up its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
