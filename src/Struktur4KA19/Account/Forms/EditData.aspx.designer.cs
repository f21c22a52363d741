namespace Struktur4KA19.Forms
{
    public partial class EditData
    {
        protected global::System.Web.UI.WebControls.Button Btn_Tambah;
        protected global::System.Web.UI.WebControls.TextBox Nama;
        protected global::System.Web.UI.WebControls.TextBox NPM;
        protected global::System.Web.UI.WebControls.DropDownList Jabatan;
        protected global::System.Web.UI.WebControls.DropDownList JenisKelamin;
        protected global::System.Web.UI.WebControls.Label L_Info;
    }
}
