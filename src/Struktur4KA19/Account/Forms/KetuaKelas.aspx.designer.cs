namespace Struktur4KA19.Forms
{
    public partial class KetuaKelas
    {
        protected global::System.Web.UI.WebControls.Label Nama;
        protected global::System.Web.UI.WebControls.Label NPM;
        protected global::System.Web.UI.WebControls.Label JenisKelamin;
        protected global::System.Web.UI.WebControls.Label Jabatan;
        protected global::System.Web.UI.WebControls.Label L_Info;
    }
}
