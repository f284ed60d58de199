using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalroNo.IxleNex;

namespace EDID.Tests {
    public class StartupTests {
        static void Click(Form f, string text) {
            UI.Click(f.Controls.OfType<KButton>().Single(k => k.ButtonText == text));
        }

        [Fact]
        public void MonitorPickerReturnsTheChosenRow() {
            using (var dlg = new KListDlg(new List<string> { "A", "B", "C" }, "Active Displays", "Select:")) {
                dlg.SetNumColumns(1);
                dlg.Shown += (s, e) => { dlg.Controls.OfType<ListBox>().Single().SelectedIndex = 2; Click(dlg, "OK"); };
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
                Assert.Equal(2, dlg.GetSelectedIndex());
            }
        }
    }
}
