/*
 * Shows the Anggota member whose Keanggotaan is 'Wakil Ketua' in four labels. Page_Load calls
 * SelectWakil, which opens the shared sqlconn through hubungDB, reads one row, and closes the
 * connection.
 */
using MySqlConnector;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Struktur4KA19.Class;

namespace Struktur4KA19.Forms
{
    public partial class WakilKetua : System.Web.UI.Page
    {
        private Koneksi konek = new Koneksi();


        private string conn;
        private MySqlConnection sqlconn;
        private MySqlCommand sqlcmd;
        private MySqlDataReader sqldr;
        private string WakilMhs;
        protected void Page_Load(object sender, EventArgs e)
        {
            SelectWakil();
        }

        private void SelectWakil()
        {
            hubungDB();
            WakilMhs = "Select * From Anggota Where Keanggotaan  = 'Wakil Ketua'";
            sqlcmd = new MySqlCommand(WakilMhs, sqlconn);
            sqldr = sqlcmd.ExecuteReader();
            // Only the first matching row is shown. With no match, none of the four labels is set.
            if (sqldr.Read())
            {
                Nama.Text = sqldr["Nama"].ToString();
                NPM.Text = sqldr["NPM"].ToString();
                JenisKelamin.Text = sqldr["JenisKelamin"].ToString();
                // The Jabatan label takes its value from the Keanggotaan column.
                Jabatan.Text = sqldr["Keanggotaan"].ToString();
            }

            sqlconn.Close();
        }

        /// <summary>
        /// Opens a new connection into sqlconn. A caught MySqlException is not rethrown, and it
        /// writes L_Info only for numbers 0 and 1045.
        /// </summary>
        private void hubungDB()
        {
            conn = konek.hubungdata;
            sqlconn = new MySqlConnection(conn);

            try
            {
                sqlconn.Open();
            }
            catch (MySqlException ex)
            {
                switch (ex.Number)
                {
                    case 0:
                        L_Info.Text = "Tidak Dapat Terhubung Ke DB";
                        break;
                    case 1045:
                        L_Info.Text = "User Atau Password DB Salah";
                        break;
                }
            }
        }
    }
}
