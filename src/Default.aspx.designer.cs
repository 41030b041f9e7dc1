namespace FindIt
{
    public partial class _Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::Telerik.Web.UI.RadScriptManager RadScriptManager1;

        protected global::Telerik.Web.UI.RadGrid RadGrid1;

        protected global::System.Web.UI.WebControls.SqlDataSource SqlDataSource1;

        protected global::Telerik.Web.UI.RadAjaxManager RadAjaxManager1;
    }
}
