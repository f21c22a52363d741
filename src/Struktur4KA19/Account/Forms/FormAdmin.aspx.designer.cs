namespace Struktur4KA19.Forms
{
    public partial class FormAdmin
    {
        protected global::System.Web.UI.WebControls.Label L_Mahasiswa;
        protected global::System.Web.UI.WebControls.Label L_Mahasiswi;
        protected global::System.Web.UI.WebControls.Label L_Info;
    }
}
