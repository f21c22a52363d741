namespace Struktur4KA19.Forms
{
    public partial class FormMhs
    {
        protected global::System.Web.UI.WebControls.GridView GV_DataMhs;
        protected global::System.Web.UI.WebControls.Label L_Info;
    }
}
