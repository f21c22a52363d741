namespace Struktur4KA19.FormsUser
{
    public partial class FormUser
    {
        protected global::System.Web.UI.WebControls.Label L_Mahasiswa;
        protected global::System.Web.UI.WebControls.Label L_Mahasiswi;
        protected global::System.Web.UI.WebControls.Label L_Info;
    }
}
