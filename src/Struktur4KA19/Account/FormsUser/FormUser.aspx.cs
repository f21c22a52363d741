/*
 * Page that Login redirects to for any Akses other than "Admin". It shows how many Anggota rows
 * have each JenisKelamin value. Page_Load runs T_Mahasiswa and then T_Mahasiswi, and each one
 * opens a fresh connection into the shared sqlconn field, reads a single COUNT row, and closes the
 * connection.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Struktur4KA19.Class;

namespace Struktur4KA19.FormsUser
{
    public partial class FormUser : System.Web.UI.Page
    {

        private Koneksi konek = new Koneksi();

        private MySqlConnection sqlconn;
        private MySqlCommand sqlcmd;
        private MySqlDataReader sqldr;
        private int t_mahasiswa;
        private int t_mahasiswi;
        private int t_default;
        private DataTable dt;
        private string conn;
        private string SelectMhs;
        protected void Page_Load(object sender, EventArgs e)
        {
            T_Mahasiswa();
            T_Mahasiswi();

        }



        /// <summary>
        /// Counts rows whose JenisKelamin equals the exact text 'Laki - Laki', spaces included.
        /// With three such rows, L_Mahasiswa shows "3".
        /// </summary>
        private void T_Mahasiswa()
        {
            t_mahasiswa = 0;
            dt = new DataTable();
            hubungDB();
            SelectMhs = "Select Count(Nama) As total From Anggota Where JenisKelamin = 'Laki - Laki'";
            sqlcmd = new MySqlCommand(SelectMhs, sqlconn);
            sqldr = sqlcmd.ExecuteReader();

            while (sqldr.Read())
            {
                // t_default is never assigned, so it is 0. This call therefore tests column 0, and
                // a null count becomes 0.
                if (sqldr.IsDBNull(t_default))
                {
                    t_mahasiswa = t_default;
                }
                else
                {
                    t_mahasiswa = Convert.ToInt32(sqldr[0]);
                }
            }

            // Closed here because the next hubungDB call overwrites sqlconn, and this connection
            // could no longer be reached.
            sqlconn.Close();

            L_Mahasiswa.Text = t_mahasiswa.ToString();


        }

        /// <summary>
        /// Same steps as T_Mahasiswa, but matches 'Perempuan' and writes the count to L_Mahasiswi.
        /// </summary>
        private void T_Mahasiswi()
        {
            t_mahasiswi = 0;
            dt = new DataTable();
            hubungDB();
            SelectMhs = "Select Count(Nama) As total From Anggota Where JenisKelamin = 'Perempuan'";
            sqlcmd = new MySqlCommand(SelectMhs, sqlconn);
            sqldr = sqlcmd.ExecuteReader();

            while (sqldr.Read())
            {
                if (sqldr.IsDBNull(t_default))
                {
                    t_mahasiswi = t_default;
                }
                else
                {
                    t_mahasiswi = Convert.ToInt32(sqldr[0]);
                }
            }

            sqlconn.Close();

            L_Mahasiswi.Text = t_mahasiswi.ToString();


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
