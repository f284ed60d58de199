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
                var controls = f.Controls;
                // The title strip's maximize and minimize panels must be hidden once shown.
                int visiblePanels = 0;
                foreach (Control c in controls) if (c is Panel && c.Visible) visiblePanels++;
                Assert.Equal(1, visiblePanels);
                f.Close();
            }
        }

        [Fact]
        public void KDialogShowsModallyAndReturnsTheButtonResult() {
            using (var d = new MessageDialog("Title", "Text")) {
                d.Shown += (s, e) => d.BeginInvoke(new MethodInvoker(() => {
                    foreach (Control c in d.Controls)
                        if (c is ZalroNo.IxleNex.KButton) UI.Click(c);
                }));
                Assert.Equal(DialogResult.OK, d.ShowKDialog());
            }
        }
    }
}
