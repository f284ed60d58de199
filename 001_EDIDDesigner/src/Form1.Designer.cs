#pragma warning disable 1591

using System;
using System.Drawing;
using System.Windows.Forms;

namespace EDID_Designer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem newEDIDToolStripMenuItem;
        private ToolStripMenuItem openEDIDToolStripMenuItem;
        private ToolStripMenuItem openMonitorEDIDToolStripMenuItem;
        private ToolStripMenuItem saveEDIDToolStripMenuItem;
        private ToolStripMenuItem saveEDIDAsToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem exitToolStripMenuItem;
        private ToolStripMenuItem viewToolStripMenuItem;
        private ToolStripMenuItem byteViewerToolStripMenuItem;
        private ToolStripMenuItem readOnlyToolStripMenuItem;
        private ToolStripMenuItem deviceToolStripMenuItem;
        private ToolStripMenuItem selectDeviceToolStripMenuItem;
        private ToolStripMenuItem openPortToolStripMenuItem;
        private ToolStripMenuItem commandToolStripMenuItem;
        private ToolStripMenuItem resetToolStripMenuItem;
        private ToolStripMenuItem securityModeToolStripMenuItem;
        private ToolStripMenuItem withToolStripMenuItem;
        private ToolStripMenuItem withoutToolStripMenuItem;
        private ToolStripMenuItem operationModeToolStripMenuItem;
        private ToolStripMenuItem outputToolStripMenuItem;
        private ToolStripMenuItem defaultToolStripMenuItem;
        private ToolStripMenuItem userToolStripMenuItem;
        private ToolStripMenuItem readEDIDToolStripMenuItem;
        private ToolStripMenuItem outputToolStripMenuItem1;
        private ToolStripMenuItem defaultToolStripMenuItem1;
        private ToolStripMenuItem userToolStripMenuItem1;
        private ToolStripMenuItem inputToolStripMenuItem;
        private ToolStripMenuItem statusToolStripMenuItem;
        private ToolStripMenuItem inStatusToolStripMenuItem;
        private ToolStripMenuItem outStatusToolStripMenuItem;
        private ToolStripMenuItem outColorToolStripMenuItem;
        private ToolStripMenuItem downloadToolStripMenuItem;
        private ToolStripMenuItem userToolStripMenuItem2;
        private ToolStripMenuItem inPortToolStripMenuItem;
        private ToolStripMenuItem CommandtoolStripMenuItemP300;
        private ToolStripMenuItem loadEDIDFromPortToolStripMenuItem;
        private ToolStripMenuItem loadEDIDToOutputPortToolStripMenuItem;
        private ToolStripMenuItem downloadEDIDToPortToolStripMenuItem;
        private ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem MenuAbout;
        private ToolStrip toolStrip1;
        private ToolStripButton tbNew;
        private ToolStripButton tbSave;
        private ToolStripButton tlreadonly;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tlbarPort;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel sbarEdit;
        private GroupBox groupBox1;
        private Label lbDevice;
        private Label lbInputSorce;
        private Button btUSBOpen;
        private GroupBox gbinputsignal;
        private TextBox tbDVI;
        private TextBox tbcolormode;
        private TextBox tbDeepColor;
        private TextBox tbInHDCP;
        private TextBox tbResolution;
        private TextBox tbRefreshRate;
        private TextBox tbPixelClock;
        private Label lbFirmwareVersion;
        private GroupBox gbHDCP;
        private Label lbHDCPmode;
        private NumericUpDown nudEDIDPort;
        private GroupBox gboutsig;
        private TextBox tboutDVI;
        private TextBox tboutDHCP;
        private TextBox tbOutcolormode;
        private TextBox tbOutdeepColor;
        private NumericUpDown nudEDIDOutputPort;
        private TabControl tabCntrl;
        private TabPage tabGeneral;
        private GroupBox groupBox2;
        private Label label1;
        private TextBox tbVendor;
        private Label label2;
        private TextBox tbprId;
        private Label label3;
        private TextBox tbsr;
        private Label label4;
        private TextBox tbWeek;
        private Label lbYear;
        private TextBox tbYear;
        private GroupBox groupBox3;
        private Label label5;
        private TextBox tbVersion;
        private Label label6;
        private TextBox tbRev;
        private Label label7;
        private TextBox tbchk;
        private GroupBox gbextension;
        private Label label8;
        private NumericUpDown tbExtNum;
        private Label lbext_type;
        private NumericUpDown nud_ext;
        private Button btnAddExt;
        private Button btnCreate;
        private Button btdDelBlock;
        private TabPage tabBasic;
        private GroupBox groupBox4;
        private RadioButton rbAnalog;
        private RadioButton RbDigital;
        private GroupBox groupBox5;
        private RadioButton rbsl1;
        private RadioButton rbsl2;
        private RadioButton rbsl3;
        private RadioButton rbsl4;
        private GroupBox groupBox6;
        private CheckBox cbsetup;
        private CheckBox cbSepSync;
        private CheckBox cbcompSync;
        private CheckBox cbgrnSync;
        private CheckBox cbSer;
        private GroupBox groupBox7;
        private Label label9;
        private ListBox lbclr_bits;
        private Label label10;
        private ListBox lbDInt;
        private GroupBox groupBox8;
        private Label lbHr;
        private TextBox tbHr;
        private Label lbVer;
        private TextBox tbVer;
        private Label lbinch;
        private GroupBox groupBox9;
        private Label label11;
        private TextBox tbgamma;
        private CheckBox cbstby;
        private CheckBox cbsusp;
        private CheckBox cbactivlow;
        private GroupBox groupBox10;
        private RadioButton rbMono;
        private RadioButton rbRGBColor;
        private RadioButton rbNonColor;
        private RadioButton rbUndefDisplay;
        private GroupBox groupBox11;
        private CheckBox cbGTF;
        private CheckBox cbsRGB;
        private CheckBox cbpref;
        private TabPage tabColor;
        private GroupBox groupBox12;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox tbredx;
        private TextBox tbredy;
        private Label label15;
        private TextBox tbgrnx;
        private TextBox tbgrny;
        private Label label16;
        private TextBox tbblux;
        private TextBox tbbluy;
        private Label label17;
        private TextBox tbwhx;
        private TextBox tbwhy;
        private TabPage tabTiming;
        private GroupBox groupBox13;
        private CheckBox cbtm1;
        private CheckBox cbtm2;
        private CheckBox cbtm3;
        private CheckBox cbtm4;
        private CheckBox cbtm5;
        private CheckBox cbtm6;
        private CheckBox cbtm7;
        private CheckBox cbtm8;
        private CheckBox cbtm9;
        private CheckBox cbtm10;
        private CheckBox cbtm11;
        private CheckBox cbtm12;
        private CheckBox cbtm13;
        private CheckBox cbtm14;
        private CheckBox cbtm15;
        private CheckBox cbtm16;
        private CheckBox cbtm17;
        private TabPage tabSTDTime;
        private RadioButton rb1_4;
        private RadioButton rb5_8;
        private GroupBox gbt1;
        private CheckBox cbused1;
        private Label label18;
        private TextBox tbHPix1;
        private Label label19;
        private TextBox tbrf1;
        private Label label20;
        private RadioButton rbAR11;
        private RadioButton rbAR12;
        private RadioButton rbAR13;
        private RadioButton rbAR14;
        private GroupBox gbt2;
        private CheckBox cbused2;
        private Label label21;
        private TextBox tbHPix2;
        private Label label22;
        private TextBox tbrf2;
        private Label label23;
        private RadioButton rbAR21;
        private RadioButton rbAR22;
        private RadioButton rbAR23;
        private RadioButton rbAR24;
        private GroupBox gbt3;
        private CheckBox cbused3;
        private Label label24;
        private TextBox tbHPix3;
        private Label label25;
        private TextBox tbrf3;
        private Label label26;
        private RadioButton rbAR31;
        private RadioButton rbAR32;
        private RadioButton rbAR33;
        private RadioButton rbAR34;
        private GroupBox gbt4;
        private CheckBox cbused4;
        private Label label27;
        private TextBox tbHPix4;
        private Label label28;
        private TextBox tbrf4;
        private Label label29;
        private RadioButton rbAR41;
        private RadioButton rbAR42;
        private RadioButton rbAR43;
        private RadioButton rbAR44;
        private GroupBox gbt5;
        private CheckBox cbused05;
        private Label label30;
        private TextBox tbHPix05;
        private Label label31;
        private TextBox tbref05;
        private Label label32;
        private RadioButton rbAR51;
        private RadioButton rbAR52;
        private RadioButton rbAR53;
        private RadioButton rbAR54;
        private GroupBox gbt6;
        private CheckBox cbused06;
        private Label label33;
        private TextBox tbHPix06;
        private Label label34;
        private TextBox tbref06;
        private Label label35;
        private RadioButton rbAR61;
        private RadioButton rbAR62;
        private RadioButton rbAR63;
        private RadioButton rbAR64;
        private GroupBox gbt7;
        private CheckBox cbused07;
        private Label label36;
        private TextBox tbHPix07;
        private Label label37;
        private TextBox tbref07;
        private Label label38;
        private RadioButton rbAR71;
        private RadioButton rbAR72;
        private RadioButton rbAR73;
        private RadioButton rbAR74;
        private GroupBox gbt8;
        private CheckBox cbused08;
        private Label label39;
        private TextBox tbHPix08;
        private Label label40;
        private TextBox tbref08;
        private Label label41;
        private RadioButton rbAR81;
        private RadioButton rbAR82;
        private RadioButton rbAR83;
        private RadioButton rbAR84;
        private TabPage TabDetailTm;
        private GroupBox gbdescr;
        private RadioButton rbBlk1;
        private RadioButton rbBlk2;
        private RadioButton rbBlk3;
        private RadioButton rbBlk4;
        private GroupBox gbBlockType;
        private RadioButton rbtiming;
        private RadioButton rbDisplay;
        private GroupBox gbDataType;
        private RadioButton rbUnused;
        private RadioButton rbMfgD;
        private RadioButton rbMN;
        private RadioButton rbSernum;
        private RadioButton rbAscii;
        private RadioButton rbETime;
        private RadioButton rbDCM;
        private RadioButton rbCVT3;
        private RadioButton rbMRL;
        private RadioButton rbCPD;
        private RadioButton rbSTmg;
        private GroupBox gbBlock;
        private GroupBox gbTiming;
        private Label label42;
        private TextBox tbpixclk;
        private Label label43;
        private TextBox tbHactPix;
        private Label label44;
        private TextBox tbblnk;
        private Label label45;
        private TextBox tbHPorch;
        private Label label46;
        private TextBox tbHSync;
        private Label label47;
        private TextBox tbHImage;
        private Label label48;
        private TextBox tbHBorder;
        private Label label49;
        private TextBox tbVActiveLines;
        private Label label50;
        private TextBox tbVBlank;
        private Label label51;
        private TextBox tbVPorch;
        private Label label52;
        private TextBox tbVSync;
        private Label label53;
        private TextBox tbVImage;
        private Label label54;
        private TextBox tbVBorder;
        private Label lbrefreshHz;
        private CheckBox cbInterlace;
        private GroupBox gbSync;
        private RadioButton rbAnalogSync;
        private RadioButton rbABipolarSync;
        private RadioButton rbDigiSync;
        private RadioButton rbDigiSepa;
        private CheckBox cbSerration;
        private CheckBox cbsyncRGB;
        private CheckBox cbHpolarity;
        private CheckBox cbVpolarity;
        private GroupBox gbsterio;
        private RadioButton rbNone;
        private RadioButton rbFSr;
        private RadioButton rbFSl;
        private RadioButton rb2WR;
        private RadioButton rb2Wl;
        private RadioButton rb4W;
        private RadioButton rbSbS;
        private GroupBox gbstring;
        private Label label55;
        private TextBox tbstring;
        private GroupBox gbDRangLimit;
        private Label label56;
        private TextBox tbMinV;
        private Label label57;
        private TextBox tbMaxV;
        private Label label58;
        private TextBox tbMinH;
        private Label label59;
        private TextBox tbMaxH;
        private Label label60;
        private TextBox tbMaxPxlClk;
        private RadioButton rbdefGTF;
        private RadioButton rbSGTF;
        private RadioButton rbCVT;
        private GroupBox gbGTF;
        private Label label61;
        private TextBox tbstrtFrq;
        private Label label62;
        private TextBox tbCx2;
        private Label label63;
        private TextBox tbM;
        private Label label64;
        private TextBox tbK;
        private Label label65;
        private TextBox tbJx2;
        private GroupBox gbCVTsupport;
        private Label label66;
        private TextBox tbCVTVer;
        private Label label67;
        private TextBox tbClkPrecision;
        private Label label68;
        private TextBox tbMaxPixLine;
        private Label label69;
        private TextBox tbVRefresh;
        private Label label70;
        private Label label71;
        private CheckBox cbSupAR34;
        private RadioButton rbPreAR43;
        private CheckBox cbSupAR169;
        private RadioButton rbPreAR169;
        private CheckBox cbSupAR1610;
        private RadioButton rbPreAR1610;
        private CheckBox cbSupAR54;
        private RadioButton rbPreAR54;
        private CheckBox cbSupAR159;
        private RadioButton rbPreAR159;
        private CheckBox cbStdBlnk;
        private CheckBox cbRdcdBlnk;
        private CheckBox cbHShrink;
        private CheckBox cbVShrink;
        private CheckBox cbHStretch;
        private CheckBox cbVStretch;
        private GroupBox gbColorPoint;
        private Label label72;
        private Label label73;
        private Label label74;
        private Label label75;
        private CheckBox cbUsedPD1;
        private TextBox tbPD1Index;
        private TextBox tbPD1Wx;
        private TextBox tbPD1Wy;
        private TextBox tbPD1Gamma;
        private CheckBox cbUsedPD2;
        private TextBox tbPD2Index;
        private TextBox tbPD2Wx;
        private TextBox tbPD2Wy;
        private TextBox tbPD2Gamma;
        private GroupBox gbDCMata;
        private Label label76;
        private Label label77;
        private Label label78;
        private TextBox tbred3;
        private TextBox tbred2;
        private Label label79;
        private TextBox tbgreen3;
        private TextBox tbgreen2;
        private Label label80;
        private TextBox tbblue3;
        private TextBox tbblue2;
        private GroupBox gbTimIII;
        private RadioButton rbpart1ETIII;
        private RadioButton rbpart2ETIII;
        private GroupBox gbpart1;
        private CheckBox cb07;
        private CheckBox cb06;
        private CheckBox cb05;
        private CheckBox cb04;
        private CheckBox cb03;
        private CheckBox cb02;
        private CheckBox cb01;
        private CheckBox cb00;
        private CheckBox cb17;
        private CheckBox cb16;
        private CheckBox cb15;
        private CheckBox cb14;
        private CheckBox cb13;
        private CheckBox cb12;
        private CheckBox cb11;
        private CheckBox cb10;
        private CheckBox cb27;
        private CheckBox cb26;
        private CheckBox cb25;
        private CheckBox cb24;
        private CheckBox cb23;
        private CheckBox cb22;
        private CheckBox cb21;
        private CheckBox cb20;
        private GroupBox gbpart2;
        private CheckBox cb37;
        private CheckBox cb36;
        private CheckBox cb35;
        private CheckBox cb34;
        private CheckBox cb33;
        private CheckBox cb32;
        private CheckBox cb31;
        private CheckBox cb30;
        private CheckBox cb47;
        private CheckBox cb46;
        private CheckBox cb45;
        private CheckBox cb44;
        private CheckBox cb43;
        private CheckBox cb42;
        private CheckBox cb41;
        private CheckBox cb40;
        private CheckBox cb57;
        private CheckBox cb56;
        private CheckBox cb55;
        private CheckBox cb54;
        private GroupBox gbCVT3byte;
        private GroupBox groupBox14;
        private RadioButton rbFirstPrio;
        private RadioButton rbSecPrio;
        private RadioButton rbThirdPrio;
        private RadioButton rbForthPrio;
        private CheckBox cbCVT3define;
        private Label label81;
        private TextBox tbALF;
        private GroupBox groupBox15;
        private RadioButton rbCVT3H43;
        private RadioButton rbCVT3H169;
        private RadioButton rbCVT3H1610;
        private RadioButton rbCVT3H159;
        private GroupBox groupBox16;
        private RadioButton rbCVT3VR50;
        private RadioButton rbCVT3VR60;
        private RadioButton rbCVT3VR75;
        private RadioButton rbCVT3VR85;
        private GroupBox groupBox17;
        private CheckBox cbCVT350Std;
        private CheckBox cbCVT360Std;
        private CheckBox cbCVT375Std;
        private CheckBox cbCVT385Std;
        private CheckBox cbCVT360Rdc;
        private GroupBox gbStdTiming;
        private RadioButton rbstd123;
        private RadioButton rbstd456;
        private GroupBox gbtm_07;
        private CheckBox cbused9;
        private Label label82;
        private TextBox tbHpix7;
        private Label label83;
        private TextBox tbref7;
        private Label label84;
        private RadioButton rb1610_07;
        private RadioButton rb43_07;
        private RadioButton rb54_07;
        private RadioButton rb169_07;
        private GroupBox gbtm_08;
        private CheckBox cbused10;
        private Label label85;
        private TextBox tbHpix8;
        private Label label86;
        private TextBox tbref8;
        private Label label87;
        private RadioButton rb1610_08;
        private RadioButton rb43_08;
        private RadioButton rb54_08;
        private RadioButton rb169_08;
        private GroupBox gbtm_09;
        private CheckBox cbused11;
        private Label label88;
        private TextBox tbHpix9;
        private Label label89;
        private TextBox tbref9;
        private Label label90;
        private RadioButton rb1610_09;
        private RadioButton rb43_09;
        private RadioButton rb54_09;
        private RadioButton rb169_09;
        private GroupBox gbtm_10;
        private CheckBox cbused12;
        private Label label91;
        private TextBox tbHpix10;
        private Label label92;
        private TextBox tbref10;
        private Label label93;
        private RadioButton rb1610_10;
        private RadioButton rb43_10;
        private RadioButton rb54_10;
        private RadioButton rb169_10;
        private GroupBox gbtm_11;
        private CheckBox cbused13;
        private Label label94;
        private TextBox tbHpix11;
        private Label label95;
        private TextBox tbref11;
        private Label label96;
        private RadioButton rb1610_11;
        private RadioButton rb43_11;
        private RadioButton rb54_11;
        private RadioButton rb169_11;
        private GroupBox gbtm_12;
        private CheckBox cbused14;
        private Label label97;
        private TextBox tbHpix12;
        private Label label98;
        private TextBox tbref12;
        private Label label99;
        private RadioButton rb1610_12;
        private RadioButton rb43_12;
        private RadioButton rb54_12;
        private RadioButton rb169_12;
        private TabPage tabCEAext;
        private TabControl tabCEAGroup;
        private TabPage tabPage1;
        private GroupBox groupBox18;
        private Label label100;
        private TextBox tbCEAversion;
        private Label label101;
        private TextBox tbCEAChk;
        private CheckBox cbunderscan;
        private CheckBox cbbasicaudio;
        private CheckBox cbYCbCr444;
        private CheckBox cbYCbCr422;
        private Label label102;
        private NumericUpDown tbnative;
        private GroupBox groupBox19;
        private Label label103;
        private Button btnVideoBlock;
        private Label label104;
        private Button btnAudioBlock;
        private Label label105;
        private Button btnSpeakersBlock;
        private Label label106;
        private Button btnVendorBlock;
        private Label label107;
        private Button btnDTBlock;
        private TabPage tabPage2;
        private GroupBox gbVideoBlock;
        private Label label108;
        private NumericUpDown nudVideo;
        private CheckedListBox checkedListVideo;
        private CheckBox cbNative;
        private TabPage tabPage3;
        private GroupBox gbaudioblock;
        private Label label109;
        private ListBox lbAudioFormats;
        private Button btnDeleteAudioFormat;
        private Label label110;
        private ListBox audioListBoxFormat;
        private Label label111;
        private NumericUpDown nudChannels;
        private Label label112;
        private CheckedListBox clbfreq;
        private Label lpcmLabel;
        private CheckedListBox clbbitDepth;
        private Label lbmaxbr;
        private TextBox tbMaxbitrate;
        private ComboBox cbWMAProfile;
        private ComboBox cbExtension;
        private TabPage tabPage4;
        private GroupBox gbSpeaker;
        private CheckedListBox clbSpeaker;
        private TabPage tabPage5;
        private GroupBox gbVendor;
        private Label label113;
        private TextBox tbIEEE;
        private Label label114;
        private TextBox tbPhisical;
        private Label label115;
        private TextBox tbTDMSclock;
        private CheckBox cbHDMI;
        private CheckBox cb3DSupported;
        private CheckBox cbMulti3D;
        private Label label116;
        private CheckedListBox clbSupports;
        private Label label117;
        private CheckedListBox clb3D;
        private TabPage tabPage6;
        private Button btnAddCEADT;
        private GroupBox gbdetailedblock;
        private Label label118;
        private NumericUpDown nudDetailedTimingBlock;
        private GroupBox groupBox20;
        private Label label119;
        private TextBox tbpixclkCEA;
        private Label label120;
        private TextBox tbHactPixCEA;
        private Label label121;
        private TextBox tbblnkCEA;
        private Label label122;
        private TextBox tbHPorchCEA;
        private Label label123;
        private TextBox tbHSyncCEA;
        private Label label124;
        private TextBox tbHImageCEA;
        private Label label125;
        private TextBox tbHBorderCEA;
        private Label label126;
        private TextBox tbVActiveLinesCEA;
        private Label label127;
        private TextBox tbVBlankCEA;
        private Label label128;
        private TextBox tbVPorchCEA;
        private Label label129;
        private TextBox tbVSyncCEA;
        private Label label130;
        private TextBox tbVImageCEA;
        private Label label131;
        private TextBox tbVBorderCEA;
        private Label lbrefreshHzCEA;
        private CheckBox cbInterlaceCEA;
        private GroupBox groupBox21;
        private RadioButton rbAnalogSyncCEA;
        private RadioButton rbABipolarSyncCEA;
        private RadioButton rbDigiSyncCEA;
        private RadioButton rbDigiSepaCEA;
        private CheckBox cbSerrationCEA;
        private CheckBox cbsyncRGBCEA;
        private CheckBox cbHpolarityCEA;
        private CheckBox cbVpolarityCEA;
        private GroupBox groupBox22;
        private RadioButton rbNoneCEA;
        private RadioButton rbFSrCEA;
        private RadioButton rbFSlCEA;
        private RadioButton rb2WRCEA;
        private RadioButton rb2WlCEA;
        private RadioButton rb4WCEA;
        private RadioButton rbSbSCEA;
        private ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private SaveFileDialog saveFileDialog1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            usb.UnregisterHandle();
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.newEDIDToolStripMenuItem = new ToolStripMenuItem();
            this.openEDIDToolStripMenuItem = new ToolStripMenuItem();
            this.openMonitorEDIDToolStripMenuItem = new ToolStripMenuItem();
            this.saveEDIDToolStripMenuItem = new ToolStripMenuItem();
            this.saveEDIDAsToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.exitToolStripMenuItem = new ToolStripMenuItem();
            this.viewToolStripMenuItem = new ToolStripMenuItem();
            this.byteViewerToolStripMenuItem = new ToolStripMenuItem();
            this.readOnlyToolStripMenuItem = new ToolStripMenuItem();
            this.deviceToolStripMenuItem = new ToolStripMenuItem();
            this.selectDeviceToolStripMenuItem = new ToolStripMenuItem();
            this.openPortToolStripMenuItem = new ToolStripMenuItem();
            this.commandToolStripMenuItem = new ToolStripMenuItem();
            this.resetToolStripMenuItem = new ToolStripMenuItem();
            this.securityModeToolStripMenuItem = new ToolStripMenuItem();
            this.withToolStripMenuItem = new ToolStripMenuItem();
            this.withoutToolStripMenuItem = new ToolStripMenuItem();
            this.operationModeToolStripMenuItem = new ToolStripMenuItem();
            this.outputToolStripMenuItem = new ToolStripMenuItem();
            this.defaultToolStripMenuItem = new ToolStripMenuItem();
            this.userToolStripMenuItem = new ToolStripMenuItem();
            this.readEDIDToolStripMenuItem = new ToolStripMenuItem();
            this.outputToolStripMenuItem1 = new ToolStripMenuItem();
            this.defaultToolStripMenuItem1 = new ToolStripMenuItem();
            this.userToolStripMenuItem1 = new ToolStripMenuItem();
            this.inputToolStripMenuItem = new ToolStripMenuItem();
            this.statusToolStripMenuItem = new ToolStripMenuItem();
            this.inStatusToolStripMenuItem = new ToolStripMenuItem();
            this.outStatusToolStripMenuItem = new ToolStripMenuItem();
            this.outColorToolStripMenuItem = new ToolStripMenuItem();
            this.downloadToolStripMenuItem = new ToolStripMenuItem();
            this.userToolStripMenuItem2 = new ToolStripMenuItem();
            this.inPortToolStripMenuItem = new ToolStripMenuItem();
            this.CommandtoolStripMenuItemP300 = new ToolStripMenuItem();
            this.loadEDIDFromPortToolStripMenuItem = new ToolStripMenuItem();
            this.loadEDIDToOutputPortToolStripMenuItem = new ToolStripMenuItem();
            this.downloadEDIDToPortToolStripMenuItem = new ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new ToolStripMenuItem();
            this.helpToolStripMenuItem = new ToolStripMenuItem();
            this.MenuAbout = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.tbNew = new ToolStripButton();
            this.tbSave = new ToolStripButton();
            this.tlreadonly = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tlbarPort = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.sbarEdit = new ToolStripStatusLabel();
            this.groupBox1 = new GroupBox();
            this.lbDevice = new Label();
            this.lbInputSorce = new Label();
            this.btUSBOpen = new Button();
            this.gbinputsignal = new GroupBox();
            this.tbDVI = new TextBox();
            this.tbcolormode = new TextBox();
            this.tbDeepColor = new TextBox();
            this.tbInHDCP = new TextBox();
            this.tbResolution = new TextBox();
            this.tbRefreshRate = new TextBox();
            this.tbPixelClock = new TextBox();
            this.lbFirmwareVersion = new Label();
            this.gbHDCP = new GroupBox();
            this.lbHDCPmode = new Label();
            this.nudEDIDPort = new NumericUpDown();
            this.gboutsig = new GroupBox();
            this.tboutDVI = new TextBox();
            this.tboutDHCP = new TextBox();
            this.tbOutcolormode = new TextBox();
            this.tbOutdeepColor = new TextBox();
            this.nudEDIDOutputPort = new NumericUpDown();
            this.tabCntrl = new TabControl();
            this.tabGeneral = new TabPage();
            this.groupBox2 = new GroupBox();
            this.label1 = new Label();
            this.tbVendor = new TextBox();
            this.label2 = new Label();
            this.tbprId = new TextBox();
            this.label3 = new Label();
            this.tbsr = new TextBox();
            this.label4 = new Label();
            this.tbWeek = new TextBox();
            this.lbYear = new Label();
            this.tbYear = new TextBox();
            this.groupBox3 = new GroupBox();
            this.label5 = new Label();
            this.tbVersion = new TextBox();
            this.label6 = new Label();
            this.tbRev = new TextBox();
            this.label7 = new Label();
            this.tbchk = new TextBox();
            this.gbextension = new GroupBox();
            this.label8 = new Label();
            this.tbExtNum = new NumericUpDown();
            this.lbext_type = new Label();
            this.nud_ext = new NumericUpDown();
            this.btnAddExt = new Button();
            this.btnCreate = new Button();
            this.btdDelBlock = new Button();
            this.tabBasic = new TabPage();
            this.groupBox4 = new GroupBox();
            this.rbAnalog = new RadioButton();
            this.RbDigital = new RadioButton();
            this.groupBox5 = new GroupBox();
            this.rbsl1 = new RadioButton();
            this.rbsl2 = new RadioButton();
            this.rbsl3 = new RadioButton();
            this.rbsl4 = new RadioButton();
            this.groupBox6 = new GroupBox();
            this.cbsetup = new CheckBox();
            this.cbSepSync = new CheckBox();
            this.cbcompSync = new CheckBox();
            this.cbgrnSync = new CheckBox();
            this.cbSer = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.label9 = new Label();
            this.lbclr_bits = new ListBox();
            this.label10 = new Label();
            this.lbDInt = new ListBox();
            this.groupBox8 = new GroupBox();
            this.lbHr = new Label();
            this.tbHr = new TextBox();
            this.lbVer = new Label();
            this.tbVer = new TextBox();
            this.lbinch = new Label();
            this.groupBox9 = new GroupBox();
            this.label11 = new Label();
            this.tbgamma = new TextBox();
            this.cbstby = new CheckBox();
            this.cbsusp = new CheckBox();
            this.cbactivlow = new CheckBox();
            this.groupBox10 = new GroupBox();
            this.rbMono = new RadioButton();
            this.rbRGBColor = new RadioButton();
            this.rbNonColor = new RadioButton();
            this.rbUndefDisplay = new RadioButton();
            this.groupBox11 = new GroupBox();
            this.cbGTF = new CheckBox();
            this.cbsRGB = new CheckBox();
            this.cbpref = new CheckBox();
            this.tabColor = new TabPage();
            this.groupBox12 = new GroupBox();
            this.label12 = new Label();
            this.label13 = new Label();
            this.label14 = new Label();
            this.tbredx = new TextBox();
            this.tbredy = new TextBox();
            this.label15 = new Label();
            this.tbgrnx = new TextBox();
            this.tbgrny = new TextBox();
            this.label16 = new Label();
            this.tbblux = new TextBox();
            this.tbbluy = new TextBox();
            this.label17 = new Label();
            this.tbwhx = new TextBox();
            this.tbwhy = new TextBox();
            this.tabTiming = new TabPage();
            this.groupBox13 = new GroupBox();
            this.cbtm1 = new CheckBox();
            this.cbtm2 = new CheckBox();
            this.cbtm3 = new CheckBox();
            this.cbtm4 = new CheckBox();
            this.cbtm5 = new CheckBox();
            this.cbtm6 = new CheckBox();
            this.cbtm7 = new CheckBox();
            this.cbtm8 = new CheckBox();
            this.cbtm9 = new CheckBox();
            this.cbtm10 = new CheckBox();
            this.cbtm11 = new CheckBox();
            this.cbtm12 = new CheckBox();
            this.cbtm13 = new CheckBox();
            this.cbtm14 = new CheckBox();
            this.cbtm15 = new CheckBox();
            this.cbtm16 = new CheckBox();
            this.cbtm17 = new CheckBox();
            this.tabSTDTime = new TabPage();
            this.rb1_4 = new RadioButton();
            this.rb5_8 = new RadioButton();
            this.gbt1 = new GroupBox();
            this.cbused1 = new CheckBox();
            this.label18 = new Label();
            this.tbHPix1 = new TextBox();
            this.label19 = new Label();
            this.tbrf1 = new TextBox();
            this.label20 = new Label();
            this.rbAR11 = new RadioButton();
            this.rbAR12 = new RadioButton();
            this.rbAR13 = new RadioButton();
            this.rbAR14 = new RadioButton();
            this.gbt2 = new GroupBox();
            this.cbused2 = new CheckBox();
            this.label21 = new Label();
            this.tbHPix2 = new TextBox();
            this.label22 = new Label();
            this.tbrf2 = new TextBox();
            this.label23 = new Label();
            this.rbAR21 = new RadioButton();
            this.rbAR22 = new RadioButton();
            this.rbAR23 = new RadioButton();
            this.rbAR24 = new RadioButton();
            this.gbt3 = new GroupBox();
            this.cbused3 = new CheckBox();
            this.label24 = new Label();
            this.tbHPix3 = new TextBox();
            this.label25 = new Label();
            this.tbrf3 = new TextBox();
            this.label26 = new Label();
            this.rbAR31 = new RadioButton();
            this.rbAR32 = new RadioButton();
            this.rbAR33 = new RadioButton();
            this.rbAR34 = new RadioButton();
            this.gbt4 = new GroupBox();
            this.cbused4 = new CheckBox();
            this.label27 = new Label();
            this.tbHPix4 = new TextBox();
            this.label28 = new Label();
            this.tbrf4 = new TextBox();
            this.label29 = new Label();
            this.rbAR41 = new RadioButton();
            this.rbAR42 = new RadioButton();
            this.rbAR43 = new RadioButton();
            this.rbAR44 = new RadioButton();
            this.gbt5 = new GroupBox();
            this.cbused05 = new CheckBox();
            this.label30 = new Label();
            this.tbHPix05 = new TextBox();
            this.label31 = new Label();
            this.tbref05 = new TextBox();
            this.label32 = new Label();
            this.rbAR51 = new RadioButton();
            this.rbAR52 = new RadioButton();
            this.rbAR53 = new RadioButton();
            this.rbAR54 = new RadioButton();
            this.gbt6 = new GroupBox();
            this.cbused06 = new CheckBox();
            this.label33 = new Label();
            this.tbHPix06 = new TextBox();
            this.label34 = new Label();
            this.tbref06 = new TextBox();
            this.label35 = new Label();
            this.rbAR61 = new RadioButton();
            this.rbAR62 = new RadioButton();
            this.rbAR63 = new RadioButton();
            this.rbAR64 = new RadioButton();
            this.gbt7 = new GroupBox();
            this.cbused07 = new CheckBox();
            this.label36 = new Label();
            this.tbHPix07 = new TextBox();
            this.label37 = new Label();
            this.tbref07 = new TextBox();
            this.label38 = new Label();
            this.rbAR71 = new RadioButton();
            this.rbAR72 = new RadioButton();
            this.rbAR73 = new RadioButton();
            this.rbAR74 = new RadioButton();
            this.gbt8 = new GroupBox();
            this.cbused08 = new CheckBox();
            this.label39 = new Label();
            this.tbHPix08 = new TextBox();
            this.label40 = new Label();
            this.tbref08 = new TextBox();
            this.label41 = new Label();
            this.rbAR81 = new RadioButton();
            this.rbAR82 = new RadioButton();
            this.rbAR83 = new RadioButton();
            this.rbAR84 = new RadioButton();
            this.TabDetailTm = new TabPage();
            this.gbdescr = new GroupBox();
            this.rbBlk1 = new RadioButton();
            this.rbBlk2 = new RadioButton();
            this.rbBlk3 = new RadioButton();
            this.rbBlk4 = new RadioButton();
            this.gbBlockType = new GroupBox();
            this.rbtiming = new RadioButton();
            this.rbDisplay = new RadioButton();
            this.gbDataType = new GroupBox();
            this.rbUnused = new RadioButton();
            this.rbMfgD = new RadioButton();
            this.rbMN = new RadioButton();
            this.rbSernum = new RadioButton();
            this.rbAscii = new RadioButton();
            this.rbETime = new RadioButton();
            this.rbDCM = new RadioButton();
            this.rbCVT3 = new RadioButton();
            this.rbMRL = new RadioButton();
            this.rbCPD = new RadioButton();
            this.rbSTmg = new RadioButton();
            this.gbBlock = new GroupBox();
            this.gbTiming = new GroupBox();
            this.label42 = new Label();
            this.tbpixclk = new TextBox();
            this.label43 = new Label();
            this.tbHactPix = new TextBox();
            this.label44 = new Label();
            this.tbblnk = new TextBox();
            this.label45 = new Label();
            this.tbHPorch = new TextBox();
            this.label46 = new Label();
            this.tbHSync = new TextBox();
            this.label47 = new Label();
            this.tbHImage = new TextBox();
            this.label48 = new Label();
            this.tbHBorder = new TextBox();
            this.label49 = new Label();
            this.tbVActiveLines = new TextBox();
            this.label50 = new Label();
            this.tbVBlank = new TextBox();
            this.label51 = new Label();
            this.tbVPorch = new TextBox();
            this.label52 = new Label();
            this.tbVSync = new TextBox();
            this.label53 = new Label();
            this.tbVImage = new TextBox();
            this.label54 = new Label();
            this.tbVBorder = new TextBox();
            this.lbrefreshHz = new Label();
            this.cbInterlace = new CheckBox();
            this.gbSync = new GroupBox();
            this.rbAnalogSync = new RadioButton();
            this.rbABipolarSync = new RadioButton();
            this.rbDigiSync = new RadioButton();
            this.rbDigiSepa = new RadioButton();
            this.cbSerration = new CheckBox();
            this.cbsyncRGB = new CheckBox();
            this.cbHpolarity = new CheckBox();
            this.cbVpolarity = new CheckBox();
            this.gbsterio = new GroupBox();
            this.rbNone = new RadioButton();
            this.rbFSr = new RadioButton();
            this.rbFSl = new RadioButton();
            this.rb2WR = new RadioButton();
            this.rb2Wl = new RadioButton();
            this.rb4W = new RadioButton();
            this.rbSbS = new RadioButton();
            this.gbstring = new GroupBox();
            this.label55 = new Label();
            this.tbstring = new TextBox();
            this.gbDRangLimit = new GroupBox();
            this.label56 = new Label();
            this.tbMinV = new TextBox();
            this.label57 = new Label();
            this.tbMaxV = new TextBox();
            this.label58 = new Label();
            this.tbMinH = new TextBox();
            this.label59 = new Label();
            this.tbMaxH = new TextBox();
            this.label60 = new Label();
            this.tbMaxPxlClk = new TextBox();
            this.rbdefGTF = new RadioButton();
            this.rbSGTF = new RadioButton();
            this.rbCVT = new RadioButton();
            this.gbGTF = new GroupBox();
            this.label61 = new Label();
            this.tbstrtFrq = new TextBox();
            this.label62 = new Label();
            this.tbCx2 = new TextBox();
            this.label63 = new Label();
            this.tbM = new TextBox();
            this.label64 = new Label();
            this.tbK = new TextBox();
            this.label65 = new Label();
            this.tbJx2 = new TextBox();
            this.gbCVTsupport = new GroupBox();
            this.label66 = new Label();
            this.tbCVTVer = new TextBox();
            this.label67 = new Label();
            this.tbClkPrecision = new TextBox();
            this.label68 = new Label();
            this.tbMaxPixLine = new TextBox();
            this.label69 = new Label();
            this.tbVRefresh = new TextBox();
            this.label70 = new Label();
            this.label71 = new Label();
            this.cbSupAR34 = new CheckBox();
            this.rbPreAR43 = new RadioButton();
            this.cbSupAR169 = new CheckBox();
            this.rbPreAR169 = new RadioButton();
            this.cbSupAR1610 = new CheckBox();
            this.rbPreAR1610 = new RadioButton();
            this.cbSupAR54 = new CheckBox();
            this.rbPreAR54 = new RadioButton();
            this.cbSupAR159 = new CheckBox();
            this.rbPreAR159 = new RadioButton();
            this.cbStdBlnk = new CheckBox();
            this.cbRdcdBlnk = new CheckBox();
            this.cbHShrink = new CheckBox();
            this.cbVShrink = new CheckBox();
            this.cbHStretch = new CheckBox();
            this.cbVStretch = new CheckBox();
            this.gbColorPoint = new GroupBox();
            this.label72 = new Label();
            this.label73 = new Label();
            this.label74 = new Label();
            this.label75 = new Label();
            this.cbUsedPD1 = new CheckBox();
            this.tbPD1Index = new TextBox();
            this.tbPD1Wx = new TextBox();
            this.tbPD1Wy = new TextBox();
            this.tbPD1Gamma = new TextBox();
            this.cbUsedPD2 = new CheckBox();
            this.tbPD2Index = new TextBox();
            this.tbPD2Wx = new TextBox();
            this.tbPD2Wy = new TextBox();
            this.tbPD2Gamma = new TextBox();
            this.gbDCMata = new GroupBox();
            this.label76 = new Label();
            this.label77 = new Label();
            this.label78 = new Label();
            this.tbred3 = new TextBox();
            this.tbred2 = new TextBox();
            this.label79 = new Label();
            this.tbgreen3 = new TextBox();
            this.tbgreen2 = new TextBox();
            this.label80 = new Label();
            this.tbblue3 = new TextBox();
            this.tbblue2 = new TextBox();
            this.gbTimIII = new GroupBox();
            this.rbpart1ETIII = new RadioButton();
            this.rbpart2ETIII = new RadioButton();
            this.gbpart1 = new GroupBox();
            this.cb07 = new CheckBox();
            this.cb06 = new CheckBox();
            this.cb05 = new CheckBox();
            this.cb04 = new CheckBox();
            this.cb03 = new CheckBox();
            this.cb02 = new CheckBox();
            this.cb01 = new CheckBox();
            this.cb00 = new CheckBox();
            this.cb17 = new CheckBox();
            this.cb16 = new CheckBox();
            this.cb15 = new CheckBox();
            this.cb14 = new CheckBox();
            this.cb13 = new CheckBox();
            this.cb12 = new CheckBox();
            this.cb11 = new CheckBox();
            this.cb10 = new CheckBox();
            this.cb27 = new CheckBox();
            this.cb26 = new CheckBox();
            this.cb25 = new CheckBox();
            this.cb24 = new CheckBox();
            this.cb23 = new CheckBox();
            this.cb22 = new CheckBox();
            this.cb21 = new CheckBox();
            this.cb20 = new CheckBox();
            this.gbpart2 = new GroupBox();
            this.cb37 = new CheckBox();
            this.cb36 = new CheckBox();
            this.cb35 = new CheckBox();
            this.cb34 = new CheckBox();
            this.cb33 = new CheckBox();
            this.cb32 = new CheckBox();
            this.cb31 = new CheckBox();
            this.cb30 = new CheckBox();
            this.cb47 = new CheckBox();
            this.cb46 = new CheckBox();
            this.cb45 = new CheckBox();
            this.cb44 = new CheckBox();
            this.cb43 = new CheckBox();
            this.cb42 = new CheckBox();
            this.cb41 = new CheckBox();
            this.cb40 = new CheckBox();
            this.cb57 = new CheckBox();
            this.cb56 = new CheckBox();
            this.cb55 = new CheckBox();
            this.cb54 = new CheckBox();
            this.gbCVT3byte = new GroupBox();
            this.groupBox14 = new GroupBox();
            this.rbFirstPrio = new RadioButton();
            this.rbSecPrio = new RadioButton();
            this.rbThirdPrio = new RadioButton();
            this.rbForthPrio = new RadioButton();
            this.cbCVT3define = new CheckBox();
            this.label81 = new Label();
            this.tbALF = new TextBox();
            this.groupBox15 = new GroupBox();
            this.rbCVT3H43 = new RadioButton();
            this.rbCVT3H169 = new RadioButton();
            this.rbCVT3H1610 = new RadioButton();
            this.rbCVT3H159 = new RadioButton();
            this.groupBox16 = new GroupBox();
            this.rbCVT3VR50 = new RadioButton();
            this.rbCVT3VR60 = new RadioButton();
            this.rbCVT3VR75 = new RadioButton();
            this.rbCVT3VR85 = new RadioButton();
            this.groupBox17 = new GroupBox();
            this.cbCVT350Std = new CheckBox();
            this.cbCVT360Std = new CheckBox();
            this.cbCVT375Std = new CheckBox();
            this.cbCVT385Std = new CheckBox();
            this.cbCVT360Rdc = new CheckBox();
            this.gbStdTiming = new GroupBox();
            this.rbstd123 = new RadioButton();
            this.rbstd456 = new RadioButton();
            this.gbtm_07 = new GroupBox();
            this.cbused9 = new CheckBox();
            this.label82 = new Label();
            this.tbHpix7 = new TextBox();
            this.label83 = new Label();
            this.tbref7 = new TextBox();
            this.label84 = new Label();
            this.rb1610_07 = new RadioButton();
            this.rb43_07 = new RadioButton();
            this.rb54_07 = new RadioButton();
            this.rb169_07 = new RadioButton();
            this.gbtm_08 = new GroupBox();
            this.cbused10 = new CheckBox();
            this.label85 = new Label();
            this.tbHpix8 = new TextBox();
            this.label86 = new Label();
            this.tbref8 = new TextBox();
            this.label87 = new Label();
            this.rb1610_08 = new RadioButton();
            this.rb43_08 = new RadioButton();
            this.rb54_08 = new RadioButton();
            this.rb169_08 = new RadioButton();
            this.gbtm_09 = new GroupBox();
            this.cbused11 = new CheckBox();
            this.label88 = new Label();
            this.tbHpix9 = new TextBox();
            this.label89 = new Label();
            this.tbref9 = new TextBox();
            this.label90 = new Label();
            this.rb1610_09 = new RadioButton();
            this.rb43_09 = new RadioButton();
            this.rb54_09 = new RadioButton();
            this.rb169_09 = new RadioButton();
            this.gbtm_10 = new GroupBox();
            this.cbused12 = new CheckBox();
            this.label91 = new Label();
            this.tbHpix10 = new TextBox();
            this.label92 = new Label();
            this.tbref10 = new TextBox();
            this.label93 = new Label();
            this.rb1610_10 = new RadioButton();
            this.rb43_10 = new RadioButton();
            this.rb54_10 = new RadioButton();
            this.rb169_10 = new RadioButton();
            this.gbtm_11 = new GroupBox();
            this.cbused13 = new CheckBox();
            this.label94 = new Label();
            this.tbHpix11 = new TextBox();
            this.label95 = new Label();
            this.tbref11 = new TextBox();
            this.label96 = new Label();
            this.rb1610_11 = new RadioButton();
            this.rb43_11 = new RadioButton();
            this.rb54_11 = new RadioButton();
            this.rb169_11 = new RadioButton();
            this.gbtm_12 = new GroupBox();
            this.cbused14 = new CheckBox();
            this.label97 = new Label();
            this.tbHpix12 = new TextBox();
            this.label98 = new Label();
            this.tbref12 = new TextBox();
            this.label99 = new Label();
            this.rb1610_12 = new RadioButton();
            this.rb43_12 = new RadioButton();
            this.rb54_12 = new RadioButton();
            this.rb169_12 = new RadioButton();
            this.tabCEAext = new TabPage();
            this.tabCEAGroup = new TabControl();
            this.tabPage1 = new TabPage();
            this.groupBox18 = new GroupBox();
            this.label100 = new Label();
            this.tbCEAversion = new TextBox();
            this.label101 = new Label();
            this.tbCEAChk = new TextBox();
            this.cbunderscan = new CheckBox();
            this.cbbasicaudio = new CheckBox();
            this.cbYCbCr444 = new CheckBox();
            this.cbYCbCr422 = new CheckBox();
            this.label102 = new Label();
            this.tbnative = new NumericUpDown();
            this.groupBox19 = new GroupBox();
            this.label103 = new Label();
            this.btnVideoBlock = new Button();
            this.label104 = new Label();
            this.btnAudioBlock = new Button();
            this.label105 = new Label();
            this.btnSpeakersBlock = new Button();
            this.label106 = new Label();
            this.btnVendorBlock = new Button();
            this.label107 = new Label();
            this.btnDTBlock = new Button();
            this.tabPage2 = new TabPage();
            this.gbVideoBlock = new GroupBox();
            this.label108 = new Label();
            this.nudVideo = new NumericUpDown();
            this.checkedListVideo = new CheckedListBox();
            this.cbNative = new CheckBox();
            this.tabPage3 = new TabPage();
            this.gbaudioblock = new GroupBox();
            this.label109 = new Label();
            this.lbAudioFormats = new ListBox();
            this.btnDeleteAudioFormat = new Button();
            this.label110 = new Label();
            this.audioListBoxFormat = new ListBox();
            this.label111 = new Label();
            this.nudChannels = new NumericUpDown();
            this.label112 = new Label();
            this.clbfreq = new CheckedListBox();
            this.lpcmLabel = new Label();
            this.clbbitDepth = new CheckedListBox();
            this.lbmaxbr = new Label();
            this.tbMaxbitrate = new TextBox();
            this.cbWMAProfile = new ComboBox();
            this.cbExtension = new ComboBox();
            this.tabPage4 = new TabPage();
            this.gbSpeaker = new GroupBox();
            this.clbSpeaker = new CheckedListBox();
            this.tabPage5 = new TabPage();
            this.gbVendor = new GroupBox();
            this.label113 = new Label();
            this.tbIEEE = new TextBox();
            this.label114 = new Label();
            this.tbPhisical = new TextBox();
            this.label115 = new Label();
            this.tbTDMSclock = new TextBox();
            this.cbHDMI = new CheckBox();
            this.cb3DSupported = new CheckBox();
            this.cbMulti3D = new CheckBox();
            this.label116 = new Label();
            this.clbSupports = new CheckedListBox();
            this.label117 = new Label();
            this.clb3D = new CheckedListBox();
            this.tabPage6 = new TabPage();
            this.btnAddCEADT = new Button();
            this.gbdetailedblock = new GroupBox();
            this.label118 = new Label();
            this.nudDetailedTimingBlock = new NumericUpDown();
            this.groupBox20 = new GroupBox();
            this.label119 = new Label();
            this.tbpixclkCEA = new TextBox();
            this.label120 = new Label();
            this.tbHactPixCEA = new TextBox();
            this.label121 = new Label();
            this.tbblnkCEA = new TextBox();
            this.label122 = new Label();
            this.tbHPorchCEA = new TextBox();
            this.label123 = new Label();
            this.tbHSyncCEA = new TextBox();
            this.label124 = new Label();
            this.tbHImageCEA = new TextBox();
            this.label125 = new Label();
            this.tbHBorderCEA = new TextBox();
            this.label126 = new Label();
            this.tbVActiveLinesCEA = new TextBox();
            this.label127 = new Label();
            this.tbVBlankCEA = new TextBox();
            this.label128 = new Label();
            this.tbVPorchCEA = new TextBox();
            this.label129 = new Label();
            this.tbVSyncCEA = new TextBox();
            this.label130 = new Label();
            this.tbVImageCEA = new TextBox();
            this.label131 = new Label();
            this.tbVBorderCEA = new TextBox();
            this.lbrefreshHzCEA = new Label();
            this.cbInterlaceCEA = new CheckBox();
            this.groupBox21 = new GroupBox();
            this.rbAnalogSyncCEA = new RadioButton();
            this.rbABipolarSyncCEA = new RadioButton();
            this.rbDigiSyncCEA = new RadioButton();
            this.rbDigiSepaCEA = new RadioButton();
            this.cbSerrationCEA = new CheckBox();
            this.cbsyncRGBCEA = new CheckBox();
            this.cbHpolarityCEA = new CheckBox();
            this.cbVpolarityCEA = new CheckBox();
            this.groupBox22 = new GroupBox();
            this.rbNoneCEA = new RadioButton();
            this.rbFSrCEA = new RadioButton();
            this.rbFSlCEA = new RadioButton();
            this.rb2WRCEA = new RadioButton();
            this.rb2WlCEA = new RadioButton();
            this.rb4WCEA = new RadioButton();
            this.rbSbSCEA = new RadioButton();
            this.toolTip1 = new ToolTip(this.components);
            this.timer1 = new Timer(this.components);
            this.timer2 = new Timer(this.components);
            this.saveFileDialog1 = new SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEDIDPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEDIDOutputPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExtNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnative)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDetailedTimingBlock)).BeginInit();
            this.SuspendLayout();
            // menuStrip1
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.fileToolStripMenuItem, this.viewToolStripMenuItem, this.deviceToolStripMenuItem,
            this.commandToolStripMenuItem, this.CommandtoolStripMenuItemP300, this.helpToolStripMenuItem});
            this.menuStrip1.Location = new Point(2, 30);
            this.menuStrip1.Size = new Size(1020, 24);
            this.menuStrip1.Text = "menuStrip1";
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.newEDIDToolStripMenuItem, this.openEDIDToolStripMenuItem, this.openMonitorEDIDToolStripMenuItem,
            this.saveEDIDToolStripMenuItem, this.saveEDIDAsToolStripMenuItem, this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Text = "&File";
            // newEDIDToolStripMenuItem
            this.newEDIDToolStripMenuItem.Text = "&New EDID";
            this.newEDIDToolStripMenuItem.Click += new EventHandler(this.newEDIDToolStripMenuItem_Click);
            // openEDIDToolStripMenuItem
            this.openEDIDToolStripMenuItem.Text = "&Open EDID...";
            this.openEDIDToolStripMenuItem.Click += new EventHandler(this.openEDIDToolStripMenuItem_Click);
            // openMonitorEDIDToolStripMenuItem
            this.openMonitorEDIDToolStripMenuItem.Text = "Open &Monitor EDID...";
            this.openMonitorEDIDToolStripMenuItem.Click += new EventHandler(this.openMonitorEDIDToolStripMenuItem_Click);
            // saveEDIDToolStripMenuItem
            this.saveEDIDToolStripMenuItem.Text = "&Save EDID";
            this.saveEDIDToolStripMenuItem.Click += new EventHandler(this.saveEDIDToolStripMenuItem_Click);
            // saveEDIDAsToolStripMenuItem
            this.saveEDIDAsToolStripMenuItem.Text = "Save EDID &As...";
            this.saveEDIDAsToolStripMenuItem.Click += new EventHandler(this.saveEDIDAsToolStripMenuItem_Click);
            // toolStripSeparator1
            // exitToolStripMenuItem
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new EventHandler(this.exitToolStripMenuItem_Click);
            // viewToolStripMenuItem
            this.viewToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.byteViewerToolStripMenuItem, this.readOnlyToolStripMenuItem});
            this.viewToolStripMenuItem.Text = "&View";
            // byteViewerToolStripMenuItem
            this.byteViewerToolStripMenuItem.Text = "&Byte Viewer";
            this.byteViewerToolStripMenuItem.Click += new EventHandler(this.byteViewerToolStripMenuItem_Click);
            // readOnlyToolStripMenuItem
            this.readOnlyToolStripMenuItem.Text = "&Edit Enabled";
            this.readOnlyToolStripMenuItem.Click += new EventHandler(this.readOnlyToolStripMenuItem_Click);
            // deviceToolStripMenuItem
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.selectDeviceToolStripMenuItem, this.openPortToolStripMenuItem});
            this.deviceToolStripMenuItem.Text = "&Device";
            // selectDeviceToolStripMenuItem
            this.selectDeviceToolStripMenuItem.Text = "&Select Device...";
            this.selectDeviceToolStripMenuItem.Click += new EventHandler(this.selectDeviceToolStripMenuItem_Click);
            // openPortToolStripMenuItem
            this.openPortToolStripMenuItem.Text = "&Connect";
            this.openPortToolStripMenuItem.Click += new EventHandler(this.tlbarPort_Click);
            // commandToolStripMenuItem
            this.commandToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.resetToolStripMenuItem, this.securityModeToolStripMenuItem, this.operationModeToolStripMenuItem,
            this.readEDIDToolStripMenuItem, this.statusToolStripMenuItem, this.downloadToolStripMenuItem});
            this.commandToolStripMenuItem.Enabled = false;
            this.commandToolStripMenuItem.Text = "&Command";
            this.commandToolStripMenuItem.DropDownOpened += new EventHandler(this.commandToolStripMenuItem_DropDownOpened);
            this.commandToolStripMenuItem.DropDownClosed += new EventHandler(this.commandToolStripMenuItem_DropDownClosed);
            // resetToolStripMenuItem
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new EventHandler(this.resetToolStripMenuItem_Click);
            // securityModeToolStripMenuItem
            this.securityModeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.withToolStripMenuItem, this.withoutToolStripMenuItem});
            this.securityModeToolStripMenuItem.BackColor = SystemColors.Control;
            this.securityModeToolStripMenuItem.Text = "Security Mode";
            // withToolStripMenuItem
            this.withToolStripMenuItem.Text = "With";
            this.withToolStripMenuItem.Click += new EventHandler(this.withToolStripMenuItem_Click);
            // withoutToolStripMenuItem
            this.withoutToolStripMenuItem.Text = "Without";
            this.withoutToolStripMenuItem.Click += new EventHandler(this.withoutToolStripMenuItem_Click);
            // operationModeToolStripMenuItem
            this.operationModeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.outputToolStripMenuItem, this.defaultToolStripMenuItem, this.userToolStripMenuItem});
            this.operationModeToolStripMenuItem.Text = "Operation Mode";
            // outputToolStripMenuItem
            this.outputToolStripMenuItem.Text = "Output";
            this.outputToolStripMenuItem.Click += new EventHandler(this.outputToolStripMenuItem_Click);
            // defaultToolStripMenuItem
            this.defaultToolStripMenuItem.Text = "Default";
            this.defaultToolStripMenuItem.Click += new EventHandler(this.defaultToolStripMenuItem_Click);
            // userToolStripMenuItem
            this.userToolStripMenuItem.Text = "User";
            this.userToolStripMenuItem.Click += new EventHandler(this.userToolStripMenuItem_Click);
            // readEDIDToolStripMenuItem
            this.readEDIDToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.outputToolStripMenuItem1, this.defaultToolStripMenuItem1, this.userToolStripMenuItem1,
            this.inputToolStripMenuItem});
            this.readEDIDToolStripMenuItem.Text = "Read EDID";
            // outputToolStripMenuItem1
            this.outputToolStripMenuItem1.Text = "Output";
            this.outputToolStripMenuItem1.Click += new EventHandler(this.outputToolStripMenuItem1_Click);
            // defaultToolStripMenuItem1
            this.defaultToolStripMenuItem1.Text = "Default";
            this.defaultToolStripMenuItem1.Click += new EventHandler(this.defaultToolStripMenuItem1_Click);
            // userToolStripMenuItem1
            this.userToolStripMenuItem1.Text = "User";
            this.userToolStripMenuItem1.Click += new EventHandler(this.userToolStripMenuItem1_Click);
            // inputToolStripMenuItem
            this.inputToolStripMenuItem.Text = "Input";
            this.inputToolStripMenuItem.Click += new EventHandler(this.inputToolStripMenuItem_Click);
            // statusToolStripMenuItem
            this.statusToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.inStatusToolStripMenuItem, this.outStatusToolStripMenuItem, this.outColorToolStripMenuItem});
            this.statusToolStripMenuItem.Text = "Status";
            // inStatusToolStripMenuItem
            this.inStatusToolStripMenuItem.Text = "In Status";
            this.inStatusToolStripMenuItem.Click += new EventHandler(this.inStatusToolStripMenuItem_Click);
            // outStatusToolStripMenuItem
            this.outStatusToolStripMenuItem.Text = "Out Status";
            this.outStatusToolStripMenuItem.Click += new EventHandler(this.outStatusToolStripMenuItem_Click);
            // outColorToolStripMenuItem
            this.outColorToolStripMenuItem.Text = "Out Color";
            this.outColorToolStripMenuItem.Click += new EventHandler(this.outColorToolStripMenuItem_Click);
            // downloadToolStripMenuItem
            this.downloadToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.userToolStripMenuItem2, this.inPortToolStripMenuItem});
            this.downloadToolStripMenuItem.Text = "Download";
            // userToolStripMenuItem2
            this.userToolStripMenuItem2.Text = "User";
            this.userToolStripMenuItem2.Click += new EventHandler(this.userToolStripMenuItem2_Click);
            // inPortToolStripMenuItem
            this.inPortToolStripMenuItem.Text = "In Port";
            this.inPortToolStripMenuItem.Click += new EventHandler(this.inPortToolStripMenuItem_Click);
            // CommandtoolStripMenuItemP300
            this.CommandtoolStripMenuItemP300.DropDownItems.AddRange(new ToolStripItem[] {
            this.loadEDIDFromPortToolStripMenuItem, this.loadEDIDToOutputPortToolStripMenuItem,
            this.downloadEDIDToPortToolStripMenuItem, this.firmwareUpgradeToolStripMenuItem});
            this.CommandtoolStripMenuItemP300.Enabled = false;
            this.CommandtoolStripMenuItemP300.Text = "C&ommand";
            // loadEDIDFromPortToolStripMenuItem
            this.loadEDIDFromPortToolStripMenuItem.Text = "Load EDID From Input Port";
            this.loadEDIDFromPortToolStripMenuItem.Click += new EventHandler(this.loadEDIDFromPortToolStripMenuItem_Click);
            // loadEDIDToOutputPortToolStripMenuItem
            this.loadEDIDToOutputPortToolStripMenuItem.Text = "Load EDID From Output Port";
            this.loadEDIDToOutputPortToolStripMenuItem.Click += new EventHandler(this.loadEDIDToOutputPortToolStripMenuItem_Click);
            // downloadEDIDToPortToolStripMenuItem
            this.downloadEDIDToPortToolStripMenuItem.Text = "Download EDID To Port";
            this.downloadEDIDToPortToolStripMenuItem.Click += new EventHandler(this.downloadEDIDToPortToolStripMenuItem_Click);
            // firmwareUpgradeToolStripMenuItem
            this.firmwareUpgradeToolStripMenuItem.Text = "Firmware Upgrade...";
            this.firmwareUpgradeToolStripMenuItem.Click += new EventHandler(this.firmwareUpgradeToolStripMenuItem_Click);
            // helpToolStripMenuItem
            this.helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.MenuAbout});
            this.helpToolStripMenuItem.Text = "&Help";
            // MenuAbout
            this.MenuAbout.Text = "&About";
            this.MenuAbout.Click += new EventHandler(this.MenuAbout_Click);
            // toolStrip1
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.tbNew, this.tbSave, this.tlreadonly, this.toolStripSeparator2, this.tlbarPort});
            this.toolStrip1.Location = new Point(2, 54);
            this.toolStrip1.Size = new Size(1020, 25);
            this.toolStrip1.Text = "toolStrip1";
            // tbNew
            this.tbNew.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tbNew.ToolTipText = "New EDID";
            this.tbNew.Text = "New";
            this.tbNew.Click += new EventHandler(this.tbNew_Click);
            // tbSave
            this.tbSave.Image = global::EDID_Designer.Properties.Resources.saveas;
            this.tbSave.ToolTipText = "Save EDID";
            this.tbSave.Text = "Save";
            this.tbSave.Click += new EventHandler(this.tbSave_Click);
            // tlreadonly
            this.tlreadonly.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.tlreadonly.ToolTipText = "Toggle editing";
            this.tlreadonly.Text = "Edit / Read Only";
            this.tlreadonly.Click += new EventHandler(this.tlreadonly_Click);
            // toolStripSeparator2
            // tlbarPort
            this.tlbarPort.Image = global::EDID_Designer.Properties.Resources.usb;
            this.tlbarPort.ToolTipText = "Connect";
            this.tlbarPort.Text = "Connect";
            this.tlbarPort.Click += new EventHandler(this.tlbarPort_Click);
            // statusStrip1
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.sbarEdit});
            this.statusStrip1.Location = new Point(2, 716);
            this.statusStrip1.Size = new Size(1020, 22);
            this.statusStrip1.Text = "statusStrip1";
            // sbarEdit
            this.sbarEdit.Spring = true;
            this.sbarEdit.TextAlign = ContentAlignment.MiddleLeft;
            this.sbarEdit.Text = "Ready";
            // groupBox1
            this.groupBox1.Controls.AddRange(new Control[] {
            this.lbDevice, this.lbInputSorce, this.btUSBOpen});
            this.groupBox1.Location = new Point(6, 84);
            this.groupBox1.Size = new Size(198, 96);
            this.groupBox1.BackColor = SystemColors.Control;
            this.groupBox1.Text = "Device";
            // lbDevice
            this.lbDevice.Location = new Point(8, 20);
            this.lbDevice.AutoSize = true;
            this.lbDevice.Text = "No device";
            // lbInputSorce
            this.lbInputSorce.Location = new Point(8, 42);
            this.lbInputSorce.AutoSize = true;
            this.lbInputSorce.Text = "----";
            // btUSBOpen
            this.btUSBOpen.Location = new Point(8, 64);
            this.btUSBOpen.Size = new Size(90, 23);
            this.btUSBOpen.Text = "Open USB";
            this.btUSBOpen.Click += new EventHandler(this.btUSBOpen_Click);
            // gbinputsignal
            this.gbinputsignal.Controls.AddRange(new Control[] {
            this.tbDVI, this.tbcolormode, this.tbDeepColor, this.tbInHDCP, this.tbResolution, this.tbRefreshRate,
            this.tbPixelClock, this.lbFirmwareVersion});
            this.gbinputsignal.Location = new Point(6, 184);
            this.gbinputsignal.Size = new Size(198, 222);
            this.gbinputsignal.BackColor = SystemColors.Control;
            this.gbinputsignal.Text = "Input Signal";
            // tbDVI
            this.tbDVI.Location = new Point(10, 20);
            this.tbDVI.Size = new Size(178, 20);
            this.tbDVI.ReadOnly = true;
            // tbcolormode
            this.tbcolormode.Location = new Point(10, 48);
            this.tbcolormode.Size = new Size(178, 20);
            this.tbcolormode.ReadOnly = true;
            // tbDeepColor
            this.tbDeepColor.Location = new Point(10, 76);
            this.tbDeepColor.Size = new Size(178, 20);
            this.tbDeepColor.ReadOnly = true;
            // tbInHDCP
            this.tbInHDCP.Location = new Point(10, 104);
            this.tbInHDCP.Size = new Size(178, 20);
            this.tbInHDCP.ReadOnly = true;
            // tbResolution
            this.tbResolution.Location = new Point(10, 132);
            this.tbResolution.Size = new Size(178, 20);
            this.tbResolution.ReadOnly = true;
            // tbRefreshRate
            this.tbRefreshRate.Location = new Point(10, 160);
            this.tbRefreshRate.Size = new Size(178, 20);
            this.tbRefreshRate.ReadOnly = true;
            // tbPixelClock
            this.tbPixelClock.Location = new Point(10, 188);
            this.tbPixelClock.Size = new Size(178, 20);
            this.tbPixelClock.ReadOnly = true;
            // lbFirmwareVersion
            this.lbFirmwareVersion.Location = new Point(10, 22);
            this.lbFirmwareVersion.AutoSize = true;
            this.lbFirmwareVersion.Visible = false;
            this.lbFirmwareVersion.Text = "";
            // gbHDCP
            this.gbHDCP.Controls.AddRange(new Control[] {
            this.lbHDCPmode, this.nudEDIDPort});
            this.gbHDCP.Location = new Point(6, 410);
            this.gbHDCP.Size = new Size(198, 52);
            this.gbHDCP.BackColor = SystemColors.Control;
            this.gbHDCP.Text = "Security Mode";
            // lbHDCPmode
            this.lbHDCPmode.Location = new Point(10, 24);
            this.lbHDCPmode.AutoSize = true;
            this.lbHDCPmode.Text = "";
            // nudEDIDPort
            this.nudEDIDPort.Location = new Point(10, 22);
            this.nudEDIDPort.Size = new Size(60, 20);
            this.nudEDIDPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEDIDPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEDIDPort.Visible = false;
            // gboutsig
            this.gboutsig.Controls.AddRange(new Control[] {
            this.tboutDVI, this.tboutDHCP, this.tbOutcolormode, this.tbOutdeepColor, this.nudEDIDOutputPort});
            this.gboutsig.Location = new Point(6, 466);
            this.gboutsig.Size = new Size(198, 138);
            this.gboutsig.BackColor = SystemColors.Control;
            this.gboutsig.Text = "Output Signal";
            // tboutDVI
            this.tboutDVI.Location = new Point(10, 20);
            this.tboutDVI.Size = new Size(178, 20);
            this.tboutDVI.ReadOnly = true;
            // tboutDHCP
            this.tboutDHCP.Location = new Point(10, 48);
            this.tboutDHCP.Size = new Size(178, 20);
            this.tboutDHCP.ReadOnly = true;
            // tbOutcolormode
            this.tbOutcolormode.Location = new Point(10, 76);
            this.tbOutcolormode.Size = new Size(178, 20);
            this.tbOutcolormode.ReadOnly = true;
            // tbOutdeepColor
            this.tbOutdeepColor.Location = new Point(10, 104);
            this.tbOutdeepColor.Size = new Size(178, 20);
            this.tbOutdeepColor.ReadOnly = true;
            // nudEDIDOutputPort
            this.nudEDIDOutputPort.Location = new Point(10, 22);
            this.nudEDIDOutputPort.Size = new Size(60, 20);
            this.nudEDIDOutputPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEDIDOutputPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudEDIDOutputPort.Visible = false;
            // tabCntrl
            this.tabCntrl.Controls.Add(this.tabGeneral);
            this.tabCntrl.Controls.Add(this.tabBasic);
            this.tabCntrl.Controls.Add(this.tabColor);
            this.tabCntrl.Controls.Add(this.tabTiming);
            this.tabCntrl.Controls.Add(this.tabSTDTime);
            this.tabCntrl.Controls.Add(this.TabDetailTm);
            this.tabCntrl.Location = new Point(208, 84);
            this.tabCntrl.Size = new Size(810, 628);
            this.tabCntrl.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.tabCntrl.SelectedIndex = 0;
            // tabGeneral
            this.tabGeneral.Controls.AddRange(new Control[] {
            this.groupBox2, this.groupBox3, this.gbextension});
            this.tabGeneral.Location = new Point(4, 22);
            this.tabGeneral.Size = new Size(802, 602);
            this.tabGeneral.Padding = new Padding(3);
            this.tabGeneral.Text = "General";
            // groupBox2
            this.groupBox2.Controls.AddRange(new Control[] {
            this.label1, this.tbVendor, this.label2, this.tbprId, this.label3, this.tbsr, this.label4, this.tbWeek,
            this.lbYear, this.tbYear});
            this.groupBox2.Location = new Point(8, 8);
            this.groupBox2.Size = new Size(300, 170);
            this.groupBox2.Text = "Vendor / Product";
            // label1
            this.label1.Location = new Point(12, 25);
            this.label1.AutoSize = true;
            this.label1.Text = "Manufacturer ID:";
            // tbVendor
            this.tbVendor.Location = new Point(132, 22);
            this.tbVendor.Size = new Size(60, 20);
            this.tbVendor.MaxLength = 3;
            this.tbVendor.CharacterCasing = CharacterCasing.Upper;
            this.tbVendor.TextChanged += new EventHandler(this.tbVendor_TextChanged);
            this.tbVendor.Leave += new EventHandler(this.tbVendor_Leave);
            // label2
            this.label2.Location = new Point(12, 53);
            this.label2.AutoSize = true;
            this.label2.Text = "Product code:";
            // tbprId
            this.tbprId.Location = new Point(132, 50);
            this.tbprId.Size = new Size(60, 20);
            this.tbprId.MaxLength = 4;
            this.tbprId.Leave += new EventHandler(this.tbprId_Leave);
            // label3
            this.label3.Location = new Point(12, 81);
            this.label3.AutoSize = true;
            this.label3.Text = "Serial number:";
            // tbsr
            this.tbsr.Location = new Point(132, 78);
            this.tbsr.Size = new Size(100, 20);
            this.tbsr.TextChanged += new EventHandler(this.tbsr_TextChanged);
            // label4
            this.label4.Location = new Point(12, 109);
            this.label4.AutoSize = true;
            this.label4.Text = "Week:";
            // tbWeek
            this.tbWeek.Location = new Point(132, 106);
            this.tbWeek.Size = new Size(60, 20);
            this.tbWeek.MaxLength = 3;
            this.tbWeek.Leave += new EventHandler(this.tbWeek_Leave);
            // lbYear
            this.lbYear.Location = new Point(12, 137);
            this.lbYear.AutoSize = true;
            this.lbYear.Text = "Year:";
            // tbYear
            this.tbYear.Location = new Point(132, 134);
            this.tbYear.Size = new Size(60, 20);
            this.tbYear.MaxLength = 4;
            this.tbYear.Leave += new EventHandler(this.tbYear_Leave);
            // groupBox3
            this.groupBox3.Controls.AddRange(new Control[] {
            this.label5, this.tbVersion, this.label6, this.tbRev, this.label7, this.tbchk});
            this.groupBox3.Location = new Point(8, 186);
            this.groupBox3.Size = new Size(300, 114);
            this.groupBox3.Text = "Version";
            // label5
            this.label5.Location = new Point(12, 25);
            this.label5.AutoSize = true;
            this.label5.Text = "Version:";
            // tbVersion
            this.tbVersion.Location = new Point(132, 22);
            this.tbVersion.Size = new Size(60, 20);
            // label6
            this.label6.Location = new Point(12, 53);
            this.label6.AutoSize = true;
            this.label6.Text = "Revision:";
            // tbRev
            this.tbRev.Location = new Point(132, 50);
            this.tbRev.Size = new Size(60, 20);
            // label7
            this.label7.Location = new Point(12, 81);
            this.label7.AutoSize = true;
            this.label7.Text = "Checksum:";
            // tbchk
            this.tbchk.Location = new Point(132, 78);
            this.tbchk.Size = new Size(60, 20);
            // gbextension
            this.gbextension.Controls.AddRange(new Control[] {
            this.label8, this.tbExtNum, this.lbext_type, this.nud_ext, this.btnAddExt, this.btnCreate, this.btdDelBlock});
            this.gbextension.Location = new Point(320, 8);
            this.gbextension.Size = new Size(300, 200);
            this.gbextension.Text = "Extensions";
            // label8
            this.label8.Location = new Point(12, 25);
            this.label8.AutoSize = true;
            this.label8.Text = "Extension blocks:";
            // tbExtNum
            this.tbExtNum.Location = new Point(132, 22);
            this.tbExtNum.Size = new Size(60, 20);
            this.tbExtNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // lbext_type
            this.lbext_type.Location = new Point(12, 53);
            this.lbext_type.AutoSize = true;
            this.lbext_type.Text = "CEA extension #:";
            // nud_ext
            this.nud_ext.Location = new Point(132, 50);
            this.nud_ext.Size = new Size(60, 20);
            this.nud_ext.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_ext.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nud_ext.ValueChanged += new EventHandler(this.nud_ext_ValueChanged);
            // btnAddExt
            this.btnAddExt.Location = new Point(12, 80);
            this.btnAddExt.Size = new Size(130, 23);
            this.btnAddExt.Text = "Add CEA Ext.";
            this.btnAddExt.Click += new EventHandler(this.btnAddExt_Click);
            // btnCreate
            this.btnCreate.Location = new Point(12, 112);
            this.btnCreate.Size = new Size(130, 23);
            this.btnCreate.Enabled = false;
            this.btnCreate.Text = "Create Block";
            // btdDelBlock
            this.btdDelBlock.Location = new Point(150, 112);
            this.btdDelBlock.Size = new Size(130, 23);
            this.btdDelBlock.Enabled = false;
            this.btdDelBlock.Text = "Delete Block";
            // tabBasic
            this.tabBasic.Controls.AddRange(new Control[] {
            this.groupBox4, this.groupBox5, this.groupBox6, this.groupBox7, this.groupBox8, this.groupBox9,
            this.groupBox10, this.groupBox11});
            this.tabBasic.Location = new Point(4, 22);
            this.tabBasic.Size = new Size(802, 602);
            this.tabBasic.Padding = new Padding(3);
            this.tabBasic.Text = "Basic";
            // groupBox4
            this.groupBox4.Controls.AddRange(new Control[] {
            this.rbAnalog, this.RbDigital});
            this.groupBox4.Location = new Point(8, 8);
            this.groupBox4.Size = new Size(250, 50);
            this.groupBox4.Text = "Video Input";
            // rbAnalog
            this.rbAnalog.Location = new Point(12, 20);
            this.rbAnalog.Size = new Size(64, 20);
            this.rbAnalog.Text = "Analog";
            // RbDigital
            this.RbDigital.Location = new Point(120, 20);
            this.RbDigital.Size = new Size(71, 20);
            this.RbDigital.Text = "Digital";
            // groupBox5
            this.groupBox5.Controls.AddRange(new Control[] {
            this.rbsl1, this.rbsl2, this.rbsl3, this.rbsl4});
            this.groupBox5.Location = new Point(8, 64);
            this.groupBox5.Size = new Size(250, 120);
            this.groupBox5.Text = "Analog Signal Level";
            // rbsl1
            this.rbsl1.Location = new Point(12, 20);
            this.rbsl1.Size = new Size(127, 20);
            this.rbsl1.Text = "0.700 / 0.300 V";
            // rbsl2
            this.rbsl2.Location = new Point(12, 44);
            this.rbsl2.Size = new Size(127, 20);
            this.rbsl2.Text = "0.714 / 0.286 V";
            // rbsl3
            this.rbsl3.Location = new Point(12, 68);
            this.rbsl3.Size = new Size(127, 20);
            this.rbsl3.Text = "1.000 / 0.400 V";
            // rbsl4
            this.rbsl4.Location = new Point(12, 92);
            this.rbsl4.Size = new Size(127, 20);
            this.rbsl4.Text = "0.700 / 0.000 V";
            // groupBox6
            this.groupBox6.Controls.AddRange(new Control[] {
            this.cbsetup, this.cbSepSync, this.cbcompSync, this.cbgrnSync, this.cbSer});
            this.groupBox6.Location = new Point(8, 190);
            this.groupBox6.Size = new Size(250, 146);
            this.groupBox6.Text = "Analog Sync";
            // cbsetup
            this.cbsetup.Location = new Point(12, 20);
            this.cbsetup.Size = new Size(162, 20);
            this.cbsetup.Text = "Blank-to-black setup";
            // cbSepSync
            this.cbSepSync.Location = new Point(12, 44);
            this.cbSepSync.Size = new Size(113, 20);
            this.cbSepSync.Text = "Separate sync";
            // cbcompSync
            this.cbcompSync.Location = new Point(12, 68);
            this.cbcompSync.Size = new Size(155, 20);
            this.cbcompSync.Text = "Composite sync on H";
            // cbgrnSync
            this.cbgrnSync.Location = new Point(12, 92);
            this.cbgrnSync.Size = new Size(113, 20);
            this.cbgrnSync.Text = "Sync on green";
            // cbSer
            this.cbSer.Location = new Point(12, 116);
            this.cbSer.Size = new Size(85, 20);
            this.cbSer.Text = "Serration";
            // groupBox7
            this.groupBox7.Controls.AddRange(new Control[] {
            this.label9, this.lbclr_bits, this.label10, this.lbDInt});
            this.groupBox7.Location = new Point(8, 342);
            this.groupBox7.Size = new Size(250, 84);
            this.groupBox7.Text = "Digital Input";
            // label9
            this.label9.Location = new Point(12, 24);
            this.label9.AutoSize = true;
            this.label9.Text = "Color bit depth:";
            // lbclr_bits
            this.lbclr_bits.Items.AddRange(new object[] {
            "Undefined", "6 bits", "8 bits", "10 bits", "12 bits", "14 bits", "16 bits", "Reserved"});
            this.lbclr_bits.Location = new Point(112, 20);
            this.lbclr_bits.Size = new Size(126, 19);
            this.lbclr_bits.IntegralHeight = false;
            // label10
            this.label10.Location = new Point(12, 52);
            this.label10.AutoSize = true;
            this.label10.Text = "Interface:";
            // lbDInt
            this.lbDInt.Items.AddRange(new object[] {
            "Undefined", "DVI", "HDMI-a", "HDMI-b", "MDDI", "DisplayPort", "Reserved (6)", "Reserved (7)",
            "Reserved (8)", "Reserved (9)", "Reserved (10)", "Reserved (11)", "Reserved (12)", "Reserved (13)",
            "Reserved (14)", "Reserved (15)"});
            this.lbDInt.Location = new Point(112, 48);
            this.lbDInt.Size = new Size(126, 19);
            this.lbDInt.IntegralHeight = false;
            // groupBox8
            this.groupBox8.Controls.AddRange(new Control[] {
            this.lbHr, this.tbHr, this.lbVer, this.tbVer, this.lbinch});
            this.groupBox8.Location = new Point(268, 8);
            this.groupBox8.Size = new Size(250, 112);
            this.groupBox8.Text = "Screen Size";
            // lbHr
            this.lbHr.Location = new Point(12, 25);
            this.lbHr.AutoSize = true;
            this.lbHr.Text = "H size (cm):";
            // tbHr
            this.tbHr.Location = new Point(130, 22);
            this.tbHr.Size = new Size(60, 20);
            this.tbHr.TextChanged += new EventHandler(this.tbHr_TextChanged);
            // lbVer
            this.lbVer.Location = new Point(12, 53);
            this.lbVer.AutoSize = true;
            this.lbVer.Text = "V size (cm):";
            // tbVer
            this.tbVer.Location = new Point(130, 50);
            this.tbVer.Size = new Size(60, 20);
            this.tbVer.TextChanged += new EventHandler(this.tbVer_TextChanged);
            // lbinch
            this.lbinch.Location = new Point(12, 82);
            this.lbinch.AutoSize = true;
            this.lbinch.Text = "Diagonal";
            // groupBox9
            this.groupBox9.Controls.AddRange(new Control[] {
            this.label11, this.tbgamma, this.cbstby, this.cbsusp, this.cbactivlow});
            this.groupBox9.Location = new Point(268, 126);
            this.groupBox9.Size = new Size(250, 130);
            this.groupBox9.Text = "Gamma / Power Management";
            // label11
            this.label11.Location = new Point(12, 25);
            this.label11.AutoSize = true;
            this.label11.Text = "Gamma:";
            // tbgamma
            this.tbgamma.Location = new Point(130, 22);
            this.tbgamma.Size = new Size(60, 20);
            this.tbgamma.Leave += new EventHandler(this.tbgamma_Leave);
            // cbstby
            this.cbstby.Location = new Point(12, 50);
            this.cbstby.Size = new Size(71, 20);
            this.cbstby.Text = "Standby";
            // cbsusp
            this.cbsusp.Location = new Point(12, 74);
            this.cbsusp.Size = new Size(71, 20);
            this.cbsusp.Text = "Suspend";
            // cbactivlow
            this.cbactivlow.Location = new Point(12, 98);
            this.cbactivlow.Size = new Size(211, 20);
            this.cbactivlow.Text = "Active off / very low power";
            // groupBox10
            this.groupBox10.Controls.AddRange(new Control[] {
            this.rbMono, this.rbRGBColor, this.rbNonColor, this.rbUndefDisplay});
            this.groupBox10.Location = new Point(528, 8);
            this.groupBox10.Size = new Size(266, 124);
            this.groupBox10.Text = "Color Type";
            // rbMono
            this.rbMono.Location = new Point(12, 20);
            this.rbMono.Size = new Size(250, 20);
            this.rbMono.Text = "Monochrome / grayscale";
            // rbRGBColor
            this.rbRGBColor.Location = new Point(12, 44);
            this.rbRGBColor.Size = new Size(250, 20);
            this.rbRGBColor.Text = "RGB color";
            // rbNonColor
            this.rbNonColor.Location = new Point(12, 68);
            this.rbNonColor.Size = new Size(250, 20);
            this.rbNonColor.Text = "Non-RGB color";
            // rbUndefDisplay
            this.rbUndefDisplay.Location = new Point(12, 92);
            this.rbUndefDisplay.Size = new Size(250, 20);
            this.rbUndefDisplay.Text = "Undefined";
            // groupBox11
            this.groupBox11.Controls.AddRange(new Control[] {
            this.cbGTF, this.cbsRGB, this.cbpref});
            this.groupBox11.Location = new Point(528, 138);
            this.groupBox11.Size = new Size(266, 98);
            this.groupBox11.Text = "Features";
            // cbGTF
            this.cbGTF.Location = new Point(12, 20);
            this.cbGTF.Size = new Size(162, 20);
            this.cbGTF.Text = "Continuous frequency";
            // cbsRGB
            this.cbsRGB.Location = new Point(12, 44);
            this.cbsRGB.Size = new Size(190, 20);
            this.cbsRGB.Text = "sRGB default color space";
            // cbpref
            this.cbpref.Location = new Point(12, 68);
            this.cbpref.Size = new Size(204, 20);
            this.cbpref.Text = "Preferred timing is native";
            // tabColor
            this.tabColor.Controls.AddRange(new Control[] {
            this.groupBox12});
            this.tabColor.Location = new Point(4, 22);
            this.tabColor.Size = new Size(802, 602);
            this.tabColor.Padding = new Padding(3);
            this.tabColor.Text = "Color";
            // groupBox12
            this.groupBox12.Controls.AddRange(new Control[] {
            this.label12, this.label13, this.label14, this.tbredx, this.tbredy, this.label15, this.tbgrnx, this.tbgrny,
            this.label16, this.tbblux, this.tbbluy, this.label17, this.tbwhx, this.tbwhy});
            this.groupBox12.Location = new Point(8, 8);
            this.groupBox12.Size = new Size(300, 164);
            this.groupBox12.Text = "Chromaticity";
            // label12
            this.label12.Location = new Point(90, 20);
            this.label12.AutoSize = true;
            this.label12.Text = "x";
            // label13
            this.label13.Location = new Point(180, 20);
            this.label13.AutoSize = true;
            this.label13.Text = "y";
            // label14
            this.label14.Location = new Point(12, 43);
            this.label14.AutoSize = true;
            this.label14.Text = "Red:";
            // tbredx
            this.tbredx.Location = new Point(70, 40);
            this.tbredx.Size = new Size(70, 20);
            this.tbredx.TextChanged += new EventHandler(this.tbredx_TextChanged);
            // tbredy
            this.tbredy.Location = new Point(160, 40);
            this.tbredy.Size = new Size(70, 20);
            this.tbredy.TextChanged += new EventHandler(this.tbredy_TextChanged);
            // label15
            this.label15.Location = new Point(12, 71);
            this.label15.AutoSize = true;
            this.label15.Text = "Green:";
            // tbgrnx
            this.tbgrnx.Location = new Point(70, 68);
            this.tbgrnx.Size = new Size(70, 20);
            this.tbgrnx.TextChanged += new EventHandler(this.tbgrnx_TextChanged);
            // tbgrny
            this.tbgrny.Location = new Point(160, 68);
            this.tbgrny.Size = new Size(70, 20);
            this.tbgrny.TextChanged += new EventHandler(this.tbgrny_TextChanged);
            // label16
            this.label16.Location = new Point(12, 99);
            this.label16.AutoSize = true;
            this.label16.Text = "Blue:";
            // tbblux
            this.tbblux.Location = new Point(70, 96);
            this.tbblux.Size = new Size(70, 20);
            this.tbblux.TextChanged += new EventHandler(this.tbblux_TextChanged);
            // tbbluy
            this.tbbluy.Location = new Point(160, 96);
            this.tbbluy.Size = new Size(70, 20);
            this.tbbluy.TextChanged += new EventHandler(this.tbbluy_TextChanged);
            // label17
            this.label17.Location = new Point(12, 127);
            this.label17.AutoSize = true;
            this.label17.Text = "White:";
            // tbwhx
            this.tbwhx.Location = new Point(70, 124);
            this.tbwhx.Size = new Size(70, 20);
            this.tbwhx.TextChanged += new EventHandler(this.tbwhx_TextChanged);
            // tbwhy
            this.tbwhy.Location = new Point(160, 124);
            this.tbwhy.Size = new Size(70, 20);
            this.tbwhy.TextChanged += new EventHandler(this.tbwhy_TextChanged);
            // tabTiming
            this.tabTiming.Controls.AddRange(new Control[] {
            this.groupBox13});
            this.tabTiming.Location = new Point(4, 22);
            this.tabTiming.Size = new Size(802, 602);
            this.tabTiming.Padding = new Padding(3);
            this.tabTiming.Text = "Timing";
            // groupBox13
            this.groupBox13.Controls.AddRange(new Control[] {
            this.cbtm1, this.cbtm2, this.cbtm3, this.cbtm4, this.cbtm5, this.cbtm6, this.cbtm7, this.cbtm8, this.cbtm9,
            this.cbtm10, this.cbtm11, this.cbtm12, this.cbtm13, this.cbtm14, this.cbtm15, this.cbtm16, this.cbtm17});
            this.groupBox13.Location = new Point(8, 8);
            this.groupBox13.Size = new Size(420, 250);
            this.groupBox13.Text = "Established Timings";
            // cbtm1
            this.cbtm1.Location = new Point(12, 20);
            this.cbtm1.Size = new Size(120, 20);
            this.cbtm1.Text = "720x400 @ 70Hz";
            // cbtm2
            this.cbtm2.Location = new Point(12, 44);
            this.cbtm2.Size = new Size(120, 20);
            this.cbtm2.Text = "720x400 @ 88Hz";
            // cbtm3
            this.cbtm3.Location = new Point(12, 68);
            this.cbtm3.Size = new Size(120, 20);
            this.cbtm3.Text = "640x480 @ 60Hz";
            // cbtm4
            this.cbtm4.Location = new Point(12, 92);
            this.cbtm4.Size = new Size(120, 20);
            this.cbtm4.Text = "640x480 @ 67Hz";
            // cbtm5
            this.cbtm5.Location = new Point(12, 116);
            this.cbtm5.Size = new Size(120, 20);
            this.cbtm5.Text = "640x480 @ 72Hz";
            // cbtm6
            this.cbtm6.Location = new Point(12, 140);
            this.cbtm6.Size = new Size(120, 20);
            this.cbtm6.Text = "640x480 @ 75Hz";
            // cbtm7
            this.cbtm7.Location = new Point(12, 164);
            this.cbtm7.Size = new Size(120, 20);
            this.cbtm7.Text = "800x600 @ 56Hz";
            // cbtm8
            this.cbtm8.Location = new Point(12, 188);
            this.cbtm8.Size = new Size(120, 20);
            this.cbtm8.Text = "800x600 @ 60Hz";
            // cbtm9
            this.cbtm9.Location = new Point(12, 212);
            this.cbtm9.Size = new Size(120, 20);
            this.cbtm9.Text = "800x600 @ 72Hz";
            // cbtm10
            this.cbtm10.Location = new Point(212, 20);
            this.cbtm10.Size = new Size(120, 20);
            this.cbtm10.Text = "800x600 @ 75Hz";
            // cbtm11
            this.cbtm11.Location = new Point(212, 44);
            this.cbtm11.Size = new Size(120, 20);
            this.cbtm11.Text = "832x624 @ 75Hz";
            // cbtm12
            this.cbtm12.Location = new Point(212, 68);
            this.cbtm12.Size = new Size(155, 20);
            this.cbtm12.Text = "1024x768 @ 87Hz (i)";
            // cbtm13
            this.cbtm13.Location = new Point(212, 92);
            this.cbtm13.Size = new Size(127, 20);
            this.cbtm13.Text = "1024x768 @ 60Hz";
            // cbtm14
            this.cbtm14.Location = new Point(212, 116);
            this.cbtm14.Size = new Size(127, 20);
            this.cbtm14.Text = "1024x768 @ 70Hz";
            // cbtm15
            this.cbtm15.Location = new Point(212, 140);
            this.cbtm15.Size = new Size(127, 20);
            this.cbtm15.Text = "1024x768 @ 75Hz";
            // cbtm16
            this.cbtm16.Location = new Point(212, 164);
            this.cbtm16.Size = new Size(134, 20);
            this.cbtm16.Text = "1280x1024 @ 75Hz";
            // cbtm17
            this.cbtm17.Location = new Point(212, 188);
            this.cbtm17.Size = new Size(127, 20);
            this.cbtm17.Text = "1152x870 @ 75Hz";
            // tabSTDTime
            this.tabSTDTime.Controls.AddRange(new Control[] {
            this.rb1_4, this.rb5_8, this.gbt1, this.gbt2, this.gbt3, this.gbt4, this.gbt5, this.gbt6, this.gbt7,
            this.gbt8});
            this.tabSTDTime.Location = new Point(4, 22);
            this.tabSTDTime.Size = new Size(802, 602);
            this.tabSTDTime.Padding = new Padding(3);
            this.tabSTDTime.Text = "STDTime";
            // rb1_4
            this.rb1_4.Location = new Point(12, 10);
            this.rb1_4.Size = new Size(99, 20);
            this.rb1_4.Text = "Timings 1-4";
            this.rb1_4.CheckedChanged += new EventHandler(this.rb1_4_CheckedChanged);
            // rb5_8
            this.rb5_8.Location = new Point(130, 10);
            this.rb5_8.Size = new Size(99, 20);
            this.rb5_8.Text = "Timings 5-8";
            this.rb5_8.CheckedChanged += new EventHandler(this.rb5_8_CheckedChanged);
            // gbt1
            this.gbt1.Controls.AddRange(new Control[] {
            this.cbused1, this.label18, this.tbHPix1, this.label19, this.tbrf1, this.label20, this.rbAR11, this.rbAR12,
            this.rbAR13, this.rbAR14});
            this.gbt1.Location = new Point(8, 36);
            this.gbt1.Size = new Size(640, 50);
            this.gbt1.Text = "Standard Timing 1";
            // cbused1
            this.cbused1.Location = new Point(12, 20);
            this.cbused1.Size = new Size(56, 20);
            this.cbused1.Text = "Used";
            this.cbused1.CheckedChanged += new EventHandler(this.cbused1_CheckedChanged);
            // label18
            this.label18.Location = new Point(72, 21);
            this.label18.AutoSize = true;
            this.label18.Text = "H pixels:";
            // tbHPix1
            this.tbHPix1.Location = new Point(130, 18);
            this.tbHPix1.Size = new Size(56, 20);
            this.tbHPix1.Leave += new EventHandler(this.tbHPix1_Leave);
            // label19
            this.label19.Location = new Point(196, 21);
            this.label19.AutoSize = true;
            this.label19.Text = "Refresh (Hz):";
            // tbrf1
            this.tbrf1.Location = new Point(280, 18);
            this.tbrf1.Size = new Size(40, 20);
            this.tbrf1.Leave += new EventHandler(this.tbrf1_Leave);
            // label20
            this.label20.Location = new Point(330, 21);
            this.label20.AutoSize = true;
            this.label20.Text = "Aspect:";
            // rbAR11
            this.rbAR11.Location = new Point(380, 19);
            this.rbAR11.Size = new Size(58, 20);
            this.rbAR11.Text = "16:10";
            // rbAR12
            this.rbAR12.Location = new Point(440, 19);
            this.rbAR12.Size = new Size(58, 20);
            this.rbAR12.Text = "4:3";
            // rbAR13
            this.rbAR13.Location = new Point(500, 19);
            this.rbAR13.Size = new Size(58, 20);
            this.rbAR13.Text = "5:4";
            // rbAR14
            this.rbAR14.Location = new Point(560, 19);
            this.rbAR14.Size = new Size(58, 20);
            this.rbAR14.Text = "16:9";
            // gbt2
            this.gbt2.Controls.AddRange(new Control[] {
            this.cbused2, this.label21, this.tbHPix2, this.label22, this.tbrf2, this.label23, this.rbAR21, this.rbAR22,
            this.rbAR23, this.rbAR24});
            this.gbt2.Location = new Point(8, 92);
            this.gbt2.Size = new Size(640, 50);
            this.gbt2.Text = "Standard Timing 2";
            // cbused2
            this.cbused2.Location = new Point(12, 20);
            this.cbused2.Size = new Size(56, 20);
            this.cbused2.Text = "Used";
            this.cbused2.CheckedChanged += new EventHandler(this.cbused2_CheckedChanged);
            // label21
            this.label21.Location = new Point(72, 21);
            this.label21.AutoSize = true;
            this.label21.Text = "H pixels:";
            // tbHPix2
            this.tbHPix2.Location = new Point(130, 18);
            this.tbHPix2.Size = new Size(56, 20);
            this.tbHPix2.Leave += new EventHandler(this.tbHPix2_Leave);
            // label22
            this.label22.Location = new Point(196, 21);
            this.label22.AutoSize = true;
            this.label22.Text = "Refresh (Hz):";
            // tbrf2
            this.tbrf2.Location = new Point(280, 18);
            this.tbrf2.Size = new Size(40, 20);
            this.tbrf2.Leave += new EventHandler(this.tbrf2_Leave);
            // label23
            this.label23.Location = new Point(330, 21);
            this.label23.AutoSize = true;
            this.label23.Text = "Aspect:";
            // rbAR21
            this.rbAR21.Location = new Point(380, 19);
            this.rbAR21.Size = new Size(58, 20);
            this.rbAR21.Text = "16:10";
            // rbAR22
            this.rbAR22.Location = new Point(440, 19);
            this.rbAR22.Size = new Size(58, 20);
            this.rbAR22.Text = "4:3";
            // rbAR23
            this.rbAR23.Location = new Point(500, 19);
            this.rbAR23.Size = new Size(58, 20);
            this.rbAR23.Text = "5:4";
            // rbAR24
            this.rbAR24.Location = new Point(560, 19);
            this.rbAR24.Size = new Size(58, 20);
            this.rbAR24.Text = "16:9";
            // gbt3
            this.gbt3.Controls.AddRange(new Control[] {
            this.cbused3, this.label24, this.tbHPix3, this.label25, this.tbrf3, this.label26, this.rbAR31, this.rbAR32,
            this.rbAR33, this.rbAR34});
            this.gbt3.Location = new Point(8, 148);
            this.gbt3.Size = new Size(640, 50);
            this.gbt3.Text = "Standard Timing 3";
            // cbused3
            this.cbused3.Location = new Point(12, 20);
            this.cbused3.Size = new Size(56, 20);
            this.cbused3.Text = "Used";
            this.cbused3.CheckedChanged += new EventHandler(this.cbused3_CheckedChanged);
            // label24
            this.label24.Location = new Point(72, 21);
            this.label24.AutoSize = true;
            this.label24.Text = "H pixels:";
            // tbHPix3
            this.tbHPix3.Location = new Point(130, 18);
            this.tbHPix3.Size = new Size(56, 20);
            this.tbHPix3.Leave += new EventHandler(this.tbHPix3_Leave);
            // label25
            this.label25.Location = new Point(196, 21);
            this.label25.AutoSize = true;
            this.label25.Text = "Refresh (Hz):";
            // tbrf3
            this.tbrf3.Location = new Point(280, 18);
            this.tbrf3.Size = new Size(40, 20);
            this.tbrf3.Leave += new EventHandler(this.tbrf3_Leave);
            // label26
            this.label26.Location = new Point(330, 21);
            this.label26.AutoSize = true;
            this.label26.Text = "Aspect:";
            // rbAR31
            this.rbAR31.Location = new Point(380, 19);
            this.rbAR31.Size = new Size(58, 20);
            this.rbAR31.Text = "16:10";
            // rbAR32
            this.rbAR32.Location = new Point(440, 19);
            this.rbAR32.Size = new Size(58, 20);
            this.rbAR32.Text = "4:3";
            // rbAR33
            this.rbAR33.Location = new Point(500, 19);
            this.rbAR33.Size = new Size(58, 20);
            this.rbAR33.Text = "5:4";
            // rbAR34
            this.rbAR34.Location = new Point(560, 19);
            this.rbAR34.Size = new Size(58, 20);
            this.rbAR34.Text = "16:9";
            // gbt4
            this.gbt4.Controls.AddRange(new Control[] {
            this.cbused4, this.label27, this.tbHPix4, this.label28, this.tbrf4, this.label29, this.rbAR41, this.rbAR42,
            this.rbAR43, this.rbAR44});
            this.gbt4.Location = new Point(8, 204);
            this.gbt4.Size = new Size(640, 50);
            this.gbt4.Text = "Standard Timing 4";
            // cbused4
            this.cbused4.Location = new Point(12, 20);
            this.cbused4.Size = new Size(56, 20);
            this.cbused4.Text = "Used";
            this.cbused4.CheckedChanged += new EventHandler(this.cbused4_CheckedChanged);
            // label27
            this.label27.Location = new Point(72, 21);
            this.label27.AutoSize = true;
            this.label27.Text = "H pixels:";
            // tbHPix4
            this.tbHPix4.Location = new Point(130, 18);
            this.tbHPix4.Size = new Size(56, 20);
            this.tbHPix4.Leave += new EventHandler(this.tbHPix4_Leave);
            // label28
            this.label28.Location = new Point(196, 21);
            this.label28.AutoSize = true;
            this.label28.Text = "Refresh (Hz):";
            // tbrf4
            this.tbrf4.Location = new Point(280, 18);
            this.tbrf4.Size = new Size(40, 20);
            this.tbrf4.Leave += new EventHandler(this.tbrf4_Leave);
            // label29
            this.label29.Location = new Point(330, 21);
            this.label29.AutoSize = true;
            this.label29.Text = "Aspect:";
            // rbAR41
            this.rbAR41.Location = new Point(380, 19);
            this.rbAR41.Size = new Size(58, 20);
            this.rbAR41.Text = "16:10";
            // rbAR42
            this.rbAR42.Location = new Point(440, 19);
            this.rbAR42.Size = new Size(58, 20);
            this.rbAR42.Text = "4:3";
            // rbAR43
            this.rbAR43.Location = new Point(500, 19);
            this.rbAR43.Size = new Size(58, 20);
            this.rbAR43.Text = "5:4";
            // rbAR44
            this.rbAR44.Location = new Point(560, 19);
            this.rbAR44.Size = new Size(58, 20);
            this.rbAR44.Text = "16:9";
            // gbt5
            this.gbt5.Controls.AddRange(new Control[] {
            this.cbused05, this.label30, this.tbHPix05, this.label31, this.tbref05, this.label32, this.rbAR51,
            this.rbAR52, this.rbAR53, this.rbAR54});
            this.gbt5.Location = new Point(8, 36);
            this.gbt5.Size = new Size(640, 50);
            this.gbt5.Text = "Standard Timing 5";
            // cbused05
            this.cbused05.Location = new Point(12, 20);
            this.cbused05.Size = new Size(56, 20);
            this.cbused05.Text = "Used";
            this.cbused05.CheckedChanged += new EventHandler(this.cbused05_CheckedChanged);
            // label30
            this.label30.Location = new Point(72, 21);
            this.label30.AutoSize = true;
            this.label30.Text = "H pixels:";
            // tbHPix05
            this.tbHPix05.Location = new Point(130, 18);
            this.tbHPix05.Size = new Size(56, 20);
            this.tbHPix05.Leave += new EventHandler(this.tbHPix05_Leave);
            // label31
            this.label31.Location = new Point(196, 21);
            this.label31.AutoSize = true;
            this.label31.Text = "Refresh (Hz):";
            // tbref05
            this.tbref05.Location = new Point(280, 18);
            this.tbref05.Size = new Size(40, 20);
            this.tbref05.Leave += new EventHandler(this.tbref05_Leave);
            // label32
            this.label32.Location = new Point(330, 21);
            this.label32.AutoSize = true;
            this.label32.Text = "Aspect:";
            // rbAR51
            this.rbAR51.Location = new Point(380, 19);
            this.rbAR51.Size = new Size(58, 20);
            this.rbAR51.Text = "16:10";
            // rbAR52
            this.rbAR52.Location = new Point(440, 19);
            this.rbAR52.Size = new Size(58, 20);
            this.rbAR52.Text = "4:3";
            // rbAR53
            this.rbAR53.Location = new Point(500, 19);
            this.rbAR53.Size = new Size(58, 20);
            this.rbAR53.Text = "5:4";
            // rbAR54
            this.rbAR54.Location = new Point(560, 19);
            this.rbAR54.Size = new Size(58, 20);
            this.rbAR54.Text = "16:9";
            // gbt6
            this.gbt6.Controls.AddRange(new Control[] {
            this.cbused06, this.label33, this.tbHPix06, this.label34, this.tbref06, this.label35, this.rbAR61,
            this.rbAR62, this.rbAR63, this.rbAR64});
            this.gbt6.Location = new Point(8, 92);
            this.gbt6.Size = new Size(640, 50);
            this.gbt6.Text = "Standard Timing 6";
            // cbused06
            this.cbused06.Location = new Point(12, 20);
            this.cbused06.Size = new Size(56, 20);
            this.cbused06.Text = "Used";
            this.cbused06.CheckedChanged += new EventHandler(this.cbused06_CheckedChanged);
            // label33
            this.label33.Location = new Point(72, 21);
            this.label33.AutoSize = true;
            this.label33.Text = "H pixels:";
            // tbHPix06
            this.tbHPix06.Location = new Point(130, 18);
            this.tbHPix06.Size = new Size(56, 20);
            this.tbHPix06.Leave += new EventHandler(this.tbHPix06_Leave);
            // label34
            this.label34.Location = new Point(196, 21);
            this.label34.AutoSize = true;
            this.label34.Text = "Refresh (Hz):";
            // tbref06
            this.tbref06.Location = new Point(280, 18);
            this.tbref06.Size = new Size(40, 20);
            this.tbref06.Leave += new EventHandler(this.tbref06_Leave);
            // label35
            this.label35.Location = new Point(330, 21);
            this.label35.AutoSize = true;
            this.label35.Text = "Aspect:";
            // rbAR61
            this.rbAR61.Location = new Point(380, 19);
            this.rbAR61.Size = new Size(58, 20);
            this.rbAR61.Text = "16:10";
            // rbAR62
            this.rbAR62.Location = new Point(440, 19);
            this.rbAR62.Size = new Size(58, 20);
            this.rbAR62.Text = "4:3";
            // rbAR63
            this.rbAR63.Location = new Point(500, 19);
            this.rbAR63.Size = new Size(58, 20);
            this.rbAR63.Text = "5:4";
            // rbAR64
            this.rbAR64.Location = new Point(560, 19);
            this.rbAR64.Size = new Size(58, 20);
            this.rbAR64.Text = "16:9";
            // gbt7
            this.gbt7.Controls.AddRange(new Control[] {
            this.cbused07, this.label36, this.tbHPix07, this.label37, this.tbref07, this.label38, this.rbAR71,
            this.rbAR72, this.rbAR73, this.rbAR74});
            this.gbt7.Location = new Point(8, 148);
            this.gbt7.Size = new Size(640, 50);
            this.gbt7.Text = "Standard Timing 7";
            // cbused07
            this.cbused07.Location = new Point(12, 20);
            this.cbused07.Size = new Size(56, 20);
            this.cbused07.Text = "Used";
            this.cbused07.CheckedChanged += new EventHandler(this.cbused07_CheckedChanged);
            // label36
            this.label36.Location = new Point(72, 21);
            this.label36.AutoSize = true;
            this.label36.Text = "H pixels:";
            // tbHPix07
            this.tbHPix07.Location = new Point(130, 18);
            this.tbHPix07.Size = new Size(56, 20);
            this.tbHPix07.Leave += new EventHandler(this.tbHPix07_Leave);
            // label37
            this.label37.Location = new Point(196, 21);
            this.label37.AutoSize = true;
            this.label37.Text = "Refresh (Hz):";
            // tbref07
            this.tbref07.Location = new Point(280, 18);
            this.tbref07.Size = new Size(40, 20);
            this.tbref07.Leave += new EventHandler(this.tbref07_Leave);
            // label38
            this.label38.Location = new Point(330, 21);
            this.label38.AutoSize = true;
            this.label38.Text = "Aspect:";
            // rbAR71
            this.rbAR71.Location = new Point(380, 19);
            this.rbAR71.Size = new Size(58, 20);
            this.rbAR71.Text = "16:10";
            // rbAR72
            this.rbAR72.Location = new Point(440, 19);
            this.rbAR72.Size = new Size(58, 20);
            this.rbAR72.Text = "4:3";
            // rbAR73
            this.rbAR73.Location = new Point(500, 19);
            this.rbAR73.Size = new Size(58, 20);
            this.rbAR73.Text = "5:4";
            // rbAR74
            this.rbAR74.Location = new Point(560, 19);
            this.rbAR74.Size = new Size(58, 20);
            this.rbAR74.Text = "16:9";
            // gbt8
            this.gbt8.Controls.AddRange(new Control[] {
            this.cbused08, this.label39, this.tbHPix08, this.label40, this.tbref08, this.label41, this.rbAR81,
            this.rbAR82, this.rbAR83, this.rbAR84});
            this.gbt8.Location = new Point(8, 204);
            this.gbt8.Size = new Size(640, 50);
            this.gbt8.Text = "Standard Timing 8";
            // cbused08
            this.cbused08.Location = new Point(12, 20);
            this.cbused08.Size = new Size(56, 20);
            this.cbused08.Text = "Used";
            this.cbused08.CheckedChanged += new EventHandler(this.cbused08_CheckedChanged);
            // label39
            this.label39.Location = new Point(72, 21);
            this.label39.AutoSize = true;
            this.label39.Text = "H pixels:";
            // tbHPix08
            this.tbHPix08.Location = new Point(130, 18);
            this.tbHPix08.Size = new Size(56, 20);
            this.tbHPix08.Leave += new EventHandler(this.tbHPix08_Leave);
            // label40
            this.label40.Location = new Point(196, 21);
            this.label40.AutoSize = true;
            this.label40.Text = "Refresh (Hz):";
            // tbref08
            this.tbref08.Location = new Point(280, 18);
            this.tbref08.Size = new Size(40, 20);
            this.tbref08.Leave += new EventHandler(this.tbref08_Leave);
            // label41
            this.label41.Location = new Point(330, 21);
            this.label41.AutoSize = true;
            this.label41.Text = "Aspect:";
            // rbAR81
            this.rbAR81.Location = new Point(380, 19);
            this.rbAR81.Size = new Size(58, 20);
            this.rbAR81.Text = "16:10";
            // rbAR82
            this.rbAR82.Location = new Point(440, 19);
            this.rbAR82.Size = new Size(58, 20);
            this.rbAR82.Text = "4:3";
            // rbAR83
            this.rbAR83.Location = new Point(500, 19);
            this.rbAR83.Size = new Size(58, 20);
            this.rbAR83.Text = "5:4";
            // rbAR84
            this.rbAR84.Location = new Point(560, 19);
            this.rbAR84.Size = new Size(58, 20);
            this.rbAR84.Text = "16:9";
            // TabDetailTm
            this.TabDetailTm.Controls.AddRange(new Control[] {
            this.gbdescr, this.gbBlockType, this.gbDataType, this.gbBlock});
            this.TabDetailTm.Location = new Point(4, 22);
            this.TabDetailTm.Size = new Size(802, 602);
            this.TabDetailTm.Padding = new Padding(3);
            this.TabDetailTm.Text = "DetailTm";
            // gbdescr
            this.gbdescr.Controls.AddRange(new Control[] {
            this.rbBlk1, this.rbBlk2, this.rbBlk3, this.rbBlk4});
            this.gbdescr.Location = new Point(6, 6);
            this.gbdescr.Size = new Size(124, 118);
            this.gbdescr.Text = "Detailed Blocks";
            // rbBlk1
            this.rbBlk1.Location = new Point(12, 20);
            this.rbBlk1.Size = new Size(71, 20);
            this.rbBlk1.Text = "Block 1";
            this.rbBlk1.CheckedChanged += new EventHandler(this.rbBlk1_CheckedChanged);
            // rbBlk2
            this.rbBlk2.Location = new Point(12, 44);
            this.rbBlk2.Size = new Size(71, 20);
            this.rbBlk2.Text = "Block 2";
            this.rbBlk2.CheckedChanged += new EventHandler(this.rbBlk2_CheckedChanged);
            // rbBlk3
            this.rbBlk3.Location = new Point(12, 68);
            this.rbBlk3.Size = new Size(71, 20);
            this.rbBlk3.Text = "Block 3";
            this.rbBlk3.CheckedChanged += new EventHandler(this.rbBlk3_CheckedChanged);
            // rbBlk4
            this.rbBlk4.Location = new Point(12, 92);
            this.rbBlk4.Size = new Size(71, 20);
            this.rbBlk4.Text = "Block 4";
            this.rbBlk4.CheckedChanged += new EventHandler(this.rbBlk4_CheckedChanged);
            // gbBlockType
            this.gbBlockType.Controls.AddRange(new Control[] {
            this.rbtiming, this.rbDisplay});
            this.gbBlockType.Location = new Point(6, 128);
            this.gbBlockType.Size = new Size(124, 70);
            this.gbBlockType.Text = "Block Type";
            // rbtiming
            this.rbtiming.Location = new Point(12, 20);
            this.rbtiming.Size = new Size(64, 20);
            this.rbtiming.Text = "Timing";
            this.rbtiming.CheckedChanged += new EventHandler(this.rbtiming_CheckedChanged);
            // rbDisplay
            this.rbDisplay.Location = new Point(12, 44);
            this.rbDisplay.Size = new Size(92, 20);
            this.rbDisplay.Text = "Descriptor";
            this.rbDisplay.CheckedChanged += new EventHandler(this.rbDisplay_CheckedChanged);
            // gbDataType
            this.gbDataType.Controls.AddRange(new Control[] {
            this.rbUnused, this.rbMfgD, this.rbMN, this.rbSernum, this.rbAscii, this.rbETime, this.rbDCM, this.rbCVT3,
            this.rbMRL, this.rbCPD, this.rbSTmg});
            this.gbDataType.Location = new Point(6, 202);
            this.gbDataType.Size = new Size(124, 292);
            this.gbDataType.Text = "Descriptor Type";
            // rbUnused
            this.rbUnused.Location = new Point(12, 20);
            this.rbUnused.Size = new Size(108, 20);
            this.rbUnused.Text = "Unused";
            this.rbUnused.CheckedChanged += new EventHandler(this.rbUnused_CheckedChanged);
            // rbMfgD
            this.rbMfgD.Location = new Point(12, 44);
            this.rbMfgD.Size = new Size(108, 20);
            this.rbMfgD.Text = "Manufacturer";
            this.rbMfgD.CheckedChanged += new EventHandler(this.rbMfgD_CheckedChanged);
            // rbMN
            this.rbMN.Location = new Point(12, 68);
            this.rbMN.Size = new Size(108, 20);
            this.rbMN.Text = "Monitor name";
            this.rbMN.CheckedChanged += new EventHandler(this.rbMN_CheckedChanged);
            // rbSernum
            this.rbSernum.Location = new Point(12, 92);
            this.rbSernum.Size = new Size(108, 20);
            this.rbSernum.Text = "Serial number";
            this.rbSernum.CheckedChanged += new EventHandler(this.rbSernum_CheckedChanged);
            // rbAscii
            this.rbAscii.Location = new Point(12, 116);
            this.rbAscii.Size = new Size(108, 20);
            this.rbAscii.Text = "ASCII string";
            this.rbAscii.CheckedChanged += new EventHandler(this.rbAscii_CheckedChanged);
            // rbETime
            this.rbETime.Location = new Point(12, 140);
            this.rbETime.Size = new Size(108, 20);
            this.rbETime.Text = "Est. timings III";
            this.rbETime.CheckedChanged += new EventHandler(this.rbETime_CheckedChanged);
            // rbDCM
            this.rbDCM.Location = new Point(12, 164);
            this.rbDCM.Size = new Size(108, 20);
            this.rbDCM.Text = "Color mgmt.";
            this.rbDCM.CheckedChanged += new EventHandler(this.rbDCM_CheckedChanged);
            // rbCVT3
            this.rbCVT3.Location = new Point(12, 188);
            this.rbCVT3.Size = new Size(108, 20);
            this.rbCVT3.Text = "CVT 3-byte";
            this.rbCVT3.CheckedChanged += new EventHandler(this.rbCVT3_CheckedChanged);
            // rbMRL
            this.rbMRL.Location = new Point(12, 212);
            this.rbMRL.Size = new Size(108, 20);
            this.rbMRL.Text = "Range limits";
            this.rbMRL.CheckedChanged += new EventHandler(this.rbMRL_CheckedChanged);
            // rbCPD
            this.rbCPD.Location = new Point(12, 236);
            this.rbCPD.Size = new Size(108, 20);
            this.rbCPD.Text = "Color point";
            this.rbCPD.CheckedChanged += new EventHandler(this.rbCPD_CheckedChanged);
            // rbSTmg
            this.rbSTmg.Location = new Point(12, 260);
            this.rbSTmg.Size = new Size(108, 20);
            this.rbSTmg.Text = "Std. timings";
            this.rbSTmg.CheckedChanged += new EventHandler(this.rbSTmg_CheckedChanged);
            // gbBlock
            this.gbBlock.Controls.AddRange(new Control[] {
            this.gbTiming, this.gbSync, this.gbsterio, this.gbstring, this.gbDRangLimit, this.gbGTF, this.gbCVTsupport,
            this.gbColorPoint, this.gbDCMata, this.gbTimIII, this.gbCVT3byte, this.gbStdTiming});
            this.gbBlock.Location = new Point(136, 6);
            this.gbBlock.Size = new Size(658, 574);
            this.gbBlock.Text = "Block #1";
            // gbTiming
            this.gbTiming.Controls.AddRange(new Control[] {
            this.label42, this.tbpixclk, this.label43, this.tbHactPix, this.label44, this.tbblnk, this.label45,
            this.tbHPorch, this.label46, this.tbHSync, this.label47, this.tbHImage, this.label48, this.tbHBorder,
            this.label49, this.tbVActiveLines, this.label50, this.tbVBlank, this.label51, this.tbVPorch, this.label52,
            this.tbVSync, this.label53, this.tbVImage, this.label54, this.tbVBorder, this.lbrefreshHz, this.cbInterlace});
            this.gbTiming.Location = new Point(8, 18);
            this.gbTiming.Size = new Size(390, 244);
            this.gbTiming.Text = "Preferred Timing";
            // label42
            this.label42.Location = new Point(12, 25);
            this.label42.AutoSize = true;
            this.label42.Text = "Pixel clock:";
            // tbpixclk
            this.tbpixclk.Location = new Point(108, 22);
            this.tbpixclk.Size = new Size(70, 20);
            this.tbpixclk.Leave += new EventHandler(this.tbpixclk_Leave);
            // label43
            this.label43.Location = new Point(12, 53);
            this.label43.AutoSize = true;
            this.label43.Text = "H active:";
            // tbHactPix
            this.tbHactPix.Location = new Point(108, 50);
            this.tbHactPix.Size = new Size(70, 20);
            this.tbHactPix.Leave += new EventHandler(this.tbHactPix_Leave);
            // label44
            this.label44.Location = new Point(12, 81);
            this.label44.AutoSize = true;
            this.label44.Text = "H blanking:";
            // tbblnk
            this.tbblnk.Location = new Point(108, 78);
            this.tbblnk.Size = new Size(70, 20);
            this.tbblnk.Leave += new EventHandler(this.tbblnk_Leave);
            // label45
            this.label45.Location = new Point(12, 109);
            this.label45.AutoSize = true;
            this.label45.Text = "H front porch:";
            // tbHPorch
            this.tbHPorch.Location = new Point(108, 106);
            this.tbHPorch.Size = new Size(70, 20);
            this.tbHPorch.Leave += new EventHandler(this.tbHPorch_Leave);
            // label46
            this.label46.Location = new Point(12, 137);
            this.label46.AutoSize = true;
            this.label46.Text = "H sync width:";
            // tbHSync
            this.tbHSync.Location = new Point(108, 134);
            this.tbHSync.Size = new Size(70, 20);
            this.tbHSync.Leave += new EventHandler(this.tbHSync_Leave);
            // label47
            this.label47.Location = new Point(12, 165);
            this.label47.AutoSize = true;
            this.label47.Text = "H image (mm):";
            // tbHImage
            this.tbHImage.Location = new Point(108, 162);
            this.tbHImage.Size = new Size(70, 20);
            this.tbHImage.Leave += new EventHandler(this.tbHImage_Leave);
            // label48
            this.label48.Location = new Point(12, 193);
            this.label48.AutoSize = true;
            this.label48.Text = "H border:";
            // tbHBorder
            this.tbHBorder.Location = new Point(108, 190);
            this.tbHBorder.Size = new Size(70, 20);
            this.tbHBorder.Leave += new EventHandler(this.tbHBorder_Leave);
            // label49
            this.label49.Location = new Point(200, 53);
            this.label49.AutoSize = true;
            this.label49.Text = "V active:";
            // tbVActiveLines
            this.tbVActiveLines.Location = new Point(296, 50);
            this.tbVActiveLines.Size = new Size(70, 20);
            this.tbVActiveLines.Leave += new EventHandler(this.tbVActiveLines_Leave);
            // label50
            this.label50.Location = new Point(200, 81);
            this.label50.AutoSize = true;
            this.label50.Text = "V blanking:";
            // tbVBlank
            this.tbVBlank.Location = new Point(296, 78);
            this.tbVBlank.Size = new Size(70, 20);
            this.tbVBlank.Leave += new EventHandler(this.tbVBlank_Leave);
            // label51
            this.label51.Location = new Point(200, 109);
            this.label51.AutoSize = true;
            this.label51.Text = "V front porch:";
            // tbVPorch
            this.tbVPorch.Location = new Point(296, 106);
            this.tbVPorch.Size = new Size(70, 20);
            this.tbVPorch.Leave += new EventHandler(this.tbVPorch_Leave);
            // label52
            this.label52.Location = new Point(200, 137);
            this.label52.AutoSize = true;
            this.label52.Text = "V sync width:";
            // tbVSync
            this.tbVSync.Location = new Point(296, 134);
            this.tbVSync.Size = new Size(70, 20);
            this.tbVSync.Leave += new EventHandler(this.tbVSync_Leave);
            // label53
            this.label53.Location = new Point(200, 165);
            this.label53.AutoSize = true;
            this.label53.Text = "V image (mm):";
            // tbVImage
            this.tbVImage.Location = new Point(296, 162);
            this.tbVImage.Size = new Size(70, 20);
            this.tbVImage.Leave += new EventHandler(this.tbVImage_Leave);
            // label54
            this.label54.Location = new Point(200, 193);
            this.label54.AutoSize = true;
            this.label54.Text = "V border:";
            // tbVBorder
            this.tbVBorder.Location = new Point(296, 190);
            this.tbVBorder.Size = new Size(70, 20);
            this.tbVBorder.Leave += new EventHandler(this.tbVBorder_Leave);
            // lbrefreshHz
            this.lbrefreshHz.Location = new Point(200, 25);
            this.lbrefreshHz.AutoSize = true;
            this.lbrefreshHz.Cursor = Cursors.Hand;
            this.lbrefreshHz.Text = "at 0Hz";
            this.lbrefreshHz.Click += new EventHandler(this.lbrefreshHz_Click);
            // cbInterlace
            this.cbInterlace.Location = new Point(200, 216);
            this.cbInterlace.Size = new Size(92, 20);
            this.cbInterlace.Text = "Interlaced";
            // gbSync
            this.gbSync.Controls.AddRange(new Control[] {
            this.rbAnalogSync, this.rbABipolarSync, this.rbDigiSync, this.rbDigiSepa, this.cbSerration, this.cbsyncRGB,
            this.cbHpolarity, this.cbVpolarity});
            this.gbSync.Location = new Point(406, 18);
            this.gbSync.Size = new Size(244, 232);
            this.gbSync.Text = "Sync";
            // rbAnalogSync
            this.rbAnalogSync.Location = new Point(12, 20);
            this.rbAnalogSync.Size = new Size(134, 20);
            this.rbAnalogSync.Text = "Analog composite";
            this.rbAnalogSync.Click += new EventHandler(this.rbAnalogSync_Click);
            // rbABipolarSync
            this.rbABipolarSync.Location = new Point(12, 44);
            this.rbABipolarSync.Size = new Size(190, 20);
            this.rbABipolarSync.Text = "Bipolar analog composite";
            this.rbABipolarSync.Click += new EventHandler(this.rbABipolarSync_Click);
            // rbDigiSync
            this.rbDigiSync.Location = new Point(12, 68);
            this.rbDigiSync.Size = new Size(141, 20);
            this.rbDigiSync.Text = "Digital composite";
            this.rbDigiSync.Click += new EventHandler(this.rbDigiSync_Click);
            // rbDigiSepa
            this.rbDigiSepa.Location = new Point(12, 92);
            this.rbDigiSepa.Size = new Size(134, 20);
            this.rbDigiSepa.Text = "Digital separate";
            this.rbDigiSepa.Click += new EventHandler(this.rbDigiSepa_Click);
            // cbSerration
            this.cbSerration.Location = new Point(12, 124);
            this.cbSerration.Size = new Size(85, 20);
            this.cbSerration.Text = "Serration";
            // cbsyncRGB
            this.cbsyncRGB.Location = new Point(12, 148);
            this.cbsyncRGB.Size = new Size(99, 20);
            this.cbsyncRGB.Text = "Sync on RGB";
            // cbHpolarity
            this.cbHpolarity.Location = new Point(12, 172);
            this.cbHpolarity.Size = new Size(127, 20);
            this.cbHpolarity.Text = "H sync positive";
            // cbVpolarity
            this.cbVpolarity.Location = new Point(12, 196);
            this.cbVpolarity.Size = new Size(127, 20);
            this.cbVpolarity.Text = "V sync positive";
            // gbsterio
            this.gbsterio.Controls.AddRange(new Control[] {
            this.rbNone, this.rbFSr, this.rbFSl, this.rb2WR, this.rb2Wl, this.rb4W, this.rbSbS});
            this.gbsterio.Location = new Point(8, 268);
            this.gbsterio.Size = new Size(642, 100);
            this.gbsterio.Text = "Stereo";
            // rbNone
            this.rbNone.Location = new Point(12, 20);
            this.rbNone.Size = new Size(50, 20);
            this.rbNone.Text = "None";
            // rbFSr
            this.rbFSr.Location = new Point(222, 20);
            this.rbFSr.Size = new Size(197, 20);
            this.rbFSr.Text = "Field seq., right on sync";
            // rbFSl
            this.rbFSl.Location = new Point(432, 20);
            this.rbFSl.Size = new Size(190, 20);
            this.rbFSl.Text = "Field seq., left on sync";
            // rb2WR
            this.rb2WR.Location = new Point(12, 44);
            this.rb2WR.Size = new Size(162, 20);
            this.rb2WR.Text = "2-way, right on even";
            // rb2Wl
            this.rb2Wl.Location = new Point(222, 44);
            this.rb2Wl.Size = new Size(155, 20);
            this.rb2Wl.Text = "2-way, left on even";
            // rb4W
            this.rb4W.Location = new Point(432, 44);
            this.rb4W.Size = new Size(141, 20);
            this.rb4W.Text = "4-way interleaved";
            // rbSbS
            this.rbSbS.Location = new Point(12, 68);
            this.rbSbS.Size = new Size(106, 20);
            this.rbSbS.Text = "Side-by-side";
            // gbstring
            this.gbstring.Controls.AddRange(new Control[] {
            this.label55, this.tbstring});
            this.gbstring.Location = new Point(8, 18);
            this.gbstring.Size = new Size(400, 56);
            this.gbstring.Text = "ASCII string";
            // label55
            this.label55.Location = new Point(12, 25);
            this.label55.AutoSize = true;
            this.label55.Text = "Text:";
            // tbstring
            this.tbstring.Location = new Point(72, 22);
            this.tbstring.Size = new Size(200, 20);
            this.tbstring.MaxLength = 13;
            // gbDRangLimit
            this.gbDRangLimit.Controls.AddRange(new Control[] {
            this.label56, this.tbMinV, this.label57, this.tbMaxV, this.label58, this.tbMinH, this.label59, this.tbMaxH,
            this.label60, this.tbMaxPxlClk, this.rbdefGTF, this.rbSGTF, this.rbCVT});
            this.gbDRangLimit.Location = new Point(8, 18);
            this.gbDRangLimit.Size = new Size(642, 178);
            this.gbDRangLimit.Text = "Range Limits";
            // label56
            this.label56.Location = new Point(12, 25);
            this.label56.AutoSize = true;
            this.label56.Text = "Min V rate (Hz):";
            // tbMinV
            this.tbMinV.Location = new Point(152, 22);
            this.tbMinV.Size = new Size(60, 20);
            this.tbMinV.Leave += new EventHandler(this.tbMinV_Leave);
            // label57
            this.label57.Location = new Point(12, 53);
            this.label57.AutoSize = true;
            this.label57.Text = "Max V rate (Hz):";
            // tbMaxV
            this.tbMaxV.Location = new Point(152, 50);
            this.tbMaxV.Size = new Size(60, 20);
            // label58
            this.label58.Location = new Point(12, 81);
            this.label58.AutoSize = true;
            this.label58.Text = "Min H rate (kHz):";
            // tbMinH
            this.tbMinH.Location = new Point(152, 78);
            this.tbMinH.Size = new Size(60, 20);
            // label59
            this.label59.Location = new Point(12, 109);
            this.label59.AutoSize = true;
            this.label59.Text = "Max H rate (kHz):";
            // tbMaxH
            this.tbMaxH.Location = new Point(152, 106);
            this.tbMaxH.Size = new Size(60, 20);
            // label60
            this.label60.Location = new Point(12, 137);
            this.label60.AutoSize = true;
            this.label60.Text = "Max pixel clock (MHz):";
            // tbMaxPxlClk
            this.tbMaxPxlClk.Location = new Point(152, 134);
            this.tbMaxPxlClk.Size = new Size(60, 20);
            this.tbMaxPxlClk.Leave += new EventHandler(this.tbMaxPxlClk_Leave);
            // rbdefGTF
            this.rbdefGTF.Location = new Point(300, 22);
            this.rbdefGTF.Size = new Size(99, 20);
            this.rbdefGTF.Text = "Default GTF";
            this.rbdefGTF.CheckedChanged += new EventHandler(this.rbdefGTF_CheckedChanged);
            // rbSGTF
            this.rbSGTF.Location = new Point(300, 46);
            this.rbSGTF.Size = new Size(113, 20);
            this.rbSGTF.Text = "Secondary GTF";
            this.rbSGTF.CheckedChanged += new EventHandler(this.rbSGTF_CheckedChanged);
            // rbCVT
            this.rbCVT.Location = new Point(300, 70);
            this.rbCVT.Size = new Size(43, 20);
            this.rbCVT.Text = "CVT";
            this.rbCVT.CheckedChanged += new EventHandler(this.rbCVT_CheckedChanged);
            // gbGTF
            this.gbGTF.Controls.AddRange(new Control[] {
            this.label61, this.tbstrtFrq, this.label62, this.tbCx2, this.label63, this.tbM, this.label64, this.tbK,
            this.label65, this.tbJx2});
            this.gbGTF.Location = new Point(8, 202);
            this.gbGTF.Size = new Size(642, 110);
            this.gbGTF.Text = "Secondary GTF";
            // label61
            this.label61.Location = new Point(12, 25);
            this.label61.AutoSize = true;
            this.label61.Text = "Start break freq. (kHz):";
            // tbstrtFrq
            this.tbstrtFrq.Location = new Point(162, 22);
            this.tbstrtFrq.Size = new Size(60, 20);
            // label62
            this.label62.Location = new Point(12, 53);
            this.label62.AutoSize = true;
            this.label62.Text = "C x2:";
            // tbCx2
            this.tbCx2.Location = new Point(162, 50);
            this.tbCx2.Size = new Size(60, 20);
            // label63
            this.label63.Location = new Point(12, 81);
            this.label63.AutoSize = true;
            this.label63.Text = "M:";
            // tbM
            this.tbM.Location = new Point(162, 78);
            this.tbM.Size = new Size(60, 20);
            // label64
            this.label64.Location = new Point(312, 25);
            this.label64.AutoSize = true;
            this.label64.Text = "K:";
            // tbK
            this.tbK.Location = new Point(372, 22);
            this.tbK.Size = new Size(60, 20);
            // label65
            this.label65.Location = new Point(312, 53);
            this.label65.AutoSize = true;
            this.label65.Text = "J x2:";
            // tbJx2
            this.tbJx2.Location = new Point(372, 50);
            this.tbJx2.Size = new Size(60, 20);
            // gbCVTsupport
            this.gbCVTsupport.Controls.AddRange(new Control[] {
            this.label66, this.tbCVTVer, this.label67, this.tbClkPrecision, this.label68, this.tbMaxPixLine,
            this.label69, this.tbVRefresh, this.label70, this.label71, this.cbSupAR34, this.rbPreAR43, this.cbSupAR169,
            this.rbPreAR169, this.cbSupAR1610, this.rbPreAR1610, this.cbSupAR54, this.rbPreAR54, this.cbSupAR159,
            this.rbPreAR159, this.cbStdBlnk, this.cbRdcdBlnk, this.cbHShrink, this.cbVShrink, this.cbHStretch,
            this.cbVStretch});
            this.gbCVTsupport.Location = new Point(8, 202);
            this.gbCVTsupport.Size = new Size(642, 220);
            this.gbCVTsupport.Text = "CVT Support";
            // label66
            this.label66.Location = new Point(12, 25);
            this.label66.AutoSize = true;
            this.label66.Text = "CVT version:";
            // tbCVTVer
            this.tbCVTVer.Location = new Point(162, 22);
            this.tbCVTVer.Size = new Size(60, 20);
            // label67
            this.label67.Location = new Point(12, 53);
            this.label67.AutoSize = true;
            this.label67.Text = "Clock precision:";
            // tbClkPrecision
            this.tbClkPrecision.Location = new Point(162, 50);
            this.tbClkPrecision.Size = new Size(60, 20);
            // label68
            this.label68.Location = new Point(12, 81);
            this.label68.AutoSize = true;
            this.label68.Text = "Max active pixels/line:";
            // tbMaxPixLine
            this.tbMaxPixLine.Location = new Point(162, 78);
            this.tbMaxPixLine.Size = new Size(60, 20);
            // label69
            this.label69.Location = new Point(12, 109);
            this.label69.AutoSize = true;
            this.label69.Text = "Preferred V refresh (Hz):";
            // tbVRefresh
            this.tbVRefresh.Location = new Point(162, 106);
            this.tbVRefresh.Size = new Size(60, 20);
            // label70
            this.label70.Location = new Point(240, 22);
            this.label70.AutoSize = true;
            this.label70.Text = "Supported aspect ratios:";
            // label71
            this.label71.Location = new Point(400, 22);
            this.label71.AutoSize = true;
            this.label71.Text = "Preferred aspect ratio:";
            // cbSupAR34
            this.cbSupAR34.Location = new Point(240, 42);
            this.cbSupAR34.Size = new Size(43, 20);
            this.cbSupAR34.Text = "4:3";
            // rbPreAR43
            this.rbPreAR43.Location = new Point(400, 42);
            this.rbPreAR43.Size = new Size(43, 20);
            this.rbPreAR43.Text = "4:3";
            // cbSupAR169
            this.cbSupAR169.Location = new Point(240, 64);
            this.cbSupAR169.Size = new Size(50, 20);
            this.cbSupAR169.Text = "16:9";
            // rbPreAR169
            this.rbPreAR169.Location = new Point(400, 64);
            this.rbPreAR169.Size = new Size(50, 20);
            this.rbPreAR169.Text = "16:9";
            // cbSupAR1610
            this.cbSupAR1610.Location = new Point(240, 86);
            this.cbSupAR1610.Size = new Size(57, 20);
            this.cbSupAR1610.Text = "16:10";
            // rbPreAR1610
            this.rbPreAR1610.Location = new Point(400, 86);
            this.rbPreAR1610.Size = new Size(57, 20);
            this.rbPreAR1610.Text = "16:10";
            // cbSupAR54
            this.cbSupAR54.Location = new Point(240, 108);
            this.cbSupAR54.Size = new Size(43, 20);
            this.cbSupAR54.Text = "5:4";
            // rbPreAR54
            this.rbPreAR54.Location = new Point(400, 108);
            this.rbPreAR54.Size = new Size(43, 20);
            this.rbPreAR54.Text = "5:4";
            // cbSupAR159
            this.cbSupAR159.Location = new Point(240, 130);
            this.cbSupAR159.Size = new Size(50, 20);
            this.cbSupAR159.Text = "15:9";
            // rbPreAR159
            this.rbPreAR159.Location = new Point(400, 130);
            this.rbPreAR159.Size = new Size(50, 20);
            this.rbPreAR159.Text = "15:9";
            // cbStdBlnk
            this.cbStdBlnk.Location = new Point(12, 156);
            this.cbStdBlnk.Size = new Size(141, 20);
            this.cbStdBlnk.Text = "Standard blanking";
            // cbRdcdBlnk
            this.cbRdcdBlnk.Location = new Point(162, 156);
            this.cbRdcdBlnk.Size = new Size(134, 20);
            this.cbRdcdBlnk.Text = "Reduced blanking";
            // cbHShrink
            this.cbHShrink.Location = new Point(312, 156);
            this.cbHShrink.Size = new Size(78, 20);
            this.cbHShrink.Text = "H shrink";
            // cbVShrink
            this.cbVShrink.Location = new Point(462, 156);
            this.cbVShrink.Size = new Size(78, 20);
            this.cbVShrink.Text = "V shrink";
            // cbHStretch
            this.cbHStretch.Location = new Point(12, 182);
            this.cbHStretch.Size = new Size(85, 20);
            this.cbHStretch.Text = "H stretch";
            // cbVStretch
            this.cbVStretch.Location = new Point(162, 182);
            this.cbVStretch.Size = new Size(85, 20);
            this.cbVStretch.Text = "V stretch";
            // gbColorPoint
            this.gbColorPoint.Controls.AddRange(new Control[] {
            this.label72, this.label73, this.label74, this.label75, this.cbUsedPD1, this.tbPD1Index, this.tbPD1Wx,
            this.tbPD1Wy, this.tbPD1Gamma, this.cbUsedPD2, this.tbPD2Index, this.tbPD2Wx, this.tbPD2Wy, this.tbPD2Gamma});
            this.gbColorPoint.Location = new Point(8, 18);
            this.gbColorPoint.Size = new Size(500, 104);
            this.gbColorPoint.Text = "Color Point";
            // label72
            this.label72.Location = new Point(130, 20);
            this.label72.AutoSize = true;
            this.label72.Text = "Index";
            // label73
            this.label73.Location = new Point(210, 20);
            this.label73.AutoSize = true;
            this.label73.Text = "White x";
            // label74
            this.label74.Location = new Point(290, 20);
            this.label74.AutoSize = true;
            this.label74.Text = "White y";
            // label75
            this.label75.Location = new Point(370, 20);
            this.label75.AutoSize = true;
            this.label75.Text = "Gamma";
            // cbUsedPD1
            this.cbUsedPD1.Location = new Point(12, 48);
            this.cbUsedPD1.Size = new Size(113, 20);
            this.cbUsedPD1.Text = "White point 1";
            // tbPD1Index
            this.tbPD1Index.Location = new Point(130, 46);
            this.tbPD1Index.Size = new Size(60, 20);
            // tbPD1Wx
            this.tbPD1Wx.Location = new Point(210, 46);
            this.tbPD1Wx.Size = new Size(60, 20);
            // tbPD1Wy
            this.tbPD1Wy.Location = new Point(290, 46);
            this.tbPD1Wy.Size = new Size(60, 20);
            // tbPD1Gamma
            this.tbPD1Gamma.Location = new Point(370, 46);
            this.tbPD1Gamma.Size = new Size(60, 20);
            // cbUsedPD2
            this.cbUsedPD2.Location = new Point(12, 76);
            this.cbUsedPD2.Size = new Size(113, 20);
            this.cbUsedPD2.Text = "White point 2";
            // tbPD2Index
            this.tbPD2Index.Location = new Point(130, 74);
            this.tbPD2Index.Size = new Size(60, 20);
            // tbPD2Wx
            this.tbPD2Wx.Location = new Point(210, 74);
            this.tbPD2Wx.Size = new Size(60, 20);
            // tbPD2Wy
            this.tbPD2Wy.Location = new Point(290, 74);
            this.tbPD2Wy.Size = new Size(60, 20);
            // tbPD2Gamma
            this.tbPD2Gamma.Location = new Point(370, 74);
            this.tbPD2Gamma.Size = new Size(60, 20);
            // gbDCMata
            this.gbDCMata.Controls.AddRange(new Control[] {
            this.label76, this.label77, this.label78, this.tbred3, this.tbred2, this.label79, this.tbgreen3,
            this.tbgreen2, this.label80, this.tbblue3, this.tbblue2});
            this.gbDCMata.Location = new Point(8, 18);
            this.gbDCMata.Size = new Size(300, 134);
            this.gbDCMata.Text = "Color Management";
            // label76
            this.label76.Location = new Point(80, 20);
            this.label76.AutoSize = true;
            this.label76.Text = "a3";
            // label77
            this.label77.Location = new Point(170, 20);
            this.label77.AutoSize = true;
            this.label77.Text = "a2";
            // label78
            this.label78.Location = new Point(12, 43);
            this.label78.AutoSize = true;
            this.label78.Text = "Red:";
            // tbred3
            this.tbred3.Location = new Point(70, 40);
            this.tbred3.Size = new Size(70, 20);
            this.tbred3.Leave += new EventHandler(this.tbred3_Leave);
            // tbred2
            this.tbred2.Location = new Point(160, 40);
            this.tbred2.Size = new Size(70, 20);
            this.tbred2.Leave += new EventHandler(this.tbred2_Leave);
            // label79
            this.label79.Location = new Point(12, 71);
            this.label79.AutoSize = true;
            this.label79.Text = "Green:";
            // tbgreen3
            this.tbgreen3.Location = new Point(70, 68);
            this.tbgreen3.Size = new Size(70, 20);
            this.tbgreen3.Leave += new EventHandler(this.tbgreen3_Leave);
            // tbgreen2
            this.tbgreen2.Location = new Point(160, 68);
            this.tbgreen2.Size = new Size(70, 20);
            this.tbgreen2.Leave += new EventHandler(this.tbgreen2_Leave);
            // label80
            this.label80.Location = new Point(12, 99);
            this.label80.AutoSize = true;
            this.label80.Text = "Blue:";
            // tbblue3
            this.tbblue3.Location = new Point(70, 96);
            this.tbblue3.Size = new Size(70, 20);
            this.tbblue3.Leave += new EventHandler(this.tbblue3_Leave);
            // tbblue2
            this.tbblue2.Location = new Point(160, 96);
            this.tbblue2.Size = new Size(70, 20);
            this.tbblue2.Leave += new EventHandler(this.tbblue2_Leave);
            // gbTimIII
            this.gbTimIII.Controls.AddRange(new Control[] {
            this.rbpart1ETIII, this.rbpart2ETIII, this.gbpart1, this.gbpart2});
            this.gbTimIII.Location = new Point(8, 18);
            this.gbTimIII.Size = new Size(642, 300);
            this.gbTimIII.Text = "Established Timings III";
            // rbpart1ETIII
            this.rbpart1ETIII.Location = new Point(12, 20);
            this.rbpart1ETIII.Size = new Size(85, 20);
            this.rbpart1ETIII.Text = "Bytes 1-3";
            this.rbpart1ETIII.CheckedChanged += new EventHandler(this.rbpart1ETIII_CheckedChanged);
            // rbpart2ETIII
            this.rbpart2ETIII.Location = new Point(130, 20);
            this.rbpart2ETIII.Size = new Size(85, 20);
            this.rbpart2ETIII.Text = "Bytes 4-6";
            this.rbpart2ETIII.CheckedChanged += new EventHandler(this.rbpart2ETIII_CheckedChanged);
            // gbpart1
            this.gbpart1.Controls.AddRange(new Control[] {
            this.cb07, this.cb06, this.cb05, this.cb04, this.cb03, this.cb02, this.cb01, this.cb00, this.cb17,
            this.cb16, this.cb15, this.cb14, this.cb13, this.cb12, this.cb11, this.cb10, this.cb27, this.cb26,
            this.cb25, this.cb24, this.cb23, this.cb22, this.cb21, this.cb20});
            this.gbpart1.Location = new Point(8, 44);
            this.gbpart1.Size = new Size(626, 246);
            this.gbpart1.Text = "Bytes 1-3";
            // cb07
            this.cb07.Location = new Point(12, 20);
            this.cb07.Size = new Size(120, 20);
            this.cb07.Text = "640x350 @ 85Hz";
            // cb06
            this.cb06.Location = new Point(12, 46);
            this.cb06.Size = new Size(120, 20);
            this.cb06.Text = "640x400 @ 85Hz";
            // cb05
            this.cb05.Location = new Point(12, 72);
            this.cb05.Size = new Size(120, 20);
            this.cb05.Text = "720x400 @ 85Hz";
            // cb04
            this.cb04.Location = new Point(12, 98);
            this.cb04.Size = new Size(120, 20);
            this.cb04.Text = "640x480 @ 85Hz";
            // cb03
            this.cb03.Location = new Point(12, 124);
            this.cb03.Size = new Size(120, 20);
            this.cb03.Text = "848x480 @ 60Hz";
            // cb02
            this.cb02.Location = new Point(12, 150);
            this.cb02.Size = new Size(120, 20);
            this.cb02.Text = "800x600 @ 85Hz";
            // cb01
            this.cb01.Location = new Point(12, 176);
            this.cb01.Size = new Size(127, 20);
            this.cb01.Text = "1024x768 @ 85Hz";
            // cb00
            this.cb00.Location = new Point(12, 202);
            this.cb00.Size = new Size(127, 20);
            this.cb00.Text = "1152x864 @ 75Hz";
            // cb17
            this.cb17.Location = new Point(217, 20);
            this.cb17.Size = new Size(148, 20);
            this.cb17.Text = "1280x768 @ 60Hz RB";
            // cb16
            this.cb16.Location = new Point(217, 46);
            this.cb16.Size = new Size(127, 20);
            this.cb16.Text = "1280x768 @ 60Hz";
            // cb15
            this.cb15.Location = new Point(217, 72);
            this.cb15.Size = new Size(127, 20);
            this.cb15.Text = "1280x768 @ 75Hz";
            // cb14
            this.cb14.Location = new Point(217, 98);
            this.cb14.Size = new Size(127, 20);
            this.cb14.Text = "1280x768 @ 85Hz";
            // cb13
            this.cb13.Location = new Point(217, 124);
            this.cb13.Size = new Size(127, 20);
            this.cb13.Text = "1280x960 @ 60Hz";
            // cb12
            this.cb12.Location = new Point(217, 150);
            this.cb12.Size = new Size(127, 20);
            this.cb12.Text = "1280x960 @ 85Hz";
            // cb11
            this.cb11.Location = new Point(217, 176);
            this.cb11.Size = new Size(134, 20);
            this.cb11.Text = "1280x1024 @ 60Hz";
            // cb10
            this.cb10.Location = new Point(217, 202);
            this.cb10.Size = new Size(134, 20);
            this.cb10.Text = "1280x1024 @ 85Hz";
            // cb27
            this.cb27.Location = new Point(422, 20);
            this.cb27.Size = new Size(127, 20);
            this.cb27.Text = "1360x768 @ 60Hz";
            // cb26
            this.cb26.Location = new Point(422, 46);
            this.cb26.Size = new Size(148, 20);
            this.cb26.Text = "1440x900 @ 60Hz RB";
            // cb25
            this.cb25.Location = new Point(422, 72);
            this.cb25.Size = new Size(127, 20);
            this.cb25.Text = "1440x900 @ 60Hz";
            // cb24
            this.cb24.Location = new Point(422, 98);
            this.cb24.Size = new Size(127, 20);
            this.cb24.Text = "1440x900 @ 75Hz";
            // cb23
            this.cb23.Location = new Point(422, 124);
            this.cb23.Size = new Size(127, 20);
            this.cb23.Text = "1440x900 @ 85Hz";
            // cb22
            this.cb22.Location = new Point(422, 150);
            this.cb22.Size = new Size(155, 20);
            this.cb22.Text = "1400x1050 @ 60Hz RB";
            // cb21
            this.cb21.Location = new Point(422, 176);
            this.cb21.Size = new Size(134, 20);
            this.cb21.Text = "1400x1050 @ 60Hz";
            // cb20
            this.cb20.Location = new Point(422, 202);
            this.cb20.Size = new Size(134, 20);
            this.cb20.Text = "1400x1050 @ 75Hz";
            // gbpart2
            this.gbpart2.Controls.AddRange(new Control[] {
            this.cb37, this.cb36, this.cb35, this.cb34, this.cb33, this.cb32, this.cb31, this.cb30, this.cb47,
            this.cb46, this.cb45, this.cb44, this.cb43, this.cb42, this.cb41, this.cb40, this.cb57, this.cb56,
            this.cb55, this.cb54});
            this.gbpart2.Location = new Point(8, 44);
            this.gbpart2.Size = new Size(626, 246);
            this.gbpart2.Text = "Bytes 4-6";
            // cb37
            this.cb37.Location = new Point(12, 20);
            this.cb37.Size = new Size(134, 20);
            this.cb37.Text = "1400x1050 @ 85Hz";
            // cb36
            this.cb36.Location = new Point(12, 46);
            this.cb36.Size = new Size(155, 20);
            this.cb36.Text = "1680x1050 @ 60Hz RB";
            // cb35
            this.cb35.Location = new Point(12, 72);
            this.cb35.Size = new Size(134, 20);
            this.cb35.Text = "1680x1050 @ 60Hz";
            // cb34
            this.cb34.Location = new Point(12, 98);
            this.cb34.Size = new Size(134, 20);
            this.cb34.Text = "1680x1050 @ 75Hz";
            // cb33
            this.cb33.Location = new Point(12, 124);
            this.cb33.Size = new Size(134, 20);
            this.cb33.Text = "1680x1050 @ 85Hz";
            // cb32
            this.cb32.Location = new Point(12, 150);
            this.cb32.Size = new Size(134, 20);
            this.cb32.Text = "1600x1200 @ 60Hz";
            // cb31
            this.cb31.Location = new Point(12, 176);
            this.cb31.Size = new Size(134, 20);
            this.cb31.Text = "1600x1200 @ 65Hz";
            // cb30
            this.cb30.Location = new Point(12, 202);
            this.cb30.Size = new Size(134, 20);
            this.cb30.Text = "1600x1200 @ 70Hz";
            // cb47
            this.cb47.Location = new Point(217, 20);
            this.cb47.Size = new Size(134, 20);
            this.cb47.Text = "1600x1200 @ 75Hz";
            // cb46
            this.cb46.Location = new Point(217, 46);
            this.cb46.Size = new Size(134, 20);
            this.cb46.Text = "1600x1200 @ 85Hz";
            // cb45
            this.cb45.Location = new Point(217, 72);
            this.cb45.Size = new Size(134, 20);
            this.cb45.Text = "1792x1344 @ 60Hz";
            // cb44
            this.cb44.Location = new Point(217, 98);
            this.cb44.Size = new Size(134, 20);
            this.cb44.Text = "1792x1344 @ 75Hz";
            // cb43
            this.cb43.Location = new Point(217, 124);
            this.cb43.Size = new Size(134, 20);
            this.cb43.Text = "1856x1392 @ 60Hz";
            // cb42
            this.cb42.Location = new Point(217, 150);
            this.cb42.Size = new Size(134, 20);
            this.cb42.Text = "1856x1392 @ 75Hz";
            // cb41
            this.cb41.Location = new Point(217, 176);
            this.cb41.Size = new Size(155, 20);
            this.cb41.Text = "1920x1200 @ 60Hz RB";
            // cb40
            this.cb40.Location = new Point(217, 202);
            this.cb40.Size = new Size(134, 20);
            this.cb40.Text = "1920x1200 @ 60Hz";
            // cb57
            this.cb57.Location = new Point(422, 20);
            this.cb57.Size = new Size(134, 20);
            this.cb57.Text = "1920x1200 @ 75Hz";
            // cb56
            this.cb56.Location = new Point(422, 46);
            this.cb56.Size = new Size(134, 20);
            this.cb56.Text = "1920x1200 @ 85Hz";
            // cb55
            this.cb55.Location = new Point(422, 72);
            this.cb55.Size = new Size(134, 20);
            this.cb55.Text = "1920x1440 @ 60Hz";
            // cb54
            this.cb54.Location = new Point(422, 98);
            this.cb54.Size = new Size(134, 20);
            this.cb54.Text = "1920x1440 @ 75Hz";
            // gbCVT3byte
            this.gbCVT3byte.Controls.AddRange(new Control[] {
            this.groupBox14, this.cbCVT3define, this.label81, this.tbALF, this.groupBox15, this.groupBox16,
            this.groupBox17});
            this.gbCVT3byte.Location = new Point(8, 18);
            this.gbCVT3byte.Size = new Size(642, 260);
            this.gbCVT3byte.Text = "CVT 3-Byte Codes";
            // groupBox14
            this.groupBox14.Controls.AddRange(new Control[] {
            this.rbFirstPrio, this.rbSecPrio, this.rbThirdPrio, this.rbForthPrio});
            this.groupBox14.Location = new Point(12, 18);
            this.groupBox14.Size = new Size(330, 46);
            this.groupBox14.Text = "Descriptor";
            // rbFirstPrio
            this.rbFirstPrio.Location = new Point(12, 18);
            this.rbFirstPrio.Size = new Size(43, 20);
            this.rbFirstPrio.Text = "1st";
            this.rbFirstPrio.CheckedChanged += new EventHandler(this.rbFirstPrio_CheckedChanged);
            // rbSecPrio
            this.rbSecPrio.Location = new Point(87, 18);
            this.rbSecPrio.Size = new Size(43, 20);
            this.rbSecPrio.Text = "2nd";
            this.rbSecPrio.CheckedChanged += new EventHandler(this.rbSecPrio_CheckedChanged);
            // rbThirdPrio
            this.rbThirdPrio.Location = new Point(162, 18);
            this.rbThirdPrio.Size = new Size(43, 20);
            this.rbThirdPrio.Text = "3rd";
            this.rbThirdPrio.CheckedChanged += new EventHandler(this.rbThirdPrio_CheckedChanged);
            // rbForthPrio
            this.rbForthPrio.Location = new Point(237, 18);
            this.rbForthPrio.Size = new Size(43, 20);
            this.rbForthPrio.Text = "4th";
            this.rbForthPrio.CheckedChanged += new EventHandler(this.rbForthPrio_CheckedChanged);
            // cbCVT3define
            this.cbCVT3define.Location = new Point(360, 36);
            this.cbCVT3define.Size = new Size(71, 20);
            this.cbCVT3define.Text = "Defined";
            // label81
            this.label81.Location = new Point(12, 79);
            this.label81.AutoSize = true;
            this.label81.Text = "Addressable lines:";
            // tbALF
            this.tbALF.Location = new Point(132, 76);
            this.tbALF.Size = new Size(60, 20);
            // groupBox15
            this.groupBox15.Controls.AddRange(new Control[] {
            this.rbCVT3H43, this.rbCVT3H169, this.rbCVT3H1610, this.rbCVT3H159});
            this.groupBox15.Location = new Point(12, 106);
            this.groupBox15.Size = new Size(300, 46);
            this.groupBox15.Text = "Aspect Ratio";
            // rbCVT3H43
            this.rbCVT3H43.Location = new Point(12, 18);
            this.rbCVT3H43.Size = new Size(43, 20);
            this.rbCVT3H43.Text = "4:3";
            // rbCVT3H169
            this.rbCVT3H169.Location = new Point(82, 18);
            this.rbCVT3H169.Size = new Size(50, 20);
            this.rbCVT3H169.Text = "16:9";
            // rbCVT3H1610
            this.rbCVT3H1610.Location = new Point(152, 18);
            this.rbCVT3H1610.Size = new Size(57, 20);
            this.rbCVT3H1610.Text = "16:10";
            // rbCVT3H159
            this.rbCVT3H159.Location = new Point(222, 18);
            this.rbCVT3H159.Size = new Size(50, 20);
            this.rbCVT3H159.Text = "15:9";
            // groupBox16
            this.groupBox16.Controls.AddRange(new Control[] {
            this.rbCVT3VR50, this.rbCVT3VR60, this.rbCVT3VR75, this.rbCVT3VR85});
            this.groupBox16.Location = new Point(322, 106);
            this.groupBox16.Size = new Size(300, 46);
            this.groupBox16.Text = "Preferred V Rate";
            // rbCVT3VR50
            this.rbCVT3VR50.Location = new Point(12, 18);
            this.rbCVT3VR50.Size = new Size(50, 20);
            this.rbCVT3VR50.Text = "50Hz";
            // rbCVT3VR60
            this.rbCVT3VR60.Location = new Point(82, 18);
            this.rbCVT3VR60.Size = new Size(50, 20);
            this.rbCVT3VR60.Text = "60Hz";
            // rbCVT3VR75
            this.rbCVT3VR75.Location = new Point(152, 18);
            this.rbCVT3VR75.Size = new Size(50, 20);
            this.rbCVT3VR75.Text = "75Hz";
            // rbCVT3VR85
            this.rbCVT3VR85.Location = new Point(222, 18);
            this.rbCVT3VR85.Size = new Size(50, 20);
            this.rbCVT3VR85.Text = "85Hz";
            // groupBox17
            this.groupBox17.Controls.AddRange(new Control[] {
            this.cbCVT350Std, this.cbCVT360Std, this.cbCVT375Std, this.cbCVT385Std, this.cbCVT360Rdc});
            this.groupBox17.Location = new Point(12, 160);
            this.groupBox17.Size = new Size(610, 70);
            this.groupBox17.Text = "Supported V Rates";
            // cbCVT350Std
            this.cbCVT350Std.Location = new Point(12, 22);
            this.cbCVT350Std.Size = new Size(50, 20);
            this.cbCVT350Std.Text = "50Hz";
            // cbCVT360Std
            this.cbCVT360Std.Location = new Point(92, 22);
            this.cbCVT360Std.Size = new Size(50, 20);
            this.cbCVT360Std.Text = "60Hz";
            // cbCVT375Std
            this.cbCVT375Std.Location = new Point(172, 22);
            this.cbCVT375Std.Size = new Size(50, 20);
            this.cbCVT375Std.Text = "75Hz";
            // cbCVT385Std
            this.cbCVT385Std.Location = new Point(252, 22);
            this.cbCVT385Std.Size = new Size(50, 20);
            this.cbCVT385Std.Text = "85Hz";
            // cbCVT360Rdc
            this.cbCVT360Rdc.Location = new Point(332, 22);
            this.cbCVT360Rdc.Size = new Size(169, 20);
            this.cbCVT360Rdc.Text = "60Hz reduced blanking";
            // gbStdTiming
            this.gbStdTiming.Controls.AddRange(new Control[] {
            this.rbstd123, this.rbstd456, this.gbtm_07, this.gbtm_08, this.gbtm_09, this.gbtm_10, this.gbtm_11,
            this.gbtm_12});
            this.gbStdTiming.Location = new Point(8, 18);
            this.gbStdTiming.Size = new Size(642, 240);
            this.gbStdTiming.Text = "Standard Timings";
            // rbstd123
            this.rbstd123.Location = new Point(12, 20);
            this.rbstd123.Size = new Size(106, 20);
            this.rbstd123.Text = "Timings 9-11";
            this.rbstd123.CheckedChanged += new EventHandler(this.rbstd123_CheckedChanged);
            // rbstd456
            this.rbstd456.Location = new Point(130, 20);
            this.rbstd456.Size = new Size(113, 20);
            this.rbstd456.Text = "Timings 12-14";
            this.rbstd456.CheckedChanged += new EventHandler(this.rbstd456_CheckedChanged);
            // gbtm_07
            this.gbtm_07.Controls.AddRange(new Control[] {
            this.cbused9, this.label82, this.tbHpix7, this.label83, this.tbref7, this.label84, this.rb1610_07,
            this.rb43_07, this.rb54_07, this.rb169_07});
            this.gbtm_07.Location = new Point(8, 44);
            this.gbtm_07.Size = new Size(626, 50);
            this.gbtm_07.Text = "Standard Timing 9";
            // cbused9
            this.cbused9.Location = new Point(12, 20);
            this.cbused9.Size = new Size(56, 20);
            this.cbused9.Text = "Used";
            this.cbused9.CheckedChanged += new EventHandler(this.cbused9_CheckedChanged);
            // label82
            this.label82.Location = new Point(72, 21);
            this.label82.AutoSize = true;
            this.label82.Text = "H pixels:";
            // tbHpix7
            this.tbHpix7.Location = new Point(130, 18);
            this.tbHpix7.Size = new Size(56, 20);
            // label83
            this.label83.Location = new Point(196, 21);
            this.label83.AutoSize = true;
            this.label83.Text = "Refresh (Hz):";
            // tbref7
            this.tbref7.Location = new Point(280, 18);
            this.tbref7.Size = new Size(40, 20);
            // label84
            this.label84.Location = new Point(330, 21);
            this.label84.AutoSize = true;
            this.label84.Text = "Aspect:";
            // rb1610_07
            this.rb1610_07.Location = new Point(380, 19);
            this.rb1610_07.Size = new Size(58, 20);
            this.rb1610_07.Text = "16:10";
            // rb43_07
            this.rb43_07.Location = new Point(440, 19);
            this.rb43_07.Size = new Size(58, 20);
            this.rb43_07.Text = "4:3";
            // rb54_07
            this.rb54_07.Location = new Point(500, 19);
            this.rb54_07.Size = new Size(58, 20);
            this.rb54_07.Text = "5:4";
            // rb169_07
            this.rb169_07.Location = new Point(560, 19);
            this.rb169_07.Size = new Size(58, 20);
            this.rb169_07.Text = "16:9";
            // gbtm_08
            this.gbtm_08.Controls.AddRange(new Control[] {
            this.cbused10, this.label85, this.tbHpix8, this.label86, this.tbref8, this.label87, this.rb1610_08,
            this.rb43_08, this.rb54_08, this.rb169_08});
            this.gbtm_08.Location = new Point(8, 100);
            this.gbtm_08.Size = new Size(626, 50);
            this.gbtm_08.Text = "Standard Timing 10";
            // cbused10
            this.cbused10.Location = new Point(12, 20);
            this.cbused10.Size = new Size(56, 20);
            this.cbused10.Text = "Used";
            this.cbused10.CheckedChanged += new EventHandler(this.cbused10_CheckedChanged);
            // label85
            this.label85.Location = new Point(72, 21);
            this.label85.AutoSize = true;
            this.label85.Text = "H pixels:";
            // tbHpix8
            this.tbHpix8.Location = new Point(130, 18);
            this.tbHpix8.Size = new Size(56, 20);
            // label86
            this.label86.Location = new Point(196, 21);
            this.label86.AutoSize = true;
            this.label86.Text = "Refresh (Hz):";
            // tbref8
            this.tbref8.Location = new Point(280, 18);
            this.tbref8.Size = new Size(40, 20);
            // label87
            this.label87.Location = new Point(330, 21);
            this.label87.AutoSize = true;
            this.label87.Text = "Aspect:";
            // rb1610_08
            this.rb1610_08.Location = new Point(380, 19);
            this.rb1610_08.Size = new Size(58, 20);
            this.rb1610_08.Text = "16:10";
            // rb43_08
            this.rb43_08.Location = new Point(440, 19);
            this.rb43_08.Size = new Size(58, 20);
            this.rb43_08.Text = "4:3";
            // rb54_08
            this.rb54_08.Location = new Point(500, 19);
            this.rb54_08.Size = new Size(58, 20);
            this.rb54_08.Text = "5:4";
            // rb169_08
            this.rb169_08.Location = new Point(560, 19);
            this.rb169_08.Size = new Size(58, 20);
            this.rb169_08.Text = "16:9";
            // gbtm_09
            this.gbtm_09.Controls.AddRange(new Control[] {
            this.cbused11, this.label88, this.tbHpix9, this.label89, this.tbref9, this.label90, this.rb1610_09,
            this.rb43_09, this.rb54_09, this.rb169_09});
            this.gbtm_09.Location = new Point(8, 156);
            this.gbtm_09.Size = new Size(626, 50);
            this.gbtm_09.Text = "Standard Timing 11";
            // cbused11
            this.cbused11.Location = new Point(12, 20);
            this.cbused11.Size = new Size(56, 20);
            this.cbused11.Text = "Used";
            this.cbused11.CheckedChanged += new EventHandler(this.cbused11_CheckedChanged);
            // label88
            this.label88.Location = new Point(72, 21);
            this.label88.AutoSize = true;
            this.label88.Text = "H pixels:";
            // tbHpix9
            this.tbHpix9.Location = new Point(130, 18);
            this.tbHpix9.Size = new Size(56, 20);
            // label89
            this.label89.Location = new Point(196, 21);
            this.label89.AutoSize = true;
            this.label89.Text = "Refresh (Hz):";
            // tbref9
            this.tbref9.Location = new Point(280, 18);
            this.tbref9.Size = new Size(40, 20);
            // label90
            this.label90.Location = new Point(330, 21);
            this.label90.AutoSize = true;
            this.label90.Text = "Aspect:";
            // rb1610_09
            this.rb1610_09.Location = new Point(380, 19);
            this.rb1610_09.Size = new Size(58, 20);
            this.rb1610_09.Text = "16:10";
            // rb43_09
            this.rb43_09.Location = new Point(440, 19);
            this.rb43_09.Size = new Size(58, 20);
            this.rb43_09.Text = "4:3";
            // rb54_09
            this.rb54_09.Location = new Point(500, 19);
            this.rb54_09.Size = new Size(58, 20);
            this.rb54_09.Text = "5:4";
            // rb169_09
            this.rb169_09.Location = new Point(560, 19);
            this.rb169_09.Size = new Size(58, 20);
            this.rb169_09.Text = "16:9";
            // gbtm_10
            this.gbtm_10.Controls.AddRange(new Control[] {
            this.cbused12, this.label91, this.tbHpix10, this.label92, this.tbref10, this.label93, this.rb1610_10,
            this.rb43_10, this.rb54_10, this.rb169_10});
            this.gbtm_10.Location = new Point(8, 44);
            this.gbtm_10.Size = new Size(626, 50);
            this.gbtm_10.Text = "Standard Timing 12";
            // cbused12
            this.cbused12.Location = new Point(12, 20);
            this.cbused12.Size = new Size(56, 20);
            this.cbused12.Text = "Used";
            this.cbused12.CheckedChanged += new EventHandler(this.cbused12_CheckedChanged);
            // label91
            this.label91.Location = new Point(72, 21);
            this.label91.AutoSize = true;
            this.label91.Text = "H pixels:";
            // tbHpix10
            this.tbHpix10.Location = new Point(130, 18);
            this.tbHpix10.Size = new Size(56, 20);
            // label92
            this.label92.Location = new Point(196, 21);
            this.label92.AutoSize = true;
            this.label92.Text = "Refresh (Hz):";
            // tbref10
            this.tbref10.Location = new Point(280, 18);
            this.tbref10.Size = new Size(40, 20);
            // label93
            this.label93.Location = new Point(330, 21);
            this.label93.AutoSize = true;
            this.label93.Text = "Aspect:";
            // rb1610_10
            this.rb1610_10.Location = new Point(380, 19);
            this.rb1610_10.Size = new Size(58, 20);
            this.rb1610_10.Text = "16:10";
            // rb43_10
            this.rb43_10.Location = new Point(440, 19);
            this.rb43_10.Size = new Size(58, 20);
            this.rb43_10.Text = "4:3";
            // rb54_10
            this.rb54_10.Location = new Point(500, 19);
            this.rb54_10.Size = new Size(58, 20);
            this.rb54_10.Text = "5:4";
            // rb169_10
            this.rb169_10.Location = new Point(560, 19);
            this.rb169_10.Size = new Size(58, 20);
            this.rb169_10.Text = "16:9";
            // gbtm_11
            this.gbtm_11.Controls.AddRange(new Control[] {
            this.cbused13, this.label94, this.tbHpix11, this.label95, this.tbref11, this.label96, this.rb1610_11,
            this.rb43_11, this.rb54_11, this.rb169_11});
            this.gbtm_11.Location = new Point(8, 100);
            this.gbtm_11.Size = new Size(626, 50);
            this.gbtm_11.Text = "Standard Timing 13";
            // cbused13
            this.cbused13.Location = new Point(12, 20);
            this.cbused13.Size = new Size(56, 20);
            this.cbused13.Text = "Used";
            this.cbused13.CheckedChanged += new EventHandler(this.cbused13_CheckedChanged);
            // label94
            this.label94.Location = new Point(72, 21);
            this.label94.AutoSize = true;
            this.label94.Text = "H pixels:";
            // tbHpix11
            this.tbHpix11.Location = new Point(130, 18);
            this.tbHpix11.Size = new Size(56, 20);
            // label95
            this.label95.Location = new Point(196, 21);
            this.label95.AutoSize = true;
            this.label95.Text = "Refresh (Hz):";
            // tbref11
            this.tbref11.Location = new Point(280, 18);
            this.tbref11.Size = new Size(40, 20);
            // label96
            this.label96.Location = new Point(330, 21);
            this.label96.AutoSize = true;
            this.label96.Text = "Aspect:";
            // rb1610_11
            this.rb1610_11.Location = new Point(380, 19);
            this.rb1610_11.Size = new Size(58, 20);
            this.rb1610_11.Text = "16:10";
            // rb43_11
            this.rb43_11.Location = new Point(440, 19);
            this.rb43_11.Size = new Size(58, 20);
            this.rb43_11.Text = "4:3";
            // rb54_11
            this.rb54_11.Location = new Point(500, 19);
            this.rb54_11.Size = new Size(58, 20);
            this.rb54_11.Text = "5:4";
            // rb169_11
            this.rb169_11.Location = new Point(560, 19);
            this.rb169_11.Size = new Size(58, 20);
            this.rb169_11.Text = "16:9";
            // gbtm_12
            this.gbtm_12.Controls.AddRange(new Control[] {
            this.cbused14, this.label97, this.tbHpix12, this.label98, this.tbref12, this.label99, this.rb1610_12,
            this.rb43_12, this.rb54_12, this.rb169_12});
            this.gbtm_12.Location = new Point(8, 156);
            this.gbtm_12.Size = new Size(626, 50);
            this.gbtm_12.Text = "Standard Timing 14";
            // cbused14
            this.cbused14.Location = new Point(12, 20);
            this.cbused14.Size = new Size(56, 20);
            this.cbused14.Text = "Used";
            this.cbused14.CheckedChanged += new EventHandler(this.cbused14_CheckedChanged);
            // label97
            this.label97.Location = new Point(72, 21);
            this.label97.AutoSize = true;
            this.label97.Text = "H pixels:";
            // tbHpix12
            this.tbHpix12.Location = new Point(130, 18);
            this.tbHpix12.Size = new Size(56, 20);
            // label98
            this.label98.Location = new Point(196, 21);
            this.label98.AutoSize = true;
            this.label98.Text = "Refresh (Hz):";
            // tbref12
            this.tbref12.Location = new Point(280, 18);
            this.tbref12.Size = new Size(40, 20);
            // label99
            this.label99.Location = new Point(330, 21);
            this.label99.AutoSize = true;
            this.label99.Text = "Aspect:";
            // rb1610_12
            this.rb1610_12.Location = new Point(380, 19);
            this.rb1610_12.Size = new Size(58, 20);
            this.rb1610_12.Text = "16:10";
            // rb43_12
            this.rb43_12.Location = new Point(440, 19);
            this.rb43_12.Size = new Size(58, 20);
            this.rb43_12.Text = "4:3";
            // rb54_12
            this.rb54_12.Location = new Point(500, 19);
            this.rb54_12.Size = new Size(58, 20);
            this.rb54_12.Text = "5:4";
            // rb169_12
            this.rb169_12.Location = new Point(560, 19);
            this.rb169_12.Size = new Size(58, 20);
            this.rb169_12.Text = "16:9";
            // tabCEAext
            this.tabCEAext.Controls.AddRange(new Control[] {
            this.tabCEAGroup});
            this.tabCEAext.Location = new Point(4, 22);
            this.tabCEAext.Size = new Size(802, 602);
            this.tabCEAext.Padding = new Padding(3);
            this.tabCEAext.Text = "CEA Ext";
            // tabCEAGroup
            this.tabCEAGroup.Controls.Add(this.tabPage1);
            this.tabCEAGroup.Controls.Add(this.tabPage2);
            this.tabCEAGroup.Controls.Add(this.tabPage3);
            this.tabCEAGroup.Controls.Add(this.tabPage4);
            this.tabCEAGroup.Controls.Add(this.tabPage5);
            this.tabCEAGroup.Controls.Add(this.tabPage6);
            this.tabCEAGroup.Location = new Point(3, 3);
            this.tabCEAGroup.Size = new Size(796, 596);
            this.tabCEAGroup.Dock = DockStyle.Fill;
            this.tabCEAGroup.SelectedIndex = 0;
            // tabPage1
            this.tabPage1.Controls.AddRange(new Control[] {
            this.groupBox18, this.groupBox19});
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Size = new Size(788, 570);
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Text = "Header";
            // groupBox18
            this.groupBox18.Controls.AddRange(new Control[] {
            this.label100, this.tbCEAversion, this.label101, this.tbCEAChk, this.cbunderscan, this.cbbasicaudio,
            this.cbYCbCr444, this.cbYCbCr422, this.label102, this.tbnative});
            this.groupBox18.Location = new Point(8, 8);
            this.groupBox18.Size = new Size(300, 206);
            this.groupBox18.Text = "Extension Header";
            // label100
            this.label100.Location = new Point(12, 25);
            this.label100.AutoSize = true;
            this.label100.Text = "Revision:";
            // tbCEAversion
            this.tbCEAversion.Location = new Point(122, 22);
            this.tbCEAversion.Size = new Size(60, 20);
            // label101
            this.label101.Location = new Point(12, 53);
            this.label101.AutoSize = true;
            this.label101.Text = "Checksum:";
            // tbCEAChk
            this.tbCEAChk.Location = new Point(122, 50);
            this.tbCEAChk.Size = new Size(60, 20);
            // cbunderscan
            this.cbunderscan.Location = new Point(12, 80);
            this.cbunderscan.Size = new Size(85, 20);
            this.cbunderscan.Text = "Underscan";
            // cbbasicaudio
            this.cbbasicaudio.Location = new Point(12, 104);
            this.cbbasicaudio.Size = new Size(99, 20);
            this.cbbasicaudio.Text = "Basic audio";
            // cbYCbCr444
            this.cbYCbCr444.Location = new Point(12, 128);
            this.cbYCbCr444.Size = new Size(99, 20);
            this.cbYCbCr444.Text = "YCbCr 4:4:4";
            // cbYCbCr422
            this.cbYCbCr422.Location = new Point(12, 152);
            this.cbYCbCr422.Size = new Size(99, 20);
            this.cbYCbCr422.Text = "YCbCr 4:2:2";
            // label102
            this.label102.Location = new Point(12, 179);
            this.label102.AutoSize = true;
            this.label102.Text = "Native DTDs:";
            // tbnative
            this.tbnative.Location = new Point(122, 176);
            this.tbnative.Size = new Size(60, 20);
            this.tbnative.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // groupBox19
            this.groupBox19.Controls.AddRange(new Control[] {
            this.label103, this.btnVideoBlock, this.label104, this.btnAudioBlock, this.label105, this.btnSpeakersBlock,
            this.label106, this.btnVendorBlock, this.label107, this.btnDTBlock});
            this.groupBox19.Location = new Point(320, 8);
            this.groupBox19.Size = new Size(300, 170);
            this.groupBox19.Text = "Data Blocks";
            // label103
            this.label103.Location = new Point(12, 25);
            this.label103.AutoSize = true;
            this.label103.Text = "Video data block:";
            // btnVideoBlock
            this.btnVideoBlock.Location = new Point(150, 20);
            this.btnVideoBlock.Size = new Size(90, 23);
            this.btnVideoBlock.Text = "Add";
            this.btnVideoBlock.Click += new EventHandler(this.btnVideoBlock_Click);
            // label104
            this.label104.Location = new Point(12, 53);
            this.label104.AutoSize = true;
            this.label104.Text = "Audio data block:";
            // btnAudioBlock
            this.btnAudioBlock.Location = new Point(150, 48);
            this.btnAudioBlock.Size = new Size(90, 23);
            this.btnAudioBlock.Text = "Add";
            this.btnAudioBlock.Click += new EventHandler(this.btnAudioBlock_Click);
            // label105
            this.label105.Location = new Point(12, 81);
            this.label105.AutoSize = true;
            this.label105.Text = "Speaker allocation:";
            // btnSpeakersBlock
            this.btnSpeakersBlock.Location = new Point(150, 76);
            this.btnSpeakersBlock.Size = new Size(90, 23);
            this.btnSpeakersBlock.Text = "Add";
            this.btnSpeakersBlock.Click += new EventHandler(this.btnSpeakersBlock_Click);
            // label106
            this.label106.Location = new Point(12, 109);
            this.label106.AutoSize = true;
            this.label106.Text = "Vendor specific:";
            // btnVendorBlock
            this.btnVendorBlock.Location = new Point(150, 104);
            this.btnVendorBlock.Size = new Size(90, 23);
            this.btnVendorBlock.Text = "Add";
            this.btnVendorBlock.Click += new EventHandler(this.btnVendorBlock_Click);
            // label107
            this.label107.Location = new Point(12, 137);
            this.label107.AutoSize = true;
            this.label107.Text = "Detailed timings:";
            // btnDTBlock
            this.btnDTBlock.Location = new Point(150, 132);
            this.btnDTBlock.Size = new Size(90, 23);
            this.btnDTBlock.Text = "Add";
            this.btnDTBlock.Click += new EventHandler(this.btnDTBlock_Click);
            // tabPage2
            this.tabPage2.Controls.AddRange(new Control[] {
            this.gbVideoBlock});
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Size = new Size(788, 570);
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Text = "Video";
            // gbVideoBlock
            this.gbVideoBlock.Controls.AddRange(new Control[] {
            this.label108, this.nudVideo, this.checkedListVideo, this.cbNative});
            this.gbVideoBlock.Location = new Point(8, 8);
            this.gbVideoBlock.Size = new Size(560, 520);
            this.gbVideoBlock.Text = "Video Data Block";
            // label108
            this.label108.Location = new Point(12, 25);
            this.label108.AutoSize = true;
            this.label108.Text = "Block #:";
            // nudVideo
            this.nudVideo.Location = new Point(80, 22);
            this.nudVideo.Size = new Size(60, 20);
            this.nudVideo.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudVideo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudVideo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudVideo.ValueChanged += new EventHandler(this.nudVideo_ValueChanged);
            // checkedListVideo
            this.checkedListVideo.Items.AddRange(new object[] {
            "1: 640x480p 60Hz 4:3", "2: 720x480p 60Hz 4:3", "3: 720x480p 60Hz 16:9", "4: 1280x720p 60Hz 16:9",
            "5: 1920x1080i 60Hz 16:9", "6: 1440x480i 60Hz 4:3", "7: 1440x480i 60Hz 16:9", "8: 1440x240p 60Hz 4:3",
            "9: 1440x240p 60Hz 16:9", "10: 2880x480i 60Hz 4:3", "11: 2880x480i 60Hz 16:9", "12: 2880x240p 60Hz 4:3",
            "13: 2880x240p 60Hz 16:9", "14: 1440x480p 60Hz 4:3", "15: 1440x480p 60Hz 16:9", "16: 1920x1080p 60Hz 16:9",
            "17: 720x576p 50Hz 4:3", "18: 720x576p 50Hz 16:9", "19: 1280x720p 50Hz 16:9", "20: 1920x1080i 50Hz 16:9",
            "21: 1440x576i 50Hz 4:3", "22: 1440x576i 50Hz 16:9", "23: 1440x288p 50Hz 4:3", "24: 1440x288p 50Hz 16:9",
            "25: 2880x576i 50Hz 4:3", "26: 2880x576i 50Hz 16:9", "27: 2880x288p 50Hz 4:3", "28: 2880x288p 50Hz 16:9",
            "29: 1440x576p 50Hz 4:3", "30: 1440x576p 50Hz 16:9", "31: 1920x1080p 50Hz 16:9", "32: 1920x1080p 24Hz 16:9",
            "33: 1920x1080p 25Hz 16:9", "34: 1920x1080p 30Hz 16:9", "35: 2880x480p 60Hz 4:3", "36: 2880x480p 60Hz 16:9",
            "37: 2880x576p 50Hz 4:3", "38: 2880x576p 50Hz 16:9", "39: 1920x1080i 50Hz 16:9 (1250 total)",
            "40: 1920x1080i 100Hz 16:9", "41: 1280x720p 100Hz 16:9", "42: 720x576p 100Hz 4:3",
            "43: 720x576p 100Hz 16:9", "44: 1440x576i 100Hz 4:3", "45: 1440x576i 100Hz 16:9",
            "46: 1920x1080i 120Hz 16:9", "47: 1280x720p 120Hz 16:9", "48: 720x480p 120Hz 4:3",
            "49: 720x480p 120Hz 16:9", "50: 1440x480i 120Hz 4:3", "51: 1440x480i 120Hz 16:9", "52: 720x576p 200Hz 4:3",
            "53: 720x576p 200Hz 16:9", "54: 1440x576i 200Hz 4:3", "55: 1440x576i 200Hz 16:9", "56: 720x480p 240Hz 4:3",
            "57: 720x480p 240Hz 16:9", "58: 1440x480i 240Hz 4:3", "59: 1440x480i 240Hz 16:9", "60: 1280x720p 24Hz 16:9",
            "61: 1280x720p 25Hz 16:9", "62: 1280x720p 30Hz 16:9", "63: 1920x1080p 120Hz 16:9",
            "64: 1920x1080p 100Hz 16:9", "65: 1280x720p 24Hz 64:27", "66: 1280x720p 25Hz 64:27",
            "67: 1280x720p 30Hz 64:27", "68: 1280x720p 50Hz 64:27", "69: 1280x720p 60Hz 64:27",
            "70: 1280x720p 100Hz 64:27", "71: 1280x720p 120Hz 64:27", "72: 1920x1080p 24Hz 64:27",
            "73: 1920x1080p 25Hz 64:27", "74: 1920x1080p 30Hz 64:27", "75: 1920x1080p 50Hz 64:27",
            "76: 1920x1080p 60Hz 64:27", "77: 1920x1080p 100Hz 64:27", "78: 1920x1080p 120Hz 64:27",
            "79: 1680x720p 24Hz 64:27", "80: 1680x720p 25Hz 64:27", "81: 1680x720p 30Hz 64:27",
            "82: 1680x720p 50Hz 64:27", "83: 1680x720p 60Hz 64:27", "84: 1680x720p 100Hz 64:27",
            "85: 1680x720p 120Hz 64:27", "86: 2560x1080p 24Hz 64:27", "87: 2560x1080p 25Hz 64:27",
            "88: 2560x1080p 30Hz 64:27", "89: 2560x1080p 50Hz 64:27", "90: 2560x1080p 60Hz 64:27",
            "91: 2560x1080p 100Hz 64:27", "92: 2560x1080p 120Hz 64:27", "93: 3840x2160p 24Hz 16:9",
            "94: 3840x2160p 25Hz 16:9", "95: 3840x2160p 30Hz 16:9", "96: 3840x2160p 50Hz 16:9",
            "97: 3840x2160p 60Hz 16:9", "98: 4096x2160p 24Hz 256:135", "99: 4096x2160p 25Hz 256:135",
            "100: 4096x2160p 30Hz 256:135", "101: 4096x2160p 50Hz 256:135", "102: 4096x2160p 60Hz 256:135",
            "103: 3840x2160p 24Hz 64:27", "104: 3840x2160p 25Hz 64:27", "105: 3840x2160p 30Hz 64:27",
            "106: 3840x2160p 50Hz 64:27", "107: 3840x2160p 60Hz 64:27", "108: 1280x720p 48Hz 16:9",
            "109: 1280x720p 48Hz 64:27", "110: 1680x720p 48Hz 64:27", "111: 1920x1080p 48Hz 16:9",
            "112: 1920x1080p 48Hz 64:27", "113: 2560x1080p 48Hz 64:27", "114: 3840x2160p 48Hz 16:9",
            "115: 4096x2160p 48Hz 256:135", "116: 3840x2160p 48Hz 64:27", "117: 3840x2160p 100Hz 16:9",
            "118: 3840x2160p 120Hz 16:9", "119: 3840x2160p 100Hz 64:27", "120: 3840x2160p 120Hz 64:27",
            "121: 5120x2160p 24Hz 64:27", "122: 5120x2160p 25Hz 64:27", "123: 5120x2160p 30Hz 64:27",
            "124: 5120x2160p 48Hz 64:27", "125: 5120x2160p 50Hz 64:27", "126: 5120x2160p 60Hz 64:27",
            "127: 5120x2160p 100Hz 64:27"});
            this.checkedListVideo.Location = new Point(12, 52);
            this.checkedListVideo.Size = new Size(360, 454);
            this.checkedListVideo.SelectedIndexChanged += new EventHandler(this.checkedListVideo_SelectedIndexChanged);
            this.checkedListVideo.ItemCheck += new ItemCheckEventHandler(this.checkedListVideo_ItemCheck);
            // cbNative
            this.cbNative.Location = new Point(390, 52);
            this.cbNative.Size = new Size(113, 20);
            this.cbNative.Text = "Native format";
            this.cbNative.CheckedChanged += new EventHandler(this.cbNative_CheckedChanged);
            // tabPage3
            this.tabPage3.Controls.AddRange(new Control[] {
            this.gbaudioblock});
            this.tabPage3.Location = new Point(4, 22);
            this.tabPage3.Size = new Size(788, 570);
            this.tabPage3.Padding = new Padding(3);
            this.tabPage3.Text = "Audio";
            // gbaudioblock
            this.gbaudioblock.Controls.AddRange(new Control[] {
            this.label109, this.lbAudioFormats, this.btnDeleteAudioFormat, this.label110, this.audioListBoxFormat,
            this.label111, this.nudChannels, this.label112, this.clbfreq, this.lpcmLabel, this.clbbitDepth,
            this.lbmaxbr, this.tbMaxbitrate, this.cbWMAProfile, this.cbExtension});
            this.gbaudioblock.Location = new Point(8, 8);
            this.gbaudioblock.Size = new Size(760, 420);
            this.gbaudioblock.Text = "Audio Data Block";
            // label109
            this.label109.Location = new Point(12, 22);
            this.label109.AutoSize = true;
            this.label109.Text = "Formats in block:";
            // lbAudioFormats
            this.lbAudioFormats.Location = new Point(12, 40);
            this.lbAudioFormats.Size = new Size(200, 160);
            this.lbAudioFormats.SelectedIndexChanged += new EventHandler(this.lbAudioFormats_SelectedIndexChanged);
            // btnDeleteAudioFormat
            this.btnDeleteAudioFormat.Location = new Point(12, 206);
            this.btnDeleteAudioFormat.Size = new Size(120, 23);
            this.btnDeleteAudioFormat.Text = "Delete Format";
            this.btnDeleteAudioFormat.Click += new EventHandler(this.btnDeleteAudioFormat_Click);
            // label110
            this.label110.Location = new Point(230, 22);
            this.label110.AutoSize = true;
            this.label110.Text = "Add format:";
            // audioListBoxFormat
            this.audioListBoxFormat.Items.AddRange(new object[] {
            "LPCM", "AC-3", "MPEG-1", "MP3", "MPEG-2", "AAC LC", "DTS", "ATRAC", "One Bit Audio", "Enhanced AC-3",
            "DTS-HD", "MAT (MLP)", "DST", "WMA Pro", "Extension"});
            this.audioListBoxFormat.Location = new Point(230, 40);
            this.audioListBoxFormat.Size = new Size(160, 199);
            this.audioListBoxFormat.SelectedIndexChanged += new EventHandler(this.audioListBoxFormat_SelectedIndexChanged);
            // label111
            this.label111.Location = new Point(410, 25);
            this.label111.AutoSize = true;
            this.label111.Text = "Channels:";
            // nudChannels
            this.nudChannels.Location = new Point(530, 22);
            this.nudChannels.Size = new Size(60, 20);
            this.nudChannels.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudChannels.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudChannels.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // label112
            this.label112.Location = new Point(410, 52);
            this.label112.AutoSize = true;
            this.label112.Text = "Sample rates:";
            // clbfreq
            this.clbfreq.Items.AddRange(new object[] {
            "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz"});
            this.clbfreq.Location = new Point(530, 52);
            this.clbfreq.Size = new Size(120, 109);
            this.clbfreq.CheckOnClick = true;
            // lpcmLabel
            this.lpcmLabel.Location = new Point(410, 170);
            this.lpcmLabel.AutoSize = true;
            this.lpcmLabel.Visible = false;
            this.lpcmLabel.Text = "Bit depth:";
            // clbbitDepth
            this.clbbitDepth.Items.AddRange(new object[] {
            "16 bit", "20 bit", "24 bit"});
            this.clbbitDepth.Location = new Point(530, 170);
            this.clbbitDepth.Size = new Size(120, 49);
            this.clbbitDepth.CheckOnClick = true;
            this.clbbitDepth.Visible = false;
            // lbmaxbr
            this.lbmaxbr.Location = new Point(410, 233);
            this.lbmaxbr.AutoSize = true;
            this.lbmaxbr.Visible = false;
            this.lbmaxbr.Text = "Max bit rate";
            // tbMaxbitrate
            this.tbMaxbitrate.Location = new Point(530, 230);
            this.tbMaxbitrate.Size = new Size(80, 20);
            this.tbMaxbitrate.Visible = false;
            this.tbMaxbitrate.TextChanged += new EventHandler(this.tbMaxbitrate_TextChanged);
            // cbWMAProfile
            this.cbWMAProfile.Items.AddRange(new object[] {
            "Profile 0", "Profile 1", "Profile 2", "Profile 3", "Profile 4", "Profile 5", "Profile 6", "Profile 7"});
            this.cbWMAProfile.Location = new Point(530, 230);
            this.cbWMAProfile.Size = new Size(120, 21);
            this.cbWMAProfile.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbWMAProfile.Visible = false;
            // cbExtension
            this.cbExtension.Items.AddRange(new object[] {
            "0: Reserved", "1: Reserved", "2: Reserved", "3: Reserved", "4: MPEG-4 HE AAC", "5: MPEG-4 HE AAC v2",
            "6: MPEG-4 AAC LC", "7: DRA", "8: MPEG-4 HE AAC + MPEG Surround", "9: Reserved",
            "10: MPEG-4 AAC LC + MPEG Surround", "11: MPEG-H 3D Audio", "12: AC-4", "13: L-PCM 3D Audio",
            "14: Reserved", "15: Reserved", "16: Reserved", "17: Reserved", "18: Reserved", "19: Reserved",
            "20: Reserved", "21: Reserved", "22: Reserved", "23: Reserved", "24: Reserved", "25: Reserved",
            "26: Reserved", "27: Reserved", "28: Reserved", "29: Reserved", "30: Reserved", "31: Reserved"});
            this.cbExtension.Location = new Point(530, 230);
            this.cbExtension.Size = new Size(220, 21);
            this.cbExtension.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbExtension.Visible = false;
            // tabPage4
            this.tabPage4.Controls.AddRange(new Control[] {
            this.gbSpeaker});
            this.tabPage4.Location = new Point(4, 22);
            this.tabPage4.Size = new Size(788, 570);
            this.tabPage4.Padding = new Padding(3);
            this.tabPage4.Text = "Speakers";
            // gbSpeaker
            this.gbSpeaker.Controls.AddRange(new Control[] {
            this.clbSpeaker});
            this.gbSpeaker.Location = new Point(8, 8);
            this.gbSpeaker.Size = new Size(300, 170);
            this.gbSpeaker.Text = "Speaker Allocation";
            // clbSpeaker
            this.clbSpeaker.Items.AddRange(new object[] {
            "FL/FR", "LFE", "FC", "RL/RR", "RC", "FLC/FRC", "RLC/RRC", "FLW/FRW"});
            this.clbSpeaker.Location = new Point(12, 22);
            this.clbSpeaker.Size = new Size(270, 139);
            this.clbSpeaker.CheckOnClick = true;
            // tabPage5
            this.tabPage5.Controls.AddRange(new Control[] {
            this.gbVendor});
            this.tabPage5.Location = new Point(4, 22);
            this.tabPage5.Size = new Size(788, 570);
            this.tabPage5.Padding = new Padding(3);
            this.tabPage5.Text = "Vendor";
            // gbVendor
            this.gbVendor.Controls.AddRange(new Control[] {
            this.label113, this.tbIEEE, this.label114, this.tbPhisical, this.label115, this.tbTDMSclock, this.cbHDMI,
            this.cb3DSupported, this.cbMulti3D, this.label116, this.clbSupports, this.label117, this.clb3D});
            this.gbVendor.Location = new Point(8, 8);
            this.gbVendor.Size = new Size(640, 300);
            this.gbVendor.Text = "Vendor Specific Data Block";
            // label113
            this.label113.Location = new Point(12, 25);
            this.label113.AutoSize = true;
            this.label113.Text = "IEEE identifier:";
            // tbIEEE
            this.tbIEEE.Location = new Point(122, 22);
            this.tbIEEE.Size = new Size(100, 20);
            // label114
            this.label114.Location = new Point(12, 53);
            this.label114.AutoSize = true;
            this.label114.Text = "Physical address:";
            // tbPhisical
            this.tbPhisical.Location = new Point(122, 50);
            this.tbPhisical.Size = new Size(100, 20);
            // label115
            this.label115.Location = new Point(12, 81);
            this.label115.AutoSize = true;
            this.label115.Text = "Max TMDS clock:";
            // tbTDMSclock
            this.tbTDMSclock.Location = new Point(122, 78);
            this.tbTDMSclock.Size = new Size(100, 20);
            // cbHDMI
            this.cbHDMI.Location = new Point(12, 108);
            this.cbHDMI.Size = new Size(141, 20);
            this.cbHDMI.Text = "HDMI vendor block";
            // cb3DSupported
            this.cb3DSupported.Location = new Point(12, 132);
            this.cb3DSupported.Size = new Size(92, 20);
            this.cb3DSupported.Text = "3D present";
            // cbMulti3D
            this.cbMulti3D.Location = new Point(12, 156);
            this.cbMulti3D.Size = new Size(134, 20);
            this.cbMulti3D.Text = "Multi 3D present";
            // label116
            this.label116.Location = new Point(250, 22);
            this.label116.AutoSize = true;
            this.label116.Text = "Supports:";
            // clbSupports
            this.clbSupports.Items.AddRange(new object[] {
            "Reserved (bit 2)", "Deep color Y444", "Deep color 30 bit", "Deep color 36 bit", "Deep color 48 bit",
            "Supports AI"});
            this.clbSupports.Location = new Point(250, 40);
            this.clbSupports.Size = new Size(160, 94);
            this.clbSupports.CheckOnClick = true;
            // label117
            this.label117.Location = new Point(430, 22);
            this.label117.AutoSize = true;
            this.label117.Text = "3D structures:";
            // clb3D
            this.clb3D.Items.AddRange(new object[] {
            "Frame packing", "Field alternative", "Line alternative", "Side-by-side (full)", "L + depth",
            "L + depth + graphics + depth", "Top-and-bottom", "Side-by-side (half)", "Reserved (bit 15)"});
            this.clb3D.Location = new Point(430, 40);
            this.clb3D.Size = new Size(200, 139);
            this.clb3D.CheckOnClick = true;
            // tabPage6
            this.tabPage6.Controls.AddRange(new Control[] {
            this.btnAddCEADT, this.gbdetailedblock});
            this.tabPage6.Location = new Point(4, 22);
            this.tabPage6.Size = new Size(788, 570);
            this.tabPage6.Padding = new Padding(3);
            this.tabPage6.Text = "Detailed Timing";
            // btnAddCEADT
            this.btnAddCEADT.Location = new Point(8, 8);
            this.btnAddCEADT.Size = new Size(120, 23);
            this.btnAddCEADT.Text = "Add Timing";
            this.btnAddCEADT.Click += new EventHandler(this.btnAddCEADT_Click);
            // gbdetailedblock
            this.gbdetailedblock.Controls.AddRange(new Control[] {
            this.label118, this.nudDetailedTimingBlock, this.groupBox20, this.groupBox21, this.groupBox22});
            this.gbdetailedblock.Location = new Point(8, 38);
            this.gbdetailedblock.Size = new Size(760, 430);
            this.gbdetailedblock.Text = "Detailed Timing";
            // label118
            this.label118.Location = new Point(12, 25);
            this.label118.AutoSize = true;
            this.label118.Text = "Timing #:";
            // nudDetailedTimingBlock
            this.nudDetailedTimingBlock.Location = new Point(108, 22);
            this.nudDetailedTimingBlock.Size = new Size(60, 20);
            this.nudDetailedTimingBlock.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudDetailedTimingBlock.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudDetailedTimingBlock.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudDetailedTimingBlock.ValueChanged += new EventHandler(this.nudDetailedTimingBlock_ValueChanged);
            // groupBox20
            this.groupBox20.Controls.AddRange(new Control[] {
            this.label119, this.tbpixclkCEA, this.label120, this.tbHactPixCEA, this.label121, this.tbblnkCEA,
            this.label122, this.tbHPorchCEA, this.label123, this.tbHSyncCEA, this.label124, this.tbHImageCEA,
            this.label125, this.tbHBorderCEA, this.label126, this.tbVActiveLinesCEA, this.label127, this.tbVBlankCEA,
            this.label128, this.tbVPorchCEA, this.label129, this.tbVSyncCEA, this.label130, this.tbVImageCEA,
            this.label131, this.tbVBorderCEA, this.lbrefreshHzCEA, this.cbInterlaceCEA});
            this.groupBox20.Location = new Point(8, 50);
            this.groupBox20.Size = new Size(390, 244);
            this.groupBox20.Text = "Timing";
            // label119
            this.label119.Location = new Point(12, 25);
            this.label119.AutoSize = true;
            this.label119.Text = "Pixel clock:";
            // tbpixclkCEA
            this.tbpixclkCEA.Location = new Point(108, 22);
            this.tbpixclkCEA.Size = new Size(70, 20);
            // label120
            this.label120.Location = new Point(12, 53);
            this.label120.AutoSize = true;
            this.label120.Text = "H active:";
            // tbHactPixCEA
            this.tbHactPixCEA.Location = new Point(108, 50);
            this.tbHactPixCEA.Size = new Size(70, 20);
            // label121
            this.label121.Location = new Point(12, 81);
            this.label121.AutoSize = true;
            this.label121.Text = "H blanking:";
            // tbblnkCEA
            this.tbblnkCEA.Location = new Point(108, 78);
            this.tbblnkCEA.Size = new Size(70, 20);
            // label122
            this.label122.Location = new Point(12, 109);
            this.label122.AutoSize = true;
            this.label122.Text = "H front porch:";
            // tbHPorchCEA
            this.tbHPorchCEA.Location = new Point(108, 106);
            this.tbHPorchCEA.Size = new Size(70, 20);
            // label123
            this.label123.Location = new Point(12, 137);
            this.label123.AutoSize = true;
            this.label123.Text = "H sync width:";
            // tbHSyncCEA
            this.tbHSyncCEA.Location = new Point(108, 134);
            this.tbHSyncCEA.Size = new Size(70, 20);
            // label124
            this.label124.Location = new Point(12, 165);
            this.label124.AutoSize = true;
            this.label124.Text = "H image (mm):";
            // tbHImageCEA
            this.tbHImageCEA.Location = new Point(108, 162);
            this.tbHImageCEA.Size = new Size(70, 20);
            // label125
            this.label125.Location = new Point(12, 193);
            this.label125.AutoSize = true;
            this.label125.Text = "H border:";
            // tbHBorderCEA
            this.tbHBorderCEA.Location = new Point(108, 190);
            this.tbHBorderCEA.Size = new Size(70, 20);
            // label126
            this.label126.Location = new Point(200, 53);
            this.label126.AutoSize = true;
            this.label126.Text = "V active:";
            // tbVActiveLinesCEA
            this.tbVActiveLinesCEA.Location = new Point(296, 50);
            this.tbVActiveLinesCEA.Size = new Size(70, 20);
            // label127
            this.label127.Location = new Point(200, 81);
            this.label127.AutoSize = true;
            this.label127.Text = "V blanking:";
            // tbVBlankCEA
            this.tbVBlankCEA.Location = new Point(296, 78);
            this.tbVBlankCEA.Size = new Size(70, 20);
            // label128
            this.label128.Location = new Point(200, 109);
            this.label128.AutoSize = true;
            this.label128.Text = "V front porch:";
            // tbVPorchCEA
            this.tbVPorchCEA.Location = new Point(296, 106);
            this.tbVPorchCEA.Size = new Size(70, 20);
            // label129
            this.label129.Location = new Point(200, 137);
            this.label129.AutoSize = true;
            this.label129.Text = "V sync width:";
            // tbVSyncCEA
            this.tbVSyncCEA.Location = new Point(296, 134);
            this.tbVSyncCEA.Size = new Size(70, 20);
            // label130
            this.label130.Location = new Point(200, 165);
            this.label130.AutoSize = true;
            this.label130.Text = "V image (mm):";
            // tbVImageCEA
            this.tbVImageCEA.Location = new Point(296, 162);
            this.tbVImageCEA.Size = new Size(70, 20);
            // label131
            this.label131.Location = new Point(200, 193);
            this.label131.AutoSize = true;
            this.label131.Text = "V border:";
            // tbVBorderCEA
            this.tbVBorderCEA.Location = new Point(296, 190);
            this.tbVBorderCEA.Size = new Size(70, 20);
            // lbrefreshHzCEA
            this.lbrefreshHzCEA.Location = new Point(200, 25);
            this.lbrefreshHzCEA.AutoSize = true;
            this.lbrefreshHzCEA.Text = "at 0Hz";
            // cbInterlaceCEA
            this.cbInterlaceCEA.Location = new Point(200, 216);
            this.cbInterlaceCEA.Size = new Size(92, 20);
            this.cbInterlaceCEA.Text = "Interlaced";
            // groupBox21
            this.groupBox21.Controls.AddRange(new Control[] {
            this.rbAnalogSyncCEA, this.rbABipolarSyncCEA, this.rbDigiSyncCEA, this.rbDigiSepaCEA, this.cbSerrationCEA,
            this.cbsyncRGBCEA, this.cbHpolarityCEA, this.cbVpolarityCEA});
            this.groupBox21.Location = new Point(406, 50);
            this.groupBox21.Size = new Size(244, 244);
            this.groupBox21.Text = "Sync";
            // rbAnalogSyncCEA
            this.rbAnalogSyncCEA.Location = new Point(12, 20);
            this.rbAnalogSyncCEA.Size = new Size(134, 20);
            this.rbAnalogSyncCEA.Text = "Analog composite";
            this.rbAnalogSyncCEA.CheckedChanged += new EventHandler(this.rbAnalogSyncCEA_CheckedChanged);
            // rbABipolarSyncCEA
            this.rbABipolarSyncCEA.Location = new Point(12, 44);
            this.rbABipolarSyncCEA.Size = new Size(190, 20);
            this.rbABipolarSyncCEA.Text = "Bipolar analog composite";
            this.rbABipolarSyncCEA.CheckedChanged += new EventHandler(this.rbABipolarSyncCEA_CheckedChanged);
            // rbDigiSyncCEA
            this.rbDigiSyncCEA.Location = new Point(12, 68);
            this.rbDigiSyncCEA.Size = new Size(141, 20);
            this.rbDigiSyncCEA.Text = "Digital composite";
            this.rbDigiSyncCEA.CheckedChanged += new EventHandler(this.rbDigiSyncCEA_CheckedChanged);
            // rbDigiSepaCEA
            this.rbDigiSepaCEA.Location = new Point(12, 92);
            this.rbDigiSepaCEA.Size = new Size(134, 20);
            this.rbDigiSepaCEA.Text = "Digital separate";
            this.rbDigiSepaCEA.CheckedChanged += new EventHandler(this.rbDigiSepaCEA_CheckedChanged);
            // cbSerrationCEA
            this.cbSerrationCEA.Location = new Point(12, 124);
            this.cbSerrationCEA.Size = new Size(85, 20);
            this.cbSerrationCEA.Text = "Serration";
            // cbsyncRGBCEA
            this.cbsyncRGBCEA.Location = new Point(12, 148);
            this.cbsyncRGBCEA.Size = new Size(99, 20);
            this.cbsyncRGBCEA.Text = "Sync on RGB";
            // cbHpolarityCEA
            this.cbHpolarityCEA.Location = new Point(12, 172);
            this.cbHpolarityCEA.Size = new Size(127, 20);
            this.cbHpolarityCEA.Text = "H sync positive";
            // cbVpolarityCEA
            this.cbVpolarityCEA.Location = new Point(12, 196);
            this.cbVpolarityCEA.Size = new Size(127, 20);
            this.cbVpolarityCEA.Text = "V sync positive";
            // groupBox22
            this.groupBox22.Controls.AddRange(new Control[] {
            this.rbNoneCEA, this.rbFSrCEA, this.rbFSlCEA, this.rb2WRCEA, this.rb2WlCEA, this.rb4WCEA, this.rbSbSCEA});
            this.groupBox22.Location = new Point(8, 300);
            this.groupBox22.Size = new Size(642, 100);
            this.groupBox22.Text = "Stereo";
            // rbNoneCEA
            this.rbNoneCEA.Location = new Point(12, 20);
            this.rbNoneCEA.Size = new Size(50, 20);
            this.rbNoneCEA.Text = "None";
            // rbFSrCEA
            this.rbFSrCEA.Location = new Point(222, 20);
            this.rbFSrCEA.Size = new Size(197, 20);
            this.rbFSrCEA.Text = "Field seq., right on sync";
            // rbFSlCEA
            this.rbFSlCEA.Location = new Point(432, 20);
            this.rbFSlCEA.Size = new Size(190, 20);
            this.rbFSlCEA.Text = "Field seq., left on sync";
            // rb2WRCEA
            this.rb2WRCEA.Location = new Point(12, 44);
            this.rb2WRCEA.Size = new Size(162, 20);
            this.rb2WRCEA.Text = "2-way, right on even";
            // rb2WlCEA
            this.rb2WlCEA.Location = new Point(222, 44);
            this.rb2WlCEA.Size = new Size(155, 20);
            this.rb2WlCEA.Text = "2-way, left on even";
            // rb4WCEA
            this.rb4WCEA.Location = new Point(432, 44);
            this.rb4WCEA.Size = new Size(141, 20);
            this.rb4WCEA.Text = "4-way interleaved";
            // rbSbSCEA
            this.rbSbSCEA.Location = new Point(12, 68);
            this.rbSbSCEA.Size = new Size(106, 20);
            this.rbSbSCEA.Text = "Side-by-side";
            // toolTip1
            // timer1
            this.timer1.Interval = 1000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // timer2
            this.timer2.Interval = 1000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // saveFileDialog1
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1024, 740);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.gbinputsignal);
            this.Controls.Add(this.gbHDCP);
            this.Controls.Add(this.gboutsig);
            this.Controls.Add(this.tabCntrl);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Padding = new Padding(2, 30, 2, 2);
            this.Text = "EDID Designer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.toolTip1.SetToolTip(this.tbDVI, "Input interface");
            this.toolTip1.SetToolTip(this.tbcolormode, "Input color mode");
            this.toolTip1.SetToolTip(this.tbDeepColor, "Input deep color");
            this.toolTip1.SetToolTip(this.tbInHDCP, "Input HDCP");
            this.toolTip1.SetToolTip(this.tbResolution, "Input resolution");
            this.toolTip1.SetToolTip(this.tbRefreshRate, "Input refresh rate");
            this.toolTip1.SetToolTip(this.tbPixelClock, "Input pixel clock");
            this.toolTip1.SetToolTip(this.tboutDVI, "Output interface");
            this.toolTip1.SetToolTip(this.tboutDHCP, "Output HDCP");
            this.toolTip1.SetToolTip(this.tbOutcolormode, "Output color mode");
            this.toolTip1.SetToolTip(this.tbOutdeepColor, "Output deep color");
            ((System.ComponentModel.ISupportInitialize)(this.nudDetailedTimingBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChannels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbnative)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_ext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbExtNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEDIDOutputPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEDIDPort)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
