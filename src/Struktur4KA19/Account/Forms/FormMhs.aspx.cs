/*
 * Lists every Anggota row in the GV_DataMhs grid on each page load, sorted by Nama ascending.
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
    public partial class FormMhs : System.Web.UI.Page
    {
        private Koneksi konek = new Koneksi();

        private MySqlConnection sqlconn;
        private MySqlDataAdapter sqlda;
        private DataTable dt;
        private string conn;
        private string SelectMhs;
        protected void Page_Load(object sender, EventArgs e)
        {
            DataMhs();
        }

        /// <summary>
        /// Fills a DataTable, which holds the rows in memory, so the connection can close before
        /// binding. Page_Load ignores the returned table.
        /// </summary>
        private DataTable DataMhs()
        {
            hubungDB();
            SelectMhs = "Select * From Anggota Order By Nama ASC";
            sqlda = new MySqlDataAdapter(SelectMhs, sqlconn);
            dt = new DataTable();
            sqlda.Fill(dt);
            sqlconn.Close();
            GV_DataMhs.DataSource = dt;
            GV_DataMhs.DataBind();
            return dt;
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
