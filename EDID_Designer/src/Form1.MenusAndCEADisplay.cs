/* EDID Editor*/


using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalroNo;
using Microsoft.Win32;
using System.IO.Ports;
using System.IO;
using EDIDManager;
using System.Text;


namespace EDID_Designer
{
    public partial class Form1 : ZalroNo.KForm
    {
        /// <summary>
        /// Registry path opened read-only under baseRegistryKey (LocalMachine) by ReadKey; the
        /// value name passed to ReadKey is looked up under this key.
        /// </summary>
        private  string subKey = @"System\CurrentControlSet\Enum\USB\VID_03EB&PID_6124\6&aeafd72&0&3\Device Parameters\";
        /// <summary>
        /// Working copy of one 128-byte EDID block; edid_editor is built on it, and
        /// byteViewerGetBlock refills it for the byte viewer.
        /// </summary>
        public byte[] block = new byte[128];        
        public byte[] status_msg = new byte[30];
        public SerialPort comport = new SerialPort();
        System.ComponentModel.ComponentResourceManager resources = 
            new System.ComponentModel.ComponentResourceManager(typeof(Form1));
        ASCIIEncoding enc = new ASCIIEncoding();
        /// <summary>
        /// volatile covers only the array reference, not the bytes inside it, so element writes
        /// from another thread get no extra ordering from it.
        /// </summary>
        public volatile byte[] input = new byte[2048];
        private byte[] def_input = new byte[2048];
        private byte[] buffer = new byte[128];
        public USBPort usb = new USBPort();
        /// <summary>
        /// Shared with the USB worker: OpenUSBDev releases it to resume a suspended worker, and
        /// ReleaseMutex requires the calling thread to own it.
        /// </summary>
        public Mutex mutex = new Mutex();

        string last_legal_vendor = "AAA";
        string last_legal_week = "1";

        RegistryKey baseRegistryKey = Registry.LocalMachine;
              
        int last_dt_block = -1;
        int cea_ext; // table index of the extension cea_editor was read from
        /// <summary>
        /// Index in lbAudioFormats of the audio format whose fields are on screen, or -1 when none
        /// is, so SaveAudio has nothing to store.
        /// </summary>
        int last_audio_format = -1;

        bool initializing = true;
        bool decoding; // set while a new table resets the block selection
        
        public Form1()
        {
            // Style and program name are set before InitializeComponent, so the controls are
            // created with them in place.
            KStyle.SetStyle(KStyle.K_STYLES.SWITCHERS, KStyle.K_CATEGORY.CONTROL);
            KStyle.K_PORGRAM_NAME = "EDID Designer";
            
            KStyle.K_PORGRAM_VERSION = System.Windows.Forms.Application.ProductVersion; 

            // get the flahsing date of the build
            System.Version version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;
            // Decodes the default auto-increment version: Build counts days from the base date and
            // Revision counts two-second steps since midnight, e.g. Build 100 and Revision 1800
            // give 100 days plus 3600 seconds.
            DateTime buildDate = new DateTime(2000, 1, 1)
                        .AddDays(version.Build).AddSeconds(version.Revision * 2);
            KStyle.K_PORGRAM_RELEASE_DATE = buildDate.ToString("dd/MM/yyyy");


            InitializeComponent();

            // Open a Splash Screen Dialog
            SplashScreen frmSplash = new SplashScreen();
            frmSplash.CloseOnFinish = true;
            frmSplash.FadeOnOpen = true;
            frmSplash.ShowKDialog();


            // -1 means no device type has been stored yet, so the user must pick one before the
            // form is set up for it.
            if (Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType == -1)
            {
                SelectDevice sel_dev = new SelectDevice(0);
                sel_dev.ShowDialog();
                Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType = sel_dev.GetDevice();
            }

            // Creates the default 128-byte table; tbNew_Click switches editing on, and
            // disableControl below switches it off again, so the form starts read-only.
            this.tbNew_Click(null, null);
            this.res_len = 0;
            this.openPortToolStripMenuItem.Enabled = true;
            this.disableControl();
            this.commandToolStripMenuItem.Enabled = false;
            // Restarts the four-step polling cycle of timer1_Tick at the input status query.
            Ticks = 0;
            // Type 0 gets the USB layout; any other stored value gets the P3000 layout.
            if (Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType == 0)
            {
                this.InitializeVA2();
            }
            else
            {
                this.InitializeP3000();
            }
        } // Form1

        private void InitializeVA2()
        {
            // A switch back to this device must not subscribe the handlers a second time.
            this.usb.OnSpecifiedDeviceRemoved -= new EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnSpecifiedDeviceArrived -= new EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnDeviceRemoved -= new EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDeviceArrived -= new EventHandler(this.usb_OnDeviceArrived);
            this.usb.OnSpecifiedDeviceRemoved += new EventHandler(this.usb_OnSpecifiedDeviceRemoved);
            this.usb.OnSpecifiedDeviceArrived += new EventHandler(this.usb_OnSpecifiedDeviceArrived);
            this.usb.OnDeviceRemoved += new EventHandler(this.usb_OnDeviceRemoved);
            this.usb.OnDeviceArrived += new EventHandler(this.usb_OnDeviceArrived);
            // The three delegates give the worker thread entry points for decoding a page,
            // handling received input and disconnecting.
            this.PageDelegate = new PageCallback(this.decode_first_page);
            this.threadDelegate = new threadCallback(this.input_rcvd);
            this.discDelegate = new discCallback(this.disconnect_usb);
            this.b_wasRmvd = false;
            this.thr_obj = new Threading(this);
            // The worker thread is created but not started; OpenUSBDev starts it once a device
            // with a valid read handle is found.
            this.firstThread = new System.Threading.Thread(new System.Threading.ThreadStart(thr_obj.work));
            this.gbinputsignal.Text = "Input Signal - Not Active";

            this.tbcolormode.Visible = true;
            this.tbDVI.Visible = true;
            this.tbDeepColor.Visible = true;
            this.tbInHDCP.Visible = true;
            this.tbResolution.Visible = true;
            this.tbRefreshRate.Visible = true;
            this.tbPixelClock.Visible = true;
            this.lbFirmwareVersion.Visible = false;
            this.gbHDCP.Text = "Security Mode";
            this.lbHDCPmode.Visible = true;
            this.nudEDIDPort.Visible = false;
            this.gboutsig.Enabled = true;
            this.gboutsig.Text = "Output Signal - Not Active";
            this.nudEDIDOutputPort.Visible = false;
            this.tboutDHCP.Visible = true;
            this.tboutDVI.Visible = true;
            this.tbOutcolormode.Visible = true;
            this.tbOutdeepColor.Visible = true;
                       
            this.commandToolStripMenuItem.Visible = true;
            this.CommandtoolStripMenuItemP300.Visible = false;
            this.lbInputSorce.Text = "----";
            
        }


        private void InitializeP3000()
        {                      
            // Reuses the input and output signal groups to show firmware and EDID port selectors,
            // hiding the live-signal fields that only the USB device fills.
            this.gbinputsignal.Text = "Firmware Version";
            this.tbcolormode.Visible = false;
            this.tbDVI.Visible = false;
            this.tbDeepColor.Visible = false;
            this.tbInHDCP.Visible = false;
            this.tbResolution.Visible = false;
            this.tbRefreshRate.Visible = false;
            this.tbPixelClock.Visible = false;
            this.lbFirmwareVersion.Visible = true;
            this.gbHDCP.Text = "Selected EDID Input Port";
            this.lbHDCPmode.Visible = false;
            this.nudEDIDPort.Visible = true;
            this.gboutsig.Enabled = true;
            this.gboutsig.Text = "Selected EDID Output Port";
            this.nudEDIDOutputPort.Visible = true;
            this.tboutDHCP.Visible = false;
            this.tboutDVI.Visible = false;
            this.tbOutcolormode.Visible = false;
            this.tbOutdeepColor.Visible = false;
            this.lbFirmwareVersion.Visible = true;

            // Only one of the two command menus is visible at a time; InitializeVA2 reverses these
            // two settings.
            this.commandToolStripMenuItem.Visible = false;
            this.CommandtoolStripMenuItemP300.Visible = true;
            this.lbInputSorce.Text = "----";
            
        }
        private void SaveSettings()
        {
            // Persists the stored device type among the other settings; called on closing and on
            // exit.
            Telvilor.EDID_Designer.Properties.Settings.Default.Save();
        }


        public void ClearStatusBar()
        {
            sbarEdit.Text = string.Empty;
        } // ClearStatusBar

        private void ClearStatus(object sender, EventArgs e)
        {
            ClearStatusBar();
        } // ClearStatus

        private void HandleSelect(object sender, EventArgs e)
        {            
        } // HandleSelect

        public void WriteToStatusBar(string Text)
        {
            sbarEdit.Text = Text;
        } // WriteToStatusBar        

        private void decode_first_page(int page_num)
        {
            // current_block records which block this decode started from; callers here always pass
            // 0, the base block.
            current_block = page_num;            

            // check header
            if (!edid_editor.IsHeaderValid())
            {
                // Answering No discards the table and loads a fresh default one, and the decode
                // stops.
                if (MessageBox.Show("EDID Header is invalid, would you like to fix it and continue openning the block?", "Error in EDID", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    edid_editor.MakeHeaderValid();
                else
                {
                    tbNew_Click(null, null);                    
                    return;
                }
            }

            // The extension count comes from the base block, not from the file size, so the loop
            // below checks each offset against the table length.
            exts_num = edid_editor.GetExtensionBlockCount().GetNumExtensions();

            // check cea extensions
            int num_cea = 0;
            // Checks the tag byte at the start of each extension block, e.g. exts_num 2 with a
            // 384-byte table tests offsets 128 and 256; offsets past the end of a short table are
            // skipped, not counted.
            for (int i = (128); i < (exts_num + 1) * 128; i = i + 128)
            {
                if (i < EDID_Table.Length)
                {
                    int ext_type = EDID_Table[i];

                    // CEA extension tag
                    if (ext_type == (int)page_type.CEA_EXT)
                        num_cea++;
                }
            }

            // The tab set is rebuilt on every decode so the CEA tab appears only when at least one
            // CEA extension was found.
            tabCntrl.TabPages.Clear();

            if (num_cea > 0)
                tabCntrl.TabPages.AddRange(new TabPage[] { tabGeneral, tabBasic, tabColor, tabTiming, tabSTDTime, TabDetailTm, tabCEAext });                
            else
                tabCntrl.TabPages.AddRange(new TabPage[] { tabGeneral, tabBasic, tabColor, tabTiming, tabSTDTime, TabDetailTm });   
            
        
            tabCntrl.Show();

            // The block left belongs to the table being replaced, so it is not stored.
            decoding = true;
            rbBlk1.Checked = true;
            decoding = false;
            // The base block is selected, so the tab reads below start from the base block.
            last_block = 1;

            //display pages
            displayTabGeneral();
            displayTabBasic();
            displayTabColor();
            displayTabEstablished();
            displayTabSTDTime();
            displayTabDTTiming();

            // Shows the count read from the header, which may exceed the blocks actually present
            // in EDID_Table.
            tbExtNum.Value = exts_num;
            
            if (num_cea > 0)
            {                
                // Maximum is set before Value so 1 is always in range, since num_cea is at least 1
                // here.
                nud_ext.Maximum = num_cea;
                nud_ext.Value = 1;

                // With a CEA extension present, the same button removes it; otherwise it adds one.
                btnAddExt.Text = "Remove CEA Ext.";
                showExt();
            }
            else
                btnAddExt.Text = "Add CEA Ext.";

            // The checksum shown is read from the editor, so it reflects a header repaired above.
            tbchk.Text = edid_editor.GetCheckSum().GetCheckSum();
           
        }

       
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Settings are saved before the USB worker is stopped; exitToolStripMenuItem_Click
            // does the same and then closes, which raises this handler too.
            this.SaveSettings();
            this.StopUSB_Thread();            

        }



        private void openEDIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "bin files (*.bin)|*.bin|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    FileStream fileStream = File.OpenRead(openFileDialog1.FileName);
                    this.OpenedFileStr = openFileDialog1.FileName;

                    // Creates a BinaryReader for reading the file.
                    

                    BinaryReader rd = new BinaryReader(fileStream);   

                    // Anything shorter than one base block is rejected before EDID_Table is
                    // touched, so the current table stays loaded.
                    if (fileStream.Length < 128)
                    {
                        rd.Close();
                        MessageBox.Show("Invalid EDID. File is too small");
                        return;
                    }

                    using (rd)
                    {

                        // The whole file is read, so extension blocks after the first 128 bytes
                        // are kept in EDID_Table.
                        EDID_len = (int)fileStream.Length;                       
                        EDID_Table = new byte[EDID_len];
                        EDID_Table = rd.ReadBytes(EDID_len);
                        // decode page 1
                        Array.Copy(EDID_Table, block, 128);
                        // Only the first 128 bytes go to the base editor; CEA extensions are
                        // decoded later from EDID_Table.
                        edid_editor = new EDID_Editor(block);
                        current_type = page_type.BASE_EDID;
                        decode_first_page(0);

                    }
                    rd.Close();
                }
                catch (Exception exc)
                {
                    // Any read or decode failure leaves whatever was assigned before the throw and
                    // only reports the message.
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + exc.Message);
                }
            }

        }

        private void tbNew_Click(object sender, EventArgs e)
        {
            // An empty path makes the next Save fall through to Save As.
            OpenedFileStr = string.Empty;

            // Seven bytes are copied; the eighth byte of the standard header is left at zero by
            // the clear below.
            byte[] header = new byte[7] { 0x00, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
            // A new table is the base block alone; Add CEA Ext. grows it.
            EDID_len = 128;
            EDID_Table = new byte[EDID_len];
            Array.Clear(EDID_Table, 0, EDID_len);
            // manufactor name
            EDID_Table[0x08] = 0x04;
            EDID_Table[0x09] = 0x21;
            // product code
            EDID_Table[0x12] = 0x01;
            EDID_Table[0x13] = 0x04;
            // max h image size
            EDID_Table[0x15] = 0x20;
            // max v image size
            EDID_Table[0x16] = 0x18;

            // Fills the 16 bytes from offset 38 (0x26), the standard timing area, with 0x01, the
            // byte pair EDID uses for an unused entry.
            for (int i = 38; i < 38 + 16; i++)
            {
                EDID_Table[i] = 0x01;
            }

            // copy header
            Array.Copy(header, EDID_Table, 7);
            
            // decode page 1
            Array.Copy(EDID_Table, block, 128);
            edid_editor = new EDID_Editor(block);
            current_type = page_type.BASE_EDID;

            // tlreadonly_Click toggles, so it is called only when editing is off, leaving a new
            // table editable.
            if (!EDID_enable)
                this.tlreadonly_Click(sender, e);
            // decode page 1
            decode_first_page(0);        

        }        

        private void byteViewerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // check if changes were done
            if (EDID_Table == null)
            {
                // Guards the viewer against a null table by building the default one first.
                tbNew_Click(sender, e);                
            }

            //display page into EDID Table
                prepare_table_to_save();

            // copy relevant block
            Array.Copy(EDID_Table, block, 128);

            // The viewer receives this form and the block count, the extensions plus the base
            // block, and fetches further blocks through byteViewerGetBlock.
            m_byte_view = new EDID_Designer.byte_view(this, exts_num + 1);
            this.m_byte_view.Show();
        }

        private void saveEDIDAsToolStripMenuItem_Click(object sender, EventArgs e)
        {


            
            saveFileDialog1.DefaultExt = "bin";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.Filter = "Raw file (*.bin)|*.bin|All files (*.*)|*.*";
            saveFileDialog1.RestoreDirectory = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Controls are written into EDID_Table before the file is created, so a failed
                // read of the controls leaves an existing file untruncated.
                if (!this.display2EDID())
                    return;

                FileStream fileStream = File.Create(saveFileDialog1.FileName);

                // Creates a BinaryWriter for writing to the file.
                BinaryWriter wr = new BinaryWriter(fileStream);

                wr.Write(EDID_Table);
                wr.Close();
                // Later saves go to this path without asking again.
                OpenedFileStr = saveFileDialog1.FileName;
            }

        }

        private void saveEDIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // null and empty are handled differently: null reports no file, while an empty path,
            // as set for new or monitor tables, opens Save As.
            if (this.OpenedFileStr == null)
            {
                MessageBox.Show("No file opened!");
                return;
            }

            if (OpenedFileStr.Length == 0)
            {
                this.saveEDIDAsToolStripMenuItem_Click(sender, e);
                return;
            }

            if (!this.display2EDID())
                return;

            // File.Create truncates, so a table that lost an extension leaves no stale tail.
            FileStream fileStream = File.Create(OpenedFileStr);

            // Creates a BinaryWriter for writing to the file.
            BinaryWriter wr = new BinaryWriter(fileStream);

            wr.Write(EDID_Table);
            wr.Close();



        }

        private void tlreadonly_Click(object sender, EventArgs e)
        {

            // Turns editing on by enabling every control on the visible tab pages and the CEA
            // sub-tabs, then disables the fields below again.
            if (!EDID_enable)
            {
                EDID_enable = true;

                for (int i = 0; i < tabCntrl.TabPages.Count; i++)
                {
                    foreach (Control nestedControl in tabCntrl.TabPages[i].Controls)
                        nestedControl.Enabled = true;
                }

                tabCEAGroup.Enabled = true;
                for (int i = 0; i < tabCEAGroup.TabPages.Count; i++)
                {
                    foreach (Control nestedControl in tabCEAGroup.TabPages[i].Controls)
                        nestedControl.Enabled = true;
                }

                // Checksums, versions and the extension count are shown values from the editors,
                // so they stay locked while editing is on.
                tbchk.Enabled = false;
                tbCEAChk.Enabled = false;
                tbVersion.Enabled = false;
                tbCEAversion.Enabled = false;
                tbRev.Enabled = false;
                tbExtNum.Enabled = false;


                // CEA Blocks
                
                lbext_type.Enabled = true;
                btnAddExt.Enabled = true;
                cbNative.Enabled = true;
                               

            }
            else
            {
                // Already editable, so this toggles back to read-only.
                disableControl();
            }
        }

        private void readOnlyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tlreadonly_Click(sender, e);
            // The menu check follows the state after the toggle: checked means editing is on.
            if (EDID_enable == false)
                readOnlyToolStripMenuItem.Checked = false;
            else
                readOnlyToolStripMenuItem.Checked = true;
        }

        private void MenuAbout_Click(object sender, EventArgs e)
        {
            About AboutDlg = new ZalroNo.About();
            AboutDlg.ShowDialog();
        }        

        private void newEDIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tbNew_Click(sender, e);
        }

        private void tbSave_Click(object sender, EventArgs e)
        {
            this.saveEDIDToolStripMenuItem_Click(sender, e);
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.SaveSettings();
            this.StopUSB_Thread();
            this.Close();
        }
        

        private void readOnlyToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            this.tlreadonly_Click(sender, e);
        }

        private void selectDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int tmp_device = Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType;
            SelectDevice sel_dev = new SelectDevice(tmp_device);
            sel_dev.ShowDialog();
            Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType = sel_dev.GetDevice();
            // The form is rebuilt only when the choice changed, so confirming the same device
            // keeps the current USB wiring.
            if (tmp_device != Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType)
            {
                if (Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType == 0)
                    this.InitializeVA2();
                else
                    this.InitializeP3000();
            }

        }



        private void tlbarPort_Click(object sender, EventArgs e)
        {

            // The USB path runs only for device type 0 while b_wasRmvd is false; any other case
            // goes to ConnectP3000Device.
            if (Telvilor.EDID_Designer.Properties.Settings.Default.DeviceType == 0 && !this.b_wasRmvd)
            {
                // With a device already open, the click sends commands to it; without one, it
                // first tries to open the device.
                if (this.usb.specified_device != null)
                {
                    this.fire_event = true;
                    set_HDCP_mode(0);
                    take_command();

                }
                else
                {
                    this.b_wasRmvd = false;
                    this.OpenUSBDev(true);
                }

                // Checked again after OpenUSBDev, since opening may have failed and left the
                // toolbar showing Connect.
                if (usb.specified_device != null)
                {
                    this.tlbarPort.Text = "Disconnect";
                    tlbarPort.Checked = true;
                    this.tlbarPort.ToolTipText = "Disconnect";
                    this.openPortToolStripMenuItem.Text = "Disconnect";
                    // Device switching is locked while connected and unlocked again by
                    // disconnect_usb.
                    this.selectDeviceToolStripMenuItem.Enabled = false;
                }
            }
            else
            {
                ConnectP3000Device();
            }
        }
        
        /// <summary>
        /// Example: with exts_num 1 and a 256-byte table, blocknum 1 copies bytes 128 to 255, while
        /// blocknum 2 is ignored.
        /// </summary>
        public void byteViewerGetBlock(int blocknum)
        {
            // Block numbers above the extension count, or past the end of the table read, are
            // ignored, leaving the previous contents of block in place.
            if (blocknum <= exts_num && (blocknum + 1) * 128 <= EDID_Table.Length)
                Array.Copy(EDID_Table, blocknum * 128, block, 0, 128);
        }

        public void disconnect_usb()
        {

            //wait() until the firstpart of thread is asleep
            this.StopUSB_SuspThread();

            // Cleared after the worker is suspended so no further events are raised from received
            // data.
            this.fire_event = false;

            // The UI returns to the offline state only once the device reference is gone; while
            // one is still set, only the worker and events are stopped.
            if (this.usb.specified_device == null)
            {
                this.sbarEdit.Text = "Offline";

                this.commandToolStripMenuItem.Enabled = false;

                this.tlbarPort.Text = "Connect";
                this.tlbarPort.ToolTipText = "Connect";
                this.openPortToolStripMenuItem.Text = "Connect";
                this.selectDeviceToolStripMenuItem.Enabled = true;
                tlbarPort.Checked = false;
                // Stops timer2, the countdown that ends the no-HDCP period.
                this.timer2.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters: every base tab is read into edid_editor before GetEDIDEditor copies it
        /// into EDID_Table, and the CEA tabs are written last so their extension block is not
        /// overwritten by the base copy. Returns false after showing the error, and callers then
        /// stop the save.
        /// </summary>
        private bool prepare_table_to_save() // save from display to EDID_Table
        {
            try
            {
                // Block Initiate 
                this.ReadTabGeneral();
                // block define define
                this.ReadTabBasic();
                // block color char
                this.ReadTabColor();
                
                // block established
                this.ReadTabEstablished();
                // block standart timing
                this.ReadTabSTDTime();

                // prepare detailed timing block
                this.save_basicEDI_blocks();

                // updating EDID table
                edid_editor.GetEDIDEditor(ref EDID_Table);

                // this is important because when exts = 0 it throws an expection
                if (edid_editor.GetExtensionBlockCount().GetNumExtensions() > 0)
                {
                    // With extensions but no CEA editor yet, only the base block is saved.
                    if (cea_editor == null)
                        return true;

                    // CEA controls are read back only while a CEA block is the current page, so a
                    // stale CEA display is never written into the table.
                    if (current_type != page_type.BASE_EDID)
                    {
                        this.ReadTabHeader();
                        this.ReadTabAudio();
                        this.ReadTabVideo();
                        this.ReadTabSpeaker();
                        this.ReadTabVendor();
                        this.ReadTabDT();                        

                        // The CEA editor writes its data back into the extension block it was read from.
                        cea_editor.GetCEAEditor(ref EDID_Table, cea_ext);
                    }

                }
            }
            catch (Exception e)
            {
                // Any exception from a tab read aborts the whole save; parts already written to
                // EDID_Table stay changed.
                MessageBox.Show("Failed saving EDID." + e.Message);
                return false;
            }

            return true;
        }

        private bool display2EDID()
        {
            // Save paths call this wrapper, and a false result stops them before any file is
            // created.
            return this.prepare_table_to_save();
        }

        public string ReadKey(string KeyName)
        {
            // Opening the registry key                    
            RegistryKey rk = baseRegistryKey;
            // Open a subKey as read-only                 
            RegistryKey sk1 = rk.OpenSubKey(subKey);
            // A missing subkey gives null, the same result as a missing value.
            if (sk1 == null)
            {
                return null;
            }

            // The value name is upper-cased first, and a value that is not a string makes the cast
            // throw, which is turned into null.
            try
            {
                // If the RegistrySubKey doesn't exist -> (null)                
                return (string)sk1.GetValue(KeyName.ToUpper());
            }
            catch (Exception e)
            {
                return null;
            }
            finally
            {
                // Closed in finally, so the key is released on every path after it was opened.
                sk1.Close();
            }
        }
        

        private void OpenUSBDev(bool checkdevice)
        {
            // Sets the USB identifiers searched for before CheckDevicePresent looks for the
            // device.
            this.usb.ProductId = 24868;
            this.usb.VendorId = 1003;

            // With checkdevice false, the device found by an earlier search is used as is.
            if (checkdevice)
                this.usb.CheckDevicePresent();

            
            if (usb.specified_device != null)
            {
                // The worker is started or resumed only when the device has a valid read handle.
                if (this.usb.specified_device.m_ReadHandle != System.IntPtr.Zero)
                {
                    if (!this.firstThread.IsAlive)
                    {
                        // Spins until the new thread reports alive, so later checks of IsAlive see
                        // it running.
                        this.firstThread.Start();
                        while (!this.firstThread.IsAlive) { ;}
                    }                    
                    else if (thr_obj.get_susp())
                    {
                        // Resumes a suspended worker by clearing its suspended flag and releasing
                        // mutex.
                        thr_obj.set_susp(false);
                        mutex.ReleaseMutex();
                    }
                }
               
            }
            else                                
                lbDevice.Text = "Device was not found";

            // Runs whether or not the device was found.
            GetDeviceOnLine();
        }

        private void btUSBOpen_Click(object sender, EventArgs e)
        {
            OpenUSBDev(true);
        }


        private void disableControl()
        {
            // Turns editing off and locks every control on the tab pages and CEA sub-tabs, then
            // re-enables the selectors below so blocks can still be browsed read-only.
            EDID_enable = false;

            for (int i = 0; i < tabCntrl.TabPages.Count; i++)
            {
                foreach (Control nestedControl in tabCntrl.TabPages[i].Controls)
                    nestedControl.Enabled = false;
            }

            // The CEA tab container stays enabled so its pages can still be browsed while
            // their inner controls are locked, even while the tab is not shown.
            tabCEAGroup.Enabled = true;
            for (int i = 0; i < tabCEAGroup.TabPages.Count; i++)
            {
                foreach (Control nestedControl in tabCEAGroup.TabPages[i].Controls)
                    nestedControl.Enabled = false;
            }


            // Block, extension and descriptor selectors stay usable so other blocks can be viewed
            // without editing.
            gbdetailedblock.Enabled = true;            
            nudDetailedTimingBlock.Enabled = true;            
                        
            gbextension.Enabled = true;
            tbExtNum.Enabled = false;
            lbext_type.Enabled = false;
            rb5_8.Enabled = true;
            rb1_4.Enabled = true;
            gbdescr.Enabled = true;

            // Create, delete and add or remove extension buttons change the table, so they stay
            // off until editing is on.
            btnCreate.Enabled = false;

            btdDelBlock.Enabled = false;
            btnAddExt.Enabled = false;            

        }


        private void timer1_Tick(object sender, EventArgs e)
        {
            // Polls only while the command menu is enabled; Ticks stays put otherwise.
            if (this.commandToolStripMenuItem.Enabled)
            {
                // The two low bits of Ticks cycle one query per tick through four, e.g. Ticks 5
                // gives 1 and runs GetOutStatus, so each query runs every fourth tick.
                if ((Ticks & 3) == 0)
                {
                    GetStatus();
                }
                else if ((Ticks & 3) == 1)
                {
                    GetOutStatus();
                }
                else if ((Ticks & 3) == 2)
                {
                    GetOutColorStatus();
                }
                else if ((Ticks & 3) == 3)
                {
                    GetDisplay();
                }
                Ticks++;
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // The count is not reset here, so whoever starts the timer sets the starting value.
            timer2Ticks++;
            int iMinutes = timer2Ticks / 60;
            // After 60 ticks iMinutes becomes 1, HDCP mode 0 is set again and the timer stops.
            if (iMinutes > 0)
            {
                this.set_HDCP_mode(0);
                timer2.Stop();
                timer2.Enabled = false;
            }
            else
            {
                int iSeconds = timer2Ticks % 60;
                // Seconds are not zero-padded, e.g. 7 ticks show 0:7.
                string strTimer = iMinutes.ToString() + ":" + iSeconds.ToString();
                this.lbHDCPmode.Invoke(new EventHandler(delegate
                {
                    this.lbHDCPmode.Text = "without HDCP " + strTimer;
                }));
            }
        }


        private void openMonitorEDIDToolStripMenuItem_Click(object sender, EventArgs e)
        {

            try
            {
                List<string> Monitors = new List<string>();
                List<string> DisplayNames = new List<string>();
                // Fills two parallel lists, one entry per active monitor, that are read together
                // by index.
                MonitorEDID.GetActiveMonitors(ref Monitors, ref DisplayNames);

                // With a single monitor index 0 is used; cancelling the selection dialog opens
                // nothing.
                int selInd = 0;
                if (Monitors.Count > 1)
                {
                    ZalroNo.IxleNex.KListDlg dlgSelect = new ZalroNo.IxleNex.KListDlg(Monitors, "Active Displays", "Please select Display EDID to open:");
                    dlgSelect.SetNumColumns(1);

                    if (dlgSelect.ShowDialog() != DialogResult.OK)
                        return;
                    selInd = dlgSelect.GetSelectedIndex();
                }

                // The index is checked against DisplayNames; a dialog returning -1 opens nothing.
                if (selInd >= 0 && selInd < DisplayNames.Count)
                {
                    // An EDID shorter than 128 bytes makes the block copy below throw, and the
                    // catch reports it with the table already replaced.
                    byte[] buff = MonitorEDID.ReadCurrentMonitorEDID(Monitors[selInd], DisplayNames[selInd]);
                    this.EDID_len = buff.Length;
                    this.EDID_Table = new byte[this.EDID_len];
                    Array.Copy(buff, this.EDID_Table, this.EDID_len);
                    // The table has no file yet, so Save asks for one.
                    OpenedFileStr = string.Empty;

                    // decode page 1
                    Array.Copy(EDID_Table, block, 128);
                    edid_editor = new EDID_Editor(block);

                    current_type = page_type.BASE_EDID;

                    decode_first_page(0);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("Failed opening EDID. " + exc.Message);
            }


        }

        /// <summary>
        /// Refreshes every CEA sub-tab from cea_editor; the timing view starts on the default
        /// descriptor type.
        /// </summary>
        private void displayCEATab()
        {
            this.displayTabHeader();
            this.displayTabVideo();
            this.displayTabAudio();
            this.displayTabSpeaker();
            this.displayTabVendor();
            this.CEATimingDisplay(EDID_Editor.DTD_TYPE.DEFAULT_DTD);

        }
        private void displayTabHeader()
        {           
            // Header fields come from the extension header; the native DTD count feeds tbnative.
            tbCEAversion.Text = cea_editor.GetExtensionHeader().GetRevisionNumber();
            tbCEAChk.Text = cea_editor.GetCheckSum().GetCheckSum();
            this.cbunderscan.Checked = cea_editor.GetExtensionHeader().IsUnderscans();
            this.cbbasicaudio.Checked = cea_editor.GetExtensionHeader().IsBasicAudio();
            this.cbYCbCr444.Checked = cea_editor.GetExtensionHeader().IsYCbCr444();
            this.cbYCbCr422.Checked = cea_editor.GetExtensionHeader().IsYCbCr422();

            tbnative.Value = cea_editor.GetExtensionHeader().GetNumNativeDTD();

            // Each data block button reads Add when the extension has none of that block and
            // Delete when it has one, so the same button serves both actions.
            if (cea_editor.GetNumAudioDataBlocks() == 0)
                btnAudioBlock.Text = "Add";
            else
                btnAudioBlock.Text = "Delete";

            if (cea_editor.GetNumVideoDataBlocks() == 0)
                btnVideoBlock.Text = "Add";
            else
                btnVideoBlock.Text = "Delete";

            if (cea_editor.GetNumSpeakerDataBlocks() == 0)
                btnSpeakersBlock.Text = "Add";
            else
                btnSpeakersBlock.Text = "Delete";

            if (cea_editor.GetNumVendorDataBlocks() == 0)
                btnVendorBlock.Text = "Add";
            else
                btnVendorBlock.Text = "Delete";

            if (cea_editor.GetNumDetailedDataBlocks() == 0)
                btnDTBlock.Text = "Add";
            else
                btnDTBlock.Text = "Delete";
            


            
        }


        
        private void nudVideo_ValueChanged(object sender, EventArgs e)
        {
            this.displayTabVideo();
        }

        private void checkedListVideo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // nudVideo is 1-based and the editor is 0-based, so 1 selects data block 0.
            int fnum = this.checkedListVideo.SelectedIndex;
            int vnum = (int)this.nudVideo.Value - 1;
            // The selected list index is passed as the format number, so the native box follows
            // the format picked.
            if (cea_editor.GetVideoDataBlock(vnum).IsVideoFormatNative(fnum))
                this.cbNative.Checked = true;
            else
                this.cbNative.Checked = false;


             
        }

        private void displayTabVideo()
        {
            // video
            if (cea_editor.GetNumVideoDataBlocks() == 0)
                gbVideoBlock.Visible = false;
            else
                gbVideoBlock.Visible = true;

            int numvideo = cea_editor.GetNumVideoDataBlocks();
            // With no video block the group is hidden and the controls are left unchanged.
            if (numvideo < 1)
                return;
            this.nudVideo.Maximum = numvideo;
            int vnum = (int)this.nudVideo.Value - 1;

            // initializing is true while the list is refilled from the editor and false again at
            // the end.
            this.initializing = true;
            for (int i = 0; i < this.checkedListVideo.Items.Count; i++)
                this.checkedListVideo.SetItemCheckState(i, CheckState.Unchecked);
            this.cbNative.Checked = false;
            
            int numformats = cea_editor.GetVideoDataBlock(vnum).GetNumVideoFormats();
            // Formats are read with a 1-based index; format numbers past the end of the list are
            // not checked.
            for (int finx = 1; finx <= numformats; finx++)
            {
                int fnum = cea_editor.GetVideoDataBlock(vnum).GetVideoFormat(finx);
                if (fnum < this.checkedListVideo.Items.Count)
                    this.checkedListVideo.SetItemCheckState(fnum, CheckState.Checked);
            }
            // A negative native value means no native format; the selection then falls to item 0.
            int native = cea_editor.GetVideoDataBlock(vnum).GetNative();
            if (native >= 0)
                this.checkedListVideo.SelectedIndex = native;
            else 
                this.checkedListVideo.SelectedIndex = 0;
            // Also when the selection did not move and raised no change.
            this.cbNative.Checked = native >= 0;
            this.initializing = false;

        }

        private void lbAudioFormats_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 is raised when the list is cleared or reset, and is ignored so nothing is saved
            // or shown.
            if (this.lbAudioFormats.SelectedIndex == -1)
                return;
            // Stores the fields of the previous format before they are replaced; with -1 there is
            // nothing to store.
            this.SaveAudio(this.last_audio_format);
            this.last_audio_format = this.lbAudioFormats.SelectedIndex;

            // Only the first audio data block is shown and edited here.
            int audio_format = cea_editor.GetAudioDataBlock(0).GetFormat(this.last_audio_format);

            // Every optional field is hidden and reset first, so only those matching the new
            // format code are shown.
            this.lbmaxbr.Text = "Max bit rate";
            this.lbmaxbr.Visible = false;
            this.tbMaxbitrate.Visible = false;
            this.tbMaxbitrate.Text = string.Empty;
            this.cbWMAProfile.Visible = false;
            this.cbExtension.Visible = false;
            this.lpcmLabel.Visible = false;
            this.clbbitDepth.Visible = false;
            if (audio_format == 1) //LPCM
            {
                this.lpcmLabel.Visible = true;
                this.clbbitDepth.Visible = true;                

                byte bitdepth = cea_editor.GetAudioDataBlock(0).GetLPCMBitDepth(this.last_audio_format);
                for (int i = 0; i < 3; i++)
                {
                    // Bit i of the LPCM bit-depth byte sets item i, e.g. 0b101 checks items 0 and
                    // 2.
                    if ((bitdepth & (1 << i)) == (1 << i))
                        clbbitDepth.SetItemCheckState(i, CheckState.Checked);
                    else
                        clbbitDepth.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
            else if (audio_format >= 2 && audio_format <= 8)
            {                
                this.lbmaxbr.Visible = true;
                this.tbMaxbitrate.Visible = true;
                this.tbMaxbitrate.Text = cea_editor.GetAudioDataBlock(0).GetMaxBitRate(this.last_audio_format);
            }
            else if (audio_format >= 9 && audio_format <= 13)
            {
                this.lbmaxbr.Visible = true;
                this.lbmaxbr.Text = "Audio format Code Value";
                this.tbMaxbitrate.Visible = true;
                int AudioFormatCode = cea_editor.GetAudioDataBlock(0).GetAudioFormatCode(this.last_audio_format);
                this.tbMaxbitrate.Text = AudioFormatCode.ToString();                    
            }
            else if (audio_format == 14)
            {
                this.lbmaxbr.Visible = true;
                this.lbmaxbr.Text = "Profile code";
                this.tbMaxbitrate.Visible = false ;
                this.cbWMAProfile.Visible = true;
                int WMAProfile = cea_editor.GetAudioDataBlock(0).GetWMAProfile(this.last_audio_format);
                this.cbWMAProfile.SelectedIndex = WMAProfile;
            }
            else if (audio_format == 15)
            {
                this.lbmaxbr.Visible = true;
                this.lbmaxbr.Text = "Audio format Code Extension";
                this.tbMaxbitrate.Visible = false ;
                this.cbExtension.Visible = true;
                int extType = cea_editor.GetAudioDataBlock(0).GetAudioFormatCode(this.last_audio_format);
                this.cbExtension.SelectedIndex = extType;

            }

            // Channels and sample rates are shown for every format code, including codes outside
            // the cases above.
            this.nudChannels.Value = cea_editor.GetAudioDataBlock(0).GetChannels(this.last_audio_format);

            byte actual_freq = cea_editor.GetAudioDataBlock(0).GetFrequency(this.last_audio_format);

            // Bits 0 to 6 of the frequency byte map to clbfreq items 0 to 6.
            for (int i = 6; i >= 0; i--)
            {
                if((actual_freq & (1 << i)) == (1 << i))
                    this.clbfreq.SetItemChecked(i, true);
                else
                    this.clbfreq.SetItemChecked(i, false);
            }
            
        }

        private void btnDeleteAudioFormat_Click(object sender, EventArgs e)
        {
            int selected_audio_index = this.lbAudioFormats.SelectedIndex; 
            if (selected_audio_index < 0)
                return;

            cea_editor.GetAudioDataBlock(0).RemoveFormat(selected_audio_index);

            this.initAudioFormats();
            // Reset before the new selection so SaveAudio does not write into the index that now
            // holds another format.
            last_audio_format = -1;
            // Selects the format before the deleted one; deleting index 0 gives -1, which leaves
            // nothing selected and nothing shown.
            this.lbAudioFormats.SelectedIndex = selected_audio_index - 1;
        }

        private void audioListBoxFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            int selected_audio_index = this.audioListBoxFormat.SelectedIndex;
            if (selected_audio_index < 0)
                return;

            // The list item index is offset by one to give the format code, e.g. item 0 adds code
            // 1.
            cea_editor.GetAudioDataBlock(0).AddFormat(selected_audio_index+1);

            this.initAudioFormats();
            // Selecting the new last entry saves the previously shown format and shows the added
            // one.
            this.lbAudioFormats.SelectedIndex = this.lbAudioFormats.Items.Count - 1;
        }


        private void displayTabAudio()
        {
            // audio
            if (cea_editor.GetNumAudioDataBlocks() == 0)
                gbaudioblock.Visible = false;
            else
                gbaudioblock.Visible = true;


            // Reset first so the selection changes below never save old fields into the newly
            // shown extension.
            this.last_audio_format = -1;
            int numaudio = cea_editor.GetNumAudioDataBlocks();
            if (numaudio == 0)
                return;

            // Clearing the selection raises the handler with -1, which returns early.
            this.lbAudioFormats.SelectedIndex = -1;
            this.initAudioFormats();

            if (this.lbAudioFormats.Items.Count > 0)
                this.lbAudioFormats.SelectedIndex = 0;
        }

        private void initAudioFormats()
        {
            // The list is rebuilt from audio data block 0 in editor order, so list indices equal
            // format indices.
            lbAudioFormats.Items.Clear();
            for (int i = 0; i < cea_editor.GetAudioDataBlock(0).GetNumAudioFormats(); i++)
            {
                lbAudioFormats.Items.Add(cea_editor.GetAudioDataBlock(0).GetFormatName(i));
            }

        }
        
        private void displayTabSpeaker()
        {
            // speakers
            if (cea_editor.GetNumSpeakerDataBlocks() == 0)
                gbSpeaker.Visible = false;
            else
                gbSpeaker.Visible = true;

            // With no speaker block the controls keep their previous state.
            if (cea_editor.GetNumSpeakerDataBlocks() == 0)
                return;
            
            byte speakers = cea_editor.GetSpeakerDataBlock(0).GetSpeakerData();
            // Bit i of the speaker byte sets item i, covering all eight bits.
            for (int i = 0; i < 8; i++)
            {
                if ((speakers & (1 << i)) == (1 << i))
                    clbSpeaker.SetItemCheckState(i, CheckState.Checked);
                else
                    clbSpeaker.SetItemCheckState(i, CheckState.Unchecked);
            }

        }

        /// <summary>
        /// Analog and bipolar analog sync enable serrations and sync on RGB and lock both polarity
        /// boxes.
        /// </summary>
        private void rbAnalogSyncCEA_CheckedChanged(object sender, EventArgs e)
        {
            this.cbSerrationCEA.Enabled = true;
            this.cbsyncRGBCEA.Enabled = true;
            this.cbHpolarityCEA.Enabled = false;
            this.cbVpolarityCEA.Enabled = false;

        }

        private void rbABipolarSyncCEA_CheckedChanged(object sender, EventArgs e)
        {
            this.cbSerrationCEA.Enabled = true;
            this.cbsyncRGBCEA.Enabled = true;
            this.cbHpolarityCEA.Enabled = false;
            this.cbVpolarityCEA.Enabled = false;
        }

        /// <summary>
        /// Digital sync enables serrations and horizontal polarity and locks sync on RGB and
        /// vertical polarity.
        /// </summary>
        private void rbDigiSyncCEA_CheckedChanged(object sender, EventArgs e)
        {
            this.cbSerrationCEA.Enabled = true;
            this.cbsyncRGBCEA.Enabled = false;
            this.cbHpolarityCEA.Enabled = true;
            this.cbVpolarityCEA.Enabled = false;

        }
        

    }
}
