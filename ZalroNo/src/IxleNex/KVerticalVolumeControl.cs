/*
 * A vertical slider that maps an integer level between min and max to a height. It draws a silver
 * fill and a knob bitmap from that height down. Mouse drags set the level through setLevel, which
 * raises levelChange on every step. Releasing the button raises levelSet with the final level.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZalroNo.Properties;

namespace ZalroNo.IxleNex
{
    public partial class KVerticalVolumeControl : UserControl
    {
        public KVerticalVolumeControl()
        {
            InitializeComponent();
        }
        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
        }
        private void KVerticalVolumeControl_Paint(object sender, PaintEventArgs e)
        {
            // do the drawing of the slider
            Graphics g = e.Graphics;

            g.Clear(Color.White);

            
            ExtendedGraphics extGraphics = new ExtendedGraphics(g);

            

            int devrange = (max + Math.Abs(min));
            int stepsFromTop = devrange - (level + Math.Abs(min));
            // Only Height-32 pixels are used for travel. With min 0, max 63 and Height 150 that is
            // 118 pixels: level 63 gives cutoutpos 0 (top), and level 0 gives 118.
            int cutoutpos = (int)(((float)stepsFromTop / (float)(devrange)) * (float)(this.Height - 32));
            // draw colored rectangle
            extGraphics.FillRoundRectangle(Brushes.Silver, 1, cutoutpos, this.Width - 1, this.Height - cutoutpos, 5);

            // draw rectangle border
            extGraphics.DrawRoundRectangle(Pens.Silver, 0, 0, this.Width - 1, this.Height - 1, 5);
            // draw slider
            using (Bitmap volume = Properties.Resources.volume)
                g.DrawImage(volume, 0, cutoutpos, 16, 29);
            
        }
        private void KVerticalVolumeControl_MouseDown(object sender, MouseEventArgs e)
        {           
           // Dragging is tracked by this flag alone; leaving the control or releasing the button
           // clears it.
           _mousedown = true;
        }
        private void KVerticalVolumeControl_MouseLeave(object sender, EventArgs e)
        {            
            _mousedown = false;
        }
        private void KVerticalVolumeControl_MouseUp(object sender, MouseEventArgs e)
        {            
            _mousedown = false;

          
            
            // This fires on every release, even when the level did not change.
            if (levelSet != null) levelSet(level);
        }
        private void KVerticalVolumeControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (_mousedown)
            {
                int devrange = (max + Math.Abs(min));
                // This inverts the paint mapping. With Height 150, e.Y=59 gives ytmp 31 (31.5
                // truncated), so devvalue is 32 and the level is 32. Positions that map past
                // devrange are ignored.
                int ytmp = (int)(((float)e.Y / (float)(this.Height-32)) * devrange);
                int devvalue = 0;
                if ((ytmp >= 0) && (ytmp <= devrange))
                {
                    devvalue = devrange - ytmp;
                    setLevel(devvalue - Math.Abs(min));
                }
            }
        }
        
        private delegate void setLevelDelegate(int lvl);

        public void setLevel(int lvl)
        {
            if (this.InvokeRequired)
            {
                // From another thread, the call is queued on the UI thread and returns at once,
                // before the level changes.
                this.BeginInvoke(new setLevelDelegate(this.setLevel), new object[] { lvl });
                return;
            }

            Level = lvl;            
            Refresh();
            // The handler receives the level already stored through Level.
            if (levelChange != null) levelChange(level);
        }

    }
}
