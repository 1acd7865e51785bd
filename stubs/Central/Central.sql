-- Stands in for the vendor's central server (DataBase.con1): the tables and columns the program
-- reads there, with no rows. The SQL Server stand-in builds it once and opens it read-only.
CREATE TABLE SoftwareVersion_tbl(id int IDENTITY(1,1) NOT NULL, software nvarchar(max), version nvarchar(max), versionname nvarchar(max))
GO
CREATE TABLE TrailUserRegistration_tbl(trailid int IDENTITY(1,1) NOT NULL, fullname nvarchar(max), businessname nvarchar(max), phoneno nvarchar(max), address nvarchar(max), district nvarchar(max), city nvarchar(max), state nvarchar(max), businessgstno nvarchar(max), software nvarchar(max), macid nvarchar(max), installdate datetime, tarilstartdate date, trailenddate date, trailstatus nvarchar(max), status nvarchar(max), AffiliateId nvarchar(max), closedate datetime, version nvarchar(max))
GO
CREATE TABLE PaymentUserRegistration_tbl(id int IDENTITY(1,1) NOT NULL, cusid int, trailid int, regdate datetime, fullname nvarchar(max), businessname nvarchar(max), phoneno nvarchar(max), address nvarchar(max), trailserialno nvarchar(max), district nvarchar(max), city nvarchar(max), businessgstno nvarchar(max), planname nvarchar(max), startdate date, enddate date, software nvarchar(max), status nvarchar(max), macid nvarchar(max), amount float, noofusers int, totalamount float, installdate datetime, createdon datetime, affiliateid nvarchar(max), version nvarchar(max), closedate datetime)
GO
CREATE TABLE NotificationAlert_tbl(id int IDENTITY(1,1) NOT NULL, date date, notificationalert nvarchar(max))
GO
CREATE TABLE WhatsAppFtpDetails_tbl(id int IDENTITY(1,1) NOT NULL, userid nvarchar(max), password nvarchar(max), host nvarchar(max), folder nvarchar(max), url nvarchar(max))
GO
CREATE TABLE PaymentQueueHistory(id int IDENTITY(1,1) NOT NULL, cusid int, status nvarchar(max), softplan nvarchar(max), PaymentStatus nvarchar(max))
GO
CREATE TABLE PaymentRegID_tbl(id int IDENTITY(1,1) NOT NULL, serialno int)
GO
CREATE TABLE LivePaymentURL_tbl(id int IDENTITY(1,1) NOT NULL, url nvarchar(max))
GO
CREATE TABLE PalnDetails_tbl(id int IDENTITY(1,1) NOT NULL, planname nvarchar(max), fromdt date, todt date, planamount float, status nvarchar(max))
GO
CREATE TABLE PaymentDetails_tbl(id int IDENTITY(1,1) NOT NULL, merchantname nvarchar(max), upi nvarchar(max))
GO
CREATE TABLE PaymentQueue(id int IDENTITY(1,1) NOT NULL, cusid int, serialno int, cusname nvarchar(max), businessname nvarchar(max), phoneno nvarchar(max), city nvarchar(max), [plan] nvarchar(max), amount float, status nvarchar(max), date datetime, mode nvarchar(max))
GO
CREATE TABLE PaymentQueueSerilno(id int IDENTITY(1,1) NOT NULL, serialno int)
GO
