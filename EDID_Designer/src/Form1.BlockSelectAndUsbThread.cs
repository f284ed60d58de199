/*
 * Handles the form's block, descriptor and sync-type radio buttons, fills the screen-size and
 * refresh-rate fields, and runs a background USB receive loop. Each radio handler loads a block or
 * descriptor into the controls when it becomes checked, and writes the controls back when it loses
 * the check. The Threading worker is driven by flags that the form sets. reset_rcv queues a send
 * of the form's status_msg followed by a read, and restart_rcv only reads. Each complete reply is
 * copied into the form's input buffer before threadDelegate runs on the form's thread.
 * SpecifiedDevice lets USBService build the device object whose handles the worker reads from and
 * writes to.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32.SafeHandles;
using EDIDManager;

namespace EDID_Designer
{
    public partial class Form1 : ZalroNo.KForm
	{
        /// <summary>
        /// Each size box shows either a size in cm or an aspect ratio, depending on how the basic
        /// display params encode it. Each branch sets its box's label.
        /// </summary>
        private void ARfields()
        {
            // The label and tooltip change along with the text, so the box always says which of
            // its two values it is showing.
            if (!edid_editor.GetBasicDisplayParams().IsAspectRatioLandscape())
            {
                lbHr.Text = "H size (cm):";
                tbHr.Text = edid_editor.GetBasicDisplayParams().GetHorizontalScreenSize();
                toolTip1.SetToolTip(this.tbHr, "Range is 1 cm -> 255 cm\r\n 0 to AR");
            }
            else
            {
                lbHr.Text = "AR (Landscape)";
                tbHr.Text = edid_editor.GetBasicDisplayParams().GetAspectRatioLandscape();
                toolTip1.SetToolTip(this.tbHr, "Range is 1:1 AR -> 3.54:1 AR");
            }

            if (!edid_editor.GetBasicDisplayParams().IsAspectRatioPortrait())
            {
                lbVer.Text = "V size (cm):";
                tbVer.Text = edid_editor.GetBasicDisplayParams().GetVerticalScreenSize();
                toolTip1.SetToolTip(this.tbVer, "Range is 1 cm -> 255 cm\r\n 0 to AR");
                // calc_inch is called only when the vertical box holds a size in cm; the portrait
                // aspect-ratio branch does not call it.
                calc_inch();
            }
            else
            {
                lbVer.Text = "AR (Portrait)";
                tbVer.Text = edid_editor.GetBasicDisplayParams().GetAspectRatioPortrait();
                toolTip1.SetToolTip(this.tbVer, "Range is 0.28:1 AR -> 0.99:1 AR");
            }
        }

        /// <summary>
        /// refreshHz
        /// </summary>

        private void lbrefreshHz_Click(object sender, System.EventArgs e)
        {
            calc_RR();
        }

        /// <summary>
        /// Refresh rate is the pixel clock times 1000, divided by the total pixels per frame with
        /// both blanking intervals included. Example: 148500, 1920+280 and 1080+45 give 148500000 /
        /// (2200 × 1125) = 60, shown as "at 60Hz". Integer division truncates, so a 59.94 Hz mode
        /// shows as 59.
        /// </summary>
        private void calc_RR()
        {
            int pixclk, HorActlPixels, HorBlnkPixels, VerActlLines, VertBlnkLines;
            int totalPixels;

            // A non-numeric box, or a zero total that divides by zero, throws here; the exception
            // is swallowed and the label keeps its previous text.
            try
            {
                pixclk = int.Parse(tbpixclk.Text);
                HorActlPixels = int.Parse(tbHactPix.Text);
                HorBlnkPixels = int.Parse(tbblnk.Text);
                VerActlLines = int.Parse(tbVActiveLines.Text);
                VertBlnkLines = int.Parse(tbVBlank.Text);

                totalPixels = HorActlPixels + HorBlnkPixels;
                // From here on, VerActlLines holds the total number of lines per frame, not the
                // active lines.
                VerActlLines += VertBlnkLines;

                pixclk *= 1000;
                totalPixels *= VerActlLines;
                pixclk = pixclk / totalPixels;
                lbrefreshHz.Text = string.Format("at {0:D}Hz", pixclk);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Evt Block Select
        /// </summary>

        private void rbBlk1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking the button loads block 1 into the controls. Losing the check passes this
            // block's number to update_block, so the controls are written back before another
            // block takes over. The other three block handlers follow the same pattern.
            if (rbBlk1.Checked)
            {
                blk1_display();
            }
            else
            {
                update_block(1);
            }
        }

        private void rbBlk2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbBlk2.Checked)
            {
                blk2_display();
            }
            else
            {
                update_block(2);
            }
        }

        private void rbBlk3_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbBlk3.Checked)
            {
                blk3_display();
            }
            else
            {
                update_block(3);
            }
        }

        private void rbBlk4_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbBlk4.Checked)
            {
                blk4_display();
            }
            else
            {
                update_block(4);
            }
        }

        private void rbDisplay_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbDisplay.Checked)
            {
                // Only the checked state does anything here. The view switch applies to the block
                // held in last_block.
                MonitorDisplay(last_block);
            }
        }

        private void rbtiming_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbtiming.Checked)
            {
                TimingDisplay(last_block);
            }
        }

        private void rbFirstPrio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbFirstPrio.Checked)
            {
                CVT3_descriptor(last_block);
            }
            else
            {
                // Leaving a priority option saves the CVT3 fields into the entry on screen before
                // the newly checked option reloads the descriptor.
                update_cvt3(cvt3_timing);
            }

        }

        private void rbSecPrio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbSecPrio.Checked)
            {
                CVT3_descriptor(last_block);
            }
            else
            {
                update_cvt3(cvt3_timing);
            }
        }

        private void rbThirdPrio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbThirdPrio.Checked)
            {
                CVT3_descriptor(last_block);
            }
            else
            {
                update_cvt3(cvt3_timing);
            }
        }

        private void rbForthPrio_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbForthPrio.Checked)
            {
                CVT3_descriptor(last_block);
            }
            else
            {
                update_cvt3(cvt3_timing);
            }
        }
        
        /// <summary>
        /// Analog and bipolar analog sync enable serration and sync-on-RGB and disable both
        /// polarity boxes. Digital separate sync does the reverse. Digital composite sync enables
        /// serration and horizontal polarity only.
        /// </summary>
        private void rbAnalogSync_Click(object sender, System.EventArgs e)
        {
            cbSerration.Enabled = true;
            cbsyncRGB.Enabled = true;

            cbHpolarity.Enabled = false;
            cbVpolarity.Enabled = false;
        }

        private void rbABipolarSync_Click(object sender, System.EventArgs e)
        {
            cbSerration.Enabled = true;
            cbsyncRGB.Enabled = true;

            cbHpolarity.Enabled = false;
            cbVpolarity.Enabled = false;
        }

        private void rbDigiSepa_Click(object sender, System.EventArgs e)
        {
            cbSerration.Enabled = false;
            cbsyncRGB.Enabled = false;

            cbHpolarity.Enabled = true;
            cbVpolarity.Enabled = true;

        }

        private void rbDigiSync_Click(object sender, System.EventArgs e)
        {
            cbSerration.Enabled = true;
            cbsyncRGB.Enabled = false;

            cbHpolarity.Enabled = true;
            cbVpolarity.Enabled = false;
        }

        /// <summary>
        /// Members after IDLE take consecutive values, so DISPLAY_INFO is 19. Inserting or
        /// reordering members changes every later value.
        /// </summary>
        private enum command_type
		{
			IDLE = 0,  
			ON_LINE, 
			STATUS_CMD, 
			OUT_STATUS_CMD, 
			OUT_CLR_STATUS_CMD, 
			SET_MODE, 
			SET_OUT, 
			OPR_CMD, 
			COPY_TOIN,
			COPY_DEF_TOIN,
			GET_DATA_DEF,
			GET_DATA_IN,
			GET_DATA_EE,
			GET_DATA_OUT,
			DWLD_TOIN,
			DWLD_TOEE,
			RESET_CMD,
			DWLD_EDID,
			HDCP_MODE,
			DISPLAY_INFO
		}

        /// <summary>
        /// Values are set explicitly and are not consecutive, so a member's value cannot be
        /// inferred from its position.
        /// </summary>
        private enum page_type
        {
            BASE_EDID = 0,
            CEA_EXT = 2,
            VTB_EXT = 16,
            DI_EXT = 64,
            LS_EXT = 80,
            DPVL_EXT = 96,
            EXT_Map = 240,
            USER_EXT = 255
        }

        public delegate void discCallback();
        public delegate void PageCallback(int page_num);
        public delegate void threadCallback();
    }

    /// <summary>
    /// The worker polls the USB read handle one byte at a time, buffers the bytes, assembles
    /// replies and sends queued messages. work loops until RequestStop is called, and the form
    /// steers it through reset_rcv, restart_rcv and stop_rcvFile.
    /// </summary>
    class Threading
    {
        /// <summary>
        /// Volatile, so the loop in work sees the value that RequestStop sets from another thread;
        /// the loop exits after its current pass.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// SumbytesRead counts the reply bytes collected so far in inbuf. Datalength is the payload
        /// length taken from the reply's fourth byte.
        /// </summary>
        private int SumbytesRead = 0;
        private int Datalength = 0;
        
        private bool start_read = false;
        private bool start_write = false;
        /// <summary>
        /// Suspend, set_susp and get_susp all read and write this one field.
        /// </summary>
        public bool suspend = false;
        private bool Enable_readFile = false;
        private Form1 m_form;
        public bool Suspend
        {
            get { return suspend; }
            set { suspend = value; }
        }

        public void set_susp(bool val)
        {
            Suspend = val;
        }

        public bool get_susp()
        {
            return suspend;
        }
        private byte[] inbuf = new byte[200];
        private byte[] inbyte = new byte[5];
        private byte[] junkbyte = new byte[1024];  // clear junk byte

        /// <summary>
        /// A 256-entry ring buffer indexed by the byte-sized in_index and out_index. The indices
        /// wrap from 255 to 0 exactly at its end, and equal indices mean the buffer is empty.
        /// </summary>
        private byte[] storebuf = new byte[256];
        private uint msg_len;

        private byte in_index, out_index;

        public Threading(Form1 form)
        {
            this.m_form = form;
            in_index = out_index = 0;
        }

        public void RequestStop()
        {
            _shouldStop = true;
        }

        /// <summary>
        /// Queues a send. On the next pass, work drains stale input, writes len bytes of the form's
        /// status_msg, and then starts reading the reply into an empty frame.
        /// </summary>
        public void reset_rcv(int len)
        {
            SumbytesRead = 0;
            Datalength = 0;
            msg_len = (uint)len;
            start_write = true;
        }
        /// <summary>
        /// Starts reading a new reply without sending anything.
        /// </summary>
        public void restart_rcv()
        {
            SumbytesRead = 0;
            Datalength = 0;
            start_read = true;
        }

        public void stop_rcvFile()
        {
            Enable_readFile = false;
        }
        /// <summary>
        /// Turns on polling, but first drains whatever the device already has by reading single
        /// bytes until ReadFile reports none. Drained bytes go into junkbyte, whose index returns
        /// to 0 at 1024. Resetting the ring indices afterwards discards bytes that were already
        /// buffered.
        /// </summary>
        public void Ena_rcvFile()
        {
            try
            {
                uint length = 1;
                uint byteReturned = 0;
                Enable_readFile = true;
                // clear previous junk data
                if (m_form.usb.SpecifiedDevice != null)
                {
                    while (length > 0)
                    {
                        Win32Usb.ReadFile(m_form.usb.SpecifiedDevice.m_ReadHandle, inbyte, 1, ref length, IntPtr.Zero);
                        if (length > 0)
                        {
                            junkbyte[byteReturned++] = inbyte[0];
                            if (byteReturned >= junkbyte.Length)
                                byteReturned = 0; 
                        }
                    }
                }
                in_index = out_index = 0;
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Each pass does at most one read into the ring, consumes at most one byte, then handles a
        /// pending send and a suspend request. Any exception ends the loop, and with it the worker,
        /// without notice.
        /// </summary>
        public void work()
        {
            byte byteRead;
            try
            { 
                while (!_shouldStop)
                {
                    uint byteReturned = 0;
                    if (Enable_readFile)
                    {
                        if (m_form.usb.SpecifiedDevice != null)
                            Win32Usb.ReadFile(m_form.usb.SpecifiedDevice.m_ReadHandle, inbyte, 1, ref byteReturned, IntPtr.Zero);

                        if (byteReturned > 0)
                        {
                            // One slot is always left free. When in_index + 1 would reach
                            // out_index, the buffer holds 255 bytes and the new byte is dropped.
                            if ((byte)(in_index + 1) != out_index)
                                storebuf[in_index++] = inbyte[0];
                            else
                                byteReturned = 0;
                        }
                    }

                    if (start_read)
                    {
                        if (in_index != out_index)
                        {
                            byteRead = storebuf[out_index++];
                     
                            // A reply starts with 0xEB. Bytes that arrive before it, while nothing
                            // has been collected, are discarded.
                            if (byteRead == 0xeb && SumbytesRead == 0)
                            {
                                inbuf[SumbytesRead++] = byteRead;
                            }
                            else if (SumbytesRead > 0)
                            {
                                if (SumbytesRead < inbuf.Length)
                                    inbuf[SumbytesRead++] = byteRead;
                                // The fourth byte gives the payload length, and the full frame is
                                // that length plus 5 bytes. Example: a length byte of 10 completes
                                // the frame at 15 bytes. Until the fourth byte arrives Datalength
                                // is 0, so the check below compares against 5 and cannot match
                                // early.
                                if (SumbytesRead == 4)
                                    Datalength = byteRead;
                            }
                            if (SumbytesRead == Datalength + 5)
                            {
                                start_read = false;
                                m_form.res_len = SumbytesRead;
                                Array.Copy(inbuf, m_form.input, SumbytesRead);
                                // Invoke runs threadDelegate on the form's thread and blocks this
                                // loop until it returns. As a result, this loop does not write
                                // input or res_len again while the handler runs.
                                m_form.Invoke(m_form.threadDelegate);
                            }
                        }
                    }
                    // start comm to device
                    if (start_write)
                    {
                        // Draining first means the reply parsed next comes after this write, not
                        // from leftover bytes.
                        Ena_rcvFile();
                        byteReturned = 0;
                        Win32Usb.WriteFile(m_form.usb.SpecifiedDevice.m_WriteHandle, m_form.status_msg, msg_len, ref byteReturned, IntPtr.Zero);
                        start_write = false;
                        start_read = true; // trigger to receive data
                    }
                    // suspend when thread is working
                    if (suspend)
                    {
                        // Taking and releasing the form's mutex pauses the worker for as long as
                        // another thread holds that mutex.
                        m_form.mutex.WaitOne();
                        m_form.mutex.ReleaseMutex();
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }

    public class SpecifiedDevice : USBDevice
    {
        public static SpecifiedDevice FindSpecifiedDevice(int vendor_id, int product_id)
        {
            // The type argument asks USBService to build the matching device as a SpecifiedDevice,
            // which the cast relies on.
            return (SpecifiedDevice)USBService.FindDevice(vendor_id, product_id, typeof(SpecifiedDevice));
        }

        public SpecifiedDevice()
        {
        }
    }
}
