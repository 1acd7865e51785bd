-- TextileShop: schema of a new shop database, run once by DataBase.db() on a fresh database.
-- Holds every table the program uses on DataBase.con that Script.cs does not create. Tables
-- that Script.cs alters have only the columns they had before Script's ALTERs (ResetBillNo_tbl
-- excepted, see there): Script adds the rest, and its own seed rows, on the first start.
-- Column order follows the code's positional INSERT ... VALUES and reader[n] reads.
-- Licence tables (Amc_tbl, TrailUserRegistration_tbl) ship empty.

-- Login and start

-- Role 'Admin' is inserted by Script.cs when it creates UserManagement_tbl on the first start.
CREATE TABLE Role_tbl (role nvarchar(max))
GO
CREATE TABLE Pwd_tbl (role nvarchar(max), username nvarchar(max), pwd nvarchar(max), lstlogin datetime, status nvarchar(max))
GO
INSERT INTO Pwd_tbl (role, username, pwd, lstlogin, status) VALUES ('Admin', 'ADMIN', '1234', NULL, 'Default')
GO
CREATE TABLE LogReport_tbl (username nvarchar(max), dt datetime, description nvarchar(max))
GO
CREATE TABLE PcSetting_tbl (machine nvarchar(max), pcname nvarchar(max), code nvarchar(max), type nvarchar(max))
GO
CREATE TABLE Amc_tbl (serialno nvarchar(max), macid nvarchar(max), dt date, expirydt date, status nvarchar(max))
GO
CREATE TABLE TrailUserRegistration_tbl (trailid nvarchar(max), fullname nvarchar(max), businessname nvarchar(max), phoneno nvarchar(max), address nvarchar(max), state nvarchar(max), district nvarchar(max), city nvarchar(max), businessgstno nvarchar(max), tarilstartdate date, trailenddate date, software nvarchar(max), status nvarchar(max), macid nvarchar(max), trailstatus nvarchar(max), installdate date)
GO
CREATE TABLE SoftwareVersion_tbl (software nvarchar(max), version nvarchar(max), versionname nvarchar(max))
GO
INSERT INTO SoftwareVersion_tbl (software, version, versionname) VALUES ('TextileShop', '', '')
GO
-- Status is here already, so Script.cs adds no reset row and the financial-year prompt stays.
CREATE TABLE ResetBillNo_tbl (dt date, Status nvarchar(max))
GO
CREATE TABLE BilllYearSetting_tbl (year nvarchar(max))
GO
INSERT INTO BilllYearSetting_tbl (year) VALUES ('')
GO
CREATE TABLE UnpaidBillReset_tbl (id int IDENTITY(1,1) PRIMARY KEY, date datetime)
GO
CREATE TABLE CompanyDetails_tbl (companyname nvarchar(max), address nvarchar(max), contact nvarchar(max), mailid nvarchar(max), website nvarchar(max))
GO
CREATE TABLE DatabasePath_tbl (storepath nvarchar(max))
GO

-- Shop, print and other settings

CREATE TABLE PrintInfo_tbl (shopname nvarchar(max), doorno nvarchar(max), area nvarchar(max), area2 nvarchar(max), city nvarchar(max), pincode nvarchar(max), contact nvarchar(max), gstno nvarchar(max))
GO
CREATE TABLE ShopInfo_tbl (shopname nvarchar(max), gstno nvarchar(max), dlno nvarchar(max), address nvarchar(max), place nvarchar(max), contact nvarchar(max))
GO
CREATE TABLE PrintAdjustment_tbl (status nvarchar(max), shopxaxis int, areaxaxis int, area2xaxis int, cityxaxis int, contactxaxis int, gstxaxis int)
GO
CREATE TABLE GstDetails_tbl (name nvarchar(max), status nvarchar(max), gst nvarchar(max))
GO
INSERT INTO GstDetails_tbl (name, status, gst) VALUES ('Sales', 'Gst', 'Excluding')
GO
INSERT INTO GstDetails_tbl (name, status, gst) VALUES ('Purchase', 'Gst', 'Excluding')
GO
INSERT INTO GstDetails_tbl (name, status, gst) VALUES ('DebitNote', 'Gst', 'Excluding')
GO
CREATE TABLE KitchenPrinter_tbl (type nvarchar(max), name nvarchar(max), printer nvarchar(max), count int, size nvarchar(max))
GO
INSERT INTO KitchenPrinter_tbl (type, name, printer, count, size) VALUES ('Sales', 'Sales', 'PDF', 1, 'A4')
GO
INSERT INTO KitchenPrinter_tbl (type, name, printer, count, size) VALUES ('Purchase', 'Purchase', 'PDF', 1, 'A4')
GO
CREATE TABLE CodePrint_tbl (id int IDENTITY(1,1) PRIMARY KEY, codeprint nvarchar(max), name nvarchar(max), salesprinter nvarchar(max), otherprinter nvarchar(max))
GO
CREATE TABLE Barcode_tbl (codeprint nvarchar(max), barcodename nvarchar(max), printername nvarchar(max), name nvarchar(max))
GO
INSERT INTO Barcode_tbl (codeprint, barcodename, printername, name) VALUES ('Barcode', '', 'PDF', '')
GO
CREATE TABLE BarcodeReset_tbl (dt date)
GO
CREATE TABLE Code_tbl (code nvarchar(max), letter nvarchar(max))
GO
CREATE TABLE Permissions_tbl (id int IDENTITY(1,1) PRIMARY KEY, status nvarchar(max))
GO
INSERT INTO Permissions_tbl (status) VALUES ('true')
GO
CREATE TABLE PaytypeSetting_tbl (paytype nvarchar(max))
GO
CREATE TABLE Points_tbl (id int IDENTITY(1,1) PRIMARY KEY, point float, amount float)
GO
CREATE TABLE ReligionSetting_tbl (id int IDENTITY(1,1) PRIMARY KEY, religion nvarchar(max))
GO

-- Products, suppliers, customers, employees

CREATE TABLE ProductName_tbl (id int IDENTITY(1,1) PRIMARY KEY, prodname nvarchar(max), hsn nvarchar(max), measure nvarchar(max), gst nvarchar(max))
GO
CREATE TABLE ProductType_tbl (id int IDENTITY(1,1) PRIMARY KEY, cat nvarchar(max), prodname nvarchar(max), type nvarchar(max))
GO
CREATE TABLE ProductCategory_tbl (product nvarchar(max), category nvarchar(max))
GO
CREATE TABLE Product_tbl (product nvarchar(max))
GO
CREATE TABLE ProductInfo_tbl (prodname nvarchar(max), stock float)
GO
CREATE TABLE AgentInfo_tbl (agentname nvarchar(max), address nvarchar(max), street nvarchar(max), area nvarchar(max), city nvarchar(max), state nvarchar(max), code nvarchar(max), pincode nvarchar(max), mobile nvarchar(max), gstno nvarchar(max))
GO
CREATE TABLE ShiftAgent_tbl (id int IDENTITY(1,1) PRIMARY KEY, agentname nvarchar(max))
GO
CREATE TABLE CustomerDetails_tbl (id int IDENTITY(1,1) PRIMARY KEY, customername nvarchar(max), contact nvarchar(max), place nvarchar(max), point float, cusid nvarchar(max), religion nvarchar(max), cuscard nvarchar(max), dateofbirth date, marriagedate date)
GO
CREATE TABLE CustomerPayment_tbl (agentname nvarchar(max), amount float, reference nvarchar(max))
GO
CREATE TABLE CouponDetails_tbl (id int IDENTITY(1,1) PRIMARY KEY, couponno nvarchar(max), contact nvarchar(max), status nvarchar(max))
GO
CREATE TABLE Redeem_tbl (refno nvarchar(max), cusname nvarchar(max), contact nvarchar(max), redeem float, discount float, status nvarchar(max), dt date)
GO
CREATE TABLE Employee_tbl (employeeid nvarchar(max), name nvarchar(max), status nvarchar(max))
GO

-- Stock and purchase

CREATE TABLE StockMng_tbl (id int IDENTITY(1,1) PRIMARY KEY, recno int, prodid nvarchar(max), prodname nvarchar(max), cat nvarchar(max), type nvarchar(max), purqty float, curstock float, agentname nvarchar(max), dis float, puramount float, saleamount float, barstatus nvarchar(max), amount float, oldbarcode nvarchar(max), purdt date, product nvarchar(max), salesperc float, sno int, system nvarchar(max), vat float, status nvarchar(max), wsalesperc float, wsalesamount float, hsn nvarchar(max))
GO
CREATE TABLE TempQty_tbl (prodname nvarchar(max), cat nvarchar(max), type nvarchar(max), qty float, amount float, puramount float, salesamount float, salesperc float, sno int, oldbarcode nvarchar(max), product nvarchar(max), system nvarchar(max), wsalesperc float, wsalesamount float)
GO
CREATE TABLE FinalQty_tbl (prodno nvarchar(max), cat nvarchar(max), type nvarchar(max), prodname nvarchar(max), qty float, serialno int, amount float, puramount float, saleamunt float, salesperc float, oldbarcode nvarchar(max), product nvarchar(max), wsalesperc float, wsalesamount float)
GO
CREATE TABLE PurchaseRound_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno int, dt date, agentname nvarchar(max), invoiceno nvarchar(max), itemscount float, netamount float, discount float, vat float, amount float, disperc float, duedate date, paytype nvarchar(max), system nvarchar(max), status nvarchar(max), gstmethod nvarchar(max), vatamount float, taxable float)
GO
CREATE TABLE PurchaseDetails_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno int, invoiceno nvarchar(max), agentname nvarchar(max), dt date, productname nvarchar(max), qty float, stock float, amount float, puramoun float, salesamount float, category nvarchar(max), product nvarchar(max), sno int, system nvarchar(max), hsn nvarchar(max))
GO
CREATE TABLE AddStockRound_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno int, dt date, agentname nvarchar(max), invoiceno nvarchar(max), itemscount float, netamount float, discount float, vat float, amount float, disperc float, duedate date, paytype nvarchar(max), system nvarchar(max), status nvarchar(max))
GO
CREATE TABLE AddStockDetails_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno int, invoiceno nvarchar(max), agentname nvarchar(max), dt date, productname nvarchar(max), qty float, stock float, amount float, puramoun float, salesamount float, category nvarchar(max), product nvarchar(max), sno int, system nvarchar(max))
GO
CREATE TABLE PurchasePayment_tbl (id int IDENTITY(1,1) PRIMARY KEY, dt datetime, agentname nvarchar(max), details nvarchar(max), amount float, reference nvarchar(max), chequeno nvarchar(max), chequedt date, serialno int, payno int)
GO
CREATE TABLE PurchaseReturnRound_tbl (serialno int, name nvarchar(max), dt date, itemscount float, totalamount float, gst float, finalamount float, gstamount float, discount float, transportname nvarchar(max), transportno nvarchar(max))
GO
CREATE TABLE PurchaseReturnDetails_tbl (serialno int, dt date, prodno nvarchar(max), prodname nvarchar(max), qty float, unitprice float, amount float, agentname nvarchar(max), gst float, finalamount float, gstperc float, invoiceno nvarchar(max), discount float, recno int, hsn nvarchar(max))
GO
CREATE TABLE PrePurchaseRound_tbl (dt date, name nvarchar(max), refno nvarchar(max), billdt date, igst float, total float, mobile nvarchar(max), address nvarchar(max), sgst float, cgst float, finaltotal float, gstno nvarchar(max), taxamount float, roundoff float, state nvarchar(max), billno nvarchar(max), street nvarchar(max), area nvarchar(max), city nvarchar(max), code float, pincode float, status nvarchar(max), billstatus nvarchar(max))
GO
CREATE TABLE PrePurchaseDetails_tbl (product nvarchar(max), size nvarchar(max), rate float, qty float, amount float, hsn nvarchar(max), discount float, total float, billno nvarchar(max))
GO

-- Sales

CREATE TABLE SalesRound_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno nvarchar(max), dt date, cusname nvarchar(max), itemcount float, amount float, paid float, remaining float, savval float, discount float, paytype nvarchar(max), role nvarchar(max), contact nvarchar(max), point float, redeem float, redeemref nvarchar(max), disperc float, status nvarchar(max), system nvarchar(max), billno nvarchar(max), cuscard nvarchar(max), empname nvarchar(max), couponno nvarchar(max), totcgst float, totsgst float, taxable float, final float, gstmethod nvarchar(max), billstatus nvarchar(max))
GO
CREATE TABLE SalesDetails_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno nvarchar(max), cusname nvarchar(max), dt datetime, prodname nvarchar(max), unitprc float, qty float, amount float, prodno float, employeeid int, purdt date, dis float, disperc float, prevamount float, status nvarchar(max), billno nvarchar(max), vat int, cgst float, sgst float, taxable float, final float, hsn nvarchar(max), measure nvarchar(max))
GO
CREATE TABLE TempSalesRound_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno nvarchar(max), dt date, cusname nvarchar(max), itemcount float, totqty float, amount float, netamount float, discount float, role nvarchar(max), contact nvarchar(max), disperc float, status nvarchar(max), system nvarchar(max), cuscard nvarchar(max))
GO
CREATE TABLE TempSalesDetails_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno nvarchar(max), cusname nvarchar(max), dt datetime, prodname nvarchar(max), unitprc float, qty float, amount float, prodno float, employeeid int, purdt date, dis float, disperc float, prevamount float, status nvarchar(max))
GO
CREATE TABLE BillSalesRound_tbl (serialno nvarchar(max), dt date, cusname nvarchar(max), itemcount float, totqty float, amount float, netamount float, discount float, role nvarchar(max), contact nvarchar(max), disperc float, status nvarchar(max), system nvarchar(max), cuscard nvarchar(max))
GO
CREATE TABLE BillSalesDetails_tbl (serialno nvarchar(max), cusname nvarchar(max), dt date, prodname nvarchar(max), unitprc float, qty float, amount float, prodno float, employeeid int, purdt date, dis float, disperc float, prevamount float, system nvarchar(max))
GO
CREATE TABLE DummySalesRound_tbl (serialno nvarchar(max), dt date, itemcount float, finalamount float, discount float, amount float, paytype nvarchar(max), role nvarchar(max), finaldis float, system nvarchar(max), status nvarchar(max))
GO
CREATE TABLE DummySalesDetails_tbl (serialno nvarchar(max), dt date, prodname nvarchar(max), unitprc float, qty float, amount float, dis float, disperc float, prevamount float, employeeid nvarchar(max), status nvarchar(max))
GO
CREATE TABLE Salesdelete_tbl (billno nvarchar(max), billdt date, prodid nvarchar(max), prodname nvarchar(max), price float, qty float, amount float, deldt date, dis float, disperc float, prevamount float)
GO
CREATE TABLE OrderShop_tbl (ordershop nvarchar(max))
GO
CREATE TABLE OrderRound_tbl (serialno int, dt date, ordershop nvarchar(max), itemcount float, amount float, discount float, netamount float, paytype nvarchar(max), role nvarchar(max))
GO
CREATE TABLE OrderDetails_tbl (serialno int, ordershop nvarchar(max), dt date, prodname nvarchar(max), unitprc float, qty float, amount float, prodno nvarchar(max), purdt date)
GO

-- Day sheet

CREATE TABLE Income_tbl (dt date, type nvarchar(max), des nvarchar(max), amount float)
GO
CREATE TABLE OutGo_tbl (dt date, type nvarchar(max), des nvarchar(max), amount float)
GO

-- Number counters (next number = highest + 1)

CREATE TABLE SalesSerial_tbl (serialno int)
GO
INSERT INTO SalesSerial_tbl (serialno) VALUES (0)
GO
CREATE TABLE ManualSerial_tbl (serialno int)
GO
INSERT INTO ManualSerial_tbl (serialno) VALUES (0)
GO
CREATE TABLE SalesBillSerial_tbl (id int IDENTITY(1,1) PRIMARY KEY, billno int)
GO
INSERT INTO SalesBillSerial_tbl (billno) VALUES (0)
GO
CREATE TABLE CusSno_tbl (serialno int)
GO
INSERT INTO CusSno_tbl (serialno) VALUES (0)
GO
CREATE TABLE RedeemSno_tbl (serialno int)
GO
INSERT INTO RedeemSno_tbl (serialno) VALUES (0)
GO
CREATE TABLE OrderSerial_tbl (serialno int)
GO
INSERT INTO OrderSerial_tbl (serialno) VALUES (0)
GO
CREATE TABLE PurchaseSerial_tbl (serialno int)
GO
INSERT INTO PurchaseSerial_tbl (serialno) VALUES (0)
GO
CREATE TABLE PurchaseReturnSno_tbl (serialno int)
GO
INSERT INTO PurchaseReturnSno_tbl (serialno) VALUES (0)
GO
CREATE TABLE PrePurchaseSno_tbl (id int IDENTITY(1,1) PRIMARY KEY, serialno int)
GO
INSERT INTO PrePurchaseSno_tbl (serialno) VALUES (0)
GO
CREATE TABLE PayNo_tbl (payno int)
GO
INSERT INTO PayNo_tbl (payno) VALUES (0)
GO
CREATE TABLE ProdNo_tbl (prodno int)
GO
INSERT INTO ProdNo_tbl (prodno) VALUES (0)
GO
-- Tables only the screens added beside the first commit's keep: income and expense categories,
-- commissions, salaries and advances, SMS templates and sent messages.
CREATE TABLE InCategory_tbl (id int IDENTITY(1,1) PRIMARY KEY, category nvarchar(max))
GO
CREATE TABLE OutGoCategory_tbl (id int IDENTITY(1,1) PRIMARY KEY, category nvarchar(max))
GO
CREATE TABLE Commission_tbl (id int IDENTITY(1,1) PRIMARY KEY, employeeid nvarchar(max), commission float)
GO
CREATE TABLE EmpSalary_tbl (id int IDENTITY(1,1) PRIMARY KEY, employeeid nvarchar(max), dt date, type nvarchar(max), amount float, des nvarchar(max))
GO
CREATE TABLE SmsTemplate_tbl (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(max), message nvarchar(max))
GO
CREATE TABLE Sms_tbl (id int IDENTITY(1,1) PRIMARY KEY, dt datetime, mobile nvarchar(max), name nvarchar(max), message nvarchar(max), status nvarchar(max), username nvarchar(max))
GO
