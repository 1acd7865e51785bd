/*
 * Checks the database each test starts from and the SQL behaviour the shop code leans on. Every
 * test first calls Env.Fresh, then queries through Env or, in the last test, through the shop's
 * own con1 connection. The fresh state has a schema version row, one default admin login, the
 * admin role, no licence or registration rows, and the upilink column on BankDetails_tbl.
 */
extern alias shop;
using System;
using Sql = shop::System.Data.SqlClient;
using Xunit;

namespace SalesShop.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void FreshDatabaseHoldsSchemaSeedAndScriptTables()
        {
            Env.Fresh();
            Assert.Equal("1.0.0.35", Env.Scalar("select version from SoftwareVersion_tbl")?.ToString());
            Assert.Equal(1, Env.Rows("select * from Pwd_tbl where username='ADMIN' and pwd='1234' and status='Default'").Rows.Count);
            Assert.Equal(1, Env.Rows("select * from Role_tbl where role='admin'").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from Amc_tbl").Rows.Count);
            Assert.Equal(0, Env.Rows("select * from TrailUserRegistration_tbl").Rows.Count);
            Assert.NotEmpty(Env.Rows("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'BankDetails_tbl' AND column_name = 'upilink'").Rows);
        }

        [Fact]
        public void PositionalInsertSkipsTheIdentityColumnAndTopOrdersDescending()
        {
            Env.Fresh();
            Env.Exec("create table T_tbl (id int IDENTITY(1,1) PRIMARY KEY, name nvarchar(max), amount decimal(18,2))");
            // The positional values name only two of the three columns. The insert works because
            // the identity column takes no value, so the second row gets id 2.
            Env.Exec("insert into T_tbl values('a', 1.5)");
            Env.Exec("insert into T_tbl values('B', 2.5)");
            var top = Env.Rows("select top 1 * from T_tbl order by id desc");
            Assert.Equal(2, Convert.ToInt32(top.Rows[0]["id"]));
            Assert.Equal(2.5m, Convert.ToDecimal(top.Rows[0]["amount"]));
            // Lower-case 'b' finds the row stored as 'B', so text comparison here ignores case.
            Assert.Equal(1, Env.Rows("select * from T_tbl where name='b'").Rows.Count);
        }

        [Fact]
        public void AddedColumnShowsInInformationSchema()
        {
            Env.Fresh();
            Env.Exec("create table T_tbl (name nvarchar(50))");
            Assert.Empty(Env.Rows("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'T_tbl' AND column_name = 'extra'").Rows);
            Env.Exec("ALTER TABLE T_tbl ADD extra nvarchar(max)");
            Assert.NotEmpty(Env.Rows("SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE table_name = 'T_tbl' AND column_name = 'extra'").Rows);
        }

        [Fact]
        public void CentralServerFindsNoRegistrationAndTakesNoWrites()
        {
            Env.Fresh();
            // con1 is the shop's own central-server connection, used directly rather than through
            // Env. It returns no registration row, and an insert through it must raise
            // SqlException.
            var central = shop::SalesShop.DataBase.con1;
            var reader = new Sql.SqlCommand("select * from TrailUserRegistration_tbl", central).ExecuteReader();
            Assert.False(reader.Read());
            Assert.Throws<Sql.SqlException>(() => new Sql.SqlCommand("insert into TrailUserRegistration_tbl (trailid) values ('1')", central).ExecuteNonQuery());
        }
    }
}
