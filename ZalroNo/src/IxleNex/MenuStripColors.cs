/*
 * Overrides some ProfessionalColorTable colours with KStyle constants; every colour that is not
 * overridden keeps the ProfessionalColorTable default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZalroNo.IxleNex {
    /// <summary>
    /// KMenuStrip's colours: the strip in the title colour, items highlighted in the button colours.
    /// </summary>
    internal class MenuStripColors : ProfessionalColorTable {
        /// <summary>
        /// Begin and end share one colour, so the strip's gradient renders flat.
        /// </summary>
        public override Color MenuStripGradientBegin { get { return KStyle.K_TITLE_BACK_COLOR; } }
        public override Color MenuStripGradientEnd { get { return KStyle.K_TITLE_BACK_COLOR; } }
        public override Color MenuItemSelected { get { return KStyle.K_STYE_BUTTON_OVER; } }
        public override Color MenuItemSelectedGradientBegin { get { return KStyle.K_STYE_BUTTON_OVER; } }
        public override Color MenuItemSelectedGradientEnd { get { return KStyle.K_STYE_BUTTON_OVER; } }
        public override Color MenuItemPressedGradientBegin { get { return KStyle.K_STYE_BUTTON_PRESSED; } }
        public override Color MenuItemPressedGradientEnd { get { return KStyle.K_STYE_BUTTON_PRESSED; } }
        /// <summary>
        /// The item border reuses the pressed colour rather than the hover colour used for the
        /// selected fill.
        /// </summary>
        public override Color MenuItemBorder { get { return KStyle.K_STYE_BUTTON_PRESSED; } }
    }
}
