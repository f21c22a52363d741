/*
 * Checks a username and password against the Login table, then redirects to a page chosen by the
 * stored Akses value. BtnLogin_Clicked calls cek_login, which opens sqlconn through hubungDB and
 * runs the parameterized query. cek_login stores Akses in the akses field before returning true,
 * so the switch that follows reads this request's value.
 */
using MySqlConnector;
using Struktur4KA19.Class;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Struktur4KA19.Forms
{
    public partial class Login : System.Web.UI.Page
    {
        private Koneksi konek = new Koneksi();

        private string conn;
        private string msk;
        private string akses;
        private MySqlConnection sqlconn;
        private MySqlCommand sqlcmd;
        private MySqlDataReader sqldr;
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }

        protected void BtnLogin_Clicked(object sender, EventArgs e)
        {
            // This is an exact comparison with "", so whitespace passes. On empty input, focus
            // returns to Username and no query runs.
            if (Username.Text == "" || Password.Text == "")
            { 
                L_Info.Text = "Data Dilarang kosong";
                Username.Focus();

                return;
            }
            bool login = cek_login();
            if (login == true)
            {
                // The match is case-sensitive: only "Admin" goes to FormAdmin.aspx, and any other
                // Akses, including an empty one, goes to the user page.
                switch (akses)
                {
                    case "Admin":
                        Response.Redirect("FormAdmin.aspx");
                        break;
                    default:
                        Response.Redirect("../FormsUser/FormUser.aspx");
                        break;
                }
            }
            else
            {
                L_Info.Text = "Username Atau Password Tidak Dikenali";
            }

           
        }

        /// <summary>
        /// Returns true when at least one row matches both parameters, and akses comes from the
        /// first such row. Both branches close the connection before returning.
        /// </summary>
        private bool cek_login()
        {
            hubungDB();

            msk = "SELECT Username, Password, Akses FROM Login WHERE Username = @Username AND Password = @Password";
            sqlcmd = new MySqlCommand(msk, sqlconn);
            sqlcmd.Parameters.AddWithValue("@Username", Username.Text);
            sqlcmd.Parameters.AddWithValue("@Password", Password.Text);

            sqldr = sqlcmd.ExecuteReader();
            if (sqldr.Read())
            {
                this.akses = sqldr["Akses"].ToString();
                sqlconn.Close();
                return true;
            } else
            {                
                sqlconn.Close();
                return false;
            }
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
