using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EDID_Designer;
using Microsoft.Win32;
using Telvilor.EDID_Designer.Properties;
using Xunit;
using ZalroNo;
using ZalroNo.IxleNex;

namespace EDID.Tests {
    public class StartupTests {
        static void Click(Form f, string text) {
            UI.Click(f.Controls.OfType<KButton>().Single(k => k.ButtonText == text));
        }

        [Fact]
        public void SplashClosesByItself() {
            using (var splash = new SplashScreen { CloseOnFinish = true, FadeOnOpen = true })
            using (var guard = new Timer { Interval = 10000 }) {
                bool forced = false;
                guard.Tick += (s, e) => { forced = true; splash.Close(); };
                guard.Start();
                splash.ShowKDialog();
                Assert.False(forced);
            }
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

        [Fact]
        public void DevicePickerReturnsTheChoiceAndACancelKeepsTheStart() {
            int Pick(string button) {
                using (var dlg = new SelectDevice(1)) {
                    dlg.Shown += (s, e) => { dlg.Controls.OfType<RadioButton>().Single(r => r.Text.StartsWith("VA2")).Checked = true; Click(dlg, button); };
                    dlg.ShowDialog();
                    return dlg.GetDevice();
                }
            }
            Assert.Equal(0, Pick("OK"));
            Assert.Equal(1, Pick("Cancel"));
        }

        [Fact]
        public void DeviceTypeStartsUnchosenAndASavedChoiceSurvivesAReload() {
            // Mono keeps user settings under XDG_DATA_HOME: an empty folder of our own.
            string home = Path.Combine(Path.GetTempPath(), "edid-tests-settings-" + Guid.NewGuid().ToString("N"));
            string old = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", home);
            try {
                var settings = new Settings();
                Assert.Equal(-1, settings.DeviceType);
                settings.DeviceType = 1;
                settings.Save();
                Assert.Equal(1, new Settings().DeviceType);
                Assert.True(Directory.Exists(home));
            } finally {
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", old);
                if (Directory.Exists(home))
                    Directory.Delete(home, true);
            }
        }

        [Fact]
        public void MonitorsComeFromTheDisplayKeysOfTheRegistry() {
            // Mono keeps LocalMachine under MONO_REGISTRY_PATH, read at the first registry call:
            // an empty folder of our own, so nothing on the machine counts.
            string store = Path.Combine(Path.GetTempPath(), "edid-tests-registry-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", store);
            const string display = @"SYSTEM\CurrentControlSet\Enum\DISPLAY\";
            string[] models = { "EDTSTA1", "EDTSTB2", "EDTSTC3" };
            byte[] first = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            byte[] second = first.Select(b => (byte)~b).ToArray();
            try {
                var monitors = new List<string>();
                var names = new List<string>();
                MonitorEDID.GetActiveMonitors(ref monitors, ref names);
                Assert.Empty(monitors);
                Assert.Empty(names);

                // The third is no longer attached: no "Control" key.
                for (int m = 0; m < 3; m++) {
                    string inst = display + models[m] + @"\5&1a2b3c&0&UID" + m;
                    Registry.LocalMachine.CreateSubKey(inst + @"\Device Parameters").SetValue("EDID", m == 1 ? second : first, RegistryValueKind.Binary);
                    if (m < 2)
                        Registry.LocalMachine.CreateSubKey(inst + @"\Control");
                }
                MonitorEDID.GetActiveMonitors(ref monitors, ref names);
                Assert.Equal(2, monitors.Count);
                Assert.Equal(2, names.Count);
                int chosen = monitors.FindIndex(s => s.Equals(models[1], StringComparison.OrdinalIgnoreCase));
                Assert.Equal(second, MonitorEDID.ReadCurrentMonitorEDID(monitors[chosen], names[chosen]));
            } finally {
                foreach (string model in models)
                    Registry.LocalMachine.DeleteSubKeyTree(display + model, false);
                if (Directory.Exists(store))
                    Directory.Delete(store, true);
            }
        }
    }
}
