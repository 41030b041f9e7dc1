/*
 * Handles a button click inside a RadGrid edit form by climbing to the enclosing GridEditFormItem,
 * then alerting the first and last name of the row being edited.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using Telerik.Web.UI;

using SelriVio;

namespace FindIt
{
    public partial class _Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            Hashtable values = new Hashtable();

            //Use Find<> helper
            var editForm = Find<GridEditFormItem>.Parent((Control)sender);
            // ParentItem is the edited grid row, whose values are read below by the "FirstName"
            // and "LastName" keys.
            editForm.ParentItem.ExtractValues(values);
            RadAjaxManager1.Alert("Found GridEditFormItem: " + values["FirstName"] + " " + values["LastName"]);
        }
    }
}
