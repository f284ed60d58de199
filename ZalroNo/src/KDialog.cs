using System.Windows.Forms;

namespace ZalroNo {
    /// <summary>
    /// A fixed-size K window for dialogs: no resize grip, no minimize/maximize, no back image and
    /// out of the taskbar.
    /// </summary>
    public class KDialog : KForm {
        public KDialog() {
            Resizable = false;
            ShowMaximize = false;
            ShowMinimize = false;
            ShowBackImage = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        public DialogResult ShowKDialog() {
            return ShowDialog();
        }
    }
}
