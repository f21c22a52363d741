/*
 * Holds the MySQL connection string that every page's hubungDB opens.
 */
using System.Web;

namespace Struktur4KA19.Class
{
    public class Koneksi
    {
        public string hubungdata = "Server=localhost;Database=anggota_db;Port=3306;Uid=db_user;Pwd=anggota_pass";
    }
}
