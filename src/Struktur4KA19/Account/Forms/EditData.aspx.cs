/*
 * Page that adds one Anggota row from the form. BtnTambah_Clicked rejects empty fields, opens a
 * connection through hubungDB, and refuses an NPM that is already stored. Otherwise it inserts the
 * four form values and reports the outcome in L_Info. Both queries use the sqlconn field, so
 * hubungDB must run first, and the handler closes the connection on each exit path after opening
 * it.
 */
using MySqlConnector;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Struktur4KA19.Class;

namespace Struktur4KA19.Forms
{
    public partial class EditData : System.Web.UI.Page
    {
        private Koneksi konek = new Koneksi();

        private string conn;
        private string DataMhs;
        private DataSet ds;
        private MySqlConnection sqlconn;
        private MySqlCommand sqlcmd;
        private MySqlDataAdapter sqlda;
        protected void Page_Load(object sender, EventArgs e)
        {
          

        }

        protected void BtnTambah_Clicked(object sender, EventArgs e)
        {
            // The test is an exact comparison with "", so input of only spaces passes it.
            if (Nama.Text == "" || NPM.Text == "")
            {
                L_Info.Text = "Data Dilarang Kosong";
                return;
            }

            hubungDB();

            // Duplicate check: if NPM "123" is already stored, Fill returns one row, jika is 1,
            // and the handler stops before the insert.
            DataMhs = "Select NPM From Anggota Where NPM = @NPM";
            sqlcmd = new MySqlCommand(DataMhs, sqlconn);
            sqlcmd.Parameters.AddWithValue("@NPM", NPM.Text);
            sqlda = new MySqlDataAdapter(sqlcmd);
            ds = new DataSet();
            sqlda.Fill(ds);

            int jika = ds.Tables[0].Rows.Count;

            if (jika > 0)
            {
                L_Info.Text = "NPM Sudah Digunakan";
                ds.Clear();
                sqlconn.Close();
                return;
            }

            // There is no column list, so the four values bind by position and Anggota must have
            // exactly these four columns in this order.
            DataMhs = "Insert Into Anggota Values(@Nama,@NPM,@JenisKelamin,@Jabatan);";
            sqlcmd = new MySqlCommand(DataMhs, sqlconn);
            sqlcmd.Parameters.AddWithValue("@Nama", Nama.Text);
            sqlcmd.Parameters.AddWithValue("@NPM", NPM.Text);
            sqlcmd.Parameters.AddWithValue("@JenisKelamin", JenisKelamin.SelectedValue);
            sqlcmd.Parameters.AddWithValue("@Jabatan", Jabatan.SelectedValue);

            try
            {
                // ExecuteNonQuery returns the affected row count, and a single-row insert reports
                // 1 on success.
                if (sqlcmd.ExecuteNonQuery() == 1)
                {
                    L_Info.Text = "Berhasil Menambahkan Data";
                }
                else
                {
                    L_Info.Text = "Gagal Menyimpan Data, Silahkan Cek Database Atau Jaringan";
                }

            }
            catch (MySqlException ex)
            {
                // Error numbers other than 0 and 1045 leave L_Info unchanged.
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
            finally
            {
                sqlconn.Close();
            }
        }

        /// <summary>
        /// Replaces sqlconn with a new connection built from Koneksi and opens it. A caught
        /// MySqlException is not rethrown, and only numbers 0 and 1045 write a message.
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
