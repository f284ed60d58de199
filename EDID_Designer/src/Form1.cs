/*
 * Talks to a USB device that holds EDID data, using byte frames built in status_msg: a 0xeb lead
 * byte, an address, a command, a length, a payload and a checksum in the last byte. Each request
 * builder stops timer1, sets curren_cmd and passes the frame length to thr_obj.reset_rcv.
 * input_rcvd checks a reply's checksum, and ParseCommand then handles it according to curren_cmd,
 * which always names the request still outstanding. Multi-part reads and downloads move 8 EDID
 * bytes per reply, and status requests chain through read_status. The rest handles device arrival
 * and removal, worker-thread shutdown and the editor's input checks.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalroNo;
using EDIDManager;
using System.Timers;


namespace EDID_Designer
{
    public partial class Form1 : KForm
    {
        #region Send and Receive methods

        /// <summary>
        /// Arrival of any device only changes the label; the device is not opened here.
        /// </summary>
        private void usb_OnDeviceArrived(object sender, EventArgs e)
        {
            lbDevice.Text = "Found a Device";
        }

        /// <summary>
        /// Sets b_wasRmvd so that the next arrival of the specified device reopens it.
        /// </summary>
        private void usb_OnDeviceRemoved(object sender, EventArgs e)
        {
            lbDevice.Text = "Device was removed";
            b_wasRmvd = true;
        }

        /// <summary>
        /// The form goes offline: the command menu is disabled and take_command stops timer1.
        /// b_wasRmvd lets usb_OnSpecifiedDeviceArrived reopen the device when it returns.
        /// </summary>
        private void usb_OnSpecifiedDeviceRemoved(object sender, EventArgs e)
        {
            lbDevice.Text = "Device was removed";
            sbarEdit.Text = "Offline";
            commandToolStripMenuItem.Enabled = false;
            take_command();
            b_wasRmvd = true;
        }

        /// <summary>
        /// The device is reopened only after a removal was seen. The flag is cleared after
        /// OpenUSBDev, so a repeated arrival does not open it a second time.
        /// </summary>
        private void usb_OnSpecifiedDeviceArrived(object sender, EventArgs e)
        {
            lbDevice.Text = "Device was found";
            if (b_wasRmvd)
            {
                sbarEdit.Text = "Online";
                OpenUSBDev(false);

                b_wasRmvd = false;
            }

        }


        //process response
        private void ParseCommand()
        {
            int i;

            // The payload positions read in each branch differ by type. Most branches end with
            // release_command. The chunked reads instead call thr_obj.restart_rcv until their last
            // address arrives, and the status branches may start the next request in the chain.
            switch (curren_cmd)
            {
                case command_type.ON_LINE:
                    // DevAddress goes into byte 1 of most later requests. A nonzero input[2] marks
                    // the device offline and leaves curren_cmd as ON_LINE with timer1 still
                    // stopped.
                    DevAddress = input[1];
                    if (input[2] != 0)
                    {
                        sbarEdit.Text = "Offline";
                        commandToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        sbarEdit.Text = "Online";
                        commandToolStripMenuItem.Enabled = true;
                        curren_cmd = command_type.IDLE;
                        GetStatus();
                        // read_status chains the requests: in status, then out status, then out
                        // colour status, then display info. OUT_CLR_STATUS_CMD clears it at the end.
                        read_status = true;

                    }

                    break;
                    //initial status
                case command_type.GET_DATA_DEF:
                    // Only replies with 253 in input[2] are stored. Others are ignored and leave
                    // the command taken. input[5] is the chunk address, and each chunk carries 8
                    // EDID bytes.
                    if (input[2] == 253)
                    {
                        // Chunk 0 restarts filling def_input from index 0, so a read that starts
                        // over overwrites the earlier data.
                        if ((rcvd_address = input[5]) == 0)
                            total_len = 0;

                        // Each EDID byte arrives as two bytes. The low 4 bits of input[i] become
                        // the high nibble, and input[i + 1] is added as the low nibble: 0x0A and
                        // 0x05 give 0xA5.
                        for (i = 6; i < 22; i += 2)
                        {
                            def_input[total_len++] = (byte)(((input[i] & 0xf) << 4) + input[i + 1]);
                        }
                            // Chunk 0x1f is the 32nd chunk, so the default read stops after 256
                            // bytes, which is two 128-byte blocks.
                            if (input[5] == 0x1f)
                            {
                                thr_obj.stop_rcvFile();
                                commandToolStripMenuItem.Enabled = true;
                                sbarEdit.Text = "Finished reading EDID";

                                // Only two blocks were read, so process_defEDID copies at most one
                                // extension.
                                if (def_input[126] >= 2)
                                { def_input[126] = 1; }
                                process_defEDID();
                                release_command();
                                return;
                            }
                        // Sixteen chunks make a block. For address 0x13 (19), the block is 19 / 16
                        // + 1 = 2 and the progress is (3 * 100) / 16 = 18 percent.
                        int st_block = (rcvd_address / 16) % 128 + 1;
                        int i_progress = ((rcvd_address % 16) * 100 / 16);
                        GetEDID_str = "Reading EDID data... " + i_progress.ToString() + "% of block " + st_block.ToString();
                        sbarEdit.Text = GetEDID_str;
                        // This runs for each chunk that is not the last one. The command is not
                        // released here.
                        thr_obj.restart_rcv();
                    }
                    break;

                case command_type.GET_DATA_IN:
                case command_type.GET_DATA_OUT:
                    if (input[2] == 253)
                    {
                        if ((rcvd_address = input[5]) == 0)
                            total_len = 0;                        
                        for (i = 6; i < 22; i += 2)
                        {
                            def_input[total_len++] = (byte)(((input[i] & 0xf) << 4) + input[i + 1]);
                        }
                        // Chunk 0xf completes the base block, so byte 126 is known here and sets
                        // how many more chunks to expect. Until then, last_address keeps the 0x3f
                        // set by GetEDID_command.
                        if (rcvd_address == 0xf)
                        {
                            // Counts of 4 and up are forced to 3. This keeps the read within four
                            // blocks, and process_defEDID also reads this byte as the extension
                            // count.
                            if (def_input[126] >= 4)
                            { def_input[126] = 3; }
                            // Each extension adds 16 chunks: 1 gives 0x1f, 2 gives 0x2f and 3
                            // gives 0x3f. A count of 0 gives 0xf, which equals the current
                            // address, so the check below ends the read on this chunk.
                            switch (def_input[126])
                            {
                                case 1:
                                    last_address = 0x1f;
                                    break;
                                case 2:
                                    last_address = 0x2f;
                                    break;
                                case 3:
                                    last_address = 0x3f;
                                    break;
                                default:
                                    last_address = 0xf;
                                    break;
                            }
                        }
                        if (input[5] == last_address)
                        {
                            release_command();
                            commandToolStripMenuItem.Enabled = true;
                            sbarEdit.Text = "Finished reading EDID";
                            thr_obj.stop_rcvFile();
                            process_defEDID();
                            return;
                        }
                        int st_block = (rcvd_address / 16) % 128 + 1;
                        int i_progress = ((rcvd_address % 16) * 100 / 16);
                        GetEDID_str = "Reading EDID data... " + i_progress.ToString() + "% of block " + st_block.ToString();
                        sbarEdit.Text = GetEDID_str;
                        thr_obj.restart_rcv();
                    }
                    break;


                // The user space is read from chunk address 0 up to 0x7f, whatever byte 126 holds.
                case command_type.GET_DATA_EE:
                    if (input[2] == 253)
                    {
                        if ((rcvd_address = input[5]) == 0)
                            total_len = 0;
                        // Chunks below 0x40 are acknowledged but not stored. def_input therefore
                        // holds only chunks 0x40 to 0x7f, which is 64 chunks or 512 bytes, counted
                        // from the reset of total_len at chunk 0.
                        if (input[5] >= 0x40)
                            for (i = 6; i < 22; i += 2)
                            {
                                def_input[total_len++] = (byte)(((input[i] & 0xf) << 4) + input[i + 1]);
                            }
                        if (input[5] == 0x7f)
                        {
                            thr_obj.stop_rcvFile();
                            release_command();
                            commandToolStripMenuItem.Enabled = true;
                            sbarEdit.Text = "Finished reading EDID";
                            process_defEDID();
                            return;
                        }
                        // Progress here is counted in groups of 32 chunks. Address 0x50 (80) gives
                        // block 80 / 32 + 1 = 3 and (16 * 100) / 32 = 50 percent.
                        int st_block = (rcvd_address / 32) % 128 + 1;
                        int i_progress = ((rcvd_address % 32) * 100 / 32);
                        GetEDID_str = "Reading EDID data... " + i_progress.ToString() + "% of block " + st_block.ToString();
                        sbarEdit.Text = GetEDID_str;
                        thr_obj.restart_rcv();
                    }
                    break;

                case command_type.STATUS_CMD:
                    thr_obj.stop_rcvFile();

                    // input[4] is the EDID source mode. Values other than 0, 1 and 2 leave the
                    // label as it was.
                    EDID_mode = input[4];
                    switch (EDID_mode)
                    {
                        case 0:
                            lbInputSorce.Text = "Output Port";
                            break;
                        case 1:
                            lbInputSorce.Text = "Default EDID";
                            break;
                        case 2:
                            lbInputSorce.Text = "User EDID";
                            break;
                    }
                    // get hdcp mode
                    if (input[6] == 0)
                    {
                        lbHDCPmode.Text = "with HDCP";
                        timer2.Enabled = false;
                    }
                    else
                    {
                        if (!lbHDCPmode.Text.Contains("without"))
                            lbHDCPmode.Text = "without HDCP";
                    }
                    // The signal fields are read only when input[11] is 1; otherwise they are
                    // cleared. An unlisted code in input[9] or input[10] leaves that box with its
                    // previous text.
                    if (input[11] == 0x01)
                    {
                        gbinputsignal.Text = "Input Signal - Active";
                        if (input[8] == 0)
                            tbDVI.Text = "DVI";
                        else
                            tbDVI.Text = "HDMI";
                        if (input[9] == 0) tbcolormode.Text = "RGB444";
                        else if (input[9] == 0x01)
                            tbcolormode.Text = "YUV444";
                        else if (input[9] == 0x02)
                            tbcolormode.Text = "YUV422";

                        if (input[10] == 0) tbDeepColor.Text = "8/24bit";
                        else if (input[10] == 0x01)
                            tbDeepColor.Text = "10/30bit";
                        else if (input[10] == 0x02)
                            tbDeepColor.Text = "12/36bit";
        
                    }
                    else
                    {
                        tbDeepColor.Text = "";
                        tbcolormode.Text = "";
                        tbDVI.Text = "";
                        gbinputsignal.Text = "Input Signal - not Active";
                    }
                    // The command is released before the chained request so that GetOutStatus can
                    // take it again. Without read_status the chain stops here.
                    release_command();
                    if (read_status)
                        GetOutStatus();

                    break;

                case command_type.OUT_STATUS_CMD:
                    thr_obj.stop_rcvFile();
                    // This depends on the group text written by the STATUS_CMD reply, so the input
                    // HDCP box changes only after an in-status reply has found an active signal.
                    if (gbinputsignal.Text == "Input Signal - Active")
                    {
                        if (input[6] == 0x01)
                            tbInHDCP.Text = "HDCP";
                        else
                            tbInHDCP.Text = "NO HDCP";
                    }

                    if (input[10] == 0x01)
                    {
                        gboutsig.Text = "Output signal - Active";
                        // OutSig decides whether the OUT_CLR_STATUS_CMD branch shows a colour
                        // mode.
                        OutSig = true;
                        if (input[7] == 0x01)
                            tboutDVI.Text = "HDMI";
                        else
                            tboutDVI.Text = "DVI";
                        if (input[8] == 0x01)
                            tboutDHCP.Text = "HDCP";
                        else
                            tboutDHCP.Text = "NO HDCP";
                        if (input[9] == 0) tbOutdeepColor.Text = "8/24bit";
                        else if (input[9] == 0x01)
                            tbOutdeepColor.Text = "10/30bit";
                        else if (input[9] == 0x02)
                            tbOutdeepColor.Text = "12/36bit";
                    }
                    else
                    {
                        gboutsig.Text = "Output signal - not Active";
                        OutSig = false;
                        tbOutdeepColor.Text = "";
                        tboutDHCP.Text = "";
                        tboutDVI.Text = "";
                    }

                    release_command();
                    if (read_status)
                        GetOutColorStatus();

                    break;

                case command_type.OUT_CLR_STATUS_CMD:
                    thr_obj.stop_rcvFile();
                    release_command();
                    if (OutSig)
                    {
                        // Every code above 2 falls to the last text.
                        if (input[4] == 0) tbOutcolormode.Text = "RGB 444";
                        else if (input[4] == 1)
                            tbOutcolormode.Text = "YUV 422";
                        else if (input[4] == 2)
                            tbOutcolormode.Text = "YUV 444";
                        else
                            tbOutcolormode.Text = "YUV 442";
                    }
                    else
                        tbOutcolormode.Text = "";

                    // This is the last status step, so later single requests do not chain any
                    // further; the display info follows it.
                    if (read_status)
                        GetDisplay();
                    read_status = false;
                    break;

                case command_type.OPR_CMD:
                    thr_obj.stop_rcvFile();
                    release_command();
                    // The label comes from status_msg[4], the parameter of the request sent, not
                    // from the reply. copy_EDID_command also uses OPR_CMD with status_msg[4] set
                    // to 1, so its reply shows the Default EDID text. The "please wait" text
                    // blocks GetEDID_command until a STATUS_CMD reply rewrites the label.
                    if (status_msg[4] == 0)
                        lbInputSorce.Text = "Transferring to Output Port, please wait";
                    else if (status_msg[4] == 1)
                        lbInputSorce.Text = "Transferring to Default EDID, please wait";
                    else if (status_msg[4] == 2)
                        lbInputSorce.Text = "Transferring to User EDID, please wait";

                    sbarEdit.Text = "Operation mode sent.";

                    break;

                case command_type.DISPLAY_INFO:
                    thr_obj.stop_rcvFile();
                    release_command();

                    // The values arrive one nibble per byte. vck joins two of them, so input[34] =
                    // 1 and input[35] = 2 give 18. A vck of 0 makes this double division give
                    // infinity instead of throwing.
                    int vck = input[34] * 16 + input[35];
                    double pixelclock = 1812.608 / vck;

                    // Four nibbles form each 16-bit total: 0, 8, 9 and 8 give (0 * 16 + 8) * 256 +
                    // 9 * 16 + 8 = 2200.
                    int hres = ((input[8] * 16 + input[9]) * 256 + input[10] * 16 + input[11]);
                    int vres = ((input[12] * 16 + input[13]) * 256 + input[14] * 16 + input[15]);

                    DisplayResolutionAndrefreshRate(hres, vres, pixelclock);
                    break;

                case command_type.RESET_CMD:
                    thr_obj.stop_rcvFile();
                    release_command();
                    sbarEdit.Text = "Reset end";
                    break;

                case command_type.DWLD_EDID:
                    thr_obj.stop_rcvFile();
                    // This is checked before input[2], so the reply to the last chunk ends the
                    // download whatever that reply holds.
                    if (address == max_address)
                    {
                        release_command();
                        commandToolStripMenuItem.Enabled = true;
                        sbarEdit.Text = "Download Finished";
                    }
                    else if (input[2] == 253)
                    {
                        string str_msg;
                        int i_progress;
                        // Space 4 counts progress from address 0 and space 5 from 64. With
                        // max_address 96 and address 80, the progress is (16 * 100) / 32 = 50
                        // percent.
                        if (status_msg[4] == 4)
                        {
                            str_msg = "Downloading Input EDID... ";
                            i_progress = (address * 100) / max_address;
                        }
                        else
                        {
                            str_msg = "Downloading User EDID... ";
                            i_progress = ((address - 64) * 100) / (max_address - 64);

                        }
                        str_msg += i_progress.ToString() + "%";
                        sbarEdit.Text = str_msg;
                        // Each reply that is accepted sends the next packet.
                        DwldData(ref address);
                    }
                    else
                    {
                        // A reply without 253 ends the download and releases the command.
                        release_command();
                        commandToolStripMenuItem.Enabled = true;
                    }
                    break;

                case command_type.HDCP_MODE:
                    thr_obj.stop_rcvFile();
                    // The label comes from status_msg[4], which is the mode that was sent, not
                    // from the reply.
                    if (status_msg[4] == 0)
                    {
                        lbHDCPmode.Text = "with HDCP";
                    }
                    else if (status_msg[4] == 1)
                    {
                        lbHDCPmode.Text = "without HDCP";
                        timer2.Stop();
                        timer2.Enabled = false;
                    }
                    // With fire_event set, discDelegate runs on the form's thread and the command
                    // is not released, so timer1 stays stopped.
                    if (fire_event)
                    {
                            Invoke(discDelegate);
                            sbarEdit.Text = "Offline";
                            commandToolStripMenuItem.Enabled = false;
                    }
                    else
                    {
                        release_command();
                        // Mode 1 restarts timer2 and resets timer2Ticks to 0.
                        if (status_msg[4] == 1)
                        {
                            timer2.Start();
                            timer2.Enabled = true;
                            timer2Ticks = 0;
                        }
                        sbarEdit.Text = "HDCP mode updated";
                    }
                    break;
                // Replies for these types change nothing and do not call release_command, so
                // timer1 stays stopped after them.
                case command_type.SET_MODE:
                case command_type.SET_OUT:
                case command_type.COPY_TOIN:
                case command_type.COPY_DEF_TOIN:
                case command_type.DWLD_TOIN:
                case command_type.DWLD_TOEE:
                    break;
            }
        }

        /// <summary>
        /// Labels are chosen by the vertical total vres first and then by the horizontal total
        /// hres. pixelclock is used only to tell apart rates that share both totals. A vres not
        /// listed leaves all three strings empty, so the boxes are cleared.
        /// </summary>
        private void DisplayResolutionAndrefreshRate(int hres, int vres, double pixelclock)
        {
            string str_resolution = string.Empty;
            string str_refrate = string.Empty;
            string str_pxlclk = string.Empty;
            switch (vres)
	        {
		        case 1125:
	                    str_resolution = "1920x1080p";
                        switch (hres)
	                    {
	                        case 2200:
                                // A clock above 100 picks the faster rate: 1125 lines, a total of
                                // 2200 and a clock of 148 show 60Hz.
                                if (pixelclock > 100)
                                {
                                    str_refrate = "60";
                                    str_pxlclk = "148.5";
                                }
                                else
                                {
                                    str_refrate = "30";
                                    str_pxlclk = "74.25";
                                }
	                            break;
	                        case 2640:
                                if (pixelclock > 100)
                                {
                                    str_refrate = "50";
                                    str_pxlclk = "148.5";
                                }
                                else
                                {
                                    str_refrate = "25";
                                    str_pxlclk = "74.25";
                                }
	                            break;
	                        // An hres not listed under 1125 keeps the resolution text but leaves
	                        // the rate and the clock empty.
	                        case 2750:
                                str_refrate = "24";
                                str_pxlclk = "74.25";
	                            break;
	                    }
	                    break;
		        case 750:
                        str_resolution = "1280x720p";
                        str_pxlclk = "74.25";
                        // Any hres other than 1650 is shown as 50.
                        if (hres == 1650)
                        {
                            str_refrate = "60";
                        }
                        else
                        {
                            str_refrate = "50";
                        }
	                    break;
                case 562:
                        str_resolution = "1920x1080i";
                        str_pxlclk = "74.25";
                        if (hres == 2200)
                        {
                            str_refrate = "60";
                        }
                        else
                        {
                            str_refrate = "50";
                        }
                    break;
                case 525:
                    str_resolution = "720x480p";
                    str_refrate = "60";
                    str_pxlclk = "27.027";
                    break;

                case 625:
                    str_resolution = "720x576p";
                    str_refrate = "50";
                    str_pxlclk = "27.000";
                    break;


            }
            tbResolution.Text = str_resolution;
            // Units are added only to values that are not empty, so an unknown timing shows blank
            // boxes.
            if (str_refrate.Length > 0)
                tbRefreshRate.Text = str_refrate + "Hz";
            else
                tbRefreshRate.Text = "";

            if (str_pxlclk.Length > 0)
                tbPixelClock.Text = str_pxlclk + "MHz";
            else
                tbPixelClock.Text = "";

        }

        /// <summary>
        /// Pairs with take_command. With curren_cmd set to IDLE, a late reply matches no case in
        /// ParseCommand and has no effect.
        /// </summary>
        private void release_command()
        {
            curren_cmd = command_type.IDLE;
            timer1.Enabled = true;
        }

        /// <summary>
        /// The fixed header is set once, and chunk 0 is sent here. Each later chunk is sent from
        /// the DWLD_EDID branch when the previous one is acknowledged. For example, 2 blocks to
        /// space 5 give max_address 32 + 64 = 96 and a start address of 64.
        /// </summary>
        private void DwldEDID(int block_num, byte space_code)
        {
            commandToolStripMenuItem.Enabled = false;
            take_command();
            // A space holds at most 4 blocks, so the last address stays within it: at most 0x40
            // for space 4 and 0x80 for space 5.
            max_address = (byte)(Math.Min(block_num, 4) * 16);
            address = 0;
            if (space_code == 5)
            {
                max_address += 64;
                address = 64;
            }
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xFD;
            status_msg[3] = 0x12;
            status_msg[4] = space_code;
            DwldData(ref address);
        }

        /// <summary>
        /// Fills byte 5 with the chunk address and bytes 6 to 21 with 8 table bytes split into
        /// nibbles, which is the reverse of the read path. address is passed by ref, so the field
        /// moves on to the next chunk.
        /// </summary>
        private void DwldData(ref byte address)
        {
            status_msg[5] = address;
            int i, j;
            int addr = address;
            // Space 5 addresses start at 64, so 64 is subtracted to index EDID_Table from its
            // start. Address 65 sends table bytes 8 to 15.
            if (status_msg[4] == 5) addr -= 64;

            for (i = 0, j = 6; i < 8; i++, j += 2)
            {
                // 0xA5 is sent as 0x0A followed by 0x05.
                status_msg[j] = (byte)(EDID_Table[addr * 8 + i] >> 4);
                status_msg[j + 1] = (byte)(EDID_Table[addr * 8 + i] & 0xf);
            }
            // This advances before the reply arrives. When the acknowledgement of the last chunk
            // comes in, address already equals max_address and the DWLD_EDID branch finishes.
            address++;
            // Bytes 1 to 21 are summed with byte wraparound. A sum of 0xeb is swapped for 0x14, so
            // the checksum byte never equals the lead byte value.
            status_msg[22] = 0;
            for (int ii = 1; ii < 22; ii++)
                status_msg[22] += status_msg[ii];
            if (status_msg[22] == 0xeb)
                status_msg[22] = 0x14;
            curren_cmd = command_type.DWLD_EDID;
            thr_obj.reset_rcv(23);
        }

        /// <summary>
        /// The received bytes go into EDID_Table, sized from the extension count. The base block
        /// goes to a new EDID_Editor, and PageDelegate is asked to show the base page. If a copy
        /// throws, EDID_Table has already been replaced by the new array.
        /// </summary>
        private void process_defEDID()
        {
            try
            {
                // Byte 126 is the extension count. 0 gives 128 bytes and 3 gives 512. The output,
                // input and default reads keep it within the blocks they read. A count above 15
                // runs past def_input, so Array.Copy throws and the message box is shown.
                int ext_num = def_input[126];
                int EDID_len = 128 + ext_num * 128;

                EDID_Table = new byte[EDID_len];

                Array.Copy(def_input, EDID_Table, EDID_len);

                // Only the first 128 bytes go to block.
                Array.Copy(EDID_Table, block, 128);

                edid_editor = new EDIDManager.EDID_Editor(block);
                current_type = page_type.BASE_EDID;
                // Invoke runs PageDelegate on the form's thread and waits for it to finish.
                Invoke(PageDelegate, (int)page_type.BASE_EDID);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed processing EDID - " + ex.Message);
            }



        }

        #endregion

        #region Commands

        /// <summary>
        /// A request is marked as outstanding only by stopping timer1; each caller sets curren_cmd
        /// itself. The request builders below call this before filling status_msg.
        /// </summary>
        private void take_command()
        {
            timer1.Enabled = false;
        }

        /// <summary>
        /// Byte 1 is the fixed 0x90 rather than DevAddress. The checksum sums bytes 1 to 4: 0x90 +
        /// 0xE4 + 0x01 + 0 = 0x175, which wraps to 0x75.
        /// </summary>
        private void GetStatus()
        {
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = 0x90;
            status_msg[2] = 0xE4;
            status_msg[3] = 0x1;
            status_msg[4] = 0x0;
            status_msg[5] = 0;

            for (int i = 1; i < 5; i++)
                status_msg[5] += status_msg[i];
            if (status_msg[5] == 0xeb)
                status_msg[5] = 0x14;

            curren_cmd = command_type.STATUS_CMD;//set flag
            thr_obj.reset_rcv(6);

        }

        /// <summary>
        /// This is the same frame as GetStatus with command 0x3D. It ends the chain started by an
        /// ON_LINE reply.
        /// </summary>
        private void GetDisplay()
        {
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = 0x90;
            status_msg[2] = 0x3D;
            status_msg[3] = 0x1;
            status_msg[4] = 0x0;
            status_msg[5] = 0;

            for (int i = 1; i < 5; i++)
                status_msg[5] += status_msg[i];
            if (status_msg[5] == 0xeb)
                status_msg[5] = 0x14;

            curren_cmd = command_type.DISPLAY_INFO;//set flag
            thr_obj.reset_rcv(6);

        }

        /// <summary>
        /// This frame is one byte longer: a zero at byte 5 and the checksum over bytes 1 to 5 in
        /// byte 6, so it is 7 bytes long.
        /// </summary>
        private void GetOutColorStatus()
        {
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xE9;
            status_msg[3] = 0x1;
            status_msg[4] = 0x0;
            status_msg[5] = 0;
            status_msg[6] = 0;
            for (int i = 1; i < 6; i++)
                status_msg[6] += status_msg[i];
            if (status_msg[6] == 0xeb)
                status_msg[6] = 0x14;

            curren_cmd = command_type.OUT_CLR_STATUS_CMD;//set flag
            thr_obj.reset_rcv(7);

        }

        /// <summary>
        /// This matches GetStatus except for DevAddress in byte 1 and command 0xE8.
        /// </summary>
        private void GetOutStatus()
        {
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xE8;
            status_msg[3] = 0x1;
            status_msg[4] = 0x0;
            status_msg[5] = 0;


            for (int i = 1; i < 5; i++)
                status_msg[5] += status_msg[i];
            if (status_msg[5] == 0xeb)
                status_msg[5] = 0x14;

            curren_cmd = command_type.OUT_STATUS_CMD;//set flag
            thr_obj.reset_rcv(6);

        }


        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel returns before anything is changed. The 9-byte frame carries its checksum
            // over bytes 1 to 7 in byte 8.
            if (MessageBox.Show("This will reset the device, Press OK to continue.", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;

            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xED;
            status_msg[3] = 0x4;
            status_msg[4] = 0x3;
            status_msg[5] = 0x1;
            status_msg[6] = 0x2;
            status_msg[7] = 0x7;
            status_msg[8] = 0x0;
            for (int i = 1; i < 8; i++)
                status_msg[8] += status_msg[i];
            curren_cmd = command_type.RESET_CMD;//set flag
            thr_obj.reset_rcv(9);

            sbarEdit.Text = "Reseting...";


        }

        /// <summary>
        /// The frame is built in a separate 6-byte array, with bytes 1 to 4 summed into the last
        /// byte, and then copied to status_msg. status_msg[4] keeps mode for the HDCP_MODE branch.
        /// </summary>
        private void set_HDCP_mode(byte mode)
        {
            take_command();
            byte[] buffer = new byte[] { 0xeb, 0, 0xe3, 1, 0, 0 };
			buffer[1] = DevAddress;
			buffer[4] = mode;

			
            for (int i = 1; i < buffer.Length - 1; i++)
                buffer[buffer.Length - 1] += buffer[i];


            Array.Copy(buffer, status_msg, buffer.Length);
            curren_cmd = command_type.HDCP_MODE;
            thr_obj.reset_rcv(buffer.Length);
        }

        /// <summary>
        /// The menu handlers pass 0 for output, 1 for default and 2 for user. status_msg[4] keeps
        /// par so the OPR_CMD branch can label the transfer.
        /// </summary>
        private void set_oper_command(byte par)
        {
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xE1;
            status_msg[3] = 1;
            status_msg[4] = par;
            status_msg[5] = 0;
            for (int i = 1; i < 5; i++)
                status_msg[5] += status_msg[i];
            if (status_msg[5] == 0xeb)
                status_msg[5] = 0x14;
            curren_cmd = command_type.OPR_CMD;//set flag
            thr_obj.reset_rcv(6);
        }

        /// <summary>
        /// A 7-byte frame with subcommand 1 followed by par. Its reply is handled as OPR_CMD.
        /// </summary>
        private void copy_EDID_command(byte par)
        {
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xFD;
            status_msg[3] = 2;
            status_msg[4] = 1;
            status_msg[5] = par;
            status_msg[6] = 0;
            for (int i = 1; i < 6; i++)
                status_msg[6] += status_msg[i];
            if (status_msg[6] == 0xeb)
                status_msg[6] = 0x14;
            curren_cmd = command_type.OPR_CMD;//set flag
            thr_obj.reset_rcv(7);
        }

        /// <summary>
        /// Takes mutex and sets the worker's susp flag instead of ending the worker. It then closes
        /// both device handles and drops specified_device. The mutex stays held until
        /// StopUSB_Thread finds the flag set. Exceptions are discarded.
        /// </summary>
        private void StopUSB_SuspThread()
        {
            try
            {
                if (firstThread != null && firstThread.IsAlive)
                {
                    mutex.WaitOne();
                    thr_obj.set_susp(true);
                }

                if (usb.specified_device != null)
                {
                    if (usb.specified_device.m_ReadHandle != IntPtr.Zero)
                        Win32Usb.CloseHandle(usb.specified_device.m_ReadHandle);
                    if (usb.specified_device.m_WriteHandle != IntPtr.Zero)
                        Win32Usb.CloseHandle(usb.specified_device.m_WriteHandle);

                    usb.specified_device = null;
                }
            }
            catch (Exception)
            { }

        }

        private void StopUSB_Thread()
        {
            try
            {
                if (firstThread != null && firstThread.IsAlive)
                {
                    // A suspended worker is released first: the flag is cleared and the mutex
                    // taken in StopUSB_SuspThread is freed, with 10 ms allowed before RequestStop.
                    if (thr_obj.get_susp())
                    {
                        thr_obj.set_susp(false);
                        mutex.ReleaseMutex();
                        Thread.Sleep(10);
                    }
                    thr_obj.RequestStop();
                    // The worker may be waiting in Invoke for this thread, so messages are handled
                    // until it ends.
                    while (!firstThread.Join(10))
                        Application.DoEvents();
                }

                // Each handle is closed only when it is nonzero, and the reference is then set to
                // null so this block is skipped the next time.
                if (usb.specified_device != null)
                {
                    if (usb.specified_device.m_ReadHandle != IntPtr.Zero)
                        Win32Usb.CloseHandle(usb.specified_device.m_ReadHandle);
                    if (usb.specified_device.m_WriteHandle != IntPtr.Zero)
                        Win32Usb.CloseHandle(usb.specified_device.m_WriteHandle);
                 
                    usb.specified_device = null;

                }
            }
            catch (Exception)
            { }

        }

        private void GetEDID_command(byte par)
        {
            // A mode change that is still showing "please wait" blocks the read.
            if (lbInputSorce.Text.Contains("please wait"))
            {
                MessageBox.Show("Please wait for set mode to finish.");
                return;
            }
            take_command();
            commandToolStripMenuItem.Enabled = false;
            // par picks the space (0 output, 2 default, 3 input, 4 user), and the matching
            // GET_DATA type decides how ParseCommand stores the chunks. Any other par leaves
            // curren_cmd as it was and still sends the frame.
            switch (par)
            {
                case 0:
                    curren_cmd = command_type.GET_DATA_OUT;
                    break;
                case 2:
                    curren_cmd = command_type.GET_DATA_DEF;
                    break;
                case 3:
                    curren_cmd = command_type.GET_DATA_IN;
                    break;
                case 4:
                    curren_cmd = command_type.GET_DATA_EE;
                    break;
            }
            status_msg[0] = 0xeb;
            status_msg[1] = DevAddress;
            status_msg[2] = 0xFD;
            status_msg[3] = 2;
            status_msg[4] = 3;
            status_msg[5] = par;
            // For par 4 the checksum sum starts from 64 instead of 0.
            if (par == 4)
                status_msg[6] = 64;
            else
                status_msg[6] = 0;
            for (int i = 1; i < 6; i++)
                status_msg[6] += status_msg[i];
            if (status_msg[6] == 0xeb)
                status_msg[6] = 0x14;

            // The count and the ceiling are reset before sending. 0x3f stands until chunk 0xf
            // supplies the real extension count.
            total_len = 0;
            last_address = 0x3f;
            GetEDID_str = "Reading EDID data... ";
            sbarEdit.Text = GetEDID_str;
            thr_obj.reset_rcv(7);

        }
        //issue status
        private void GetDeviceOnLine()
        {
            // Sent to address 0 with command 0, before DevAddress is known. The checksum is 0 + 0
            // + 1 + 1 = 2.
            take_command();
            status_msg[0] = 0xeb;
            status_msg[1] = 0x0;
            status_msg[2] = 0x0;
            status_msg[3] = 1;
            status_msg[4] = 1;
            status_msg[5] = 0;
            for (int i = 1; i < 5; i++)
                status_msg[5] += status_msg[i];
            if (status_msg[5] == 0xeb)
                status_msg[5] = 0x14;
            curren_cmd = command_type.ON_LINE;
            thr_obj.reset_rcv(6);
        }


        #endregion

        #region Events

        public void input_rcvd()
        {
            // res_len is the reply length. Bytes 1 to res_len - 2 are summed and compared with the
            // last byte, using the same swap of 0xeb for 0x14 as the requests. For res_len 6,
            // input[1] to input[4] are checked against input[5].
            byte checksum = 0;

            for (int i = 1; i < res_len - 1; i++)
            {
                checksum += input[i];

            }

            if (checksum == 0xeb)
                checksum = 0x14;

            if (checksum == input[res_len - 1])
            {
                ParseCommand();
            }
            else
            {
                // A reply with command 0xE9 is parsed even when its checksum fails. On any other
                // failure, reception is stopped and the command released, so no chained request
                // follows.
                if (input[2] == 0xE9)
                {
                    ParseCommand();
                    return;
                }

                thr_obj.stop_rcvFile();
                release_command();
                sbarEdit.Text = "Checksum error";
            }
        }

        #endregion

        #region Event Handlers

        private void withToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_HDCP_mode(0);
        }
        private void withoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_HDCP_mode(1);
        }
        /// <summary>
        /// The three source menu items map to set_oper_command parameters 0, 1 and 2.
        /// </summary>
        private void outputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_oper_command(0);
        }

        private void defaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_oper_command(1);
        }

        private void userToolStripMenuItem_Click(object sender, EventArgs e)
        {
            set_oper_command(2);
        }

        /// <summary>
        /// The read menu items map to GetEDID_command 0 for output, 2 for default, 4 for user and 3
        /// for input.
        /// </summary>
        private void outputToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetEDID_command(0);
        }

        private void defaultToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetEDID_command(2);
        }

        private void userToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            GetEDID_command(4);
        }

        private void inputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetEDID_command(3);
        }

        /// <summary>
        /// These run alone unless read_status is still set by an ON_LINE reply, in which case the
        /// reply continues the chain.
        /// </summary>
        private void inStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetStatus();
        }

        private void outStatusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetOutStatus();
        }

        private void outColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GetOutColorStatus();
        }
        private void userToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // display2EDID must return true before anything is sent. EDID_Table[126] + 1 is the
            // block count, so 3 extensions give 4 blocks, the cap in DwldEDID.
            if (!display2EDID())
                return;

            DwldEDID(EDID_Table[126] + 1, 5);
            sbarEdit.Text = "Downloading User EDID...";

        }
        private void inPortToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!display2EDID())
                return;
            DwldEDID(EDID_Table[126] + 1, 4);
            sbarEdit.Text = "Downloading Input EDID...";

        }

        private void commandToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // timer1 is stopped while the command menu is open.
            timer1.Enabled = false;
        }

        private void commandToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            // timer1 restarts only if the menu is enabled. During reads, downloads and offline
            // spells the menu is disabled, and release_command restarts timer1 instead.
            if (commandToolStripMenuItem.Enabled)
                timer1.Enabled = true;
        }

        private void tbredx_TextChanged(object sender, EventArgs e)
        {
            // Text that does not parse is ignored and not reverted. A value of 1 or more shows a
            // message and writes last_redx back with four decimals. That write raises TextChanged
            // again and is accepted, since it is below 1. Only the upper bound is checked, so
            // negative values are stored.
            float value;
            if (!float.TryParse(tbredx.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("Red x must be between 0.0 to 0.999");
                tbredx.Text = string.Format("{0:F4}", last_redx);
                return;
            }
            last_redx = value;
        }

        private void tbredy_TextChanged(object sender, EventArgs e)
        {
            // Same checks as the red x handler, with last_redy as the fallback.
            float value;
            if (!float.TryParse(tbredy.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("Red y must be between 0.0 to 0.999");
                tbredy.Text = string.Format("{0:F4}", last_redy);
                return;
            }
            last_redy = value;
        }

        private void tbgrnx_TextChanged(object sender, EventArgs e)
        {
            // The green, blue and white handlers below follow the same rule, each with its own
            // last value.
            float value;
            if (!float.TryParse(tbgrnx.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("Green x must be between 0.0 to 0.999");
                tbgrnx.Text = string.Format("{0:F4}", last_grnx);
                return;
            }
            last_grnx = value;
        }

        private void tbgrny_TextChanged(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(tbgrny.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("Green y must be between 0.0 to 0.999");
                tbgrny.Text = string.Format("{0:F4}", last_grny);
                return;
            }
            last_grny = value;
        }

        private void tbblux_TextChanged(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(tbblux.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("Blue x must be between 0.0 to 0.999");
                tbblux.Text = string.Format("{0:F4}", last_blux);
                return;
            }
            last_blux = value;
        }

        private void tbbluy_TextChanged(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(tbbluy.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("Blue y must be between 0.0 to 0.999");
                tbbluy.Text = string.Format("{0:F4}", last_bluy);
                return;
            }
            last_bluy = value;
        }

        private void tbwhx_TextChanged(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(tbwhx.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("White x must be between 0.0 to 0.999");
                tbwhx.Text = string.Format("{0:F4}", last_whtx);
                return;
            }
            last_whtx = value;
        }

        private void tbwhy_TextChanged(object sender, EventArgs e)
        {
            float value;
            if (!float.TryParse(tbwhy.Text, out value)) return;
            if (value >= 1.0f)
            {
                MessageBox.Show("White y must be between 0.0 to 0.999");
                tbwhy.Text = string.Format("{0:F4}", last_whty);
                return;
            }
            last_whty = value;
        }

        private void rbpart1ETIII_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button turned on and the one turned off, so only
            // the checked one acts. Removing the other box first leaves gbTimIII holding only one
            // of gbpart1 and gbpart2.
            if (!rbpart1ETIII.Checked) return;
            gbTimIII.Controls.Remove(gbpart2);
            gbTimIII.Controls.Add(gbpart1);

        }

        private void rbpart2ETIII_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbpart2ETIII.Checked) return;
            gbTimIII.Controls.Remove(gbpart1);
            gbTimIII.Controls.Add(gbpart2);

        }

        private void rbSernum_CheckedChanged(object sender, EventArgs e)
        {
            // Each descriptor button passes its tag byte to ChangeTimingDisplayByTag. The early
            // return on the unchecked side makes the display change once per switch.
            if (!rbSernum.Checked) return;
            ChangeTimingDisplayByTag(0xFF);
        }

        private void rbMfgD_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbMfgD.Checked) return;
            ChangeTimingDisplayByTag(0x00);
        }

        private void rbMRL_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbMRL.Checked) return;
            ChangeTimingDisplayByTag(0xFD);
        }

        private void rbAscii_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbAscii.Checked) return;
            ChangeTimingDisplayByTag(0xFE);
        }

        private void rbMN_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbMN.Checked) return;
            ChangeTimingDisplayByTag(0xFC);
        }

        private void rbCPD_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbCPD.Checked) return;

            // Empty colour-point fields get defaults before the panel is shown: indices 1 and 2,
            // white point 0.0 and gamma 1.00. Text already present is kept.
            if (tbPD1Index.Text == string.Empty)
                tbPD1Index.Text = "1";
            if (tbPD1Wx.Text == string.Empty)
                tbPD1Wx.Text = "0.0";
            if (tbPD1Wy.Text == string.Empty)
                tbPD1Wy.Text = "0.0";
            if (tbPD1Gamma.Text == string.Empty)
                tbPD1Gamma.Text = "1.00";

            if (tbPD2Index.Text == string.Empty)
                tbPD2Index.Text = "2";
            if (tbPD2Wx.Text == string.Empty)
                tbPD2Wx.Text = "0.0";
            if (tbPD2Wy.Text == string.Empty)
                tbPD2Wy.Text = "0.0";
            if (tbPD2Gamma.Text == string.Empty)
                tbPD2Gamma.Text = "1.00";
            ChangeTimingDisplayByTag(0xFB);

        }

        private void rbSTmg_CheckedChanged(object sender, EventArgs e)
        {
            if (!rbSTmg.Checked) return;
            ChangeTimingDisplayByTag(0xFA);

        }

        #endregion

    }
}
