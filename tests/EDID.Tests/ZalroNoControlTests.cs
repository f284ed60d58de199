/*
 * Tests the ZalroNo WinForms controls and dialogs without showing them. Each test builds a
 * control, passes a handler name such as "OnMouseClick" with hand-made event arguments to
 * UI.Raise, and checks the events, state or pixels that result. Paint checks use the shared Paints
 * helper, which draws a control into a white bitmap. Dialog tests pass a button caption to
 * UI.Answer and compare the DialogResult it returns.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalroNo;
using ZalroNo.IxleNex;

namespace EDID.Tests {
    public class ZalroNoControlTests {
        /// <summary>
        /// Builds a one-click mouse event at (x, y) with a zero wheel delta, using the left button
        /// unless another is given.
        /// </summary>
        static MouseEventArgs At(int x, int y, MouseButtons b = MouseButtons.Left) => new MouseEventArgs(b, 1, x, y, 0);

        [Fact]
        public void KToggleRaisesOneEventPerMouseButton() {
            var t = new KToggle();
            int left = 0, right = 0;
            t.selectedClick += s => left++;
            t.selectedRightClick += s => right++;
            UI.Raise(t, "OnMouseClick", At(5, 5));
            UI.Raise(t, "OnMouseClick", At(5, 5, MouseButtons.Right));
            // A middle click must raise neither event, so both counters stay at 1.
            UI.Raise(t, "OnMouseClick", At(5, 5, MouseButtons.Middle));
            Assert.Equal(1, left);
            Assert.Equal(1, right);
        }

        [Fact]
        public void KPushLabelListRelaysTheRowClickedAndKeepsOneRowSelected() {
            var list = new KPushLabelList { Count = 3 };
            list.createInputs();
            int clicked = -1;
            list.selectedClick += (s, i) => clicked = i;
            UI.Raise(list.GetInput(1), "OnMouseClick", At(5, 5));
            Assert.Equal(1, clicked);
            // Selecting row 2 after row 1 must leave only row 2 selected, which the next two
            // asserts check from both sides.
            list.selectInput(1);
            list.selectInput(2);
            Assert.Equal(2, list.getSelectedInput());
            Assert.False(list.GetInput(1).Selected);
            // With Count 3 the rows are 0 to 2, so index 3 is out of range and gives null.
            Assert.Null(list.GetInput(3));
            // Each row is expected to be 40 px high, so three rows give 120.
            Assert.Equal(3 * 40, list.Height);
        }

        [Fact]
        public void KMatrixViewReportsTheCellClickedAndNothingOffTheGrid() {
            // 200 px, 4 x 4 and a 20 px axis band: cells are 40 px.
            var m = new KMatrixView { Size = new Size(200, 200), Inputs = 4, Outputs = 4 };
            // Adding audio and then video to the same cell must combine into ST_AV, as the
            // expected string shows.
            m.addStatus(1, 2, KMatrixView.STATUS.ST_AUDIO);
            m.addStatus(1, 2, KMatrixView.STATUS.ST_VIDEO);
            var got = "";
            m.selectedClick += (s, i, o, st) => got += i + "," + o + "," + st + ";";
            // The point (105, 65) minus the 20 px band is (85, 45); dividing by 40 gives column 2
            // and row 1, which the assert expects as output 2 and input 1.
            UI.Raise(m, "OnMouseMove", At(20 + 2 * 40 + 5, 20 + 40 + 5));
            // The click's own (0, 0) is not used for the hit test; the cell must come from the
            // last mouse move.
            UI.Raise(m, "OnMouseClick", At(0, 0));
            // (5, 5) lies inside the axis band, so the next click must report nothing.
            UI.Raise(m, "OnMouseMove", At(5, 5));
            UI.Raise(m, "OnMouseClick", At(0, 0));
            Assert.Equal("1,2,ST_AV;", got);
        }

        [Fact]
        public void KMatrixViewStatusRules() {
            var m = new KMatrixView();
            m.setStatus(0, 0, KMatrixView.STATUS.ST_AV);
            m.setStatus(1, 0, KMatrixView.STATUS.ST_AUDIO);
            m.setStatus(99, 0, KMatrixView.STATUS.ST_AV); // ignored
            // Audio must be stripped from every input on output 0: (0, 0) goes from AV to VIDEO
            // and (1, 0) from AUDIO to NONE.
            m.clearOutputMatrix(0, KMatrixView.STATUS.ST_AUDIO);
            Assert.Equal(KMatrixView.STATUS.ST_VIDEO, m.getStatus(0, 0));
            Assert.Equal(KMatrixView.STATUS.ST_NONE, m.getStatus(1, 0));
            m.addStatus(0, 0, KMatrixView.STATUS.ST_AUDIO);
            m.addStatus(0, 0, KMatrixView.STATUS.ST_AUDIO);
            Assert.Equal(KMatrixView.STATUS.ST_AUDIO, m.getStatus(0, 0));
        }

        [Fact]
        public void KEditIpGivesBackTheTypedAddressAndZeroesAFieldOver255() {
            var ip = new KEditIp { MarkOnEdit = true };
            // Sets the baseline text that later edits are compared against.
            ip.changeText("10.20.30.40");
            var third = UI.Field<MaskedTextBox>(ip, "maskedTextBox3");
            third.Text = "99";
            UI.Raise(third, "OnLeave", System.EventArgs.Empty);
            // EditText pads each octet to three digits, while getIpValue drops the leading zeros.
            Assert.Equal("010.020.099.040", ip.EditText);
            Assert.Equal("10.20.99.40", ip.getIpValue());
            Assert.True(ip.TextWasChanged);
            // 300 is over 255, so leaving the field must reset it to "000".
            third.Text = "300";
            UI.Raise(third, "OnLeave", System.EventArgs.Empty);
            Assert.Equal("000", third.Text);
            // Typing back a value that matches the baseline must clear TextWasChanged.
            third.Text = "30";
            UI.Raise(third, "OnLeave", System.EventArgs.Empty);
            Assert.False(ip.TextWasChanged);
        }

        [Fact]
        public void KEditIpTakesFourPartsOrResetsToZero() {
            var ip = new KEditIp();
            // Only the first four of five parts are kept.
            ip.changeText("1.2.3.4.5");
            Assert.Equal("001.002.003.004", ip.EditText);
            // Fewer than four parts resets every octet to zero.
            ip.changeText("1.2.3");
            Assert.Equal("000.000.000.000", ip.EditText);
        }

        [Fact]
        public void KEditRaisesTextChangedMarksEditsAndKeepsNumericOnlyToDigits() {
            var edit = new KEdit { MarkOnEdit = true, NumericOnly = true };
            edit.changeText("12");
            var box = UI.Field<TextBox>(edit, "textBox1");
            string seen = null;
            // Subscribed after changeText, so only the later leave can set seen.
            edit.TextChanged += s => seen = ((KEdit)s).EditText;
            box.Text = "123";
            UI.Raise(box, "OnLeave", System.EventArgs.Empty);
            Assert.Equal("123", seen);
            Assert.True(edit.TextWasChanged);
            var letter = new KeyPressEventArgs('a');
            var digit = new KeyPressEventArgs('7');
            // NumericOnly must mark a letter as Handled, which rejects it, and let a digit
            // through.
            UI.Raise(box, "OnKeyPress", letter);
            UI.Raise(box, "OnKeyPress", digit);
            Assert.True(letter.Handled);
            Assert.False(digit.Handled);
        }

        [Fact]
        public void ControlsPaintThemselves() {
            var combo = new KComboBox();
            combo.Items.AddRange(new object[] { "One", "Two" });
            combo.SelectedIndex = 1;
            var label = new KLabel { LabelText = "KLabel" };
            var toggle = new KToggle();
            toggle.addLabel("KToggle", StringAlignment.Center, StringAlignment.Center, true);
            // Each control is painted at its default size, and the type name labels a failure.
            foreach (Control c in new Control[] { new KButton(), new KBorder(), combo, label, toggle, new KPushLabel() })
                Assert.True(Paints(c, c.Width, c.Height), c.GetType().Name);
            var tb = new KToolStripButton { Text = "TOOL" };
            new ToolStrip().Items.Add(tb);
            Assert.True(Paints(tb, tb.Width, tb.Height));
        }

        [Fact]
        public void KLabelShowsANewText() {
            var label = new KLabel();
            // The handle is created first because Invalidate raises Invalidated only for a control
            // whose handle exists.
            label.CreateControl();
            bool invalidated = false;
            label.Invalidated += (s, e) => invalidated = true;
            label.LabelText = "New";
            Assert.True(invalidated);
        }

        [Fact]
        public void BufferedControlsTakeAZeroSize() {
            foreach (Control c in new Control[] { new KLabel { LabelText = "KLabel" }, new KToggle(), new KPushLabel(), new KMatrixView() }) {
                // Each control goes through a 0 x 0 size before 100 x 40 and must still paint
                // afterwards.
                c.Width = 0;
                c.Height = 0;
                c.Size = new Size(100, 40);
                Assert.True(Paints(c, c.Width, c.Height), c.GetType().Name);
            }
        }

        [Fact]
        public void KFormTitleButtonsStayAtTheRightEdgeAfterTitleColor() {
            using (var f = new KForm { ClientSize = new Size(300, 200), Location = new Point(400, 300) }) {
                // Setting TitleColor must not move the title buttons: with a 300 px client they
                // stay 15 px apart at 250, 265 and 280, 10 px from the top.
                f.TitleColor = Color.Yellow;
                var buttons = f.Controls.OfType<Panel>().OrderBy(p => p.Left).ToList();
                Assert.Equal(new[] { 250, 265, 280 }, buttons.Select(p => p.Left));
                Assert.All(buttons, p => Assert.Equal(10, p.Top));
                Assert.All(f.Controls.OfType<Label>(), l => Assert.InRange(l.Right, 0, 300));
                // The leftmost title button must minimize the form.
                UI.Raise(buttons[0], "OnMouseClick", At(1, 1));
                Assert.Equal(FormWindowState.Minimized, f.WindowState);
            }
        }

        /// <summary>Paints c into a white bitmap; true when anything but white was drawn.</summary>
        static bool Paints(object c, int w, int h) {
            // w and h must be positive, because Bitmap throws on a zero size.
            using (var bmp = new Bitmap(w, h))
            using (var g = Graphics.FromImage(bmp)) {
                g.Clear(Color.White);
                UI.Raise(c, "OnPaint", new PaintEventArgs(g, new Rectangle(0, 0, w, h)));
                // Scans every pixel and stops at the first one that is not white, so a control
                // that draws nothing gives false.
                for (int x = 0; x < w; x++)
                    for (int y = 0; y < h; y++)
                        if (bmp.GetPixel(x, y).ToArgb() != Color.White.ToArgb()) return true;
                return false;
            }
        }

        [Fact]
        public void KMenuStripStretchesToItsParentAndRaisesItsItems() {
            using (var f = new KForm { ClientSize = new Size(300, 200) }) {
                var menu = new KMenuStrip();
                bool clicked = false;
                var item = new ToolStripMenuItem("Item", null, (s, e) => clicked = true);
                menu.Items.Add(item);
                f.Controls.Add(menu);
                // The result is not checked; painting is done before the width and position are
                // compared with the form.
                Paints(menu, 300, 30);
                Assert.Equal(f.Width - 2, menu.Width);
                Assert.Equal(1, menu.Left);
                // PerformClick runs the handler passed to the ToolStripMenuItem constructor.
                item.PerformClick();
                Assert.True(clicked);
            }
        }

        [Fact]
        public void ConfirmErrorAndRestartReturnTheButtonPressed() {
            Assert.Equal(DialogResult.OK, UI.Answer(new ConfirmDialog(), "OK"));
            Assert.Equal(DialogResult.Cancel, UI.Answer(new ConfirmDialog(), "CANCEL"));
            // CLOSE on an ErrorDialog is expected to give Cancel.
            Assert.Equal(DialogResult.Cancel, UI.Answer(new ErrorDialog("An error", true), "CLOSE"));
            Assert.Equal(DialogResult.OK, UI.Answer(new RestartUnit(), "Restart now"));
            Assert.Equal(DialogResult.Cancel, UI.Answer(new RestartUnit(), "Cancel"));
        }

        [Fact]
        public void ShortMessagesKeepTheDialogButtonInside() {
            // Even with a one-character message, every KButton must end inside the dialog's width.
            foreach (Form d in new Form[] { new MessageDialog("T", "x"), new ErrorDialog("x", false) })
                using (d)
                    foreach (Control c in d.Controls)
                        if (c is KButton) Assert.True(c.Right <= d.Width, d.GetType().Name);
        }
    }
}
