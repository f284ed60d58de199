using System;
using System.Windows.Forms;

namespace ZalroNo {
    /// <summary>
    /// The start-up window: the program name, version and release date from KStyle.
    /// </summary>
    public partial class SplashScreen : KDialog {
        // The timer ticks every 50 ms: a fade takes 10 ticks, the hold before closing 30.
        private const int HOLD_TICKS = 30;
        private double fade = 1;
        private int held = 0;

        public bool CloseOnFinish { get; set; }
        public bool FadeOnOpen { get; set; }

        public SplashScreen() {
            InitializeComponent();

            this.Text = KStyle.K_PORGRAM_NAME;
            lblName.Text = KStyle.K_PORGRAM_NAME;
            lblVersion.Text = KStyle.K_PORGRAM_VERSION;
            lblDate.Text = KStyle.K_PORGRAM_RELEASE_DATE;
        }

        private void SplashScreen_Load(object sender, EventArgs e) {
            fade = FadeOnOpen ? 0 : 1;
            this.Opacity = fade;
            timer1.Start();
        }

        /// <summary>
        /// The fade is counted here, not read back from Opacity, which a window system may keep
        /// at 1.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (fade < 1) {
                fade = Math.Min(1, fade + 0.1);
                this.Opacity = fade;
            } else if (CloseOnFinish && ++held >= HOLD_TICKS) {
                timer1.Stop();
                this.Close();
            }
        }
    }
}
