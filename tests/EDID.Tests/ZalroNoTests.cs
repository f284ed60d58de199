using System.Windows.Forms;
using Xunit;
using ZalroNo;

namespace EDID.Tests {
    public class ZalroNoTests {
        [Fact]
        public void KFormSubclassAppliesFlagsSetAfterItsSize() {
            using (var f = new RestartUnit()) {
                f.Show();
                Application.DoEvents();
                Assert.False(f.Resizable);
                f.Close();
            }
        }
    }
}
