using System.Web;

namespace Struktur4KA19.Class
{
    public class Koneksi
    {
        public string hubungdata = "Server=db-server.example;Database=anggota_db;Port=3306;Uid=db_user;Pwd=<password>";
    }
}
