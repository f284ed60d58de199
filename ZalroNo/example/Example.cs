/*
 * Builds a demo window in code from the ZalroNo controls and wires each control's event to Report,
 * so the latest event shows as text. DialogButton makes a row of four buttons; each opens a dialog
 * when clicked and reports the DialogResult it returned. Apart from the controls' own state,
 * nothing is kept between events.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo;
using ZalroNo.IxleNex;

namespace ZalroNoExample {
    /// <summary>
    /// A K window hosting each control of the UI library, with a button per dialog. What each
    /// control reports is shown in the status line at the bottom.
    /// </summary>
    public class Example : KForm {
        /// <summary>
        /// Placed at y 450 inside the 480-pixel-high client area set in the constructor, so it runs
        /// along the bottom, below the dialog buttons at y 410.
        /// </summary>
        Label status = new Label { Location = new Point(10, 450), Size = new Size(600, 20), BackColor = Color.White };

        public Example() {
            Text = "ZalroNo example";
            ClientSize = new Size(640, 480);

            var menu = new KMenuStrip { Location = new Point(1, 31) };
            var item = new ToolStripMenuItem("Menu");
            item.DropDownItems.Add("Item", null, (s, e) => Report("menu item"));
            menu.Items.Add(item);
            // Dock is set to None because a ToolStrip docks to the top by default and would ignore
            // its Location; here that Location puts it just under the menu at y 31.
            var tool = new ToolStrip { Location = new Point(1, 56), Dock = DockStyle.None };
            var tb = new KToolStripButton { Text = "TOOL" };
            tb.Click += (s, e) => Report("KToolStripButton clicked");
            tool.Items.Add(tb);

            var button = new KButton { Text = "KBUTTON", Location = new Point(10, 90) };
            button.Click += (s, e) => Report("KButton clicked");
            var border = new KBorder { Location = new Point(110, 90), Size = new Size(120, 24) };
            var combo = new KComboBox { Location = new Point(250, 90), Width = 120 };
            combo.Items.AddRange(new object[] { "One", "Two", "Three" });
            combo.SelectedIndexChanged += (s, e) => Report("KComboBox: " + combo.SelectedItem);
            var edit = new KEdit { Location = new Point(10, 125), MarkOnEdit = true };
            edit.TextChanged += s => Report("KEdit: " + edit.EditText);
            var ip = new KEditIp { Location = new Point(170, 125) };
            // changeText fills in the starting address, and the value is reported on Leave, so
            // only once focus moves away rather than on every keystroke.
            ip.changeText("127.0.0.1");
            ip.Leave += (s, e) => Report("KEditIp: " + ip.EditText);
            var label = new KLabel { Location = new Point(340, 125), Size = new Size(100, 20), LabelText = "KLabel" };
            var toggle = new KToggle { Location = new Point(10, 160), Size = new Size(200, 36) };
            toggle.addLabel("KToggle", StringAlignment.Center, StringAlignment.Center, true);
            // The handler flips Selected itself before it reports the new state.
            toggle.selectedClick += s => { toggle.Selected = !toggle.Selected; Report("KToggle: " + toggle.Selected); };
            var list = new KPushLabelList { Location = new Point(10, 210), Width = 250 };
            list.createInputs();
            list.selectedClick += (s, i) => { list.selectInput(i); Report("KPushLabelList: " + list.getSelectedInput()); };
            var matrix = new KMatrixView { Location = new Point(280, 160), Size = new Size(200, 200), Inputs = 4, Outputs = 4 };
            // The report adds one to i and o, so the cell at i 0, o 2 shows as input 1 output 3.
            matrix.selectedClick += (s, i, o, st) => { matrix.addStatus(i, o, KMatrixView.STATUS.ST_VIDEO); matrix.RefreshMatrix(); Report("KMatrixView: input " + (i + 1) + " output " + (o + 1)); };

            Controls.AddRange(new Control[] { menu, tool, button, border, combo, edit, ip, label, toggle, list, matrix, status });
            DialogButton("MESSAGE", 10, () => new MessageDialog("Message", "A message").ShowKDialog());
            DialogButton("CONFIRM", 110, () => {
                var d = new ConfirmDialog { Dialog_icon = ConfirmDialog.DIALOG_ICON.QUESTION };
                d.setText("Confirm", "Go on?");
                return d.ShowKDialog();
            });
            DialogButton("ERROR", 210, () => new ErrorDialog("An error", true).ShowDialog());
            DialogButton("RESTART", 310, () => new RestartUnit().ShowDialog());
        }

        /// <summary>
        /// open runs only when the button is clicked, so each click builds a fresh dialog; its
        /// result is appended to the button text, e.g. CONFIRM: OK.
        /// </summary>
        void DialogButton(string text, int x, Func<DialogResult> open) {
            var b = new KButton { Text = text, Location = new Point(x, 410) };
            b.Click += (s, e) => Report(text + ": " + open());
            Controls.Add(b);
        }

        /// <summary>
        /// Overwrites the status text, so only the latest event is shown.
        /// </summary>
        void Report(string what) { status.Text = what; }

        /// <summary>
        /// Unlike Start.Main, this does not call EnableVisualStyles before running the window.
        /// </summary>
        [STAThread]
        static void Main() { Application.Run(new Example()); }
    }
}
