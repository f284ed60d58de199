using System;
using System.Reflection;
using System.Windows.Forms;

namespace EDID.Tests {
    /// <summary>Acts on controls as a user would: a click raises the control's own Click.</summary>
    static class UI {
        public static void Click(Control c) {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }
    }
}
