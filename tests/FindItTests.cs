/*
 * Checks the Find helpers on a small in-memory control tree, then drives the page at Url through
 * two postbacks, each built by Post from the previous response's hidden state fields.
 */
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI.WebControls;
using NUnit.Framework;
using SelriVio;

namespace FindIt
{
    public class FindItTests
    {
        [Test]
        public void FindsControlsOfTheType()
        {
            var root = new Panel();
            var label = new Label();
            var inner = new Panel();
            var deep = new Label();
            root.Controls.Add(label);
            root.Controls.Add(inner);
            inner.Controls.Add(deep);
            // Without recursion only direct children count, so the nested label shows up only in
            // the next call.
            Assert.AreEqual(new[] { label }, Find<Label>.Children(root, false));
            Assert.AreEqual(new[] { label, deep }, Find<Label>.Children(root, true));
            Assert.AreEqual(new[] { inner }, Find<Panel>.Siblings(label));
            // No ancestor of deep is a TextBox, so Parent is expected to give null.
            Assert.IsNull(Find<TextBox>.Parent(deep));
        }

        [Test]
        public void FindAlertsTheNameInTheEditForm()
        {
            var page = new WebClient().DownloadString(Url);
            page = Post(page, "__EVENTTARGET", "RadGrid1$ctl02$ctl00");
            // Sends Bob in the field that the first post targeted, and names Button1 with a value
            // so that its click is raised.
            page = Post(page, "RadGrid1$ctl02$ctl00", "Bob", "RadGrid1$ctl02$Button1", "Find");
            StringAssert.Contains("alert(\"Found GridEditFormItem: Bob Davolio\")", page);
        }

        const string Url = "http://127.0.0.1:8080/Default.aspx";

        static string Post(string page, params string[] fields)
        {
            var form = new NameValueCollection { { "__EVENTARGUMENT", "" } };
            foreach (var name in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
                form.Add(name, Regex.Match(page, "id=\"" + name + "\" value=\"(.*?)\"").Groups[1].Value);
            // The fields are read as name, value pairs; an odd count throws on fields[i + 1].
            for (var i = 0; i < fields.Length; i += 2)
                form.Add(fields[i], fields[i + 1]);
            return Encoding.UTF8.GetString(new WebClient().UploadValues(Url, form));
        }
    }
}
