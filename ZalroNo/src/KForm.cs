using System;
using System.Drawing;

namespace ZalroNo {
    /// <summary>
    /// Base of every K window: the styled frame of KFormBase, with the red key colour outside the
    /// rounded corners made see-through.
    /// </summary>
    public class KForm : KForms.KFormBase {
        public KForm() {
            this.TransparencyKey = Color.Red;
        }

        /// <summary>
        /// Subclass designers set the Show*/Resizable flags after their size, so the frame is laid
        /// out again once they have run.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            OnSizeChanged(EventArgs.Empty);
        }
    }
}
