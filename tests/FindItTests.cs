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
            Assert.AreEqual(new[] { label }, Find<Label>.Children(root, false));
            Assert.AreEqual(new[] { label, deep }, Find<Label>.Children(root, true));
            Assert.AreEqual(new[] { inner }, Find<Panel>.Siblings(label));
            Assert.IsNull(Find<TextBox>.Parent(deep));
        }
    }
}
