using System;
using System.Reflection;
using System.Windows.Forms;

namespace EDID.Tests {
    /// <summary>Acts on controls as a user would: a click raises the control's own Click.</summary>
    static class UI {
        public static void Click(Control c) {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        /// <summary>Raises a control's own On* method, e.g. Raise(c, "OnMouseClick", mouseArgs).</summary>
        public static void Raise(object c, string on, EventArgs e) {
            c.GetType().GetMethod(on, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        /// <summary>A private field of a control, e.g. an inner text box.</summary>
        public static T Field<T>(object o, string name) {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>Shows a dialog modally and presses its button with the given text once it is up.</summary>
        public static DialogResult Answer(Form d, string button) {
            d.Shown += (s, e) => d.BeginInvoke(new MethodInvoker(() => {
                foreach (Control c in d.Controls) if (c.Text == button) Click(c);
            }));
            return d.ShowDialog();
        }
    }
}
