// Stand-in for Telerik UI for ASP.NET AJAX: only what FindIt calls, on ASP.NET's own controls.
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadScriptManager : ScriptManager
    {
    }

    public class RadAjaxManager : Control
    {
        public void Alert(string message)
        {
            Page.ClientScript.RegisterStartupScript(GetType(), "Alert", "alert(" + HttpUtility.JavaScriptStringEncode(message, true) + ");", true);
        }
    }

    public class RadGrid : GridView
    {
        protected override GridViewRow CreateRow(int rowIndex, int dataSourceIndex, DataControlRowType rowType, DataControlRowState rowState)
        {
            if ((rowState & DataControlRowState.Edit) != 0)
                return new GridEditFormItem(rowIndex, dataSourceIndex, rowType, rowState);
            return base.CreateRow(rowIndex, dataSourceIndex, rowType, rowState);
        }
    }

    public class GridEditFormItem : GridViewRow
    {
        public GridEditFormItem(int rowIndex, int dataItemIndex, DataControlRowType rowType, DataControlRowState rowState)
            : base(rowIndex, dataItemIndex, rowType, rowState)
        {
        }

        public GridEditFormItem ParentItem
        {
            // This stub returns the row itself, unlike Telerik, where ParentItem is the data item
            // that the edit form belongs to.
            get { return this; }
        }

        public void ExtractValues(IDictionary values)
        {
            var fields = new OrderedDictionary();
            foreach (DataControlFieldCell cell in Cells)
                cell.ContainingField.ExtractValuesFromCell(fields, cell, RowState, true);
            foreach (DictionaryEntry field in fields)
                values[field.Key] = field.Value;
        }
    }
}
