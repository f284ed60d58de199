using System.Windows.Forms;
using Xunit;

namespace EDID.Tests {
    public class Form1Tests {
        [Fact]
        public void StartShowsANewTableOnTheTabs() {
            using (var h = new FormHost()) {
                Assert.Equal("AAA", h.Get<TextBox>("tbVendor").Text);
            }
        }
    }
}
