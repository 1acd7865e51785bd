/*
 * Brings the shop database up to the tables, columns and starting rows that the rest of the
 * program reads, using one fixed sequence of steps on the shared DataBase.con connection. Each
 * step first asks INFORMATION_SCHEMA.COLUMNS or a data table whether a table, column or row is
 * already there. Only when the answer is no does it run its CREATE, ALTER, INSERT or UPDATE
 * statements, so the same sequence can run on every start against both new and older databases.
 * Later steps read, alter or fill tables that earlier steps create, so the order of the blocks
 * matters.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Newtonsoft.Json;
using System.Net.Http;
using System.Diagnostics.Eventing.Reader;


namespace SalesShop
{
    /// <summary>
    /// Has no fields, so everything the class does goes through DataBase.con and the database that
    /// connection points at; the one method carries the whole upgrade.
    /// </summary>
    class Script
    {


        /// <summary>
        /// Runs every step once, top to bottom, and returns nothing: its result is the changed
        /// database. DataBase.con must already be open, because ExecuteReader and ExecuteNonQuery
        /// throw on a closed connection, and that would end the run at the very first check. No
        /// transaction is opened here, so each executed statement stands on its own and is not
        /// undone when a later one fails.
        /// </summary>
        public void Scripts()
        {

            // Any exception ends the run at that step with its message shown, and every later step
            // is skipped, including the version stamp at the end. Guarded steps that already ran are
            // skipped on the next start, and the rest are tried again.
            try
            {

                // A table counts as present when INFORMATION_SCHEMA.COLUMNS returns at least one
                // row for its name, one row per column. The filter names no schema, so a table
                // with this name in any schema of the database passes the check.
                string sql = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Brand_tbl' ";

                SqlCommand cmd = new SqlCommand(sql, DataBase.con);
                // The reader is not closed before the next command runs on the same connection,
                // and every later check follows the same pattern. The sequence therefore depends
                // on DataBase.con accepting new commands while earlier readers are still open.
                SqlDataReader reader = cmd.ExecuteReader();
                // Read() is true when the query returned a row. The empty branch therefore means
                // the table is already there and nothing is done, and only the else branch changes
                // anything. This found-or-create shape repeats for every step below.
                if (reader.Read()) { }

                else
                {
                    // IDENTITY(1,1) numbers new rows from 1 upward on its own, so inserts into
                    // this table supply only the brand text.
                    string sql1 = "CREATE TABLE Brand_tbl(id bigint IDENTITY(1,1) NOT NULL,brand nvarchar(MAX))";
                    SqlCommand cmd1 = new SqlCommand(sql1, DataBase.con);
                    cmd1.ExecuteNonQuery();
                }

                // Column checks add a column_name filter, so a row comes back only when that exact
                // column exists on that table. The brand column goes to six tables in this and the
                // next five steps. Each table has its own check, so a database that lacks brand on
                // only some of them gets exactly the missing ones.
                string sql2 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'PurchaseDetails_tbl' AND column_name = 'brand' ";
                SqlCommand cmd2 = new SqlCommand(sql2, DataBase.con);
                SqlDataReader reader2 = cmd2.ExecuteReader();
                if (reader2.Read()) { }
                else
                {
                    // ALTER TABLE ... ADD throws when the column already exists, which is why it
                    // sits behind the check. The new nvarchar(MAX) column has no default, so every
                    // existing row holds NULL in it.
                    string sql3 = "ALTER TABLE PurchaseDetails_tbl ADD brand nvarchar(MAX)";
                    SqlCommand cmd3 = new SqlCommand(sql3, DataBase.con);
                    cmd3.ExecuteNonQuery();
                }

                string sql5 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'AddStockDetails_tbl' AND column_name = 'brand' ";
                SqlCommand cmd5 = new SqlCommand(sql5, DataBase.con);
                SqlDataReader reader5 = cmd5.ExecuteReader();
                if (reader5.Read()) { }
                else
                {
                    string sql6 = "ALTER TABLE AddStockDetails_tbl ADD brand nvarchar(MAX)";
                    SqlCommand cmd6 = new SqlCommand(sql6, DataBase.con);
                    cmd6.ExecuteNonQuery();
                }

                // Sales detail rows get brand here. As with the other brand columns there is no
                // backfill, so rows written before this step keep NULL.
                string sql7 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesDetails_tbl' AND column_name = 'brand' ";
                SqlCommand cmd7 = new SqlCommand(sql7, DataBase.con);
                SqlDataReader reader7 = cmd7.ExecuteReader();
                if (reader7.Read()) { }
                else
                {
                    string sql8 = "ALTER TABLE SalesDetails_tbl ADD brand nvarchar(MAX)";
                    SqlCommand cmd8 = new SqlCommand(sql8, DataBase.con);
                    cmd8.ExecuteNonQuery();
                }

                string sql9 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StockMng_tbl' AND column_name = 'brand' ";
                SqlCommand cmd9 = new SqlCommand(sql9, DataBase.con);
                SqlDataReader reader9 = cmd9.ExecuteReader();
                if (reader9.Read()) { }
                else
                {
                    string sql10 = "ALTER TABLE StockMng_tbl ADD brand nvarchar(MAX)";
                    SqlCommand cmd10 = new SqlCommand(sql10, DataBase.con);
                    cmd10.ExecuteNonQuery();
                }

                // TempQty_tbl and FinalQty_tbl, in the next step, get brand the same way. The
                // column added later as mrpamount on these two tables is handled by a separate
                // check further down.
                string sql11 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempQty_tbl' AND column_name = 'brand' ";
                SqlCommand cmd11 = new SqlCommand(sql11, DataBase.con);
                SqlDataReader reader11 = cmd11.ExecuteReader();
                if (reader11.Read()) { }
                else
                {
                    string sql12 = "ALTER TABLE TempQty_tbl ADD brand nvarchar(MAX)";
                    SqlCommand cmd12 = new SqlCommand(sql12, DataBase.con);
                    cmd12.ExecuteNonQuery();
                }

                string sql13 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'FinalQty_tbl' AND column_name = 'brand' ";
                SqlCommand cmd13 = new SqlCommand(sql13, DataBase.con);
                SqlDataReader reader13 = cmd13.ExecuteReader();
                if (reader13.Read()) { }
                else
                {
                    string sql14 = "ALTER TABLE FinalQty_tbl ADD brand nvarchar(MAX)";
                    SqlCommand cmd14 = new SqlCommand(sql14, DataBase.con);
                    cmd14.ExecuteNonQuery();
                }

                // Adds status to purchase detail rows and then backfills it in the same block.
                string sql15 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'PurchaseDetails_tbl' AND column_name = 'status' ";
                SqlCommand cmd15 = new SqlCommand(sql15, DataBase.con);
                SqlDataReader reader15 = cmd15.ExecuteReader();
                if (reader15.Read()) { }
                else
                {
                    string sql16 = "ALTER TABLE PurchaseDetails_tbl ADD status nvarchar(MAX)";
                    SqlCommand cmd16 = new SqlCommand(sql16, DataBase.con);
                    cmd16.ExecuteNonQuery();

                    // The update has no WHERE, so every row present when the column appears gets
                    // 'Process'. The update runs only in the start that adds the column, because
                    // on every later start the check above finds status and skips the whole block.
                    // Rows inserted afterwards are not touched by this step.
                    string update = "Update  PurchaseDetails_tbl set  status='Process' ";
                    SqlCommand cmd2update = new SqlCommand(update, DataBase.con);
                    cmd2update.ExecuteNonQuery();
                }

                // Same add-then-backfill pair as the purchase step, here for stock entry detail
                // rows.
                string sql17 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'AddStockDetails_tbl' AND column_name = 'status' ";
                SqlCommand cmd17 = new SqlCommand(sql17, DataBase.con);
                SqlDataReader reader17 = cmd17.ExecuteReader();
                if (reader17.Read()) { }
                else
                {
                    string sql18 = "ALTER TABLE AddStockDetails_tbl ADD status nvarchar(MAX)";
                    SqlCommand cmd18 = new SqlCommand(sql18, DataBase.con);
                    cmd18.ExecuteNonQuery();

                        // Fills 'Process' into every stock entry row that existed when status was
                        // added.
                        string update = "Update  AddStockDetails_tbl set  status='Process' ";
                    SqlCommand cmd2update = new SqlCommand(update, DataBase.con);
                    cmd2update.ExecuteNonQuery();
                }

                // deletedstatus on StockMng_tbl follows the same pattern: it is added and then
                // filled with 'Process' in the same start, and is never refilled after that.
                string sql19 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StockMng_tbl' AND column_name = 'deletedstatus' ";
                SqlCommand cmd19 = new SqlCommand(sql19, DataBase.con);
                SqlDataReader reader19 = cmd19.ExecuteReader();
                if (reader19.Read()) { }
                else
                {
                    string sql20 = "ALTER TABLE StockMng_tbl ADD deletedstatus nvarchar(MAX)";
                    SqlCommand cmd20 = new SqlCommand(sql20, DataBase.con);
                    cmd20.ExecuteNonQuery();

                    string update = "Update  StockMng_tbl set  deletedstatus='Process' ";
                    SqlCommand cmd2update = new SqlCommand(update, DataBase.con);
                    cmd2update.ExecuteNonQuery();
                }

                // Creates the WhatsApp connection switch table when missing and gives it one
                // starting row.
                string sql21 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'WhatsappConnection_tbl' ";

                SqlCommand cmd21 = new SqlCommand(sql21, DataBase.con);
                SqlDataReader reader21 = cmd21.ExecuteReader();

                if (reader21.Read()) { }
                else
                {
                    string sql22 = "CREATE TABLE [dbo].[WhatsappConnection_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[status] [nvarchar](max) NULL) ";
                    SqlCommand cmd22 = new SqlCommand(sql22, DataBase.con);
                    cmd22.ExecuteNonQuery();


                    string status = "No";
                    // The status text is joined into the statement string. Without a column list,
                    // values() must supply one value for each non-identity column, which here is
                    // only status. The table gets exactly one row holding 'No', and only in the
                    // start that creates it.
                    string sqlen = "Insert into WhatsappConnection_tbl values('" + status + "')";
                    SqlCommand cmden = new SqlCommand(sqlen, DataBase.con);
                    cmden.ExecuteNonQuery();


                }

                // gstprint is added to GstDetails_tbl and set only for the row named 'Sales'.
                string sql23 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'GstDetails_tbl' AND column_name = 'gstprint' ";
                SqlCommand cmd23 = new SqlCommand(sql23, DataBase.con);
                SqlDataReader reader23 = cmd23.ExecuteReader();
                if (reader23.Read()) { }
                else
                {
                    string sql24 = "ALTER TABLE GstDetails_tbl ADD gstprint nvarchar(MAX)";
                    SqlCommand cmd24 = new SqlCommand(sql24, DataBase.con);
                    cmd24.ExecuteNonQuery();

                    // Only rows whose name is 'Sales' get 'True', and every other existing row
                    // keeps NULL in gstprint. The Quotation insert further down gives
                    // GstDetails_tbl four values without a column list, so it has to match the
                    // column count this table has once gstprint is added.
                    string update = "Update GstDetails_tbl set gstprint ='True' where name = 'Sales' ";
                    SqlCommand cmd2update = new SqlCommand(update, DataBase.con);
                    cmd2update.ExecuteNonQuery();

                }

                // Adds status to Barcode_tbl and sets it for all existing rows.
                string sql25 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Barcode_tbl' AND column_name = 'status' ";
                SqlCommand cmd25 = new SqlCommand(sql25, DataBase.con);
                SqlDataReader reader25 = cmd25.ExecuteReader();
                if (reader25.Read()) { }
                else
                {
                    string sql26 = "ALTER TABLE Barcode_tbl ADD status nvarchar(MAX)";
                    SqlCommand cmd26 = new SqlCommand(sql26, DataBase.con);
                    cmd26.ExecuteNonQuery();

                    // Every barcode row present at this moment starts with status 'False'. Rows
                    // added later are not touched here.
                    string update = "Update  Barcode_tbl set  status='False' ";
                    SqlCommand cmd2update = new SqlCommand(update, DataBase.con);
                    cmd2update.ExecuteNonQuery();
                }

                // affiliateid is added with no backfill, so existing registration rows hold NULL
                // in it.
                string sql27 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TrailUserRegistration_tbl' AND column_name = 'affiliateid' ";
                SqlCommand cmd27 = new SqlCommand(sql27, DataBase.con);
                SqlDataReader reader27 = cmd27.ExecuteReader();
                if (reader27.Read()) { }
                else
                {
                    string sql28 = "ALTER TABLE TrailUserRegistration_tbl ADD affiliateid nvarchar(MAX)";
                    SqlCommand cmd28 = new SqlCommand(sql28, DataBase.con);
                    cmd28.ExecuteNonQuery();
                }

                // Creates the sales print logo table empty when it is missing.
                string sql29 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPrintLogo_tbl'  ";

                SqlCommand cmd29 = new SqlCommand(sql29, DataBase.con);
                SqlDataReader reader29 = cmd29.ExecuteReader();
                if (reader29.Read()) { }
                else
                {
                    // The \r\n\t sequences are only whitespace inside the statement. The image
                    // column takes binary logo data, and the float columns take sizes and an
                    // adjustment number.
                    string sql30 = "CREATE TABLE [dbo].[SalesPrintLogo_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[Logo] [image] NULL,\r\n\t[Shopnamewithlogo] [nvarchar](max) NULL,\r\n\t[ImgHeight] [float] NULL,\r\n\t[ImgWidth] [float] NULL,\r\n\t[path] [nvarchar](max) NULL,\r\n\t[Printheightlogoadjustno] [float] NULL\r\n) ";
                    SqlCommand cmd30 = new SqlCommand(sql30, DataBase.con);
                    cmd30.ExecuteNonQuery();
                }

                // Creating Termsconditions_tbl also creates BankDetails_tbl, so the one check
                // guards both tables.
                string sql31 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Termsconditions_tbl'  ";

                SqlCommand cmd31 = new SqlCommand(sql31, DataBase.con);
                SqlDataReader reader31 = cmd31.ExecuteReader();
                if (reader31.Read()) { }
                else
                {
                    string sql32 = "CREATE TABLE [dbo].[Termsconditions_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[description1] [nvarchar](max) NULL,[description2] [nvarchar](max) NULL)";
                    SqlCommand cmd32 = new SqlCommand(sql32, DataBase.con);
                    cmd32.ExecuteNonQuery();

                    // BankDetails_tbl has no check of its own and is created only in the start
                    // that creates Termsconditions_tbl. If a table with that name already exists
                    // at that moment, CREATE TABLE throws and the run stops. The upilink step
                    // further down alters this table, so it relies on this step having run in an
                    // earlier or the same start.
                    string sql4 = "CREATE TABLE [dbo].[BankDetails_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[bankname] [nvarchar](max) NULL,\r\n\t[accholdername] [nvarchar](max) NULL,\r\n\t[accno] [nvarchar](max) NULL,\r\n\t[ifsccode] [nvarchar](max) NULL\r\n)";
                    SqlCommand cmd4 = new SqlCommand(sql4, DataBase.con);
                    cmd4.ExecuteNonQuery();
                }

                // roundoff stands for both columns added here. Once roundoff exists the block is
                // skipped, so finaltaxable is added only in the same start that adds roundoff.
                string sql33 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesRound_tbl' AND column_name = 'roundoff' ";
                SqlCommand cmd33 = new SqlCommand(sql33, DataBase.con);
                SqlDataReader reader33 = cmd33.ExecuteReader();
                if (reader33.Read()) { }
                else
                {
                    string sql34 = "ALTER TABLE SalesRound_tbl ADD roundoff float";
                    SqlCommand cmd34 = new SqlCommand(sql34, DataBase.con);
                    cmd34.ExecuteNonQuery();

                    // The second column follows the first inside the same block. Neither column is
                    // backfilled, so existing round rows hold NULL in both.
                    string sql35 = "ALTER TABLE SalesRound_tbl ADD finaltaxable float";
                    SqlCommand cmd35 = new SqlCommand(sql35, DataBase.con);
                    cmd35.ExecuteNonQuery();
                    
                }

                // Menu_tbl rows are (menu, submenu) pairs. When the table is missing it is created
                // and filled with the starting list below, grouped by menu. Submenus such as
                // SalesEdit, TempSales and Quotation are not in this list, so a new database gets
                // them from their own steps later in the same run.
                string sql36 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl' ";
                SqlCommand cmd36 = new SqlCommand(sql36, DataBase.con);
                SqlDataReader reader36 = cmd36.ExecuteReader();
                if (reader36.Read()) { }
                else
                {
                    string sql37 = "CREATE TABLE [dbo].[Menu_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[menu] [nvarchar](max) NULL,[submenu] [nvarchar](max) NULL) ";
                    SqlCommand cmd37 = new SqlCommand(sql37, DataBase.con);
                    cmd37.ExecuteNonQuery();


                    // Each insert is its own statement. If one of them fails, the rows before it
                    // stay, and because the table now exists the check above skips the rest of the
                    // list on the next start.
                    string sql38 = "insert into Menu_tbl values('Sales','SalesEntry')";
                    SqlCommand cmd38 = new SqlCommand(sql38, DataBase.con);
                    cmd38.ExecuteNonQuery();

                    string sql39 = "insert into Menu_tbl values('Sales','BillCancel')";
                    SqlCommand cmd39 = new SqlCommand(sql39, DataBase.con);
                    cmd39.ExecuteNonQuery();

                    string sql40 = "insert into Menu_tbl values('Sales','ProfitReport')";
                    SqlCommand cmd40 = new SqlCommand(sql40, DataBase.con);
                    cmd40.ExecuteNonQuery();


                    string sql41 = "insert into Menu_tbl values('Sales','ManualSales')";
                    SqlCommand cmd41 = new SqlCommand(sql41, DataBase.con);
                    cmd41.ExecuteNonQuery();

                    string sql42 = "insert into Menu_tbl values('Sales','ManualBillCancel')";
                    SqlCommand cmd42 = new SqlCommand(sql42, DataBase.con);
                    cmd42.ExecuteNonQuery();

                    // DebitNote has one submenu in the starting list. Its report entry sits among
                    // the Report rows further down.
                    string sql43 = "insert into Menu_tbl values('DebitNote','NewDebitNote')";
                    SqlCommand cmd43 = new SqlCommand(sql43, DataBase.con);
                    cmd43.ExecuteNonQuery();


                    string sql44 = "insert into Menu_tbl values('Purchase','PurchaseEntry')";
                    SqlCommand cmd44 = new SqlCommand(sql44, DataBase.con);
                    cmd44.ExecuteNonQuery();


                    string sql45 = "insert into Menu_tbl values('Purchase','PurchaseEdit')";
                    SqlCommand cmd45 = new SqlCommand(sql45, DataBase.con);
                    cmd45.ExecuteNonQuery();

                    string sql46 = "insert into Menu_tbl values('Purchase','ReturnPurchase')";
                    SqlCommand cmd46 = new SqlCommand(sql46, DataBase.con);
                    cmd46.ExecuteNonQuery();


                    string sql47 = "insert into Menu_tbl values('Purchase','BillwisePayment')";
                    SqlCommand cmd47 = new SqlCommand(sql47, DataBase.con);
                    cmd47.ExecuteNonQuery();


                    string sql48 = "insert into Menu_tbl values('Employee','EmployeeSalary')";
                    SqlCommand cmd48 = new SqlCommand(sql48, DataBase.con);
                    cmd48.ExecuteNonQuery();


                    string sql49 = "insert into Menu_tbl values('Employee','CreditPayment')";
                    SqlCommand cmd49 = new SqlCommand(sql49, DataBase.con);
                    cmd49.ExecuteNonQuery();

                    // Report submenus use display text with spaces. Later checks in this method
                    // compare submenu text exactly, for example 'Employee Report', 'Quotation
                    // Report' and 'OverAll Stock', so spelling and case must match what was
                    // inserted.
                    string sql50 = "insert into Menu_tbl values('Report','Datewise Purchase')";
                    SqlCommand cmd50 = new SqlCommand(sql50, DataBase.con);
                    cmd50.ExecuteNonQuery();


                    string sql51 = "insert into Menu_tbl values('Report','Supplier Purchase')";
                    SqlCommand cmd51 = new SqlCommand(sql51, DataBase.con);
                    cmd51.ExecuteNonQuery();


                    string sql52 = "insert into Menu_tbl values('Report','Purchase Return')";
                    SqlCommand cmd52 = new SqlCommand(sql52, DataBase.con);
                    cmd52.ExecuteNonQuery();


                    string sql53 = "insert into Menu_tbl values('Report','Purchase Payment')";
                    SqlCommand cmd53 = new SqlCommand(sql53, DataBase.con);
                    cmd53.ExecuteNonQuery();


                    string sql54 = "insert into Menu_tbl values('Report','Invoice Report')";
                    SqlCommand cmd54 = new SqlCommand(sql54, DataBase.con);
                    cmd54.ExecuteNonQuery();


                    string sql55 = "insert into Menu_tbl values('Report','Supplier Ledger')";
                    SqlCommand cmd55 = new SqlCommand(sql55, DataBase.con);
                    cmd55.ExecuteNonQuery();


                    string sql56 = "insert into Menu_tbl values('Report','City Purchase')";
                    SqlCommand cmd56 = new SqlCommand(sql56, DataBase.con);
                    cmd56.ExecuteNonQuery();

                    string sql57 = "insert into Menu_tbl values('Report','Supplier Overall')";
                    SqlCommand cmd57 = new SqlCommand(sql57, DataBase.con);
                    cmd57.ExecuteNonQuery();


                    string sql58 = "insert into Menu_tbl values('Report','Sales')";
                    SqlCommand cmd58 = new SqlCommand(sql58, DataBase.con);
                    cmd58.ExecuteNonQuery();


                    string sql59 = "insert into Menu_tbl values('Report','SalesGst')";
                    SqlCommand cmd59 = new SqlCommand(sql59, DataBase.con);
                    cmd59.ExecuteNonQuery();


                    string sql60 = "insert into Menu_tbl values('Report','Hsn Wise Gst Sales')";
                    SqlCommand cmd60 = new SqlCommand(sql60, DataBase.con);
                    cmd60.ExecuteNonQuery();


                    string sql61 = "insert into Menu_tbl values('Report','Manual Sales')";
                    SqlCommand cmd61 = new SqlCommand(sql61, DataBase.con);
                    cmd61.ExecuteNonQuery();


                    string sql62 = "insert into Menu_tbl values('Report','Supplier Sales')";
                    SqlCommand cmd62 = new SqlCommand(sql62, DataBase.con);
                    cmd62.ExecuteNonQuery();


                    string sql63 = "insert into Menu_tbl values('Report','Barcode Sales')";
                    SqlCommand cmd63 = new SqlCommand(sql63, DataBase.con);
                    cmd63.ExecuteNonQuery();


                    string sql64 = "insert into Menu_tbl values('Report','Item Count')";
                    SqlCommand cmd64 = new SqlCommand(sql64, DataBase.con);
                    cmd64.ExecuteNonQuery();


                    string sql65 = "insert into Menu_tbl values('Report','ProductWiseprofit')";
                    SqlCommand cmd65 = new SqlCommand(sql65, DataBase.con);
                    cmd65.ExecuteNonQuery();

                    string sql66 = "insert into Menu_tbl values('Report','CancellBill')";
                    SqlCommand cmd66 = new SqlCommand(sql66, DataBase.con);
                    cmd66.ExecuteNonQuery();

                    string sql67 = "insert into Menu_tbl values('Report','DebitNote Report')";
                    SqlCommand cmd67 = new SqlCommand(sql67, DataBase.con);
                    cmd67.ExecuteNonQuery();


                    string sql68 = "insert into Menu_tbl values('Report','Employee Salary')";
                    SqlCommand cmd68 = new SqlCommand(sql68, DataBase.con);
                    cmd68.ExecuteNonQuery();


                    string sql69 = "insert into Menu_tbl values('Report','Overall Report')";
                    SqlCommand cmd69 = new SqlCommand(sql69, DataBase.con);
                    cmd69.ExecuteNonQuery();


                    string sql70 = "insert into Menu_tbl values('Report','Stock Report')";
                    SqlCommand cmd70 = new SqlCommand(sql70, DataBase.con);
                    cmd70.ExecuteNonQuery();

                    string sql71 = "insert into Menu_tbl values('Report','Stock Profit')";
                    SqlCommand cmd71 = new SqlCommand(sql71, DataBase.con);
                    cmd71.ExecuteNonQuery();

                    string sql72 = "insert into Menu_tbl values('Report','Product Stock')";
                    SqlCommand cmd72 = new SqlCommand(sql72, DataBase.con);
                    cmd72.ExecuteNonQuery();

                    string sql73 = "insert into Menu_tbl values('Report','Supplier Stock')";
                    SqlCommand cmd73 = new SqlCommand(sql73, DataBase.con);
                    cmd73.ExecuteNonQuery();

                    string sql74 = "insert into Menu_tbl values('Report','Redeem Report')";
                    SqlCommand cmd74 = new SqlCommand(sql74, DataBase.con);
                    cmd74.ExecuteNonQuery();

                    string sql75 = "insert into Menu_tbl values('Report','Barcode View')";
                    SqlCommand cmd75 = new SqlCommand(sql75, DataBase.con);
                    cmd75.ExecuteNonQuery();

                    string sql76 = "insert into Menu_tbl values('Report','Income Report')";
                    SqlCommand cmd76 = new SqlCommand(sql76, DataBase.con);
                    cmd76.ExecuteNonQuery();

                    string sql77 = "insert into Menu_tbl values('Report','Expense Report')";
                    SqlCommand cmd77 = new SqlCommand(sql77, DataBase.con);
                    cmd77.ExecuteNonQuery();


                    // DaySheet holds the income and expense entry screens. Their reports are
                    // listed under Report above.
                    string sql78 = "insert into Menu_tbl values('DaySheet','IncomeEntry')";
                    SqlCommand cmd78 = new SqlCommand(sql78, DataBase.con);
                    cmd78.ExecuteNonQuery();

                    string sql79 = "insert into Menu_tbl values('DaySheet','ExpenseEntry')";
                    SqlCommand cmd79 = new SqlCommand(sql79, DataBase.con);
                    cmd79.ExecuteNonQuery();


                    // Graph entries are separate rows under their own menu name, one row per
                    // chart.
                    string sql80 = "insert into Menu_tbl values('Graph','Last 7 Days Sales')";
                    SqlCommand cmd80 = new SqlCommand(sql80, DataBase.con);
                    cmd80.ExecuteNonQuery();

                    string sql81 = "insert into Menu_tbl values('Graph','Last Month Sales')";
                    SqlCommand cmd81 = new SqlCommand(sql81, DataBase.con);
                    cmd81.ExecuteNonQuery();

                    string sql82 = "insert into Menu_tbl values('Graph','Yearly Sales')";
                    SqlCommand cmd82 = new SqlCommand(sql82, DataBase.con);
                    cmd82.ExecuteNonQuery();

                    string sql83 = "insert into Menu_tbl values('Graph','Purchase')";
                    SqlCommand cmd83 = new SqlCommand(sql83, DataBase.con);
                    cmd83.ExecuteNonQuery();


                    // Setting rows follow. 'Default Settings' is part of this list, so on a new
                    // database the later check for that pair finds it and adds nothing.
                    string sql84 = "insert into Menu_tbl values('Setting','Pc Setting')";
                    SqlCommand cmd84 = new SqlCommand(sql84, DataBase.con);
                    cmd84.ExecuteNonQuery();

                    string sql85 = "insert into Menu_tbl values('Setting','Print Details')";
                    SqlCommand cmd85 = new SqlCommand(sql85, DataBase.con);
                    cmd85.ExecuteNonQuery();


                    string sql86 = "insert into Menu_tbl values('Setting','Gst Details')";
                    SqlCommand cmd86 = new SqlCommand(sql86, DataBase.con);
                    cmd86.ExecuteNonQuery();


                    string sql87 = "insert into Menu_tbl values('Setting','barcode Generator')";
                    SqlCommand cmd87 = new SqlCommand(sql87, DataBase.con);
                    cmd87.ExecuteNonQuery();


                    string sql88 = "insert into Menu_tbl values('Setting','Login Details')";
                    SqlCommand cmd88 = new SqlCommand(sql88, DataBase.con);
                    cmd88.ExecuteNonQuery();

                    string sql89 = "insert into Menu_tbl values('Setting','Payment Method')";
                    SqlCommand cmd89 = new SqlCommand(sql89, DataBase.con);
                    cmd89.ExecuteNonQuery();


                    string sql90 = "insert into Menu_tbl values('Setting','Code Settings')";
                    SqlCommand cmd90 = new SqlCommand(sql90, DataBase.con);
                    cmd90.ExecuteNonQuery();


                    string sql91 = "insert into Menu_tbl values('Setting','WhatsApp Connection')";
                    SqlCommand cmd91 = new SqlCommand(sql91, DataBase.con);
                    cmd91.ExecuteNonQuery();

                    string sql92 = "insert into Menu_tbl values('Setting','Backup Path')";
                    SqlCommand cmd92 = new SqlCommand(sql92, DataBase.con);
                    cmd92.ExecuteNonQuery();

                    string sql93 = "insert into Menu_tbl values('Setting','Logo Setup')";
                    SqlCommand cmd93 = new SqlCommand(sql93, DataBase.con);
                    cmd93.ExecuteNonQuery();

                    string sql94 = "insert into Menu_tbl values('Setting','Bank Details')";
                    SqlCommand cmd94 = new SqlCommand(sql94, DataBase.con);
                    cmd94.ExecuteNonQuery();

                    string sql95 = "insert into Menu_tbl values('Setting','Default Settings')";
                    SqlCommand cmd95 = new SqlCommand(sql95, DataBase.con);
                    cmd95.ExecuteNonQuery();


                    // Config rows end the list. Add Stock Agent is not among them; it is added
                    // together with the Add Stock menu rows further down.
                    string sql96 = "insert into Menu_tbl values('Config','Brand')";
                    SqlCommand cmd96 = new SqlCommand(sql96, DataBase.con);
                    cmd96.ExecuteNonQuery();


                    string sql97 = "insert into Menu_tbl values('Config','productName')";
                    SqlCommand cmd97 = new SqlCommand(sql97, DataBase.con);
                    cmd97.ExecuteNonQuery();

                    string sql98 = "insert into Menu_tbl values('Config','Product Category')";
                    SqlCommand cmd98 = new SqlCommand(sql98, DataBase.con);
                    cmd98.ExecuteNonQuery();

                    string sql99 = "insert into Menu_tbl values('Config','Size')";
                    SqlCommand cmd99 = new SqlCommand(sql99, DataBase.con);
                    cmd99.ExecuteNonQuery();

                    string sql100 = "insert into Menu_tbl values('Config','Product Size')";
                    SqlCommand cmd100 = new SqlCommand(sql100, DataBase.con);
                    cmd100.ExecuteNonQuery();


                    string sql101 = "insert into Menu_tbl values('Config','Supplier')";
                    SqlCommand cmd101 = new SqlCommand(sql101, DataBase.con);
                    cmd101.ExecuteNonQuery();


                    string sql102 = "insert into Menu_tbl values('Config','Customer')";
                    SqlCommand cmd102 = new SqlCommand(sql102, DataBase.con);
                    cmd102.ExecuteNonQuery();

                    string sql103 = "insert into Menu_tbl values('Config','Bill Year')";
                    SqlCommand cmd103 = new SqlCommand(sql103, DataBase.con);
                    cmd103.ExecuteNonQuery();

                    string sql104 = "insert into Menu_tbl values('Config','Billno Reset')";
                    SqlCommand cmd104 = new SqlCommand(sql104, DataBase.con);
                    cmd104.ExecuteNonQuery();

                    string sql105 = "insert into Menu_tbl values('Config','Point Setting')";
                    SqlCommand cmd105 = new SqlCommand(sql105, DataBase.con);
                    cmd105.ExecuteNonQuery();

                    string sql106 = "insert into Menu_tbl values('Config','Add Employee')";
                    SqlCommand cmd106 = new SqlCommand(sql106, DataBase.con);
                    cmd106.ExecuteNonQuery();

                    string sql107 = "insert into Menu_tbl values('Config','Expense Category')";
                    SqlCommand cmd107 = new SqlCommand(sql107, DataBase.con);
                    cmd107.ExecuteNonQuery();

                    string sql108 = "insert into Menu_tbl values('Config','Income Category')";
                    SqlCommand cmd108 = new SqlCommand(sql108, DataBase.con);
                    cmd108.ExecuteNonQuery();



                }

                // Creates the user permission table when missing and seeds one role in the same
                // start.
                string sql109 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'UserManagement_tbl' ";
                SqlCommand cmd109 = new SqlCommand(sql109, DataBase.con);
                SqlDataReader reader109 = cmd109.ExecuteReader();
                if (reader109.Read()) { }
                else
                {
                    // Each row holds role, username, menu, submenu and status as text. The table
                    // starts empty.
                    string sql110 = "CREATE TABLE [dbo].[UserManagement_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[role] [nvarchar](max) NULL,[username] [nvarchar](max) NULL,[menu] [nvarchar](max) NULL,[submenu] [nvarchar](max) NULL,[status] [nvarchar](max) NULL) ";
                    SqlCommand cmd110 = new SqlCommand(sql110, DataBase.con);
                    cmd110.ExecuteNonQuery();


                    string card = "Admin";
                    // Role_tbl is not created anywhere in this method, so it must already exist
                    // with one non-identity column. Otherwise this insert throws and the run stops
                    // with UserManagement_tbl already created.
                    string sql111 = "insert into [Role_tbl] values('" + card + "')";

                    SqlCommand createCommand3 = new SqlCommand(sql111, DataBase.con);
                    createCommand3.ExecuteNonQuery();



                }

                // Default_tbl is a list of (type, status) switches looked up by type name. Several
                // later steps insert into it or query it directly, so this step must stay ahead of
                // them.
                string sql112 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Default_tbl' ";

                SqlCommand cmd112 = new SqlCommand(sql112, DataBase.con);
                SqlDataReader reader112 = cmd112.ExecuteReader();
                if (reader112.Read()) { }
                else
                {
                    string sql113 = " CREATE TABLE [dbo].[Default_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[type] [nvarchar](max) NULL,[status] [nvarchar](max) NULL) ";
                    SqlCommand cmd113 = new SqlCommand(sql113, DataBase.con);
                    cmd113.ExecuteNonQuery();


                    string status = "True";
                    // The first switch, TechnologyPartner, is stored with status 'True'. The value
                    // is joined into the statement text rather than passed as a parameter.
                    string sql114 = "insert into Default_tbl values('TechnologyPartner','"+ status + "')";


                    SqlCommand createCommand4 = new SqlCommand(sql114, DataBase.con);
                    createCommand4.ExecuteNonQuery();


                }

                // When SalesPayment_tbl is first created, the same start also adds a pay type, a
                // Default_tbl switch and an AgentInfo_tbl column. None of those has its own check,
                // so they happen exactly once, together with this table.
                string sql115 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPayment_tbl' ";

                SqlCommand cmd115 = new SqlCommand(sql115, DataBase.con);
                SqlDataReader reader115 = cmd115.ExecuteReader();
                if (reader115.Read()) { }
                else
                {
                    string sql116 = " CREATE TABLE [dbo].[SalesPayment_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[Billno] [nvarchar](max) NULL,[type] [nvarchar](max) NULL,[Paytype] [nvarchar](max) NULL,[Amount] [float] NULL,[dt] [date] NULL) ";
                    SqlCommand cmd116 = new SqlCommand(sql116, DataBase.con);
                    cmd116.ExecuteNonQuery();


                    // A single value with no column list means PaytypeSetting_tbl must have
                    // exactly one non-identity column when this runs. The modeofpayment column is
                    // added to that table only near the end of the method.
                    string sql117 = "insert into PaytypeSetting_tbl values('Other')";
                    SqlCommand cmd117 = new SqlCommand(sql117, DataBase.con);
                    cmd117.ExecuteNonQuery();


                    string status = "False";
                    // The CustomerName switch starts as 'False'. It relies on Default_tbl having
                    // been created by the step above.
                    string sql114 = "insert into Default_tbl values('CustomerName','" + status + "')";


                    SqlCommand createCommand4 = new SqlCommand(sql114, DataBase.con);
                    createCommand4.ExecuteNonQuery();


                    // openingbalance has no backfill, so existing agent rows hold NULL in it.
                    string sql118 = "ALTER TABLE AgentInfo_tbl ADD openingbalance float";
                    SqlCommand cmd118 = new SqlCommand(sql118, DataBase.con);
                    cmd118.ExecuteNonQuery();

                }

                // Adds Status to ResetBillNo_tbl, marks the existing rows and then adds one more
                // row.
                string sql119 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'ResetBillNo_tbl' AND column_name = 'Status' ";
                SqlCommand cmd119 = new SqlCommand(sql119, DataBase.con);
                SqlDataReader reader119 = cmd119.ExecuteReader();
                if (reader119.Read()) { }
                else
                {
                    string sql120 = "ALTER TABLE ResetBillNo_tbl ADD Status nvarchar(max)";
                    SqlCommand cmd120 = new SqlCommand(sql120, DataBase.con);
                    cmd120.ExecuteNonQuery();


                    // Every reset row that existed before the column was added is marked
                    // 'Reseted'. The step runs only once because the check above finds Status on
                    // later starts.
                    string sql121 = "UPDATE ResetBillNo_tbl SET Status = 'Reseted'  ";
                    SqlCommand cmd121 = new SqlCommand(sql121, DataBase.con);
                    cmd121.ExecuteNonQuery();


                    // With two values and no column list, ResetBillNo_tbl must have a date column
                    // followed by Status, which the ALTER just appended. DateTime.Today goes
                    // through a parameter, so it reaches the server as a typed date with no time
                    // part instead of as formatted text.
                    string sql122 = "insert into ResetBillNo_tbl values(@dt,'Reseted')";
                    SqlCommand cmd122 = new SqlCommand(sql122, DataBase.con);
                    cmd122.Parameters.AddWithValue("@dt", DateTime.Today);
                    cmd122.ExecuteNonQuery();
                }

                // upilink stands for this block: the column and both QRCode switches are added
                // together, only in the start that adds the column.
                string sql123 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'BankDetails_tbl'  AND column_name = 'upilink'   ";
                SqlCommand cmd123 = new SqlCommand(sql123, DataBase.con);
                SqlDataReader reader123 = cmd123.ExecuteReader();
                if (reader123.Read()) { }
                else
                {
                    string sql124 = "ALTER TABLE BankDetails_tbl ADD upilink nvarchar(MAX)";
                    SqlCommand cmd124 = new SqlCommand(sql124, DataBase.con);
                    cmd124.ExecuteNonQuery();

                    // Both QRCode switches start as 'False'. On a database where upilink already
                    // exists neither row is inserted, even if the switches themselves are missing.
                    string sql125 = "insert into Default_tbl values('QRCode','False')";
                    SqlCommand cmd125 = new SqlCommand(sql125, DataBase.con);
                    cmd125.ExecuteNonQuery();

                    string sql126 = "insert into Default_tbl values('QRCode with Amount','False')";
                    SqlCommand cmd126 = new SqlCommand(sql126, DataBase.con);
                    cmd126.ExecuteNonQuery();
                }

                // Creates Migration_tbl empty when missing. It has no seed rows, and nothing else
                // in this method reads it.
                string sql127 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Migration_tbl' ";

                SqlCommand cmd127 = new SqlCommand(sql127, DataBase.con);
                SqlDataReader reader127 = cmd127.ExecuteReader();
                if (reader127.Read()) { }
                else
                {
                    string sql128 = "CREATE TABLE [dbo].[Migration_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,[template] [nvarchar](max) NULL,[path] [nvarchar](max) NULL,[status] [nvarchar](max) NULL,[date] [date] NULL )";
                    SqlCommand cmd128 = new SqlCommand(sql128, DataBase.con);
                    cmd128.ExecuteNonQuery();
                }


                // Creating TempSalesSerial_tbl also adds nine columns to TempSalesdetails_tbl, so
                // this one check guards all ten changes.
                string sql129 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempSalesSerial_tbl' ";

                SqlCommand cmd129 = new SqlCommand(sql129, DataBase.con);
                SqlDataReader reader129 = cmd129.ExecuteReader();
                if (reader129.Read()) { }
                else
                {
                    string sql130 = "CREATE TABLE [dbo].[TempSalesSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)";
                    SqlCommand cmd130 = new SqlCommand(sql130, DataBase.con);
                    cmd130.ExecuteNonQuery();

                    // The serial table starts with a single row holding 0.
                    string sql131 = "insert into TempSalesSerial_tbl values(0)";
                    SqlCommand cmd131 = new SqlCommand(sql131, DataBase.con);
                    cmd131.ExecuteNonQuery();


                    // These ALTER statements have no checks of their own and run only in the start
                    // that creates the serial table. If TempSalesdetails_tbl already has any of
                    // these columns at that moment, that ALTER throws and the ones after it are
                    // not added.
                    string sql132 = "ALTER TABLE TempSalesdetails_tbl ADD billno  nvarchar(MAX)";
                    SqlCommand cmd132 = new SqlCommand(sql132, DataBase.con);
                    cmd132.ExecuteNonQuery();

                    string sql133 = "ALTER TABLE TempSalesdetails_tbl ADD vat bigint";
                    SqlCommand cmd133 = new SqlCommand(sql133, DataBase.con);
                    cmd133.ExecuteNonQuery();

                    string sql134 = "ALTER TABLE TempSalesdetails_tbl ADD cgst  float";
                    SqlCommand cmd134 = new SqlCommand(sql134, DataBase.con);
                    cmd134.ExecuteNonQuery();

                    string sql135 = "ALTER TABLE TempSalesdetails_tbl ADD sgst  float";
                    SqlCommand cmd135 = new SqlCommand(sql135, DataBase.con);
                    cmd135.ExecuteNonQuery();


                    string sql136 = "ALTER TABLE TempSalesdetails_tbl ADD taxable  float";
                    SqlCommand cmd136 = new SqlCommand(sql136, DataBase.con);
                    cmd136.ExecuteNonQuery();

                    // taxable and final arrive as float, like cgst and sgst, while vat was added
                    // as bigint.
                    string sql137 = "ALTER TABLE TempSalesdetails_tbl ADD final float";
                    SqlCommand cmd137 = new SqlCommand(sql137, DataBase.con);
                    cmd137.ExecuteNonQuery();


                    string sql138 = "ALTER TABLE TempSalesdetails_tbl ADD hsn  nvarchar(MAX)";
                    SqlCommand cmd138 = new SqlCommand(sql138, DataBase.con);
                    cmd138.ExecuteNonQuery();

                    string sql139 = "ALTER TABLE TempSalesdetails_tbl ADD measure  nvarchar(MAX)";
                    SqlCommand cmd139 = new SqlCommand(sql139, DataBase.con);
                    cmd139.ExecuteNonQuery();

                    // brand completes this group. Other TempSalesdetails_tbl columns (size,
                    // gender, offerdis, mrpamount) come from separate checks further down.
                    string sql140 = "ALTER TABLE TempSalesdetails_tbl ADD brand  nvarchar(MAX)";
                    SqlCommand cmd140 = new SqlCommand(sql140, DataBase.con);
                    cmd140.ExecuteNonQuery();
                }


                // Creates StoreTempSalesRound_tbl in one statement that already includes roundoff
                // and finaltaxable. It therefore needs none of the later ALTER steps that add
                // those columns to other round tables.
                string sql141 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StoreTempSalesRound_tbl' ";

                SqlCommand cmd141 = new SqlCommand(sql141, DataBase.con);
                SqlDataReader reader141 = cmd141.ExecuteReader();
                if (reader141.Read()) { }
                else
                {
                    string sql142 = "CREATE TABLE [dbo].[StoreTempSalesRound_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[dt] [date] NULL,[cusname] [nvarchar](max) NULL,[itemcount] [float] NULL,[amount] [float] NULL,[paid] [float] NULL,[remaining] [float] NULL,[savval] [float] NULL,[discount] [float] NULL,[paytype] [nvarchar](max) NULL,[role] [nvarchar](max) NULL,[contact] [nvarchar](max) NULL,[point] [float] NULL,[redeem] [float] NULL,[redeemref] [nvarchar](max) NULL,[disperc] [float] NULL,[status] [nvarchar](max) NULL,[system] [nvarchar](max) NULL,[billno] [nvarchar](max) NULL,[cuscard] [nvarchar](max) NULL,[empname] [nvarchar](max) NULL,[couponno] [nvarchar](max) NULL,[totcgst] [float] NULL,[totsgst] [float] NULL,[taxable] [float] NULL,[final] [float] NULL,[gstmethod] [nvarchar](max) NULL,[billstatus] [nvarchar](max) NULL,[roundoff] [float] NULL,[finaltaxable] [float] NULL)";
                    SqlCommand cmd142 = new SqlCommand(sql142, DataBase.con);
                    cmd142.ExecuteNonQuery();

                }

                // TempSalesServerSerial_tbl is a second counter table, created and seeded the same
                // way as TempSalesSerial_tbl.
                string sql143 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempSalesServerSerial_tbl' ";

                SqlCommand cmd143 = new SqlCommand(sql143, DataBase.con);
                SqlDataReader reader143 = cmd143.ExecuteReader();
                if (reader143.Read()) { }
                else
                {
                    string sql144 = "CREATE TABLE [dbo].[TempSalesServerSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)";
                    SqlCommand cmd144 = new SqlCommand(sql144, DataBase.con);
                    cmd144.ExecuteNonQuery();

                    // Its single starting row holds 0.
                    string sql145 = "insert into TempSalesServerSerial_tbl values(0)";
                    SqlCommand cmd145 = new SqlCommand(sql145, DataBase.con);
                    cmd145.ExecuteNonQuery();

                }


                // Creates StoreTempPurchaseDetails_tbl with brand, status and hsn but without
                // gender. The gender step further down adds that column to new and older copies
                // alike.
                string sql146 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StoreTempPurchaseDetails_tbl' ";

                SqlCommand cmd146 = new SqlCommand(sql146, DataBase.con);
                SqlDataReader reader146 = cmd146.ExecuteReader();
                if (reader146.Read()) { }
                else
                {
                    string sql147 = "CREATE TABLE [dbo].[StoreTempPurchaseDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL,[invoiceno] [nvarchar](max) NULL,[agentname] [nvarchar](max) NULL,[dt] [datetime] NULL,[productname] [nvarchar](max) NULL,[qty] [float] NULL,[stock] [float] NULL,[amount] [float] NULL,[puramoun] [float] NULL,[salesamount] [float] NULL,[category] [nvarchar](max) NULL,[product] [nvarchar](max) NULL,[sno] [bigint] NULL,[system] [nvarchar](max) NULL,[hsn] [nvarchar](max) NULL,[brand] [nvarchar](max) NULL,[status] [nvarchar](max) NULL) "; SqlCommand cmd147 = new SqlCommand(sql147, DataBase.con);
                    cmd147.ExecuteNonQuery();

                }



                // Menu_tbl exists by this point, because the seed step creates it when it is
                // missing, so this outer check passes. The inner query then looks for the exact
                // (Sales, SalesEdit) pair.
                string sql148 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd148 = new SqlCommand(sql148, DataBase.con);
                SqlDataReader reader148 = cmd148.ExecuteReader();
                if (reader148.Read())
                {
                    string sql149 = "SELECT * FROM Menu_tbl where  menu='Sales' and submenu='SalesEdit' ";
                    SqlCommand cmd149 = new SqlCommand(sql149, DataBase.con);
                    SqlDataReader reader149 = cmd149.ExecuteReader();
                    if (reader149.Read())
                    {
                    }
                    else
                    {
                        // The row is inserted only when the pair is absent, so repeated starts
                        // never add a second SalesEdit entry.
                        string sql150 = "insert into Menu_tbl values('Sales','SalesEdit')";
                        SqlCommand cmd150 = new SqlCommand(sql150, DataBase.con);
                        cmd150.ExecuteNonQuery();

                    }

                }


                // The same outer-then-inner check, here for the (Sales, TempSales) pair.
                string sql151 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd151 = new SqlCommand(sql151, DataBase.con);
                SqlDataReader reader151 = cmd151.ExecuteReader();
                if (reader151.Read())
                {
                    string sql152 = "SELECT * FROM Menu_tbl where  menu='Sales' and submenu='TempSales' ";
                    SqlCommand cmd152 = new SqlCommand(sql152, DataBase.con);
                    SqlDataReader reader152 = cmd152.ExecuteReader();
                    if (reader152.Read())
                    {
                    }
                    else
                    {
                        string sql153 = "insert into Menu_tbl values('Sales','TempSales')";
                        SqlCommand cmd153 = new SqlCommand(sql153, DataBase.con);
                        cmd153.ExecuteNonQuery();


                    }

                }


                // Adds the Employee Report entry when missing. It is distinct from the 'Employee
                // Salary' report in the starting list.
                string sql154 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd154 = new SqlCommand(sql154, DataBase.con);
                SqlDataReader reader154 = cmd154.ExecuteReader();
                if (reader154.Read())
                {
                    string sql155 = "SELECT * FROM Menu_tbl where  menu='Report' and submenu='Employee Report' ";
                    SqlCommand cmd155 = new SqlCommand(sql155, DataBase.con);
                    SqlDataReader reader155 = cmd155.ExecuteReader();
                    if (reader155.Read())
                    {
                    }
                    else
                    {
                        string sql156 = "insert into Menu_tbl values('Report','Employee Report')";
                        SqlCommand cmd156 = new SqlCommand(sql156, DataBase.con);
                        cmd156.ExecuteNonQuery();

                    }

                }

                // Adds stickername to Barcode_tbl and fills it in the same start.
                string sql157 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Barcode_tbl' AND column_name = 'stickername' ";
                SqlCommand cmd157 = new SqlCommand(sql157, DataBase.con);
                SqlDataReader reader157 = cmd157.ExecuteReader();
                if (reader157.Read()) { }
                else
                {
                    string sql158 = "ALTER TABLE Barcode_tbl ADD stickername nvarchar(MAX)";
                    SqlCommand cmd158 = new SqlCommand(sql158, DataBase.con);
                    cmd158.ExecuteNonQuery();


                    // Every existing barcode row gets 'MEDIUM'. Rows added later are left to
                    // whatever writes them.
                    string sql159 = "Update  Barcode_tbl set  stickername='MEDIUM' ";
                    SqlCommand cmd159 = new SqlCommand(sql159, DataBase.con);
                    cmd159.ExecuteNonQuery();
                }

                // cusname stands for all three columns added here. Once cusname exists, contact
                // and cusid are never checked on their own.
                string sql160 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'DummySalesRound_tbl' AND column_name = 'cusname' ";
                SqlCommand cmd160 = new SqlCommand(sql160, DataBase.con);
                SqlDataReader reader160 = cmd160.ExecuteReader();
                if (reader160.Read()) { }
                else
                {
                    string sql161 = "ALTER TABLE DummySalesRound_tbl ADD cusname nvarchar(MAX)";
                    SqlCommand cmd161 = new SqlCommand(sql161, DataBase.con);
                    cmd161.ExecuteNonQuery();

                    string sql162 = "ALTER TABLE DummySalesRound_tbl ADD contact nvarchar(MAX)";
                    SqlCommand cmd162 = new SqlCommand(sql162, DataBase.con);
                    cmd162.ExecuteNonQuery();

                    string sql163 = "ALTER TABLE DummySalesRound_tbl ADD cusid nvarchar(MAX)";
                    SqlCommand cmd163 = new SqlCommand(sql163, DataBase.con);
                    cmd163.ExecuteNonQuery();


                }

                // Creates QuotRound_tbl with the same column list as StoreTempSalesRound_tbl,
                // including roundoff and finaltaxable.
                string sql164 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'QuotRound_tbl' ";

                SqlCommand cmd164 = new SqlCommand(sql164, DataBase.con);
                SqlDataReader reader164 = cmd164.ExecuteReader();
                if (reader164.Read()) { }
                else
                {
                    string sql165 = "CREATE TABLE [dbo].[QuotRound_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[dt] [date] NULL,[cusname] [nvarchar](max) NULL,[itemcount] [float] NULL,[amount] [float] NULL,[paid] [float] NULL,[remaining] [float] NULL,[savval] [float] NULL,[discount] [float] NULL,[paytype] [nvarchar](max) NULL,[role] [nvarchar](max) NULL,[contact] [nvarchar](max) NULL,[point] [float] NULL,[redeem] [float] NULL,[redeemref] [nvarchar](max) NULL,[disperc] [float] NULL,[status] [nvarchar](max) NULL,[system] [nvarchar](max) NULL,[billno] [nvarchar](max) NULL,[cuscard] [nvarchar](max) NULL,[empname] [nvarchar](max) NULL,[couponno] [nvarchar](max) NULL,[totcgst] [float] NULL,[totsgst] [float] NULL,[taxable] [float] NULL,[final] [float] NULL,[gstmethod] [nvarchar](max) NULL,[billstatus] [nvarchar](max) NULL,[roundoff] [float] NULL,[finaltaxable] [float] NULL)";
                    SqlCommand cmd165 = new SqlCommand(sql165, DataBase.con);
                    cmd165.ExecuteNonQuery();

                }

                // Creating QuotDetails_tbl also creates QuotationSerial_tbl and adds a GST row and
                // a printer row, so all five changes happen only in the start that creates this
                // table.
                string sql166 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'QuotDetails_tbl' ";

                SqlCommand cmd166 = new SqlCommand(sql166, DataBase.con);
                SqlDataReader reader166 = cmd166.ExecuteReader();
                if (reader166.Read()) { }
                else
                {
                    string sql167 = "CREATE TABLE [dbo].[QuotDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[cusname] [nvarchar](max) NULL,[dt] [datetime] NULL,[prodname] [nvarchar](max) NULL,[unitprc] [float] NULL,[qty] [float] NULL,[amount] [float] NULL,[prodno] [float] NULL,[employeeid] [bigint] NULL,[purdt] [date] NULL,[dis] [float] NULL,[disperc] [float] NULL,[prevamount] [float] NULL,[status] [nvarchar](max) NULL,[billno] [nvarchar](max) NULL,[vat] [bigint] NULL,[cgst] [float] NULL,[sgst] [float] NULL,[taxable] [float] NULL,[final] [float] NULL,[hsn] [nvarchar](max) NULL,[measure] [nvarchar](max) NULL,[brand] [nvarchar](max) NULL)";
                    SqlCommand cmd167 = new SqlCommand(sql167, DataBase.con);
                    cmd167.ExecuteNonQuery();


                    // QuotationSerial_tbl has no check of its own. If it already exists when
                    // QuotDetails_tbl is created, this CREATE throws and the rows below are not
                    // added.
                    string sql168 = "CREATE TABLE [dbo].[QuotationSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NULL)";
                    SqlCommand cmd168 = new SqlCommand(sql168, DataBase.con);
                    cmd168.ExecuteNonQuery();

                    // The quotation counter starts at 0 in a single row.
                    string sql169 = "insert into QuotationSerial_tbl values(0)";
                    SqlCommand cmd169 = new SqlCommand(sql169, DataBase.con);
                    cmd169.ExecuteNonQuery();

                    // Four values without a column list: GstDetails_tbl must have exactly four
                    // non-identity columns at this point, gstprint added above included.
                    string sql170 = "insert into GstDetails_tbl values('Quotation','Gst','Excluding','True')";
                    SqlCommand cmd170 = new SqlCommand(sql170, DataBase.con);
                    cmd170.ExecuteNonQuery();

                    // KitchenPrinter_tbl gets a Quotation row with five literal values and no
                    // column list, so it must have exactly five non-identity columns. That table
                    // is not created in this method.
                    string sql171 = "insert into KitchenPrinter_tbl values('Quotation','Quotation','MicrosoftPrint to Pdf','1','A4')";
                    SqlCommand cmd171 = new SqlCommand(sql171, DataBase.con);
                    cmd171.ExecuteNonQuery();
                }

                string sql172 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd172 = new SqlCommand(sql172, DataBase.con);
                SqlDataReader reader172 = cmd172.ExecuteReader();
                if (reader172.Read())
                {
                    // Adds the (Sales, Quotation) menu pair when missing, in the same run as the
                    // quotation tables above.
                    string sql173 = "SELECT * FROM Menu_tbl where  menu='Sales' and submenu='Quotation' ";
                    SqlCommand cmd173 = new SqlCommand(sql173, DataBase.con);
                    SqlDataReader reader173 = cmd173.ExecuteReader();
                    if (reader173.Read())
                    {
                    }
                    else
                    {
                        string sql174 = "insert into Menu_tbl values('Sales','Quotation')";
                        SqlCommand cmd174 = new SqlCommand(sql174, DataBase.con);
                        cmd174.ExecuteNonQuery();

                    }

                }

                string sql175 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd175 = new SqlCommand(sql175, DataBase.con);
                SqlDataReader reader175 = cmd175.ExecuteReader();
                if (reader175.Read())
                {
                    // The report entry for quotations is checked and added separately from the
                    // Sales entry, so each can be missing on its own.
                    string sql176 = "SELECT * FROM Menu_tbl where  menu='Report' and submenu='Quotation Report' ";
                    SqlCommand cmd176 = new SqlCommand(sql176, DataBase.con);
                    SqlDataReader reader176 = cmd176.ExecuteReader();
                    if (reader176.Read())
                    {
                    }
                    else
                    {
                        string sql177 = "insert into Menu_tbl values('Report','Quotation Report')";
                        SqlCommand cmd177 = new SqlCommand(sql177, DataBase.con);
                        cmd177.ExecuteNonQuery();

                    }

                }

                string sql178 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd178 = new SqlCommand(sql178, DataBase.con);
                SqlDataReader reader178 = cmd178.ExecuteReader();
                if (reader178.Read())
                {
                    // On a new database this pair already came from the starting list, so nothing
                    // is inserted. Older tables that lack it get it here.
                    string sql179 = "SELECT * FROM Menu_tbl where  menu='Setting' and submenu='Default Settings' ";
                    SqlCommand cmd179 = new SqlCommand(sql179, DataBase.con);
                    SqlDataReader reader179 = cmd179.ExecuteReader();
                    if (reader179.Read())
                    {
                    }
                    else
                    {
                        string sql180 = "insert into Menu_tbl values('Setting','Default Settings')";
                        SqlCommand cmd180 = new SqlCommand(sql180, DataBase.con);
                        cmd180.ExecuteNonQuery();

                    }

                }

                // gstmethod stands for the three AddStockRound_tbl columns. vatamount and taxable
                // are added only in the same start that adds gstmethod.
                string sql181 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'AddStockRound_tbl' AND column_name = 'gstmethod' ";
                SqlCommand cmd181 = new SqlCommand(sql181, DataBase.con);
                SqlDataReader reader181 = cmd181.ExecuteReader();
                if (reader181.Read()) { }
                else
                {
                    string sql182 = "ALTER TABLE AddStockRound_tbl ADD gstmethod nvarchar(MAX)";
                    SqlCommand cmd182 = new SqlCommand(sql182, DataBase.con);
                    cmd182.ExecuteNonQuery();


                    string sql183 = "ALTER TABLE AddStockRound_tbl ADD vatamount float";
                    SqlCommand cmd183 = new SqlCommand(sql183, DataBase.con);
                    cmd183.ExecuteNonQuery();


                    string sql184 = "ALTER TABLE AddStockRound_tbl ADD taxable float";
                    SqlCommand cmd184 = new SqlCommand(sql184, DataBase.con);
                    cmd184.ExecuteNonQuery();
                }

                // hsn is added to stock entry details with no backfill, so existing rows hold
                // NULL.
                string sql185 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'AddStockDetails_tbl' AND column_name = 'hsn' ";
                SqlCommand cmd185 = new SqlCommand(sql185, DataBase.con);
                SqlDataReader reader185 = cmd185.ExecuteReader();
                if (reader185.Read()) { }
                else
                {
                    string sql186 = "ALTER TABLE AddStockDetails_tbl ADD hsn nvarchar(MAX)";
                    SqlCommand cmd186 = new SqlCommand(sql186, DataBase.con);
                    cmd186.ExecuteNonQuery();

                }

                string sql187 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl' ";
                SqlCommand cmd187 = new SqlCommand(sql187, DataBase.con);
                SqlDataReader reader187 = cmd187.ExecuteReader();
                if (reader187.Read())
                {
                    // One pair, (Add Stock, Add Stock), guards three inserts. When it is missing,
                    // the Report and Config entries for add stock are inserted too, even if they
                    // are already present.
                    string sql188 = "SELECT * FROM Menu_tbl where  menu='Add Stock' and submenu='Add Stock' ";
                    SqlCommand cmd188 = new SqlCommand(sql188, DataBase.con);
                    SqlDataReader reader188 = cmd188.ExecuteReader();
                    if (reader188.Read())
                    {
                    }
                    else
                    {
                        string sql189 = "insert into Menu_tbl values('Add Stock','Add Stock')";
                        SqlCommand cmd189 = new SqlCommand(sql189, DataBase.con);
                        cmd189.ExecuteNonQuery();



                        string sql190 = "insert into Menu_tbl values('Report','Add Stock')";
                        SqlCommand cmd190 = new SqlCommand(sql190, DataBase.con);
                        cmd190.ExecuteNonQuery();



                        string sql191 = "insert into Menu_tbl values('Config','Add Stock Agent')";
                        SqlCommand cmd191 = new SqlCommand(sql191, DataBase.con);
                        cmd191.ExecuteNonQuery();


                    }

                }

                // paid goes to DummySalesRound_tbl with no backfill. It is checked apart from the
                // cusname group above.
                string sql192 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'DummySalesRound_tbl' AND column_name = 'paid' ";
                SqlCommand cmd192 = new SqlCommand(sql192, DataBase.con);
                SqlDataReader reader192 = cmd192.ExecuteReader();
                if (reader192.Read()) { }
                else
                {
                    string sql193 = "ALTER TABLE DummySalesRound_tbl ADD paid float";
                    SqlCommand cmd193 = new SqlCommand(sql193, DataBase.con);
                    cmd193.ExecuteNonQuery();

                }

                // Folds the two terms columns into one. Termsconditions_tbl exists by now because
                // of the step that creates it above.
                string desc1 = "";
                string desc2 = "";
                string sql194 = "select * from Termsconditions_tbl ";
                SqlCommand cmd194 = new SqlCommand(sql194, DataBase.con);
                SqlDataReader reader194 = cmd194.ExecuteReader();
                // Only the first row returned is read; with no rows nothing happens.
                if (reader194.Read())
                {
                    desc1 = reader194["description1"].ToString();
                    desc2 = reader194["description2"].ToString();
                    // Both columns must hold text for the merge to run. For example, 'Goods once
                    // sold' and 'No exchange' become '1.Goods once sold, 2.No exchange' in
                    // description1, and description2 is cleared. On the next start description2 is
                    // empty, so the merge does not run again.
                    if (desc1 != "" && desc2 != "")
                    {
                        string sql195 = "1."+ desc1 +", 2."+ desc2 + "";
                        // The update has no WHERE, so every row gets the first row's merged text.
                        // The merged text goes in as a parameter, so quotes inside it need no
                        // escaping.
                        string sql196 = "Update  Termsconditions_tbl set  description1=@description1,description2=''";
                        SqlCommand cmd196 = new SqlCommand(sql196, DataBase.con);
                        cmd196.Parameters.AddWithValue("@description1", sql195);
                        cmd196.ExecuteNonQuery();
                    }
                }



                string sql197 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Menu_tbl'   ";
                SqlCommand cmd197 = new SqlCommand(sql197, DataBase.con);
                SqlDataReader reader197 = cmd197.ExecuteReader();
                if (reader197.Read())
                {
                    // 'OverAll Stock' is a separate entry from 'Overall Report' in the starting
                    // list. The check compares the exact text.
                    string sql198 = "SELECT * FROM Menu_tbl where  menu='Report' and submenu='OverAll Stock' ";
                    SqlCommand cmd198 = new SqlCommand(sql198, DataBase.con);
                    SqlDataReader reader198 = cmd198.ExecuteReader();
                    if (reader198.Read())
                    {
                    }
                    else
                    {
                        string sql199 = "insert into Menu_tbl values('Report','OverAll Stock')";
                        SqlCommand cmd199 = new SqlCommand(sql199, DataBase.con);
                        cmd199.ExecuteNonQuery();
                    }

                }

                // Looks for any ResetBillNo_tbl row whose dt falls in the year written into the
                // query. If there is none, one row dated in that year is inserted with status
                // 'Reseted', so repeated starts add nothing more.
                string sql200 = "select * FROM ResetBillNo_tbl where year(dt)='2024'";
                SqlCommand cmd200 = new SqlCommand(sql200, DataBase.con);
                SqlDataReader reader200 = cmd200.ExecuteReader();
                if (reader200.Read())
                {
                }
                else
                {
                    // The two values again depend on ResetBillNo_tbl having the date column
                    // followed by Status.
                    string sql201 = "insert into ResetBillNo_tbl values('2024-04-01','Reseted')";
                    SqlCommand cmd201 = new SqlCommand(sql201, DataBase.con);
                    cmd201.ExecuteNonQuery();

                }

                // size is added to SalesDetails_tbl and filled from the stock table in the same
                // start.
                string sql202 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesDetails_tbl' AND column_name = 'size' ";
                SqlCommand cmd202 = new SqlCommand(sql202, DataBase.con);
                SqlDataReader reader202 = cmd202.ExecuteReader();
                if (reader202.Read()) { }
                else
                {
                    string sql203 = "ALTER TABLE SalesDetails_tbl ADD size nvarchar(MAX)";
                    SqlCommand cmd203 = new SqlCommand(sql203, DataBase.con);
                    cmd203.ExecuteNonQuery();


                    // Each sales row takes type from the StockMng_tbl row whose prodid equals its
                    // prodno. Rows with no match keep NULL. If several stock rows share one
                    // prodid, SQL Server does not define which one's type is used.
                    string sql204 = " UPDATE SalesDetails_tbl SET SalesDetails_tbl.size = StockMng_tbl.type FROM SalesDetails_tbl INNER JOIN StockMng_tbl ON SalesDetails_tbl.prodno = StockMng_tbl.prodid  ";
                    SqlCommand cmd204 = new SqlCommand(sql204, DataBase.con);
                    cmd204.ExecuteNonQuery();

                }

                string sql205 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Default_tbl'   ";
                SqlCommand cmd205 = new SqlCommand(sql205, DataBase.con);
                SqlDataReader reader205 = cmd205.ExecuteReader();
                if (reader205.Read())
                {
                    // Adds the 'Employee Focus In ManualSales' switch as 'False' when missing.
                    string sql206 = "SELECT * FROM Default_tbl where  type='Employee Focus In ManualSales'";
                    SqlCommand cmd206 = new SqlCommand(sql206, DataBase.con);
                    SqlDataReader reader206 = cmd206.ExecuteReader();
                    if (reader206.Read())
                    {
                    }
                    else
                    {
                        string sql207 = "insert into Default_tbl values('Employee Focus In ManualSales','False')";
                        SqlCommand cmd207 = new SqlCommand(sql207, DataBase.con);
                        cmd207.ExecuteNonQuery();

                    }

                }

                string sql208 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'CompanyDetails_tbl'   ";
                SqlCommand cmd208 = new SqlCommand(sql208, DataBase.con);
                SqlDataReader reader208 = cmd208.ExecuteReader();
                if (reader208.Read())
                {
                    // Compares the stored address with a fixed literal. If no row holds exactly
                    // that text, the update below sets it on every row, and from then on the check
                    // matches and nothing changes. An empty CompanyDetails_tbl is never changed.
                    string sql209 = "SELECT * FROM CompanyDetails_tbl where address='12 Sample Complex,  Main Road,  Exampleville-000000.'";
                    SqlCommand cmd209 = new SqlCommand(sql209, DataBase.con);
                    SqlDataReader reader209 = cmd209.ExecuteReader();
                    if (reader209.Read())
                    {
                    }
                    else
                    {
                        string sql210 = "Update  CompanyDetails_tbl set  address='12 Sample Complex,  Main Road,  Exampleville-000000.' ";
                        SqlCommand cmd210 = new SqlCommand(sql210, DataBase.con);
                        cmd210.ExecuteNonQuery();

                    }
                }

                string sql211 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Gender_tbl' ";
                SqlCommand cmd211 = new SqlCommand(sql211, DataBase.con);
                SqlDataReader reader211 = cmd211.ExecuteReader();
                if (reader211.Read()) { }
                else
                {
                    // Gender_tbl is created and filled with eight labels in a fixed order. On a
                    // new table IDENTITY gives them ids 1 through 8 in the order inserted.
                    string sql212 = "CREATE TABLE [dbo].[Gender_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[gender] [nvarchar](max) NULL)";
                    SqlCommand cmd212 = new SqlCommand(sql212, DataBase.con);
                    cmd212.ExecuteNonQuery();

                    string sql213 = "insert into Gender_tbl values('NewBorn B')";
                    SqlCommand cmd213 = new SqlCommand(sql213, DataBase.con);
                    cmd213.ExecuteNonQuery();


                    string sql214 = "insert into Gender_tbl values('NewBorn G')";
                    SqlCommand cmd214 = new SqlCommand(sql214, DataBase.con);
                    cmd214.ExecuteNonQuery();


                    string sql215 = "insert into Gender_tbl values('Kids B')";
                    SqlCommand cmd215 = new SqlCommand(sql215, DataBase.con);
                    cmd215.ExecuteNonQuery();


                    string sql216 = "insert into Gender_tbl values('Kids G')";
                    SqlCommand cmd216 = new SqlCommand(sql216, DataBase.con);
                    cmd216.ExecuteNonQuery();


                    string sql217 = "insert into Gender_tbl values('Teens B')";
                    SqlCommand cmd217 = new SqlCommand(sql217, DataBase.con);
                    cmd217.ExecuteNonQuery();

                    string sql218 = "insert into Gender_tbl values('Teens G')";
                    SqlCommand cmd218 = new SqlCommand(sql218, DataBase.con);
                    cmd218.ExecuteNonQuery();

                    string sql219 = "insert into Gender_tbl values('Men')";
                    SqlCommand cmd219 = new SqlCommand(sql219, DataBase.con);
                    cmd219.ExecuteNonQuery();


                    string sql220 = "insert into Gender_tbl values('Women')";
                    SqlCommand cmd220 = new SqlCommand(sql220, DataBase.con);
                    cmd220.ExecuteNonQuery();



                }

                // gender on StockMng_tbl stands for four tables. Purchase, sales and product name
                // tables get the column only in the start that adds it to StockMng_tbl.
                string sql221 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StockMng_tbl' AND column_name = 'gender' ";
                SqlCommand cmd221 = new SqlCommand(sql221, DataBase.con);
                SqlDataReader reader221 = cmd221.ExecuteReader();
                if (reader221.Read()) { }
                else
                {
                    string sql222 = "ALTER TABLE StockMng_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd222 = new SqlCommand(sql222, DataBase.con);
                    cmd222.ExecuteNonQuery();


                    // These three ALTER statements have no checks of their own. Any table among
                    // them that already has gender makes its ALTER throw and stops the run there.
                    string sql223 = "ALTER TABLE PurchaseDetails_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd223 = new SqlCommand(sql223, DataBase.con);
                    cmd223.ExecuteNonQuery();


                    string sql224 = "ALTER TABLE SalesDetails_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd224 = new SqlCommand(sql224, DataBase.con);
                    cmd224.ExecuteNonQuery();


                    string sql225 = "ALTER TABLE ProductName_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd225 = new SqlCommand(sql225, DataBase.con);
                    cmd225.ExecuteNonQuery();
                }


                // AddStockDetails_tbl gets gender through its own check, so it does not depend on
                // the group above.
                string sql226 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'AddStockDetails_tbl' AND column_name = 'gender' ";
                SqlCommand cmd226 = new SqlCommand(sql226, DataBase.con);
                SqlDataReader reader226 = cmd226.ExecuteReader();
                if (reader226.Read()) { }
                else
                {
                    string sql227 = "ALTER TABLE AddStockDetails_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd227 = new SqlCommand(sql227, DataBase.con);
                    cmd227.ExecuteNonQuery();

                }


                // mobileapp stands for the pair of columns added in the same ALTER statement.
                string sql228 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TrailUserRegistration_tbl'AND column_name = 'mobileapp'";

                SqlCommand cmd228 = new SqlCommand(sql228, DataBase.con);
                SqlDataReader reader228 = cmd228.ExecuteReader();
                if (reader228.Read()) { }
                else
                {
                    // One ALTER adds both columns, so either both are added or neither is.
                    string sql229 = "ALTER TABLE TrailUserRegistration_tbl ADD mobileapp nvarchar(MAX) ,multiuser nvarchar(MAX)";
                    SqlCommand cmd229 = new SqlCommand(sql229, DataBase.con);
                    cmd229.ExecuteNonQuery();

                    // The table was just altered, so this check finds it and the update below
                    // runs.
                    string sql230 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TrailUserRegistration_tbl'";

                    SqlCommand cmd230 = new SqlCommand(sql230, DataBase.con);
                    SqlDataReader reader230 = cmd230.ExecuteReader();
                    if (reader230.Read())
                    {


                        // Every existing registration row gets 'false' for both mobileapp and
                        // multiuser.
                        string sql231 = "UPDATE TrailUserRegistration_tbl SET mobileapp = 'false', multiuser = 'false'";
                        SqlCommand cmd231 = new SqlCommand(sql231, DataBase.con);
                        cmd231.ExecuteNonQuery();
                    }
                    else
                    {

                    }
                }


                // Creates Discount_tbl empty. Its switch row is handled by the next step.
                string sql232 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Discount_tbl'  ";

                SqlCommand cmd232 = new SqlCommand(sql232, DataBase.con);
                SqlDataReader reader232 = cmd232.ExecuteReader();
                if (reader232.Read()) { }
                else
                {
                    string sql233 = "CREATE TABLE [dbo].[Discount_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[name] [nvarchar](max) NULL,\r\n\t[disperc] [float] NULL,\r\n\t[status] [nvarchar](max) NULL,\r\n\t[startdt] [date] NULL,\r\n\t[enddt] [date] NULL,\r\n\t[dtstatus] [nvarchar](max) NULL\r\n)";
                    SqlCommand cmd233 = new SqlCommand(sql233, DataBase.con);
                    cmd233.ExecuteNonQuery();
                }

                // Default_tbl is queried directly without an existence check, which relies on the
                // step that creates it above. The Discount switch starts as 'False'.
                string sql234 = "select * from Default_tbl where type='Discount'";
                SqlCommand cmd234 = new SqlCommand(sql234, DataBase.con);
                SqlDataReader reader234 = cmd234.ExecuteReader();
                if (reader234.Read()) { }
                else
                {
                    string sql235 = "insert into Default_tbl values('Discount','False') ";
                    SqlCommand cmd235 = new SqlCommand(sql235, DataBase.con);
                    cmd235.ExecuteNonQuery();

                }


                // The check looks for offerdis, which is the second of the two columns added in
                // this block.
                string sql236 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesDetails_tbl' and column_name='offerdis'  ";
                SqlCommand cmd236 = new SqlCommand(sql236, DataBase.con);
                SqlDataReader reader236 = cmd236.ExecuteReader();
                if (reader236.Read()) { }
                else
                {
                    string sql237 = "alter table SalesDetails_tbl add offerdisperc float";
                    SqlCommand cmd237 = new SqlCommand(sql237, DataBase.con);
                    cmd237.ExecuteNonQuery();


                    string sql238 = "alter table SalesDetails_tbl add offerdis float";
                    SqlCommand cmd238 = new SqlCommand(sql238, DataBase.con);
                    cmd238.ExecuteNonQuery();

                    // Existing sales rows get 0 in both columns instead of NULL, so arithmetic on
                    // them gives numbers. The Offerdis switch then starts as 'False'.
                    string sql239 = "update SalesDetails_tbl set offerdis=0,offerdisperc=0";
                    SqlCommand cmd239 = new SqlCommand(sql239, DataBase.con);
                    cmd239.ExecuteNonQuery();


                    string sql240 = "insert into Default_tbl values ('Offerdis','False')";
                    SqlCommand cmd240 = new SqlCommand(sql240, DataBase.con);
                    cmd240.ExecuteNonQuery();

                }


                // Creating WhatsAppFtpDetails_tbl also creates WhatsappTokenStore_tbl, with no
                // separate check for the second table.
                string sql241 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'WhatsAppFtpDetails_tbl' ";

                SqlCommand cmd241 = new SqlCommand(sql241, DataBase.con);
                SqlDataReader reader241 = cmd241.ExecuteReader();
                if (reader241.Read()) { }
                else
                {
                    // The new table is created already holding url, so the url step below finds
                    // the column and does nothing.
                    string sql242 = "CREATE TABLE [dbo].[WhatsAppFtpDetails_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[userid] [nvarchar](max) NULL,\r\n\t[password] [nvarchar](max) NULL,\r\n\t[host] [nvarchar](max) NULL,\r\n\t[folder] [nvarchar](max) NULL\r\n,[url] [nvarchar](max) NULL)";
                    SqlCommand cmd242 = new SqlCommand(sql242, DataBase.con);
                    cmd242.ExecuteNonQuery();

                    // WhatsappTokenStore_tbl starts empty. If it already exists at this point,
                    // this CREATE throws.
                    string sql243 = "CREATE TABLE [dbo].[WhatsappTokenStore_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,\r\n\t[phoneno] [nvarchar](max) NULL,\r\n\t[instanceid] [nvarchar](max) NULL,\r\n\t[tokennumber] [nvarchar](max) NULL,\r\n\t[teamid] [bigint] NULL,\r\n\t[trailid] [bigint] NULL,\r\n\t[fullname] [nvarchar](max) NULL,\r\n\t[businessname] [nvarchar](max) NULL,\r\n\t[date] [date] NULL,\r\n\t[trailstatus] [nvarchar](max) NULL,\r\n\t[planname] [nvarchar](max) NULL\r\n)";
                    SqlCommand cmd243 = new SqlCommand(sql243, DataBase.con);
                    cmd243.ExecuteNonQuery();

                }

                // Adds url only to an older WhatsAppFtpDetails_tbl that was created without it.
                // Tables made in the step above already pass.
                string sqlurheka = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'WhatsAppFtpDetails_tbl' AND column_name = 'url' ";
                SqlCommand cmdur = new SqlCommand(sqlurheka, DataBase.con);
                SqlDataReader readerurl = cmdur.ExecuteReader();
                if (readerurl.Read()) { }
                else
                {
                    string sql242 = "ALTER TABLE WhatsAppFtpDetails_tbl ADD url nvarchar(MAX)";
                    SqlCommand cmd242 = new SqlCommand(sql242, DataBase.con);
                    cmd242.ExecuteNonQuery();
                }
                    // Creates OneDayreportDate_tbl empty, with a single date column.
                    string sql244 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'OneDayreportDate_tbl' ";

                SqlCommand cmd244 = new SqlCommand(sql244, DataBase.con);
                SqlDataReader reader244 = cmd244.ExecuteReader();
                if (reader244.Read()) { }
                else
                {
                    string sql245 = "CREATE TABLE [dbo].[OneDayreportDate_tbl](\r\n\t[id] [bigint] IDENTITY(1,1) NOT NULL,[dt] [date] NULL)";
                    SqlCommand cmd245 = new SqlCommand(sql245, DataBase.con);
                    cmd245.ExecuteNonQuery();
                }


                // Adds gender to StoreTempPurchaseDetails_tbl, whether that table was created just
                // above or existed before.
                string sql246 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'StoreTempPurchaseDetails_tbl' AND column_name = 'gender' ";
                SqlCommand cmd246 = new SqlCommand(sql246, DataBase.con);
                SqlDataReader reader246 = cmd246.ExecuteReader();
                if (reader246.Read()) { }
                else
                {
                    string sql247 = "ALTER TABLE StoreTempPurchaseDetails_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd247 = new SqlCommand(sql247, DataBase.con);
                    cmd247.ExecuteNonQuery();

                }


                // Amc_tbl is not created in this method, so it must already exist for this check
                // to find it. If it does not exist, the check finds nothing and the ALTER throws.
                string sql248 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Amc_tbl' AND column_name = 'type' ";
                SqlCommand cmd248 = new SqlCommand(sql248, DataBase.con);
                SqlDataReader reader248 = cmd248.ExecuteReader();
                if (reader248.Read()) { }
                else
                {
                    string sql249 = "ALTER TABLE Amc_tbl ADD type nvarchar(MAX)";
                    SqlCommand cmd249 = new SqlCommand(sql249, DataBase.con);
                    cmd249.ExecuteNonQuery();

                }


                // Creates Softwaretutoriallinks_tbl empty, with text columns for software, forms
                // and link.
                string sql250 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'Softwaretutoriallinks_tbl' ";

                SqlCommand cmd250 = new SqlCommand(sql250, DataBase.con);
                SqlDataReader reader250 = cmd250.ExecuteReader();
                if (reader250.Read()) { }
                else
                {
                    string sql251 = "CREATE TABLE [dbo].[Softwaretutoriallinks_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[software] [nvarchar](max) NULL,[forms] [nvarchar](max) NULL,[link] [nvarchar](max) NULL) ";
                    SqlCommand cmd251 = new SqlCommand(sql251, DataBase.con);
                    cmd251.ExecuteNonQuery();
                }


                // oldbalance is added and then set on every existing customer row.
                string sql252 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'CustomerDetails_tbl' AND column_name = 'oldbalance' ";
                SqlCommand cmd252 = new SqlCommand(sql252, DataBase.con);
                SqlDataReader reader252 = cmd252.ExecuteReader();
                if (reader252.Read()) { }
                else
                {
                    string sql253 = "ALTER TABLE CustomerDetails_tbl ADD oldbalance float";
                    SqlCommand cmd253 = new SqlCommand(sql253, DataBase.con);
                    cmd253.ExecuteNonQuery();


                    // '0' is a string going into a float column, and SQL Server converts it, so
                    // each existing customer's oldbalance becomes 0.
                    string sql254 = "Update CustomerDetails_tbl set oldbalance='0'";
                    SqlCommand cmd254 = new SqlCommand(sql254, DataBase.con);
                    cmd254.ExecuteNonQuery();
                }


                // Creating SalesPaymentSno_tbl also widens SalesPayment_tbl, so both changes
                // happen in the same start.
                string sql255 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPaymentSno_tbl' ";

                SqlCommand cmd255 = new SqlCommand(sql255, DataBase.con);
                SqlDataReader reader255 = cmd255.ExecuteReader();
                if (reader255.Read()) { }
                else
                {
                    string sql256 = "CREATE TABLE [dbo].[SalesPaymentSno_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,sno [bigint] NOT NULL) ";
                    SqlCommand cmd256 = new SqlCommand(sql256, DataBase.con);
                    cmd256.ExecuteNonQuery();


                    // The payment serial table starts with one row holding 0.
                    string sql257 = "Insert into SalesPaymentSno_tbl values(0)";
                    SqlCommand cmd257 = new SqlCommand(sql257, DataBase.con);
                    cmd257.ExecuteNonQuery();

                    // One ALTER adds six columns at once, so either all six are added or the
                    // statement fails as a whole. SalesPayment_tbl exists by now because of the
                    // step that creates it above.
                    string sql258 = "ALTER TABLE SalesPayment_tbl ADD billdt date,billamount float,salesbill nvarchar(MAX),name nvarchar(MAX),contact nvarchar(MAX),totpaid float";
                    SqlCommand cmd258 = new SqlCommand(sql258, DataBase.con);
                    cmd258.ExecuteNonQuery();
                }



                string sql259 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPaymentRound_tbl' ";
                SqlCommand cmd259 = new SqlCommand(sql259, DataBase.con);
                SqlDataReader reader259 = cmd259.ExecuteReader();
                if (reader259.Read()) { }
                else
                {
                    // Creates SalesPaymentRound_tbl with bill, party, payment type, cheque and
                    // amount columns, and no seed rows.
                    string sql260 = "CREATE TABLE [dbo].[SalesPaymentRound_tbl]( [id] [bigint] IDENTITY(1,1) NOT NULL,billno nvarchar(MAX),name  nvarchar(MAX),contact  nvarchar(MAX),dt date,paymenttype  nvarchar(MAX),chequeno  nvarchar(MAX),chequedt date,reference  nvarchar(MAX),amount float,status nvarchar(MAX)) ";
                    SqlCommand cmd260 = new SqlCommand(sql260, DataBase.con);
                    cmd260.ExecuteNonQuery();
                }




                string sql261 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'CustomerDetails_tbl' AND column_name = 'GstNo' ";
                SqlCommand cmd261 = new SqlCommand(sql261, DataBase.con);
                SqlDataReader reader261 = cmd261.ExecuteReader();
                if (reader261.Read()) { }
                else
                {
                    // GstNo is added to customers with no backfill.
                    string sql262 = "ALTER TABLE CustomerDetails_tbl ADD GstNo nvarchar(MAX)";
                    SqlCommand cmd262 = new SqlCommand(sql262, DataBase.con);
                    cmd262.ExecuteNonQuery();
                }

                // size on TempSalesdetails_tbl stands for five columns: size, gender, offerdisperc
                // and offerdis are all added in this block.
                string sql263 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempSalesdetails_tbl' AND column_name = 'size' ";
                SqlCommand cmd263 = new SqlCommand(sql263, DataBase.con);
                SqlDataReader reader263 = cmd263.ExecuteReader();
                if (reader263.Read()) { }
                else
                {
                    string sql264 = "ALTER TABLE TempSalesdetails_tbl ADD size nvarchar(MAX)";
                    SqlCommand cmd264 = new SqlCommand(sql264, DataBase.con);
                    cmd264.ExecuteNonQuery();

                    // Same join as for sales details. Each temp row takes type from the stock row
                    // whose prodid matches its prodno, and rows with no match keep NULL.
                    string sql265 = " UPDATE TempSalesdetails_tbl SET TempSalesdetails_tbl.size = StockMng_tbl.type FROM TempSalesdetails_tbl INNER JOIN StockMng_tbl ON TempSalesdetails_tbl.prodno = StockMng_tbl.prodid  ";
                    SqlCommand cmd265 = new SqlCommand(sql265, DataBase.con);
                    cmd265.ExecuteNonQuery();


                    string sql266 = "ALTER TABLE TempSalesdetails_tbl ADD gender nvarchar(MAX)";
                    SqlCommand cmd266 = new SqlCommand(sql266, DataBase.con);
                    cmd266.ExecuteNonQuery();


                    string sql267 = "alter table TempSalesdetails_tbl add offerdisperc float";
                    SqlCommand cmd267 = new SqlCommand(sql267, DataBase.con);
                    cmd267.ExecuteNonQuery();


                    string sql268 = "alter table TempSalesdetails_tbl add offerdis float";
                    SqlCommand cmd268 = new SqlCommand(sql268, DataBase.con);
                    cmd268.ExecuteNonQuery();

                    // Both offer columns start at 0 on every existing temp sales row.
                    string sql269 = "update TempSalesdetails_tbl set offerdis=0,offerdisperc=0";
                    SqlCommand cmd269 = new SqlCommand(sql269, DataBase.con);
                    cmd269.ExecuteNonQuery();


                }


                string sql270 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Default_tbl'   ";
                SqlCommand cmd270 = new SqlCommand(sql270, DataBase.con);
                SqlDataReader reader270 = cmd270.ExecuteReader();
                if (reader270.Read())
                {
                    // Adds the 'agentname show in barcode' switch as 'False' when missing.
                    string sql271 = "SELECT * FROM Default_tbl where  type='agentname show in barcode'";
                    SqlCommand cmd271 = new SqlCommand(sql271, DataBase.con);
                    SqlDataReader reader271 = cmd271.ExecuteReader();
                    if (reader271.Read())
                    {
                    }
                    else
                    {
                        string sql272 = "insert into Default_tbl values('agentname show in barcode','False')";
                        SqlCommand cmd272 = new SqlCommand(sql272, DataBase.con);
                        cmd272.ExecuteNonQuery();

                    }
                }





                string sql273 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'AgentInfo_tbl' AND column_name = 'supname' ";
                SqlCommand cmd273 = new SqlCommand(sql273, DataBase.con);
                SqlDataReader reader273 = cmd273.ExecuteReader();
                if (reader273.Read()) { }
                else
                {
                    // supname is added to agents with no backfill.
                    string sql274 = "ALTER TABLE AgentInfo_tbl ADD supname nvarchar(MAX)";
                    SqlCommand cmd274 = new SqlCommand(sql274, DataBase.con);
                    cmd274.ExecuteNonQuery();

                }


                // mrpamount on TempQty_tbl stands for four tables. Stock, sales and final quantity
                // tables get the column and their backfill only in the start that adds it here.
                string sql275 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempQty_tbl' AND column_name = 'mrpamount' ";
                SqlCommand cmd275 = new SqlCommand(sql275, DataBase.con);
                SqlDataReader reader275 = cmd275.ExecuteReader();
                if (reader275.Read()) { }
                else
                {
                    string sql276 = "ALTER TABLE TempQty_tbl ADD mrpamount float";
                    SqlCommand cmd276 = new SqlCommand(sql276, DataBase.con);
                    cmd276.ExecuteNonQuery();


                    string sql277 = "ALTER TABLE StockMng_tbl ADD mrpamount float";
                    SqlCommand cmd277 = new SqlCommand(sql277, DataBase.con);
                    cmd277.ExecuteNonQuery();


                    string sql278 = "ALTER TABLE SalesDetails_tbl ADD mrpamount float";
                    SqlCommand cmd278 = new SqlCommand(sql278, DataBase.con);
                    cmd278.ExecuteNonQuery();

                    string sql279 = "ALTER TABLE FinalQty_tbl ADD mrpamount float";
                    SqlCommand cmd279 = new SqlCommand(sql279, DataBase.con);
                    cmd279.ExecuteNonQuery();


                    // Each table's mrpamount is copied from its own price column, as named in each
                    // statement. For example, a stock row with saleamount 250 gets mrpamount 250.
                    string sql280 = "Update StockMng_tbl set mrpamount=saleamount";
                    SqlCommand cmd280 = new SqlCommand(sql280, DataBase.con);
                    cmd280.ExecuteNonQuery();


                    // Sales rows take their unit price, so the stored mrpamount equals what each
                    // line was sold at.
                    string sql281 = "Update SalesDetails_tbl set mrpamount=unitprc";
                    SqlCommand cmd281 = new SqlCommand(sql281, DataBase.con);
                    cmd281.ExecuteNonQuery();

                    string sql282 = "Update TempQty_tbl set mrpamount=salesamount";
                    SqlCommand cmd282 = new SqlCommand(sql282, DataBase.con);
                    cmd282.ExecuteNonQuery();

                    string sql283 = "Update FinalQty_tbl set mrpamount=saleamunt";
                    SqlCommand cmd283 = new SqlCommand(sql283, DataBase.con);
                    cmd283.ExecuteNonQuery();
                }




                string sql284 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Default_tbl'   ";
                SqlCommand cmd284 = new SqlCommand(sql284, DataBase.con);
                SqlDataReader reader284 = cmd284.ExecuteReader();
                if (reader284.Read())
                {
                    // One switch, 'Mrp status', guards two inserts, so 'Mrp PrintStatus' is added
                    // only when 'Mrp status' is missing.
                    string sql285 = "SELECT * FROM Default_tbl where  type='Mrp status'";
                    SqlCommand cmd285 = new SqlCommand(sql285, DataBase.con);
                    SqlDataReader reader285 = cmd285.ExecuteReader();
                    if (reader285.Read())
                    {
                    }
                    else
                    {
                        string sql286 = "insert into Default_tbl values('Mrp status','False')";
                        SqlCommand cmd286 = new SqlCommand(sql286, DataBase.con);
                        cmd286.ExecuteNonQuery();


                        string sql287 = "insert into Default_tbl values('Mrp PrintStatus','False')";
                        SqlCommand cmd287 = new SqlCommand(sql287, DataBase.con);
                        cmd287.ExecuteNonQuery();
                    }
                }



                string sql288 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'TempSalesdetails_tbl' AND column_name = 'mrpamount' ";
                SqlCommand cmd288 = new SqlCommand(sql288, DataBase.con);
                SqlDataReader reader288 = cmd288.ExecuteReader();
                if (reader288.Read()) { }
                else
                {
                    // TempSalesdetails_tbl gets mrpamount through its own check, apart from the
                    // four-table group above.
                    string sql289 = "ALTER TABLE TempSalesdetails_tbl ADD mrpamount float";
                    SqlCommand cmd289 = new SqlCommand(sql289, DataBase.con);
                    cmd289.ExecuteNonQuery();

                    // Existing temp rows copy unitprc into mrpamount, the same rule used for sales
                    // details.
                    string sql290 = "Update TempSalesdetails_tbl set mrpamount=unitprc";
                    SqlCommand cmd290 = new SqlCommand(sql290, DataBase.con);
                    cmd290.ExecuteNonQuery();
                }




                string sql291 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'ShiftAgent_tbl' AND column_name = 'supname' ";
                SqlCommand cmd291 = new SqlCommand(sql291, DataBase.con);
                SqlDataReader reader291 = cmd291.ExecuteReader();
                if (reader291.Read()) { }
                else
                {
                    // supname is added to ShiftAgent_tbl under its own check, independent of the
                    // agent table above.
                    string sql292 = "ALTER TABLE ShiftAgent_tbl ADD supname nvarchar(MAX)";
                    SqlCommand cmd292 = new SqlCommand(sql292, DataBase.con);
                    cmd292.ExecuteNonQuery();

                }


                string sql293 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'Default_tbl'   ";
                SqlCommand cmd293 = new SqlCommand(sql293, DataBase.con);
                SqlDataReader reader293 = cmd293.ExecuteReader();
                if (reader293.Read())
                {
                    // The Dashboard switch starts as 'True', unlike most switches here, which
                    // start as 'False'.
                    string sql294 = "SELECT * FROM Default_tbl where  type='Dashboard'";
                    SqlCommand cmd294 = new SqlCommand(sql294, DataBase.con);
                    SqlDataReader reader294 = cmd294.ExecuteReader();
                    if (reader294.Read())
                    {
                    }
                    else
                    {
                        string sql295 = "insert into Default_tbl values('Dashboard','True')";
                        SqlCommand cmd295 = new SqlCommand(sql295, DataBase.con);
                        cmd295.ExecuteNonQuery();
                    }
                }




                string sql296 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'NotificationAlert_tbl' ";

                SqlCommand cmd296 = new SqlCommand(sql296, DataBase.con);
               

                // The reader comes from cmd296. It returns rows only when NotificationAlert_tbl
                // already exists.
                SqlDataReader reader297 = cmd296.ExecuteReader();
                if (reader297.Read()) { }
                else
                {
                    // Creates the table empty, with one date and one text column.
                    string sql298 = "CREATE TABLE [dbo].[NotificationAlert_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[date] [date] NULL,[notificationalert] [nvarchar](max) NULL)  ";
                    SqlCommand cmd298 = new SqlCommand(sql298, DataBase.con);
                    cmd298.ExecuteNonQuery();

                }




                string sql299 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'SalesPayment_tbl' AND column_name = 'status' ";
                SqlCommand cmd299 = new SqlCommand(sql299, DataBase.con);
                SqlDataReader reader299 = cmd299.ExecuteReader();
                if (reader299.Read()) { }
                else
                {
                    string sql300 = "ALTER TABLE SalesPayment_tbl ADD status nvarchar(MAX)";
                    SqlCommand cmd300 = new SqlCommand(sql300, DataBase.con);
                    cmd300.ExecuteNonQuery();


                    // Every existing payment row gets 'Process' in the new status column, once, in
                    // the start that adds it.
                    string sql301 = "Update SalesPayment_tbl set status='Process'";
                    SqlCommand cmd301 = new SqlCommand(sql301, DataBase.con);
                    cmd301.ExecuteNonQuery();
                }



                // Like the Discount switch, this queries Default_tbl directly. The SalesDate
                // switch starts as 'False'.
                string sql302 = "select * from Default_tbl where type='SalesDate'   ";
                SqlCommand cmd302 = new SqlCommand(sql302, DataBase.con);
                SqlDataReader reader302 = cmd302.ExecuteReader();
                if (reader302.Read()) { }
                else
                {
                    string sql303 = "insert into Default_tbl values('SalesDate','False')";
                    SqlCommand cmd303 = new SqlCommand(sql303, DataBase.con);
                    cmd303.ExecuteNonQuery();
                }


                // Creating CreditNoteSno_tbl also creates three more credit note tables and seeds
                // two counters. All of that happens only in the start that creates this table.
                string sql304 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'CreditNoteSno_tbl' ";

                SqlCommand cmd304 = new SqlCommand(sql304, DataBase.con);
                SqlDataReader reader304 = cmd304.ExecuteReader();
                if (reader304.Read()) { }
                else
                {
                    string sql305 = "CREATE TABLE [dbo].[CreditNoteSno_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [bigint] NOT NULL)";
                    SqlCommand cmd305 = new SqlCommand(sql305, DataBase.con);
                    cmd305.ExecuteNonQuery();

                    string sql306 = "CREATE TABLE [dbo].[CreditBillSerial_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[billno] [nvarchar](max) NULL)";
                    SqlCommand cmd306 = new SqlCommand(sql306, DataBase.con);
                    cmd306.ExecuteNonQuery();

                    // CreditNoteRound_tbl uses the same column list as QuotRound_tbl.
                    string sql307 = "CREATE TABLE [dbo].[CreditNoteRound_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[dt] [date] NULL,[cusname] [nvarchar](max) NULL,[itemcount] [float] NULL,[amount] [float] NULL,[paid] [float] NULL,[remaining] [float] NULL,[savval] [float] NULL,[discount] [float] NULL,[paytype] [nvarchar](max) NULL,[role] [nvarchar](max) NULL,[contact] [nvarchar](max) NULL,[point] [float] NULL,[redeem] [float] NULL,[redeemref] [nvarchar](max) NULL,[disperc] [float] NULL,[status] [nvarchar](max) NULL,[system] [nvarchar](max) NULL,[billno] [nvarchar](max) NULL,[cuscard] [nvarchar](max) NULL,[empname] [nvarchar](max) NULL,[couponno] [nvarchar](max) NULL,[totcgst] [float] NULL,[totsgst] [float] NULL,[taxable] [float] NULL,[final] [float] NULL,[gstmethod] [nvarchar](max) NULL,[billstatus] [nvarchar](max) NULL,[roundoff] [float] NULL,[finaltaxable] [float] NULL)";
                    SqlCommand cmd307 = new SqlCommand(sql307, DataBase.con);
                    cmd307.ExecuteNonQuery();

                    // CreditNoteDetails_tbl is created already holding size, gender, offerdisperc,
                    // offerdis and mrpamount, so none of the later column steps apply to it.
                    string sql308 = "CREATE TABLE [dbo].[CreditNoteDetails_tbl]([id] [bigint] IDENTITY(1,1) NOT NULL,[serialno] [nvarchar](max) NULL,[cusname] [nvarchar](max) NULL,[dt] [datetime] NULL,[prodname] [nvarchar](max) NULL,[unitprc] [float] NULL,[qty] [float] NULL,[amount] [float] NULL,[prodno] [float] NULL,[employeeid] [bigint] NULL,[purdt] [date] NULL,[dis] [float] NULL,[disperc] [float] NULL,[prevamount] [float] NULL,[status] [nvarchar](max) NULL,[billno] [nvarchar](max) NULL,[vat] [bigint] NULL,[cgst] [float] NULL,[sgst] [float] NULL,[taxable] [float] NULL,[final] [float] NULL,[hsn] [nvarchar](max) NULL,[measure] [nvarchar](max) NULL,[brand] [nvarchar](max) NULL,[size] [nvarchar](max) NULL,[gender] [nvarchar](max) NULL,[offerdisperc] [float] NULL,[offerdis] [float] NULL,[mrpamount] [float] NULL)";
                    SqlCommand cmd308 = new SqlCommand(sql308, DataBase.con);
                    cmd308.ExecuteNonQuery();


                    // The credit note counter starts at 0.
                    string sql309 = "insert into CreditNoteSno_tbl values( 0 )";
                    SqlCommand cmd309 = new SqlCommand(sql309, DataBase.con);
                    cmd309.ExecuteNonQuery();

                    // billno is nvarchar, so SQL Server stores the integer 0 as the text '0'.
                    string sql310 = "insert into CreditBillSerial_tbl values( 0 )";
                    SqlCommand cmd310 = new SqlCommand(sql310, DataBase.con);
                    cmd310.ExecuteNonQuery();
                }

                // modeofpayment is added to pay types with no backfill, so existing rows,
                // including 'Other', hold NULL.
                string sql311 = "SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'PaytypeSetting_tbl' AND column_name = 'modeofpayment' ";
                SqlCommand cmd311 = new SqlCommand(sql311, DataBase.con);
                SqlDataReader reader311 = cmd311.ExecuteReader();
                if (reader311.Read()) { }
                else
                {
                    string sql312 = "ALTER TABLE PaytypeSetting_tbl ADD modeofpayment nvarchar(MAX)";
                    SqlCommand createCommand3 = new SqlCommand(sql312, DataBase.con);
                    createCommand3.ExecuteNonQuery();

                }


                string version = "1.0.0.35";
                string fldrName = "TextileShop_1_0_0_35";
                // The update has no WHERE, so every row of SoftwareVersion_tbl gets the same
                // version and folder name. If the table has no rows, nothing is recorded and no
                // error is raised.
                string sqlversion = "Update SoftwareVersion_tbl set version='" + version+"' ,versionname='"+fldrName+"' ";
                SqlCommand cmdversion = new SqlCommand(sqlversion, DataBase.con);
                cmdversion.ExecuteNonQuery();

            }

            catch (Exception ex)
            {
                // Only the message text is shown, and the exception is not rethrown, so the method
                // returns normally to its caller after a failed run.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
