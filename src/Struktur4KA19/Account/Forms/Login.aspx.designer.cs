namespace Struktur4KA19.Forms
{
    public partial class Login
    {
        protected global::System.Web.UI.WebControls.TextBox Username;
        protected global::System.Web.UI.WebControls.TextBox Password;
        protected global::System.Web.UI.WebControls.Label L_Info;
    }
}
