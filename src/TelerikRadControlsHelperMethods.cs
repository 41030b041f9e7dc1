/*
 * Looks up controls in an ASP.NET control tree whose runtime type is exactly T, so subclasses of T
 * never match. Parent climbs the Parent chain. Children scans direct children and, when deep,
 * recurses through ChildrenDeep into the same list. Siblings scans the parent's collection, so the
 * control itself is included if it is a T.
 */
using System.Collections.Generic;
using Telerik.Web.UI;
using System.Web.UI;

namespace SelriVio
{
    //Find<Control> could come in handy when finding parent controls - for example GridEditFormItem
    public class Find<T> 
    {
        public static T Parent(Control control)
        {
            Control parent = control.Parent;
            while (parent != null)
            {
                var type = parent.GetType();
                if (type == typeof(T))
                    break;
                parent = parent.Parent;
            }
            // If no ancestor matched, parent is null here and a reference-type T comes back as
            // null.
            return (T)(object)parent;
        }

        #region Children

        private static void ChildrenDeep(Control control, ref List<T> result)
        {
            foreach (Control c in control.Controls)
            {
                var type = c.GetType();
                if (type == typeof(T))
                    result.Add((T)(object)c);
                // Recursion also descends below matching controls, so nested T instances are
                // collected in depth-first, parent-before-child order.
                ChildrenDeep(c, ref result);
            }
        }

        public static List<T> Children(Control control, bool deep)
        {
            List<T> result = new List<T>();
            foreach (Control c in control.Controls)
            {
                var type = c.GetType();
                if (type == typeof(T))
                    result.Add((T)(object)c);

                // With deep false, only immediate children are examined.
                if (deep)
                    ChildrenDeep(c, ref result);
            }

            return result;
        }

        #endregion

        #region Siblings

        public static List<T> Siblings(Control control)
        {
            Control parent = control.Parent;

            List<T> result = new List<T>();

            if(parent != null)
            {
                foreach (Control c in parent.Controls)
                {
                    var type = c.GetType();
                    if (type == typeof(T))
                        result.Add((T)(object)c);
                }
            }

            return result;
        }

        #endregion
    }
}
