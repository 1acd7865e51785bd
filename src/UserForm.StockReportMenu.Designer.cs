namespace SalesShop {
    public partial class UserForm : System.Windows.Forms.Form {
        void InitializeComponentPart5() {
            SubStockShiftMenu.Location                                           = new System.Drawing.Point(0, 1569);
            SubStockShiftMenu.Name                                               = "SubStockShiftMenu";
            SubStockShiftMenu.Size                                               = new System.Drawing.Size(233, 63);
            SubStockShiftMenu.TabIndex                                           = 210;
            SubStockShiftMenu.Visible                                            = false;
            // 
            // iconButton56
            // 
            iconButton56.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton56.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton56.FlatAppearance.BorderSize                               = 0;
            iconButton56.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton56.Font                                                    = new System.Drawing.Font("Cambria", 9.75F, System.Drawing.FontStyle.Bold);
            iconButton56.ForeColor                                               = System.Drawing.Color.White;
            iconButton56.IconChar                                                = FontAwesome.Sharp.IconChar.FileLines;
            iconButton56.IconColor                                               = System.Drawing.Color.White;
            iconButton56.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton56.IconSize                                                = 20;
            iconButton56.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton56.ImeMode                                                 = System.Windows.Forms.ImeMode.NoControl;
            iconButton56.Location                                                = new System.Drawing.Point(0, 0);
            iconButton56.Name                                                    = "iconButton56";
            iconButton56.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton56.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton56.TabIndex                                                = 143;
            iconButton56.Text                                                    = "Add Stock";
            iconButton56.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton56.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton56.UseVisualStyleBackColor                                 = false;
            iconButton56.Click                                                  += iconButton56_Click_1;
            // 
            // iconButton28
            // 
            iconButton28.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton28.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton28.FlatAppearance.BorderSize                               = 0;
            iconButton28.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton28.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton28.ForeColor                                               = System.Drawing.Color.White;
            iconButton28.IconChar                                                = FontAwesome.Sharp.IconChar.BasketShopping;
            iconButton28.IconColor                                               = System.Drawing.Color.White;
            iconButton28.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton28.IconSize                                                = 20;
            iconButton28.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton28.Location                                                = new System.Drawing.Point(0, 1533);
            iconButton28.Name                                                    = "iconButton28";
            iconButton28.Padding                                                 = new System.Windows.Forms.Padding(30, 5, 10, 0);
            iconButton28.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton28.TabIndex                                                = 209;
            iconButton28.Text                                                    = "Add Stock Report";
            iconButton28.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton28.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton28.UseVisualStyleBackColor                                 = false;
            iconButton28.Click                                                  += iconButton28_Click;
            // 
            // iconButton27
            // 
            iconButton27.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton27.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton27.FlatAppearance.BorderSize                               = 0;
            iconButton27.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton27.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton27.ForeColor                                               = System.Drawing.Color.White;
            iconButton27.IconChar                                                = FontAwesome.Sharp.IconChar.Coins;
            iconButton27.IconColor                                               = System.Drawing.Color.White;
            iconButton27.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton27.IconSize                                                = 20;
            iconButton27.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton27.Location                                                = new System.Drawing.Point(0, 1497);
            iconButton27.Name                                                    = "iconButton27";
            iconButton27.Padding                                                 = new System.Windows.Forms.Padding(30, 5, 10, 0);
            iconButton27.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton27.TabIndex                                                = 206;
            iconButton27.Text                                                    = "Customer  Balance \r\n";
            iconButton27.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton27.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton27.UseVisualStyleBackColor                                 = false;
            iconButton27.Visible                                                 = false;
            // 
            // iconButton23
            // 
            iconButton23.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton23.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton23.FlatAppearance.BorderSize                               = 0;
            iconButton23.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton23.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton23.ForeColor                                               = System.Drawing.Color.White;
            iconButton23.IconChar                                                = FontAwesome.Sharp.IconChar.Desktop;
            iconButton23.IconColor                                               = System.Drawing.Color.White;
            iconButton23.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton23.IconSize                                                = 20;
            iconButton23.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton23.Location                                                = new System.Drawing.Point(0, 1461);
            iconButton23.Name                                                    = "iconButton23";
            iconButton23.Padding                                                 = new System.Windows.Forms.Padding(30, 5, 10, 0);
            iconButton23.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton23.TabIndex                                                = 205;
            iconButton23.Text                                                    = "System Report";
            iconButton23.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton23.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton23.UseVisualStyleBackColor                                 = false;
            iconButton23.Visible                                                 = false;
            // 
            // Daysheetsubmenu
            // 
            Daysheetsubmenu.BackColor                                            = System.Drawing.Color.Transparent;
            Daysheetsubmenu.Controls.Add(iconButton46);
            Daysheetsubmenu.Controls.Add(iconButton47);
            Daysheetsubmenu.Dock                                                 = System.Windows.Forms.DockStyle.Top;
            Daysheetsubmenu.FillColor                                            = System.Drawing.Color.Transparent;
            Daysheetsubmenu.FillColor2                                           = System.Drawing.Color.Transparent;
            Daysheetsubmenu.FillColor3                                           = System.Drawing.Color.Transparent;
            Daysheetsubmenu.FillColor4                                           = System.Drawing.Color.Transparent;
            Daysheetsubmenu.Location                                             = new System.Drawing.Point(0, 1361);
            Daysheetsubmenu.Name                                                 = "Daysheetsubmenu";
            Daysheetsubmenu.Size                                                 = new System.Drawing.Size(233, 100);
            Daysheetsubmenu.TabIndex                                             = 204;
            Daysheetsubmenu.Visible                                              = false;
            // 
            // iconButton46
            // 
            iconButton46.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton46.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton46.FlatAppearance.BorderSize                               = 0;
            iconButton46.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton46.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton46.ForeColor                                               = System.Drawing.Color.White;
            iconButton46.IconChar                                                = FontAwesome.Sharp.IconChar.FileWaveform;
            iconButton46.IconColor                                               = System.Drawing.Color.White;
            iconButton46.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton46.IconSize                                                = 20;
            iconButton46.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton46.Location                                                = new System.Drawing.Point(0, 36);
            iconButton46.Name                                                    = "iconButton46";
            iconButton46.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton46.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton46.TabIndex                                                = 145;
            iconButton46.Text                                                    = "Expense Report";
            iconButton46.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton46.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton46.UseVisualStyleBackColor                                 = false;
            iconButton46.Click                                                  += iconButton46_Click_1;
            // 
            // iconButton47
            // 
            iconButton47.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton47.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton47.FlatAppearance.BorderSize                               = 0;
            iconButton47.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton47.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton47.ForeColor                                               = System.Drawing.Color.White;
            iconButton47.IconChar                                                = FontAwesome.Sharp.IconChar.FileWaveform;
            iconButton47.IconColor                                               = System.Drawing.Color.White;
            iconButton47.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton47.IconSize                                                = 20;
            iconButton47.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton47.Location                                                = new System.Drawing.Point(0, 0);
            iconButton47.Name                                                    = "iconButton47";
            iconButton47.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton47.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton47.TabIndex                                                = 144;
            iconButton47.Text                                                    = "Income Report";
            iconButton47.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton47.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton47.UseVisualStyleBackColor                                 = false;
            iconButton47.Click                                                  += iconButton47_Click_1;
            // 
            // DaysheetReport_btn
            // 
            DaysheetReport_btn.BackColor                                         = System.Drawing.Color.FromArgb(0, 151, 220);
            DaysheetReport_btn.Dock                                              = System.Windows.Forms.DockStyle.Top;
            DaysheetReport_btn.FlatAppearance.BorderSize                         = 0;
            DaysheetReport_btn.FlatStyle                                         = System.Windows.Forms.FlatStyle.Flat;
            DaysheetReport_btn.Font                                              = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            DaysheetReport_btn.ForeColor                                         = System.Drawing.Color.White;
            DaysheetReport_btn.IconChar                                          = FontAwesome.Sharp.IconChar.CalendarDays;
            DaysheetReport_btn.IconColor                                         = System.Drawing.Color.White;
            DaysheetReport_btn.IconFont                                          = FontAwesome.Sharp.IconFont.Auto;
            DaysheetReport_btn.IconSize                                          = 20;
            DaysheetReport_btn.ImageAlign                                        = System.Drawing.ContentAlignment.MiddleLeft;
            DaysheetReport_btn.Location                                          = new System.Drawing.Point(0, 1325);
            DaysheetReport_btn.Name                                              = "DaysheetReport_btn";
            DaysheetReport_btn.Padding                                           = new System.Windows.Forms.Padding(30, 5, 10, 0);
            DaysheetReport_btn.Size                                              = new System.Drawing.Size(233, 36);
            DaysheetReport_btn.TabIndex                                          = 203;
            DaysheetReport_btn.Text                                              = "Daysheet Report";
            DaysheetReport_btn.TextAlign                                         = System.Drawing.ContentAlignment.MiddleLeft;
            DaysheetReport_btn.TextImageRelation                                 = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            DaysheetReport_btn.UseVisualStyleBackColor                           = false;
            DaysheetReport_btn.Click                                            += DaysheetReport_btn_Click_2;
            // 
            // SummaryDetails_btn
            // 
            SummaryDetails_btn.BackColor                                         = System.Drawing.Color.FromArgb(0, 151, 220);
            SummaryDetails_btn.Dock                                              = System.Windows.Forms.DockStyle.Top;
            SummaryDetails_btn.FlatAppearance.BorderSize                         = 0;
            SummaryDetails_btn.FlatStyle                                         = System.Windows.Forms.FlatStyle.Flat;
            SummaryDetails_btn.Font                                              = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            SummaryDetails_btn.ForeColor                                         = System.Drawing.Color.White;
            SummaryDetails_btn.IconChar                                          = FontAwesome.Sharp.IconChar.Qrcode;
            SummaryDetails_btn.IconColor                                         = System.Drawing.Color.White;
            SummaryDetails_btn.IconFont                                          = FontAwesome.Sharp.IconFont.Auto;
            SummaryDetails_btn.IconSize                                          = 20;
            SummaryDetails_btn.ImageAlign                                        = System.Drawing.ContentAlignment.MiddleLeft;
            SummaryDetails_btn.Location                                          = new System.Drawing.Point(0, 1289);
            SummaryDetails_btn.Name                                              = "SummaryDetails_btn";
            SummaryDetails_btn.Padding                                           = new System.Windows.Forms.Padding(30, 5, 10, 0);
            SummaryDetails_btn.Size                                              = new System.Drawing.Size(233, 36);
            SummaryDetails_btn.TabIndex                                          = 202;
            SummaryDetails_btn.Text                                              = "Barcode View";
            SummaryDetails_btn.TextAlign                                         = System.Drawing.ContentAlignment.MiddleLeft;
            SummaryDetails_btn.TextImageRelation                                 = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            SummaryDetails_btn.UseVisualStyleBackColor                           = false;
            SummaryDetails_btn.Click                                            += SummaryDetails_btn_Click_2;
            // 
            // StockTransferReport_btn
            // 
            StockTransferReport_btn.BackColor                                    = System.Drawing.Color.FromArgb(0, 151, 220);
            StockTransferReport_btn.Dock                                         = System.Windows.Forms.DockStyle.Top;
            StockTransferReport_btn.FlatAppearance.BorderSize                    = 0;
            StockTransferReport_btn.FlatStyle                                    = System.Windows.Forms.FlatStyle.Flat;
            StockTransferReport_btn.Font                                         = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            StockTransferReport_btn.ForeColor                                    = System.Drawing.Color.White;
            StockTransferReport_btn.IconChar                                     = FontAwesome.Sharp.IconChar.Percent;
            StockTransferReport_btn.IconColor                                    = System.Drawing.Color.White;
            StockTransferReport_btn.IconFont                                     = FontAwesome.Sharp.IconFont.Auto;
            StockTransferReport_btn.IconSize                                     = 20;
            StockTransferReport_btn.ImageAlign                                   = System.Drawing.ContentAlignment.MiddleLeft;
            StockTransferReport_btn.Location                                     = new System.Drawing.Point(0, 1253);
            StockTransferReport_btn.Name                                         = "StockTransferReport_btn";
            StockTransferReport_btn.Padding                                      = new System.Windows.Forms.Padding(30, 5, 10, 0);
            StockTransferReport_btn.Size                                         = new System.Drawing.Size(233, 36);
            StockTransferReport_btn.TabIndex                                     = 201;
            StockTransferReport_btn.Text                                         = "Redeem Report";
            StockTransferReport_btn.TextAlign                                    = System.Drawing.ContentAlignment.MiddleLeft;
            StockTransferReport_btn.TextImageRelation                            = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            StockTransferReport_btn.UseVisualStyleBackColor                      = false;
            StockTransferReport_btn.Click                                       += StockTransferReport_btn_Click_2;
            // 
            // StockReopSubMenu
            // 
            StockReopSubMenu.BackColor                                           = System.Drawing.Color.Transparent;
            StockReopSubMenu.Controls.Add(iconButton58);
            StockReopSubMenu.Controls.Add(iconButton22);
            StockReopSubMenu.Controls.Add(iconButton21);
            StockReopSubMenu.Controls.Add(iconButton19);
            StockReopSubMenu.Controls.Add(iconButton20);
            StockReopSubMenu.Dock                                                = System.Windows.Forms.DockStyle.Top;
            StockReopSubMenu.FillColor                                           = System.Drawing.Color.Transparent;
            StockReopSubMenu.FillColor2                                          = System.Drawing.Color.Transparent;
            StockReopSubMenu.FillColor3                                          = System.Drawing.Color.Transparent;
            StockReopSubMenu.FillColor4                                          = System.Drawing.Color.Transparent;
            StockReopSubMenu.Location                                            = new System.Drawing.Point(0, 1056);
            StockReopSubMenu.Name                                                = "StockReopSubMenu";
            StockReopSubMenu.Size                                                = new System.Drawing.Size(233, 197);
            StockReopSubMenu.TabIndex                                            = 191;
            StockReopSubMenu.Visible                                             = false;
            // 
            // iconButton58
            // 
            iconButton58.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton58.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton58.FlatAppearance.BorderSize                               = 0;
            iconButton58.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton58.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton58.ForeColor                                               = System.Drawing.Color.White;
            iconButton58.IconChar                                                = FontAwesome.Sharp.IconChar.FileContract;
            iconButton58.IconColor                                               = System.Drawing.Color.White;
            iconButton58.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton58.IconSize                                                = 20;
            iconButton58.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton58.Location                                                = new System.Drawing.Point(0, 144);
            iconButton58.Name                                                    = "iconButton58";
            iconButton58.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton58.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton58.TabIndex                                                = 159;
            iconButton58.Text                                                    = "OverAllStock";
            iconButton58.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton58.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton58.UseVisualStyleBackColor                                 = false;
            iconButton58.Click                                                  += iconButton58_Click_1;
            // 
            // iconButton22
            // 
            iconButton22.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton22.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton22.FlatAppearance.BorderSize                               = 0;
            iconButton22.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton22.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton22.ForeColor                                               = System.Drawing.Color.White;
            iconButton22.IconChar                                                = FontAwesome.Sharp.IconChar.Users;
            iconButton22.IconColor                                               = System.Drawing.Color.White;
            iconButton22.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton22.IconSize                                                = 20;
            iconButton22.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton22.Location                                                = new System.Drawing.Point(0, 108);
            iconButton22.Name                                                    = "iconButton22";
            iconButton22.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton22.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton22.TabIndex                                                = 158;
            iconButton22.Text                                                    = "Supplier Stock";
            iconButton22.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton22.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton22.UseVisualStyleBackColor                                 = false;
            iconButton22.Click                                                  += iconButton22_Click_1;
            // 
            // iconButton21
            // 
            iconButton21.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton21.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton21.FlatAppearance.BorderSize                               = 0;
            iconButton21.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton21.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton21.ForeColor                                               = System.Drawing.Color.White;
            iconButton21.IconChar                                                = FontAwesome.Sharp.IconChar.Shirtsinbulk;
            iconButton21.IconColor                                               = System.Drawing.Color.White;
            iconButton21.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton21.IconSize                                                = 20;
            iconButton21.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton21.Location                                                = new System.Drawing.Point(0, 72);
            iconButton21.Name                                                    = "iconButton21";
            iconButton21.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton21.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton21.TabIndex                                                = 157;
            iconButton21.Text                                                    = "Product Stock";
            iconButton21.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton21.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton21.UseVisualStyleBackColor                                 = false;
            iconButton21.Click                                                  += iconButton21_Click_1;
            // 
            // iconButton19
            // 
            iconButton19.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton19.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton19.FlatAppearance.BorderSize                               = 0;
            iconButton19.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton19.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton19.ForeColor                                               = System.Drawing.Color.White;
            iconButton19.IconChar                                                = FontAwesome.Sharp.IconChar.SackDollar;
            iconButton19.IconColor                                               = System.Drawing.Color.White;
            iconButton19.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton19.IconSize                                                = 20;
            iconButton19.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton19.Location                                                = new System.Drawing.Point(0, 36);
            iconButton19.Name                                                    = "iconButton19";
            iconButton19.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton19.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton19.TabIndex                                                = 156;
            iconButton19.Text                                                    = "Stock Profit";
            iconButton19.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton19.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton19.UseVisualStyleBackColor                                 = false;
            iconButton19.Click                                                  += iconButton19_Click_1;
            // 
            // iconButton20
            // 
            iconButton20.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton20.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton20.FlatAppearance.BorderSize                               = 0;
            iconButton20.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton20.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton20.ForeColor                                               = System.Drawing.Color.White;
            iconButton20.IconChar                                                = FontAwesome.Sharp.IconChar.FileWaveform;
            iconButton20.IconColor                                               = System.Drawing.Color.White;
            iconButton20.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton20.IconSize                                                = 20;
            iconButton20.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton20.Location                                                = new System.Drawing.Point(0, 0);
            iconButton20.Name                                                    = "iconButton20";
            iconButton20.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton20.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton20.TabIndex                                                = 142;
            iconButton20.Text                                                    = "Stock Report";
            iconButton20.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton20.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton20.UseVisualStyleBackColor                                 = false;
            iconButton20.Click                                                  += iconButton20_Click_1;
            // 
            // iconButton15
            // 
            iconButton15.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton15.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton15.FlatAppearance.BorderSize                               = 0;
            iconButton15.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton15.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton15.ForeColor                                               = System.Drawing.Color.White;
            iconButton15.IconChar                                                = FontAwesome.Sharp.IconChar.StackOverflow;
            iconButton15.IconColor                                               = System.Drawing.Color.White;
            iconButton15.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton15.IconSize                                                = 21;
            iconButton15.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton15.Location                                                = new System.Drawing.Point(0, 1020);
            iconButton15.Name                                                    = "iconButton15";
            iconButton15.Padding                                                 = new System.Windows.Forms.Padding(30, 5, 10, 0);
            iconButton15.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton15.TabIndex                                                = 190;
            iconButton15.Text                                                    = "Stock Report";
            iconButton15.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton15.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton15.UseVisualStyleBackColor                                 = false;
            iconButton15.Click                                                  += iconButton15_Click_1;
            // 
            // SubStockReportMenu
            // 
            SubStockReportMenu.BackColor                                         = System.Drawing.Color.Transparent;
            SubStockReportMenu.Controls.Add(iconButton9);
            SubStockReportMenu.Controls.Add(ProductStockReport_btn);
            SubStockReportMenu.Controls.Add(OverallStockReport_btn);
            SubStockReportMenu.Dock                                              = System.Windows.Forms.DockStyle.Top;
            SubStockReportMenu.FillColor                                         = System.Drawing.Color.Transparent;
            SubStockReportMenu.FillColor2                                        = System.Drawing.Color.Transparent;
            SubStockReportMenu.FillColor3                                        = System.Drawing.Color.Transparent;
            SubStockReportMenu.FillColor4                                        = System.Drawing.Color.Transparent;
            SubStockReportMenu.Location                                          = new System.Drawing.Point(0, 898);
            SubStockReportMenu.Name                                              = "SubStockReportMenu";
            SubStockReportMenu.Size                                              = new System.Drawing.Size(233, 122);
            SubStockReportMenu.TabIndex                                          = 184;
            SubStockReportMenu.Visible                                           = false;
            // 
            // iconButton9
            // 
            iconButton9.BackColor                                                = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton9.Dock                                                     = System.Windows.Forms.DockStyle.Top;
            iconButton9.FlatAppearance.BorderSize                                = 0;
            iconButton9.FlatStyle                                                = System.Windows.Forms.FlatStyle.Flat;
            iconButton9.Font                                                     = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton9.ForeColor                                                = System.Drawing.Color.White;
            iconButton9.IconChar                                                 = FontAwesome.Sharp.IconChar.UserGroup;
            iconButton9.IconColor                                                = System.Drawing.Color.White;
            iconButton9.IconFont                                                 = FontAwesome.Sharp.IconFont.Auto;
            iconButton9.IconSize                                                 = 20;
            iconButton9.ImageAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton9.Location                                                 = new System.Drawing.Point(0, 72);
            iconButton9.Name                                                     = "iconButton9";
            iconButton9.Padding                                                  = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton9.Size                                                     = new System.Drawing.Size(233, 36);
            iconButton9.TabIndex                                                 = 157;
            iconButton9.Text                                                     = " Employee Report";
            iconButton9.TextAlign                                                = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton9.TextImageRelation                                        = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton9.UseVisualStyleBackColor                                  = false;
            iconButton9.Click                                                   += iconButton9_Click_1;
            // 
            // ProductStockReport_btn
            // 
            ProductStockReport_btn.BackColor                                     = System.Drawing.Color.FromArgb(0, 151, 220);
            ProductStockReport_btn.Dock                                          = System.Windows.Forms.DockStyle.Top;
            ProductStockReport_btn.FlatAppearance.BorderSize                     = 0;
            ProductStockReport_btn.FlatStyle                                     = System.Windows.Forms.FlatStyle.Flat;
            ProductStockReport_btn.Font                                          = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            ProductStockReport_btn.ForeColor                                     = System.Drawing.Color.White;
            ProductStockReport_btn.IconChar                                      = FontAwesome.Sharp.IconChar.FileWaveform;
            ProductStockReport_btn.IconColor                                     = System.Drawing.Color.White;
            ProductStockReport_btn.IconFont                                      = FontAwesome.Sharp.IconFont.Auto;
            ProductStockReport_btn.IconSize                                      = 20;
            ProductStockReport_btn.ImageAlign                                    = System.Drawing.ContentAlignment.MiddleLeft;
            ProductStockReport_btn.Location                                      = new System.Drawing.Point(0, 36);
            ProductStockReport_btn.Name                                          = "ProductStockReport_btn";
            ProductStockReport_btn.Padding                                       = new System.Windows.Forms.Padding(50, 5, 10, 0);
            ProductStockReport_btn.Size                                          = new System.Drawing.Size(233, 36);
            ProductStockReport_btn.TabIndex                                      = 156;
            ProductStockReport_btn.Text                                          = "Overall Report";
            ProductStockReport_btn.TextAlign                                     = System.Drawing.ContentAlignment.MiddleLeft;
            ProductStockReport_btn.TextImageRelation                             = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            ProductStockReport_btn.UseVisualStyleBackColor                       = false;
            ProductStockReport_btn.Click                                        += ProductStockReport_btn_Click_1;
            // 
            // OverallStockReport_btn
            // 
            OverallStockReport_btn.BackColor                                     = System.Drawing.Color.FromArgb(0, 151, 220);
            OverallStockReport_btn.Dock                                          = System.Windows.Forms.DockStyle.Top;
            OverallStockReport_btn.FlatAppearance.BorderSize                     = 0;
            OverallStockReport_btn.FlatStyle                                     = System.Windows.Forms.FlatStyle.Flat;
            OverallStockReport_btn.Font                                          = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            OverallStockReport_btn.ForeColor                                     = System.Drawing.Color.White;
            OverallStockReport_btn.IconChar                                      = FontAwesome.Sharp.IconChar.MoneyBillWave;
            OverallStockReport_btn.IconColor                                     = System.Drawing.Color.White;
            OverallStockReport_btn.IconFont                                      = FontAwesome.Sharp.IconFont.Auto;
            OverallStockReport_btn.IconSize                                      = 20;
            OverallStockReport_btn.ImageAlign                                    = System.Drawing.ContentAlignment.MiddleLeft;
            OverallStockReport_btn.Location                                      = new System.Drawing.Point(0, 0);
            OverallStockReport_btn.Name                                          = "OverallStockReport_btn";
            OverallStockReport_btn.Padding                                       = new System.Windows.Forms.Padding(50, 5, 10, 0);
            OverallStockReport_btn.Size                                          = new System.Drawing.Size(233, 36);
            OverallStockReport_btn.TabIndex                                      = 142;
            OverallStockReport_btn.Text                                          = "Employee Salary";
            OverallStockReport_btn.TextAlign                                     = System.Drawing.ContentAlignment.MiddleLeft;
            OverallStockReport_btn.TextImageRelation                             = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            OverallStockReport_btn.UseVisualStyleBackColor                       = false;
            OverallStockReport_btn.Click                                        += OverallStockReport_btn_Click_1;
            // 
            // MainStockReport_btn
            // 
            MainStockReport_btn.BackColor                                        = System.Drawing.Color.FromArgb(0, 151, 220);
            MainStockReport_btn.Dock                                             = System.Windows.Forms.DockStyle.Top;
            MainStockReport_btn.FlatAppearance.BorderSize                        = 0;
            MainStockReport_btn.FlatStyle                                        = System.Windows.Forms.FlatStyle.Flat;
            MainStockReport_btn.Font                                             = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            MainStockReport_btn.ForeColor                                        = System.Drawing.Color.White;
            MainStockReport_btn.IconChar                                         = FontAwesome.Sharp.IconChar.UserLarge;
            MainStockReport_btn.IconColor                                        = System.Drawing.Color.White;
            MainStockReport_btn.IconFont                                         = FontAwesome.Sharp.IconFont.Auto;
            MainStockReport_btn.IconSize                                         = 21;
            MainStockReport_btn.ImageAlign                                       = System.Drawing.ContentAlignment.MiddleLeft;
            MainStockReport_btn.Location                                         = new System.Drawing.Point(0, 862);
            MainStockReport_btn.Name                                             = "MainStockReport_btn";
            MainStockReport_btn.Padding                                          = new System.Windows.Forms.Padding(30, 5, 10, 0);
            MainStockReport_btn.Size                                             = new System.Drawing.Size(233, 36);
            MainStockReport_btn.TabIndex                                         = 183;
            MainStockReport_btn.Text                                             = "Employee Report";
            MainStockReport_btn.TextAlign                                        = System.Drawing.ContentAlignment.MiddleLeft;
            MainStockReport_btn.TextImageRelation                                = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            MainStockReport_btn.UseVisualStyleBackColor                          = false;
            MainStockReport_btn.Click                                           += MainStockReport_btn_Click_1;
            // 
            // VendorSalesReport_btn
            // 
            VendorSalesReport_btn.BackColor                                      = System.Drawing.Color.FromArgb(0, 151, 220);
            VendorSalesReport_btn.Dock                                           = System.Windows.Forms.DockStyle.Top;
            VendorSalesReport_btn.FlatAppearance.BorderSize                      = 0;
            VendorSalesReport_btn.FlatStyle                                      = System.Windows.Forms.FlatStyle.Flat;
            VendorSalesReport_btn.Font                                           = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            VendorSalesReport_btn.ForeColor                                      = System.Drawing.Color.White;
            VendorSalesReport_btn.IconChar                                       = FontAwesome.Sharp.IconChar.FilePen;
            VendorSalesReport_btn.IconColor                                      = System.Drawing.Color.White;
            VendorSalesReport_btn.IconFont                                       = FontAwesome.Sharp.IconFont.Auto;
            VendorSalesReport_btn.IconSize                                       = 20;
            VendorSalesReport_btn.ImageAlign                                     = System.Drawing.ContentAlignment.MiddleLeft;
            VendorSalesReport_btn.Location                                       = new System.Drawing.Point(0, 826);
            VendorSalesReport_btn.Name                                           = "VendorSalesReport_btn";
            VendorSalesReport_btn.Padding                                        = new System.Windows.Forms.Padding(30, 5, 10, 0);
            VendorSalesReport_btn.Size                                           = new System.Drawing.Size(233, 36);
            VendorSalesReport_btn.TabIndex                                       = 182;
            VendorSalesReport_btn.Text                                           = "DebitNote Report";
            VendorSalesReport_btn.TextAlign                                      = System.Drawing.ContentAlignment.MiddleLeft;
            VendorSalesReport_btn.TextImageRelation                              = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            VendorSalesReport_btn.UseVisualStyleBackColor                        = false;
            VendorSalesReport_btn.Click                                         += VendorSalesReport_btn_Click_1;
            // 
            // OrderSalesReport_btn
            // 
            OrderSalesReport_btn.BackColor                                       = System.Drawing.Color.FromArgb(0, 151, 220);
            OrderSalesReport_btn.Dock                                            = System.Windows.Forms.DockStyle.Top;
            OrderSalesReport_btn.FlatAppearance.BorderSize                       = 0;
            OrderSalesReport_btn.FlatStyle                                       = System.Windows.Forms.FlatStyle.Flat;
            OrderSalesReport_btn.Font                                            = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            OrderSalesReport_btn.ForeColor                                       = System.Drawing.Color.White;
            OrderSalesReport_btn.IconChar                                        = FontAwesome.Sharp.IconChar.FileSignature;
            OrderSalesReport_btn.IconColor                                       = System.Drawing.Color.White;
            OrderSalesReport_btn.IconFont                                        = FontAwesome.Sharp.IconFont.Auto;
            OrderSalesReport_btn.IconSize                                        = 20;
            OrderSalesReport_btn.ImageAlign                                      = System.Drawing.ContentAlignment.MiddleLeft;
            OrderSalesReport_btn.Location                                        = new System.Drawing.Point(0, 790);
            OrderSalesReport_btn.Name                                            = "OrderSalesReport_btn";
            OrderSalesReport_btn.Padding                                         = new System.Windows.Forms.Padding(30, 5, 10, 0);
            OrderSalesReport_btn.Size                                            = new System.Drawing.Size(233, 36);
            OrderSalesReport_btn.TabIndex                                        = 181;
            OrderSalesReport_btn.Text                                            = "Order Sales Report";
            OrderSalesReport_btn.TextAlign                                       = System.Drawing.ContentAlignment.MiddleLeft;
            OrderSalesReport_btn.TextImageRelation                               = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            OrderSalesReport_btn.UseVisualStyleBackColor                         = false;
            OrderSalesReport_btn.Visible                                         = false;
            // 
            // SubSalesReportMenu
            // 
            SubSalesReportMenu.BackColor                                         = System.Drawing.Color.Transparent;
            SubSalesReportMenu.Controls.Add(iconButton55);
            SubSalesReportMenu.Controls.Add(iconButton41);
            SubSalesReportMenu.Controls.Add(iconButton42);
            SubSalesReportMenu.Controls.Add(iconButton51);
            SubSalesReportMenu.Controls.Add(iconButton40);
            SubSalesReportMenu.Controls.Add(PaymentTypeReport_btn);
            SubSalesReportMenu.Controls.Add(BillwiseSalesCountReport_btn);
            SubSalesReportMenu.Controls.Add(ProductSalesCountReport_btn);
            SubSalesReportMenu.Controls.Add(GstSalesDetailsReport_btn);
            SubSalesReportMenu.Controls.Add(DailySalesDetialsReport_btn);
            SubSalesReportMenu.Controls.Add(SalesReport_btn);
            SubSalesReportMenu.Dock                                              = System.Windows.Forms.DockStyle.Top;
            SubSalesReportMenu.FillColor                                         = System.Drawing.Color.Transparent;
            SubSalesReportMenu.FillColor2                                        = System.Drawing.Color.Transparent;
            SubSalesReportMenu.FillColor3                                        = System.Drawing.Color.Transparent;
            SubSalesReportMenu.FillColor4                                        = System.Drawing.Color.Transparent;
            SubSalesReportMenu.Location                                          = new System.Drawing.Point(0, 377);
            SubSalesReportMenu.Name                                              = "SubSalesReportMenu";
            SubSalesReportMenu.Size                                              = new System.Drawing.Size(233, 413);
            SubSalesReportMenu.TabIndex                                          = 180;
            SubSalesReportMenu.Visible                                           = false;
            // 
            // iconButton55
            // 
            iconButton55.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton55.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton55.FlatAppearance.BorderSize                               = 0;
            iconButton55.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton55.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton55.ForeColor                                               = System.Drawing.Color.White;
            iconButton55.IconChar                                                = FontAwesome.Sharp.IconChar.FileCode;
            iconButton55.IconColor                                               = System.Drawing.Color.White;
            iconButton55.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton55.IconSize                                                = 20;
            iconButton55.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton55.Location                                                = new System.Drawing.Point(0, 360);
            iconButton55.Name                                                    = "iconButton55";
            iconButton55.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton55.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton55.TabIndex                                                = 155;
            iconButton55.Text                                                    = "Quotation Report";
            iconButton55.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton55.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton55.UseVisualStyleBackColor                                 = false;
            iconButton55.Click                                                  += iconButton55_Click;
            // 
            // iconButton41
            // 
            iconButton41.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton41.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton41.FlatAppearance.BorderSize                               = 0;
            iconButton41.FlatStyle                                               = System.Windows.Forms.FlatStyle.Flat;
            iconButton41.Font                                                    = new System.Drawing.Font("Cambria", 11.25F, System.Drawing.FontStyle.Bold);
            iconButton41.ForeColor                                               = System.Drawing.Color.White;
            iconButton41.IconChar                                                = FontAwesome.Sharp.IconChar.MoneyBill1Wave;
            iconButton41.IconColor                                               = System.Drawing.Color.White;
            iconButton41.IconFont                                                = FontAwesome.Sharp.IconFont.Auto;
            iconButton41.IconSize                                                = 20;
            iconButton41.ImageAlign                                              = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton41.Location                                                = new System.Drawing.Point(0, 324);
            iconButton41.Name                                                    = "iconButton41";
            iconButton41.Padding                                                 = new System.Windows.Forms.Padding(50, 5, 10, 0);
            iconButton41.Size                                                    = new System.Drawing.Size(233, 36);
            iconButton41.TabIndex                                                = 154;
            iconButton41.Text                                                    = "CancelBill";
            iconButton41.TextAlign                                               = System.Drawing.ContentAlignment.MiddleLeft;
            iconButton41.TextImageRelation                                       = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            iconButton41.UseVisualStyleBackColor                                 = false;
            iconButton41.Click                                                  += iconButton41_Click;
            // 
            // iconButton42
            // 
            iconButton42.BackColor                                               = System.Drawing.Color.FromArgb(0, 151, 220);
            iconButton42.Dock                                                    = System.Windows.Forms.DockStyle.Top;
            iconButton42.FlatAppearance.BorderSize                               = 0;
        }
    }
}
