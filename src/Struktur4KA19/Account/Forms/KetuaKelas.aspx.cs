/*
 * Shows the Anggota member whose Keanggotaan is 'Ketua Kelas' in four labels. Page_Load calls
 * SelectKetua, which opens the shared sqlconn through hubungDB, reads one row, and closes the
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
    public partial class KetuaKelas : System.Web.UI.Page
    {

        private Koneksi konek = new Koneksi();


        private MySqlCommand sqlcmd;
        private MySqlConnection sqlconn;
        private MySqlDataReader sqldr;
        private string conn;
        private string KetuaMhs;
        protected void Page_Load(object sender, EventArgs e)
        {
            SelectKetua();
        }


        private void SelectKetua()
        {
            hubungDB();
            KetuaMhs = "Select * From Anggota Where Keanggotaan  = 'Ketua Kelas'";
            sqlcmd = new MySqlCommand(KetuaMhs, sqlconn);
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
