// Stands in for the outside backup library RFusionBackRes (not to be had here): backs the
// database named by a connection string up to a file through the SQL Server stand-in's
// BACKUP DATABASE.
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace RFusionBackRes
{
    public class BackRes
    {
        readonly string connectionString;

        public BackRes(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public Task BackupDatabaseAsync(string path)
        {
            return Task.Run(() =>
            {
                using (var con = new SqlConnection(connectionString))
                {
                    con.Open();
                    var cmd = new SqlCommand("BACKUP DATABASE TextileShop TO DISK = @path", con);
                    cmd.Parameters.AddWithValue("@path", path);
                    cmd.ExecuteNonQuery();
                }
            });
        }
    }
}
