using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EDID_Designer;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace EDID.Tests {
    /// <summary>
    /// Opens the program's main window as the program does (splash included) with the device type
    /// already chosen, and reaches its controls and handlers by name.
    /// </summary>
    class FormHost : IDisposable {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public readonly Form1 Form;

        public FormHost(int deviceType = 0) {
            Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType = deviceType;
            Form = new Form1();
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) {
            return (T)typeof(Form1).GetField(name, All).GetValue(Form);
        }

        public void Set(string name, object value) {
            typeof(Form1).GetField(name, All).SetValue(Form, value);
        }

        /// <summary>Calls a handler or method by name, e.g. Call("tbNew_Click", null, EventArgs.Empty).</summary>
        public object Call(string name, params object[] args) {
            var m = typeof(Form1).GetMethods(All).First(x => x.Name == name && x.GetParameters().Length == args.Length);
            try { return m.Invoke(Form, args); } catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>
        /// Answers the next window that opens (a MessageBox, a file dialog, a K dialog) with act,
        /// and gives back its caption and text as seen.
        /// </summary>
        public static DialogSeen OnNextDialog(Action<Form> act) {
            var seen = new DialogSeen();
            var known = Application.OpenForms.Cast<Form>().ToList();
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) => {
                var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !known.Contains(f) && f.Visible);
                if (d == null) return;
                t.Stop();
                seen.Title = d.Text;
                var text = d.GetType().GetField("msgbox_text", All);
                seen.Text = text != null ? (string)text.GetValue(d) : string.Join("|", d.Controls.Cast<Control>().Select(c => c.Text));
                act(d);
            };
            t.Start();
            return seen;
        }

        // Mono's file dialogs are Forms: the file name goes in the editable combo box, then Open/Save.
        public static DialogSeen AnswerFile(string path, Action<Form> then = null) {
            return OnNextDialog(d => {
                d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                if (then != null) then(d);
                UI.Click(d.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save"));
            });
        }

        public class DialogSeen { public string Title, Text; }

        public void Dispose() {
            Form.Dispose();
        }
    }
}
