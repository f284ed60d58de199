#pragma warning disable 1591

namespace EDID_Designer
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newEDIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openEDIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openMonitorEDIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveEDIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveEDIDAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem byteViewerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readOnlyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectDeviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem securityModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem withToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem withoutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem operationModeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaultToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem readEDIDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outputToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem defaultToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem inputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem statusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem inStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outStatusToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem outColorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem userToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem inPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommandtoolStripMenuItemP300;
        private System.Windows.Forms.ToolStripMenuItem loadEDIDFromPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadEDIDToOutputPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadEDIDToPortToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firmwareUpgradeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MenuAbout;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tbNew;
        private System.Windows.Forms.ToolStripButton tbSave;
        private System.Windows.Forms.ToolStripButton tlreadonly;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tlbarPort;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel sbarEdit;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbDevice;
        private System.Windows.Forms.Label lbInputSorce;
        private System.Windows.Forms.Button btUSBOpen;
        private System.Windows.Forms.GroupBox gbinputsignal;
        private System.Windows.Forms.TextBox tbDVI;
        private System.Windows.Forms.TextBox tbcolormode;
        private System.Windows.Forms.TextBox tbDeepColor;
        private System.Windows.Forms.TextBox tbInHDCP;
        private System.Windows.Forms.TextBox tbResolution;
        private System.Windows.Forms.TextBox tbRefreshRate;
        private System.Windows.Forms.TextBox tbPixelClock;
        private System.Windows.Forms.Label lbFirmwareVersion;
        private System.Windows.Forms.GroupBox gbHDCP;
        private System.Windows.Forms.Label lbHDCPmode;
        private System.Windows.Forms.NumericUpDown nudEDIDPort;
        private System.Windows.Forms.GroupBox gboutsig;
        private System.Windows.Forms.TextBox tboutDVI;
        private System.Windows.Forms.TextBox tboutDHCP;
        private System.Windows.Forms.TextBox tbOutcolormode;
        private System.Windows.Forms.TextBox tbOutdeepColor;
        private System.Windows.Forms.NumericUpDown nudEDIDOutputPort;
        private System.Windows.Forms.TabControl tabCntrl;
        private System.Windows.Forms.TabPage tabGeneral;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbVendor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbprId;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbsr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbWeek;
        private System.Windows.Forms.Label lbYear;
        private System.Windows.Forms.TextBox tbYear;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbVersion;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbRev;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbchk;
        private System.Windows.Forms.GroupBox gbextension;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown tbExtNum;
        private System.Windows.Forms.Label lbext_type;
        private System.Windows.Forms.NumericUpDown nud_ext;
        private System.Windows.Forms.Button btnAddExt;
        private System.Windows.Forms.Button btnCreate;
        private System.Windows.Forms.Button btdDelBlock;
        private System.Windows.Forms.TabPage tabBasic;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbAnalog;
        private System.Windows.Forms.RadioButton RbDigital;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RadioButton rbsl1;
        private System.Windows.Forms.RadioButton rbsl2;
        private System.Windows.Forms.RadioButton rbsl3;
        private System.Windows.Forms.RadioButton rbsl4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox cbsetup;
        private System.Windows.Forms.CheckBox cbSepSync;
        private System.Windows.Forms.CheckBox cbcompSync;
        private System.Windows.Forms.CheckBox cbgrnSync;
        private System.Windows.Forms.CheckBox cbSer;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox lbclr_bits;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ListBox lbDInt;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lbHr;
        private System.Windows.Forms.TextBox tbHr;
        private System.Windows.Forms.Label lbVer;
        private System.Windows.Forms.TextBox tbVer;
        private System.Windows.Forms.Label lbinch;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbgamma;
        private System.Windows.Forms.CheckBox cbstby;
        private System.Windows.Forms.CheckBox cbsusp;
        private System.Windows.Forms.CheckBox cbactivlow;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.RadioButton rbMono;
        private System.Windows.Forms.RadioButton rbRGBColor;
        private System.Windows.Forms.RadioButton rbNonColor;
        private System.Windows.Forms.RadioButton rbUndefDisplay;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox cbGTF;
        private System.Windows.Forms.CheckBox cbsRGB;
        private System.Windows.Forms.CheckBox cbpref;
        private System.Windows.Forms.TabPage tabColor;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbredx;
        private System.Windows.Forms.TextBox tbredy;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbgrnx;
        private System.Windows.Forms.TextBox tbgrny;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tbblux;
        private System.Windows.Forms.TextBox tbbluy;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbwhx;
        private System.Windows.Forms.TextBox tbwhy;
        private System.Windows.Forms.TabPage tabTiming;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.CheckBox cbtm1;
        private System.Windows.Forms.CheckBox cbtm2;
        private System.Windows.Forms.CheckBox cbtm3;
        private System.Windows.Forms.CheckBox cbtm4;
        private System.Windows.Forms.CheckBox cbtm5;
        private System.Windows.Forms.CheckBox cbtm6;
        private System.Windows.Forms.CheckBox cbtm7;
        private System.Windows.Forms.CheckBox cbtm8;
        private System.Windows.Forms.CheckBox cbtm9;
        private System.Windows.Forms.CheckBox cbtm10;
        private System.Windows.Forms.CheckBox cbtm11;
        private System.Windows.Forms.CheckBox cbtm12;
        private System.Windows.Forms.CheckBox cbtm13;
        private System.Windows.Forms.CheckBox cbtm14;
        private System.Windows.Forms.CheckBox cbtm15;
        private System.Windows.Forms.CheckBox cbtm16;
        private System.Windows.Forms.CheckBox cbtm17;
        private System.Windows.Forms.TabPage tabSTDTime;
        private System.Windows.Forms.RadioButton rb1_4;
        private System.Windows.Forms.RadioButton rb5_8;
        private System.Windows.Forms.GroupBox gbt1;
        private System.Windows.Forms.CheckBox cbused1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox tbHPix1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbrf1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.RadioButton rbAR11;
        private System.Windows.Forms.RadioButton rbAR12;
        private System.Windows.Forms.RadioButton rbAR13;
        private System.Windows.Forms.RadioButton rbAR14;
        private System.Windows.Forms.GroupBox gbt2;
        private System.Windows.Forms.CheckBox cbused2;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox tbHPix2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbrf2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton rbAR21;
        private System.Windows.Forms.RadioButton rbAR22;
        private System.Windows.Forms.RadioButton rbAR23;
        private System.Windows.Forms.RadioButton rbAR24;
        private System.Windows.Forms.GroupBox gbt3;
        private System.Windows.Forms.CheckBox cbused3;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox tbHPix3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox tbrf3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.RadioButton rbAR31;
        private System.Windows.Forms.RadioButton rbAR32;
        private System.Windows.Forms.RadioButton rbAR33;
        private System.Windows.Forms.RadioButton rbAR34;
        private System.Windows.Forms.GroupBox gbt4;
        private System.Windows.Forms.CheckBox cbused4;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbHPix4;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbrf4;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.RadioButton rbAR41;
        private System.Windows.Forms.RadioButton rbAR42;
        private System.Windows.Forms.RadioButton rbAR43;
        private System.Windows.Forms.RadioButton rbAR44;
        private System.Windows.Forms.GroupBox gbt5;
        private System.Windows.Forms.CheckBox cbused05;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tbHPix05;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbref05;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.RadioButton rbAR51;
        private System.Windows.Forms.RadioButton rbAR52;
        private System.Windows.Forms.RadioButton rbAR53;
        private System.Windows.Forms.RadioButton rbAR54;
        private System.Windows.Forms.GroupBox gbt6;
        private System.Windows.Forms.CheckBox cbused06;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbHPix06;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tbref06;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.RadioButton rbAR61;
        private System.Windows.Forms.RadioButton rbAR62;
        private System.Windows.Forms.RadioButton rbAR63;
        private System.Windows.Forms.RadioButton rbAR64;
        private System.Windows.Forms.GroupBox gbt7;
        private System.Windows.Forms.CheckBox cbused07;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tbHPix07;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox tbref07;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.RadioButton rbAR71;
        private System.Windows.Forms.RadioButton rbAR72;
        private System.Windows.Forms.RadioButton rbAR73;
        private System.Windows.Forms.RadioButton rbAR74;
        private System.Windows.Forms.GroupBox gbt8;
        private System.Windows.Forms.CheckBox cbused08;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tbHPix08;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tbref08;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.RadioButton rbAR81;
        private System.Windows.Forms.RadioButton rbAR82;
        private System.Windows.Forms.RadioButton rbAR83;
        private System.Windows.Forms.RadioButton rbAR84;
        private System.Windows.Forms.TabPage TabDetailTm;
        private System.Windows.Forms.GroupBox gbdescr;
        private System.Windows.Forms.RadioButton rbBlk1;
        private System.Windows.Forms.RadioButton rbBlk2;
        private System.Windows.Forms.RadioButton rbBlk3;
        private System.Windows.Forms.RadioButton rbBlk4;
        private System.Windows.Forms.GroupBox gbBlockType;
        private System.Windows.Forms.RadioButton rbtiming;
        private System.Windows.Forms.RadioButton rbDisplay;
        private System.Windows.Forms.GroupBox gbDataType;
        private System.Windows.Forms.RadioButton rbUnused;
        private System.Windows.Forms.RadioButton rbMfgD;
        private System.Windows.Forms.RadioButton rbMN;
        private System.Windows.Forms.RadioButton rbSernum;
        private System.Windows.Forms.RadioButton rbAscii;
        private System.Windows.Forms.RadioButton rbETime;
        private System.Windows.Forms.RadioButton rbDCM;
        private System.Windows.Forms.RadioButton rbCVT3;
        private System.Windows.Forms.RadioButton rbMRL;
        private System.Windows.Forms.RadioButton rbCPD;
        private System.Windows.Forms.RadioButton rbSTmg;
        private System.Windows.Forms.GroupBox gbBlock;
        private System.Windows.Forms.GroupBox gbTiming;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox tbpixclk;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tbHactPix;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tbblnk;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tbHPorch;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tbHSync;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox tbHImage;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tbHBorder;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tbVActiveLines;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tbVBlank;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox tbVPorch;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox tbVSync;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox tbVImage;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.TextBox tbVBorder;
        private System.Windows.Forms.Label lbrefreshHz;
        private System.Windows.Forms.CheckBox cbInterlace;
        private System.Windows.Forms.GroupBox gbSync;
        private System.Windows.Forms.RadioButton rbAnalogSync;
        private System.Windows.Forms.RadioButton rbABipolarSync;
        private System.Windows.Forms.RadioButton rbDigiSync;
        private System.Windows.Forms.RadioButton rbDigiSepa;
        private System.Windows.Forms.CheckBox cbSerration;
        private System.Windows.Forms.CheckBox cbsyncRGB;
        private System.Windows.Forms.CheckBox cbHpolarity;
        private System.Windows.Forms.CheckBox cbVpolarity;
        private System.Windows.Forms.GroupBox gbsterio;
        private System.Windows.Forms.RadioButton rbNone;
        private System.Windows.Forms.RadioButton rbFSr;
        private System.Windows.Forms.RadioButton rbFSl;
        private System.Windows.Forms.RadioButton rb2WR;
        private System.Windows.Forms.RadioButton rb2Wl;
        private System.Windows.Forms.RadioButton rb4W;
        private System.Windows.Forms.RadioButton rbSbS;
        private System.Windows.Forms.GroupBox gbstring;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox tbstring;
        private System.Windows.Forms.GroupBox gbDRangLimit;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox tbMinV;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox tbMaxV;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tbMinH;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox tbMaxH;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.TextBox tbMaxPxlClk;
        private System.Windows.Forms.RadioButton rbdefGTF;
        private System.Windows.Forms.RadioButton rbSGTF;
        private System.Windows.Forms.RadioButton rbCVT;
        private System.Windows.Forms.GroupBox gbGTF;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox tbstrtFrq;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tbCx2;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox tbM;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox tbK;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox tbJx2;
        private System.Windows.Forms.GroupBox gbCVTsupport;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox tbCVTVer;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox tbClkPrecision;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox tbMaxPixLine;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox tbVRefresh;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.CheckBox cbSupAR34;
        private System.Windows.Forms.RadioButton rbPreAR43;
        private System.Windows.Forms.CheckBox cbSupAR169;
        private System.Windows.Forms.RadioButton rbPreAR169;
        private System.Windows.Forms.CheckBox cbSupAR1610;
        private System.Windows.Forms.RadioButton rbPreAR1610;
        private System.Windows.Forms.CheckBox cbSupAR54;
        private System.Windows.Forms.RadioButton rbPreAR54;
        private System.Windows.Forms.CheckBox cbSupAR159;
        private System.Windows.Forms.RadioButton rbPreAR159;
        private System.Windows.Forms.CheckBox cbStdBlnk;
        private System.Windows.Forms.CheckBox cbRdcdBlnk;
        private System.Windows.Forms.CheckBox cbHShrink;
        private System.Windows.Forms.CheckBox cbVShrink;
        private System.Windows.Forms.CheckBox cbHStretch;
        private System.Windows.Forms.CheckBox cbVStretch;
        private System.Windows.Forms.GroupBox gbColorPoint;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.CheckBox cbUsedPD1;
        private System.Windows.Forms.TextBox tbPD1Index;
        private System.Windows.Forms.TextBox tbPD1Wx;
        private System.Windows.Forms.TextBox tbPD1Wy;
        private System.Windows.Forms.TextBox tbPD1Gamma;
        private System.Windows.Forms.CheckBox cbUsedPD2;
        private System.Windows.Forms.TextBox tbPD2Index;
        private System.Windows.Forms.TextBox tbPD2Wx;
        private System.Windows.Forms.TextBox tbPD2Wy;
        private System.Windows.Forms.TextBox tbPD2Gamma;
        private System.Windows.Forms.GroupBox gbDCMata;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox tbred3;
        private System.Windows.Forms.TextBox tbred2;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox tbgreen3;
        private System.Windows.Forms.TextBox tbgreen2;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox tbblue3;
        private System.Windows.Forms.TextBox tbblue2;
        private System.Windows.Forms.GroupBox gbTimIII;
        private System.Windows.Forms.RadioButton rbpart1ETIII;
        private System.Windows.Forms.RadioButton rbpart2ETIII;
        private System.Windows.Forms.GroupBox gbpart1;
        private System.Windows.Forms.CheckBox cb07;
        private System.Windows.Forms.CheckBox cb06;
        private System.Windows.Forms.CheckBox cb05;
        private System.Windows.Forms.CheckBox cb04;
        private System.Windows.Forms.CheckBox cb03;
        private System.Windows.Forms.CheckBox cb02;
        private System.Windows.Forms.CheckBox cb01;
        private System.Windows.Forms.CheckBox cb00;
        private System.Windows.Forms.CheckBox cb17;
        private System.Windows.Forms.CheckBox cb16;
        private System.Windows.Forms.CheckBox cb15;
        private System.Windows.Forms.CheckBox cb14;
        private System.Windows.Forms.CheckBox cb13;
        private System.Windows.Forms.CheckBox cb12;
        private System.Windows.Forms.CheckBox cb11;
        private System.Windows.Forms.CheckBox cb10;
        private System.Windows.Forms.CheckBox cb27;
        private System.Windows.Forms.CheckBox cb26;
        private System.Windows.Forms.CheckBox cb25;
        private System.Windows.Forms.CheckBox cb24;
        private System.Windows.Forms.CheckBox cb23;
        private System.Windows.Forms.CheckBox cb22;
        private System.Windows.Forms.CheckBox cb21;
        private System.Windows.Forms.CheckBox cb20;
        private System.Windows.Forms.GroupBox gbpart2;
        private System.Windows.Forms.CheckBox cb37;
        private System.Windows.Forms.CheckBox cb36;
        private System.Windows.Forms.CheckBox cb35;
        private System.Windows.Forms.CheckBox cb34;
        private System.Windows.Forms.CheckBox cb33;
        private System.Windows.Forms.CheckBox cb32;
        private System.Windows.Forms.CheckBox cb31;
        private System.Windows.Forms.CheckBox cb30;
        private System.Windows.Forms.CheckBox cb47;
        private System.Windows.Forms.CheckBox cb46;
        private System.Windows.Forms.CheckBox cb45;
        private System.Windows.Forms.CheckBox cb44;
        private System.Windows.Forms.CheckBox cb43;
        private System.Windows.Forms.CheckBox cb42;
        private System.Windows.Forms.CheckBox cb41;
        private System.Windows.Forms.CheckBox cb40;
        private System.Windows.Forms.CheckBox cb57;
        private System.Windows.Forms.CheckBox cb56;
        private System.Windows.Forms.CheckBox cb55;
        private System.Windows.Forms.CheckBox cb54;
        private System.Windows.Forms.GroupBox gbCVT3byte;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.RadioButton rbFirstPrio;
        private System.Windows.Forms.RadioButton rbSecPrio;
        private System.Windows.Forms.RadioButton rbThirdPrio;
        private System.Windows.Forms.RadioButton rbForthPrio;
        private System.Windows.Forms.CheckBox cbCVT3define;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.TextBox tbALF;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.RadioButton rbCVT3H43;
        private System.Windows.Forms.RadioButton rbCVT3H169;
        private System.Windows.Forms.RadioButton rbCVT3H1610;
        private System.Windows.Forms.RadioButton rbCVT3H159;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.RadioButton rbCVT3VR50;
        private System.Windows.Forms.RadioButton rbCVT3VR60;
        private System.Windows.Forms.RadioButton rbCVT3VR75;
        private System.Windows.Forms.RadioButton rbCVT3VR85;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckBox cbCVT350Std;
        private System.Windows.Forms.CheckBox cbCVT360Std;
        private System.Windows.Forms.CheckBox cbCVT375Std;
        private System.Windows.Forms.CheckBox cbCVT385Std;
        private System.Windows.Forms.CheckBox cbCVT360Rdc;
        private System.Windows.Forms.GroupBox gbStdTiming;
        private System.Windows.Forms.RadioButton rbstd123;
        private System.Windows.Forms.RadioButton rbstd456;
        private System.Windows.Forms.GroupBox gbtm_07;
        private System.Windows.Forms.CheckBox cbused9;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox tbHpix7;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.TextBox tbref7;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.RadioButton rb1610_07;
        private System.Windows.Forms.RadioButton rb43_07;
        private System.Windows.Forms.RadioButton rb54_07;
        private System.Windows.Forms.RadioButton rb169_07;
        private System.Windows.Forms.GroupBox gbtm_08;
        private System.Windows.Forms.CheckBox cbused10;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox tbHpix8;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox tbref8;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.RadioButton rb1610_08;
        private System.Windows.Forms.RadioButton rb43_08;
        private System.Windows.Forms.RadioButton rb54_08;
        private System.Windows.Forms.RadioButton rb169_08;
        private System.Windows.Forms.GroupBox gbtm_09;
        private System.Windows.Forms.CheckBox cbused11;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.TextBox tbHpix9;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.TextBox tbref9;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.RadioButton rb1610_09;
        private System.Windows.Forms.RadioButton rb43_09;
        private System.Windows.Forms.RadioButton rb54_09;
        private System.Windows.Forms.RadioButton rb169_09;
        private System.Windows.Forms.GroupBox gbtm_10;
        private System.Windows.Forms.CheckBox cbused12;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.TextBox tbHpix10;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.TextBox tbref10;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.RadioButton rb1610_10;
        private System.Windows.Forms.RadioButton rb43_10;
        private System.Windows.Forms.RadioButton rb54_10;
        private System.Windows.Forms.RadioButton rb169_10;
        private System.Windows.Forms.GroupBox gbtm_11;
        private System.Windows.Forms.CheckBox cbused13;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox tbHpix11;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox tbref11;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.RadioButton rb1610_11;
        private System.Windows.Forms.RadioButton rb43_11;
        private System.Windows.Forms.RadioButton rb54_11;
        private System.Windows.Forms.RadioButton rb169_11;
        private System.Windows.Forms.GroupBox gbtm_12;
        private System.Windows.Forms.CheckBox cbused14;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox tbHpix12;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.TextBox tbref12;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.RadioButton rb1610_12;
        private System.Windows.Forms.RadioButton rb43_12;
        private System.Windows.Forms.RadioButton rb54_12;
        private System.Windows.Forms.RadioButton rb169_12;
        private System.Windows.Forms.TabPage tabCEAext;
        private System.Windows.Forms.TabControl tabCEAGroup;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox tbCEAversion;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TextBox tbCEAChk;
        private System.Windows.Forms.CheckBox cbunderscan;
        private System.Windows.Forms.CheckBox cbbasicaudio;
        private System.Windows.Forms.CheckBox cbYCbCr444;
        private System.Windows.Forms.CheckBox cbYCbCr422;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.NumericUpDown tbnative;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Button btnVideoBlock;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Button btnAudioBlock;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Button btnSpeakersBlock;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Button btnVendorBlock;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Button btnDTBlock;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbVideoBlock;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.NumericUpDown nudVideo;
        private System.Windows.Forms.CheckedListBox checkedListVideo;
        private System.Windows.Forms.CheckBox cbNative;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox gbaudioblock;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.ListBox lbAudioFormats;
        private System.Windows.Forms.Button btnDeleteAudioFormat;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.ListBox audioListBoxFormat;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.NumericUpDown nudChannels;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.CheckedListBox clbfreq;
        private System.Windows.Forms.Label lpcmLabel;
        private System.Windows.Forms.CheckedListBox clbbitDepth;
        private System.Windows.Forms.Label lbmaxbr;
        private System.Windows.Forms.TextBox tbMaxbitrate;
        private System.Windows.Forms.ComboBox cbWMAProfile;
        private System.Windows.Forms.ComboBox cbExtension;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbSpeaker;
        private System.Windows.Forms.CheckedListBox clbSpeaker;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.GroupBox gbVendor;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox tbIEEE;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.TextBox tbPhisical;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.TextBox tbTDMSclock;
        private System.Windows.Forms.CheckBox cbHDMI;
        private System.Windows.Forms.CheckBox cb3DSupported;
        private System.Windows.Forms.CheckBox cbMulti3D;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.CheckedListBox clbSupports;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.CheckedListBox clb3D;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button btnAddCEADT;
        private System.Windows.Forms.GroupBox gbdetailedblock;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.NumericUpDown nudDetailedTimingBlock;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.TextBox tbpixclkCEA;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.TextBox tbHactPixCEA;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.TextBox tbblnkCEA;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.TextBox tbHPorchCEA;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.TextBox tbHSyncCEA;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.TextBox tbHImageCEA;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.TextBox tbHBorderCEA;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.TextBox tbVActiveLinesCEA;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.TextBox tbVBlankCEA;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.TextBox tbVPorchCEA;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.TextBox tbVSyncCEA;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox tbVImageCEA;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.TextBox tbVBorderCEA;
        private System.Windows.Forms.Label lbrefreshHzCEA;
        private System.Windows.Forms.CheckBox cbInterlaceCEA;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.RadioButton rbAnalogSyncCEA;
        private System.Windows.Forms.RadioButton rbABipolarSyncCEA;
        private System.Windows.Forms.RadioButton rbDigiSyncCEA;
        private System.Windows.Forms.RadioButton rbDigiSepaCEA;
        private System.Windows.Forms.CheckBox cbSerrationCEA;
        private System.Windows.Forms.CheckBox cbsyncRGBCEA;
        private System.Windows.Forms.CheckBox cbHpolarityCEA;
        private System.Windows.Forms.CheckBox cbVpolarityCEA;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.RadioButton rbNoneCEA;
        private System.Windows.Forms.RadioButton rbFSrCEA;
        private System.Windows.Forms.RadioButton rbFSlCEA;
        private System.Windows.Forms.RadioButton rb2WRCEA;
        private System.Windows.Forms.RadioButton rb2WlCEA;
        private System.Windows.Forms.RadioButton rb4WCEA;
        private System.Windows.Forms.RadioButton rbSbSCEA;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;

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
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newEDIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openEDIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openMonitorEDIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveEDIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveEDIDAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.byteViewerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.resetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.securityModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.withoutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.operationModeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.readEDIDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outputToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.defaultToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.inputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.inStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outStatusToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.outColorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.userToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.inPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommandtoolStripMenuItemP300 = new System.Windows.Forms.ToolStripMenuItem();
            this.loadEDIDFromPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadEDIDToOutputPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadEDIDToPortToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firmwareUpgradeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tbNew = new System.Windows.Forms.ToolStripButton();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.tlreadonly = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlbarPort = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.sbarEdit = new System.Windows.Forms.ToolStripStatusLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbDevice = new System.Windows.Forms.Label();
            this.lbInputSorce = new System.Windows.Forms.Label();
            this.btUSBOpen = new System.Windows.Forms.Button();
            this.gbinputsignal = new System.Windows.Forms.GroupBox();
            this.tbDVI = new System.Windows.Forms.TextBox();
            this.tbcolormode = new System.Windows.Forms.TextBox();
            this.tbDeepColor = new System.Windows.Forms.TextBox();
            this.tbInHDCP = new System.Windows.Forms.TextBox();
            this.tbResolution = new System.Windows.Forms.TextBox();
            this.tbRefreshRate = new System.Windows.Forms.TextBox();
            this.tbPixelClock = new System.Windows.Forms.TextBox();
            this.lbFirmwareVersion = new System.Windows.Forms.Label();
            this.gbHDCP = new System.Windows.Forms.GroupBox();
            this.lbHDCPmode = new System.Windows.Forms.Label();
            this.nudEDIDPort = new System.Windows.Forms.NumericUpDown();
            this.gboutsig = new System.Windows.Forms.GroupBox();
            this.tboutDVI = new System.Windows.Forms.TextBox();
            this.tboutDHCP = new System.Windows.Forms.TextBox();
            this.tbOutcolormode = new System.Windows.Forms.TextBox();
            this.tbOutdeepColor = new System.Windows.Forms.TextBox();
            this.nudEDIDOutputPort = new System.Windows.Forms.NumericUpDown();
            this.tabCntrl = new System.Windows.Forms.TabControl();
            this.tabGeneral = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tbVendor = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbprId = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbsr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbWeek = new System.Windows.Forms.TextBox();
            this.lbYear = new System.Windows.Forms.Label();
            this.tbYear = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbVersion = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRev = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbchk = new System.Windows.Forms.TextBox();
            this.gbextension = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbExtNum = new System.Windows.Forms.NumericUpDown();
            this.lbext_type = new System.Windows.Forms.Label();
            this.nud_ext = new System.Windows.Forms.NumericUpDown();
            this.btnAddExt = new System.Windows.Forms.Button();
            this.btnCreate = new System.Windows.Forms.Button();
            this.btdDelBlock = new System.Windows.Forms.Button();
            this.tabBasic = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbAnalog = new System.Windows.Forms.RadioButton();
            this.RbDigital = new System.Windows.Forms.RadioButton();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.rbsl1 = new System.Windows.Forms.RadioButton();
            this.rbsl2 = new System.Windows.Forms.RadioButton();
            this.rbsl3 = new System.Windows.Forms.RadioButton();
            this.rbsl4 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.cbsetup = new System.Windows.Forms.CheckBox();
            this.cbSepSync = new System.Windows.Forms.CheckBox();
            this.cbcompSync = new System.Windows.Forms.CheckBox();
            this.cbgrnSync = new System.Windows.Forms.CheckBox();
            this.cbSer = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lbclr_bits = new System.Windows.Forms.ListBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lbDInt = new System.Windows.Forms.ListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lbHr = new System.Windows.Forms.Label();
            this.tbHr = new System.Windows.Forms.TextBox();
            this.lbVer = new System.Windows.Forms.Label();
            this.tbVer = new System.Windows.Forms.TextBox();
            this.lbinch = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbgamma = new System.Windows.Forms.TextBox();
            this.cbstby = new System.Windows.Forms.CheckBox();
            this.cbsusp = new System.Windows.Forms.CheckBox();
            this.cbactivlow = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rbMono = new System.Windows.Forms.RadioButton();
            this.rbRGBColor = new System.Windows.Forms.RadioButton();
            this.rbNonColor = new System.Windows.Forms.RadioButton();
            this.rbUndefDisplay = new System.Windows.Forms.RadioButton();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cbGTF = new System.Windows.Forms.CheckBox();
            this.cbsRGB = new System.Windows.Forms.CheckBox();
            this.cbpref = new System.Windows.Forms.CheckBox();
            this.tabColor = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbredx = new System.Windows.Forms.TextBox();
            this.tbredy = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbgrnx = new System.Windows.Forms.TextBox();
            this.tbgrny = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tbblux = new System.Windows.Forms.TextBox();
            this.tbbluy = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbwhx = new System.Windows.Forms.TextBox();
            this.tbwhy = new System.Windows.Forms.TextBox();
            this.tabTiming = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.cbtm1 = new System.Windows.Forms.CheckBox();
            this.cbtm2 = new System.Windows.Forms.CheckBox();
            this.cbtm3 = new System.Windows.Forms.CheckBox();
            this.cbtm4 = new System.Windows.Forms.CheckBox();
            this.cbtm5 = new System.Windows.Forms.CheckBox();
            this.cbtm6 = new System.Windows.Forms.CheckBox();
            this.cbtm7 = new System.Windows.Forms.CheckBox();
            this.cbtm8 = new System.Windows.Forms.CheckBox();
            this.cbtm9 = new System.Windows.Forms.CheckBox();
            this.cbtm10 = new System.Windows.Forms.CheckBox();
            this.cbtm11 = new System.Windows.Forms.CheckBox();
            this.cbtm12 = new System.Windows.Forms.CheckBox();
            this.cbtm13 = new System.Windows.Forms.CheckBox();
            this.cbtm14 = new System.Windows.Forms.CheckBox();
            this.cbtm15 = new System.Windows.Forms.CheckBox();
            this.cbtm16 = new System.Windows.Forms.CheckBox();
            this.cbtm17 = new System.Windows.Forms.CheckBox();
            this.tabSTDTime = new System.Windows.Forms.TabPage();
            this.rb1_4 = new System.Windows.Forms.RadioButton();
            this.rb5_8 = new System.Windows.Forms.RadioButton();
            this.gbt1 = new System.Windows.Forms.GroupBox();
            this.cbused1 = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbHPix1 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbrf1 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.rbAR11 = new System.Windows.Forms.RadioButton();
            this.rbAR12 = new System.Windows.Forms.RadioButton();
            this.rbAR13 = new System.Windows.Forms.RadioButton();
            this.rbAR14 = new System.Windows.Forms.RadioButton();
            this.gbt2 = new System.Windows.Forms.GroupBox();
            this.cbused2 = new System.Windows.Forms.CheckBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbHPix2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbrf2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.rbAR21 = new System.Windows.Forms.RadioButton();
            this.rbAR22 = new System.Windows.Forms.RadioButton();
            this.rbAR23 = new System.Windows.Forms.RadioButton();
            this.rbAR24 = new System.Windows.Forms.RadioButton();
            this.gbt3 = new System.Windows.Forms.GroupBox();
            this.cbused3 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tbHPix3 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.tbrf3 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.rbAR31 = new System.Windows.Forms.RadioButton();
            this.rbAR32 = new System.Windows.Forms.RadioButton();
            this.rbAR33 = new System.Windows.Forms.RadioButton();
            this.rbAR34 = new System.Windows.Forms.RadioButton();
            this.gbt4 = new System.Windows.Forms.GroupBox();
            this.cbused4 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.tbHPix4 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbrf4 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.rbAR41 = new System.Windows.Forms.RadioButton();
            this.rbAR42 = new System.Windows.Forms.RadioButton();
            this.rbAR43 = new System.Windows.Forms.RadioButton();
            this.rbAR44 = new System.Windows.Forms.RadioButton();
            this.gbt5 = new System.Windows.Forms.GroupBox();
            this.cbused05 = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.tbHPix05 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.tbref05 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.rbAR51 = new System.Windows.Forms.RadioButton();
            this.rbAR52 = new System.Windows.Forms.RadioButton();
            this.rbAR53 = new System.Windows.Forms.RadioButton();
            this.rbAR54 = new System.Windows.Forms.RadioButton();
            this.gbt6 = new System.Windows.Forms.GroupBox();
            this.cbused06 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbHPix06 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbref06 = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.rbAR61 = new System.Windows.Forms.RadioButton();
            this.rbAR62 = new System.Windows.Forms.RadioButton();
            this.rbAR63 = new System.Windows.Forms.RadioButton();
            this.rbAR64 = new System.Windows.Forms.RadioButton();
            this.gbt7 = new System.Windows.Forms.GroupBox();
            this.cbused07 = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.tbHPix07 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.tbref07 = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.rbAR71 = new System.Windows.Forms.RadioButton();
            this.rbAR72 = new System.Windows.Forms.RadioButton();
            this.rbAR73 = new System.Windows.Forms.RadioButton();
            this.rbAR74 = new System.Windows.Forms.RadioButton();
            this.gbt8 = new System.Windows.Forms.GroupBox();
            this.cbused08 = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbHPix08 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.tbref08 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.rbAR81 = new System.Windows.Forms.RadioButton();
            this.rbAR82 = new System.Windows.Forms.RadioButton();
            this.rbAR83 = new System.Windows.Forms.RadioButton();
            this.rbAR84 = new System.Windows.Forms.RadioButton();
            this.TabDetailTm = new System.Windows.Forms.TabPage();
            this.gbdescr = new System.Windows.Forms.GroupBox();
            this.rbBlk1 = new System.Windows.Forms.RadioButton();
            this.rbBlk2 = new System.Windows.Forms.RadioButton();
            this.rbBlk3 = new System.Windows.Forms.RadioButton();
            this.rbBlk4 = new System.Windows.Forms.RadioButton();
            this.gbBlockType = new System.Windows.Forms.GroupBox();
            this.rbtiming = new System.Windows.Forms.RadioButton();
            this.rbDisplay = new System.Windows.Forms.RadioButton();
            this.gbDataType = new System.Windows.Forms.GroupBox();
            this.rbUnused = new System.Windows.Forms.RadioButton();
            this.rbMfgD = new System.Windows.Forms.RadioButton();
            this.rbMN = new System.Windows.Forms.RadioButton();
            this.rbSernum = new System.Windows.Forms.RadioButton();
            this.rbAscii = new System.Windows.Forms.RadioButton();
            this.rbETime = new System.Windows.Forms.RadioButton();
            this.rbDCM = new System.Windows.Forms.RadioButton();
            this.rbCVT3 = new System.Windows.Forms.RadioButton();
            this.rbMRL = new System.Windows.Forms.RadioButton();
            this.rbCPD = new System.Windows.Forms.RadioButton();
            this.rbSTmg = new System.Windows.Forms.RadioButton();
            this.gbBlock = new System.Windows.Forms.GroupBox();
            this.gbTiming = new System.Windows.Forms.GroupBox();
            this.label42 = new System.Windows.Forms.Label();
            this.tbpixclk = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.tbHactPix = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.tbblnk = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.tbHPorch = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbHSync = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.tbHImage = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.tbHBorder = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.tbVActiveLines = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.tbVBlank = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tbVPorch = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.tbVSync = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.tbVImage = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.tbVBorder = new System.Windows.Forms.TextBox();
            this.lbrefreshHz = new System.Windows.Forms.Label();
            this.cbInterlace = new System.Windows.Forms.CheckBox();
            this.gbSync = new System.Windows.Forms.GroupBox();
            this.rbAnalogSync = new System.Windows.Forms.RadioButton();
            this.rbABipolarSync = new System.Windows.Forms.RadioButton();
            this.rbDigiSync = new System.Windows.Forms.RadioButton();
            this.rbDigiSepa = new System.Windows.Forms.RadioButton();
            this.cbSerration = new System.Windows.Forms.CheckBox();
            this.cbsyncRGB = new System.Windows.Forms.CheckBox();
            this.cbHpolarity = new System.Windows.Forms.CheckBox();
            this.cbVpolarity = new System.Windows.Forms.CheckBox();
            this.gbsterio = new System.Windows.Forms.GroupBox();
            this.rbNone = new System.Windows.Forms.RadioButton();
            this.rbFSr = new System.Windows.Forms.RadioButton();
            this.rbFSl = new System.Windows.Forms.RadioButton();
            this.rb2WR = new System.Windows.Forms.RadioButton();
            this.rb2Wl = new System.Windows.Forms.RadioButton();
            this.rb4W = new System.Windows.Forms.RadioButton();
            this.rbSbS = new System.Windows.Forms.RadioButton();
            this.gbstring = new System.Windows.Forms.GroupBox();
            this.label55 = new System.Windows.Forms.Label();
            this.tbstring = new System.Windows.Forms.TextBox();
            this.gbDRangLimit = new System.Windows.Forms.GroupBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tbMinV = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.tbMaxV = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.tbMinH = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.tbMaxH = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.tbMaxPxlClk = new System.Windows.Forms.TextBox();
            this.rbdefGTF = new System.Windows.Forms.RadioButton();
            this.rbSGTF = new System.Windows.Forms.RadioButton();
            this.rbCVT = new System.Windows.Forms.RadioButton();
            this.gbGTF = new System.Windows.Forms.GroupBox();
            this.label61 = new System.Windows.Forms.Label();
            this.tbstrtFrq = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.tbCx2 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.tbM = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.tbK = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.tbJx2 = new System.Windows.Forms.TextBox();
            this.gbCVTsupport = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.tbCVTVer = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.tbClkPrecision = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.tbMaxPixLine = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.tbVRefresh = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.cbSupAR34 = new System.Windows.Forms.CheckBox();
            this.rbPreAR43 = new System.Windows.Forms.RadioButton();
            this.cbSupAR169 = new System.Windows.Forms.CheckBox();
            this.rbPreAR169 = new System.Windows.Forms.RadioButton();
            this.cbSupAR1610 = new System.Windows.Forms.CheckBox();
            this.rbPreAR1610 = new System.Windows.Forms.RadioButton();
            this.cbSupAR54 = new System.Windows.Forms.CheckBox();
            this.rbPreAR54 = new System.Windows.Forms.RadioButton();
            this.cbSupAR159 = new System.Windows.Forms.CheckBox();
            this.rbPreAR159 = new System.Windows.Forms.RadioButton();
            this.cbStdBlnk = new System.Windows.Forms.CheckBox();
            this.cbRdcdBlnk = new System.Windows.Forms.CheckBox();
            this.cbHShrink = new System.Windows.Forms.CheckBox();
            this.cbVShrink = new System.Windows.Forms.CheckBox();
            this.cbHStretch = new System.Windows.Forms.CheckBox();
            this.cbVStretch = new System.Windows.Forms.CheckBox();
            this.gbColorPoint = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.cbUsedPD1 = new System.Windows.Forms.CheckBox();
            this.tbPD1Index = new System.Windows.Forms.TextBox();
            this.tbPD1Wx = new System.Windows.Forms.TextBox();
            this.tbPD1Wy = new System.Windows.Forms.TextBox();
            this.tbPD1Gamma = new System.Windows.Forms.TextBox();
            this.cbUsedPD2 = new System.Windows.Forms.CheckBox();
            this.tbPD2Index = new System.Windows.Forms.TextBox();
            this.tbPD2Wx = new System.Windows.Forms.TextBox();
            this.tbPD2Wy = new System.Windows.Forms.TextBox();
            this.tbPD2Gamma = new System.Windows.Forms.TextBox();
            this.gbDCMata = new System.Windows.Forms.GroupBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.tbred3 = new System.Windows.Forms.TextBox();
            this.tbred2 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.tbgreen3 = new System.Windows.Forms.TextBox();
            this.tbgreen2 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.tbblue3 = new System.Windows.Forms.TextBox();
            this.tbblue2 = new System.Windows.Forms.TextBox();
            this.gbTimIII = new System.Windows.Forms.GroupBox();
            this.rbpart1ETIII = new System.Windows.Forms.RadioButton();
            this.rbpart2ETIII = new System.Windows.Forms.RadioButton();
            this.gbpart1 = new System.Windows.Forms.GroupBox();
            this.cb07 = new System.Windows.Forms.CheckBox();
            this.cb06 = new System.Windows.Forms.CheckBox();
            this.cb05 = new System.Windows.Forms.CheckBox();
            this.cb04 = new System.Windows.Forms.CheckBox();
            this.cb03 = new System.Windows.Forms.CheckBox();
            this.cb02 = new System.Windows.Forms.CheckBox();
            this.cb01 = new System.Windows.Forms.CheckBox();
            this.cb00 = new System.Windows.Forms.CheckBox();
            this.cb17 = new System.Windows.Forms.CheckBox();
            this.cb16 = new System.Windows.Forms.CheckBox();
            this.cb15 = new System.Windows.Forms.CheckBox();
            this.cb14 = new System.Windows.Forms.CheckBox();
            this.cb13 = new System.Windows.Forms.CheckBox();
            this.cb12 = new System.Windows.Forms.CheckBox();
            this.cb11 = new System.Windows.Forms.CheckBox();
            this.cb10 = new System.Windows.Forms.CheckBox();
            this.cb27 = new System.Windows.Forms.CheckBox();
            this.cb26 = new System.Windows.Forms.CheckBox();
            this.cb25 = new System.Windows.Forms.CheckBox();
            this.cb24 = new System.Windows.Forms.CheckBox();
            this.cb23 = new System.Windows.Forms.CheckBox();
            this.cb22 = new System.Windows.Forms.CheckBox();
            this.cb21 = new System.Windows.Forms.CheckBox();
            this.cb20 = new System.Windows.Forms.CheckBox();
            this.gbpart2 = new System.Windows.Forms.GroupBox();
            this.cb37 = new System.Windows.Forms.CheckBox();
            this.cb36 = new System.Windows.Forms.CheckBox();
            this.cb35 = new System.Windows.Forms.CheckBox();
            this.cb34 = new System.Windows.Forms.CheckBox();
            this.cb33 = new System.Windows.Forms.CheckBox();
            this.cb32 = new System.Windows.Forms.CheckBox();
            this.cb31 = new System.Windows.Forms.CheckBox();
            this.cb30 = new System.Windows.Forms.CheckBox();
            this.cb47 = new System.Windows.Forms.CheckBox();
            this.cb46 = new System.Windows.Forms.CheckBox();
            this.cb45 = new System.Windows.Forms.CheckBox();
            this.cb44 = new System.Windows.Forms.CheckBox();
            this.cb43 = new System.Windows.Forms.CheckBox();
            this.cb42 = new System.Windows.Forms.CheckBox();
            this.cb41 = new System.Windows.Forms.CheckBox();
            this.cb40 = new System.Windows.Forms.CheckBox();
            this.cb57 = new System.Windows.Forms.CheckBox();
            this.cb56 = new System.Windows.Forms.CheckBox();
            this.cb55 = new System.Windows.Forms.CheckBox();
            this.cb54 = new System.Windows.Forms.CheckBox();
            this.gbCVT3byte = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.rbFirstPrio = new System.Windows.Forms.RadioButton();
            this.rbSecPrio = new System.Windows.Forms.RadioButton();
            this.rbThirdPrio = new System.Windows.Forms.RadioButton();
            this.rbForthPrio = new System.Windows.Forms.RadioButton();
            this.cbCVT3define = new System.Windows.Forms.CheckBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tbALF = new System.Windows.Forms.TextBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.rbCVT3H43 = new System.Windows.Forms.RadioButton();
            this.rbCVT3H169 = new System.Windows.Forms.RadioButton();
            this.rbCVT3H1610 = new System.Windows.Forms.RadioButton();
            this.rbCVT3H159 = new System.Windows.Forms.RadioButton();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.rbCVT3VR50 = new System.Windows.Forms.RadioButton();
            this.rbCVT3VR60 = new System.Windows.Forms.RadioButton();
            this.rbCVT3VR75 = new System.Windows.Forms.RadioButton();
            this.rbCVT3VR85 = new System.Windows.Forms.RadioButton();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.cbCVT350Std = new System.Windows.Forms.CheckBox();
            this.cbCVT360Std = new System.Windows.Forms.CheckBox();
            this.cbCVT375Std = new System.Windows.Forms.CheckBox();
            this.cbCVT385Std = new System.Windows.Forms.CheckBox();
            this.cbCVT360Rdc = new System.Windows.Forms.CheckBox();
            this.gbStdTiming = new System.Windows.Forms.GroupBox();
            this.rbstd123 = new System.Windows.Forms.RadioButton();
            this.rbstd456 = new System.Windows.Forms.RadioButton();
            this.gbtm_07 = new System.Windows.Forms.GroupBox();
            this.cbused9 = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.tbHpix7 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.tbref7 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.rb1610_07 = new System.Windows.Forms.RadioButton();
            this.rb43_07 = new System.Windows.Forms.RadioButton();
            this.rb54_07 = new System.Windows.Forms.RadioButton();
            this.rb169_07 = new System.Windows.Forms.RadioButton();
            this.gbtm_08 = new System.Windows.Forms.GroupBox();
            this.cbused10 = new System.Windows.Forms.CheckBox();
            this.label85 = new System.Windows.Forms.Label();
            this.tbHpix8 = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.tbref8 = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.rb1610_08 = new System.Windows.Forms.RadioButton();
            this.rb43_08 = new System.Windows.Forms.RadioButton();
            this.rb54_08 = new System.Windows.Forms.RadioButton();
            this.rb169_08 = new System.Windows.Forms.RadioButton();
            this.gbtm_09 = new System.Windows.Forms.GroupBox();
            this.cbused11 = new System.Windows.Forms.CheckBox();
            this.label88 = new System.Windows.Forms.Label();
            this.tbHpix9 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.tbref9 = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.rb1610_09 = new System.Windows.Forms.RadioButton();
            this.rb43_09 = new System.Windows.Forms.RadioButton();
            this.rb54_09 = new System.Windows.Forms.RadioButton();
            this.rb169_09 = new System.Windows.Forms.RadioButton();
            this.gbtm_10 = new System.Windows.Forms.GroupBox();
            this.cbused12 = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.tbHpix10 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.tbref10 = new System.Windows.Forms.TextBox();
            this.label93 = new System.Windows.Forms.Label();
            this.rb1610_10 = new System.Windows.Forms.RadioButton();
            this.rb43_10 = new System.Windows.Forms.RadioButton();
            this.rb54_10 = new System.Windows.Forms.RadioButton();
            this.rb169_10 = new System.Windows.Forms.RadioButton();
            this.gbtm_11 = new System.Windows.Forms.GroupBox();
            this.cbused13 = new System.Windows.Forms.CheckBox();
            this.label94 = new System.Windows.Forms.Label();
            this.tbHpix11 = new System.Windows.Forms.TextBox();
            this.label95 = new System.Windows.Forms.Label();
            this.tbref11 = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.rb1610_11 = new System.Windows.Forms.RadioButton();
            this.rb43_11 = new System.Windows.Forms.RadioButton();
            this.rb54_11 = new System.Windows.Forms.RadioButton();
            this.rb169_11 = new System.Windows.Forms.RadioButton();
            this.gbtm_12 = new System.Windows.Forms.GroupBox();
            this.cbused14 = new System.Windows.Forms.CheckBox();
            this.label97 = new System.Windows.Forms.Label();
            this.tbHpix12 = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.tbref12 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.rb1610_12 = new System.Windows.Forms.RadioButton();
            this.rb43_12 = new System.Windows.Forms.RadioButton();
            this.rb54_12 = new System.Windows.Forms.RadioButton();
            this.rb169_12 = new System.Windows.Forms.RadioButton();
            this.tabCEAext = new System.Windows.Forms.TabPage();
            this.tabCEAGroup = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label100 = new System.Windows.Forms.Label();
            this.tbCEAversion = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.tbCEAChk = new System.Windows.Forms.TextBox();
            this.cbunderscan = new System.Windows.Forms.CheckBox();
            this.cbbasicaudio = new System.Windows.Forms.CheckBox();
            this.cbYCbCr444 = new System.Windows.Forms.CheckBox();
            this.cbYCbCr422 = new System.Windows.Forms.CheckBox();
            this.label102 = new System.Windows.Forms.Label();
            this.tbnative = new System.Windows.Forms.NumericUpDown();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label103 = new System.Windows.Forms.Label();
            this.btnVideoBlock = new System.Windows.Forms.Button();
            this.label104 = new System.Windows.Forms.Label();
            this.btnAudioBlock = new System.Windows.Forms.Button();
            this.label105 = new System.Windows.Forms.Label();
            this.btnSpeakersBlock = new System.Windows.Forms.Button();
            this.label106 = new System.Windows.Forms.Label();
            this.btnVendorBlock = new System.Windows.Forms.Button();
            this.label107 = new System.Windows.Forms.Label();
            this.btnDTBlock = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbVideoBlock = new System.Windows.Forms.GroupBox();
            this.label108 = new System.Windows.Forms.Label();
            this.nudVideo = new System.Windows.Forms.NumericUpDown();
            this.checkedListVideo = new System.Windows.Forms.CheckedListBox();
            this.cbNative = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbaudioblock = new System.Windows.Forms.GroupBox();
            this.label109 = new System.Windows.Forms.Label();
            this.lbAudioFormats = new System.Windows.Forms.ListBox();
            this.btnDeleteAudioFormat = new System.Windows.Forms.Button();
            this.label110 = new System.Windows.Forms.Label();
            this.audioListBoxFormat = new System.Windows.Forms.ListBox();
            this.label111 = new System.Windows.Forms.Label();
            this.nudChannels = new System.Windows.Forms.NumericUpDown();
            this.label112 = new System.Windows.Forms.Label();
            this.clbfreq = new System.Windows.Forms.CheckedListBox();
            this.lpcmLabel = new System.Windows.Forms.Label();
            this.clbbitDepth = new System.Windows.Forms.CheckedListBox();
            this.lbmaxbr = new System.Windows.Forms.Label();
            this.tbMaxbitrate = new System.Windows.Forms.TextBox();
            this.cbWMAProfile = new System.Windows.Forms.ComboBox();
            this.cbExtension = new System.Windows.Forms.ComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbSpeaker = new System.Windows.Forms.GroupBox();
            this.clbSpeaker = new System.Windows.Forms.CheckedListBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.gbVendor = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.tbIEEE = new System.Windows.Forms.TextBox();
            this.label114 = new System.Windows.Forms.Label();
            this.tbPhisical = new System.Windows.Forms.TextBox();
            this.label115 = new System.Windows.Forms.Label();
            this.tbTDMSclock = new System.Windows.Forms.TextBox();
            this.cbHDMI = new System.Windows.Forms.CheckBox();
            this.cb3DSupported = new System.Windows.Forms.CheckBox();
            this.cbMulti3D = new System.Windows.Forms.CheckBox();
            this.label116 = new System.Windows.Forms.Label();
            this.clbSupports = new System.Windows.Forms.CheckedListBox();
            this.label117 = new System.Windows.Forms.Label();
            this.clb3D = new System.Windows.Forms.CheckedListBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.btnAddCEADT = new System.Windows.Forms.Button();
            this.gbdetailedblock = new System.Windows.Forms.GroupBox();
            this.label118 = new System.Windows.Forms.Label();
            this.nudDetailedTimingBlock = new System.Windows.Forms.NumericUpDown();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label119 = new System.Windows.Forms.Label();
            this.tbpixclkCEA = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.tbHactPixCEA = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.tbblnkCEA = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.tbHPorchCEA = new System.Windows.Forms.TextBox();
            this.label123 = new System.Windows.Forms.Label();
            this.tbHSyncCEA = new System.Windows.Forms.TextBox();
            this.label124 = new System.Windows.Forms.Label();
            this.tbHImageCEA = new System.Windows.Forms.TextBox();
            this.label125 = new System.Windows.Forms.Label();
            this.tbHBorderCEA = new System.Windows.Forms.TextBox();
            this.label126 = new System.Windows.Forms.Label();
            this.tbVActiveLinesCEA = new System.Windows.Forms.TextBox();
            this.label127 = new System.Windows.Forms.Label();
            this.tbVBlankCEA = new System.Windows.Forms.TextBox();
            this.label128 = new System.Windows.Forms.Label();
            this.tbVPorchCEA = new System.Windows.Forms.TextBox();
            this.label129 = new System.Windows.Forms.Label();
            this.tbVSyncCEA = new System.Windows.Forms.TextBox();
            this.label130 = new System.Windows.Forms.Label();
            this.tbVImageCEA = new System.Windows.Forms.TextBox();
            this.label131 = new System.Windows.Forms.Label();
            this.tbVBorderCEA = new System.Windows.Forms.TextBox();
            this.lbrefreshHzCEA = new System.Windows.Forms.Label();
            this.cbInterlaceCEA = new System.Windows.Forms.CheckBox();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.rbAnalogSyncCEA = new System.Windows.Forms.RadioButton();
            this.rbABipolarSyncCEA = new System.Windows.Forms.RadioButton();
            this.rbDigiSyncCEA = new System.Windows.Forms.RadioButton();
            this.rbDigiSepaCEA = new System.Windows.Forms.RadioButton();
            this.cbSerrationCEA = new System.Windows.Forms.CheckBox();
            this.cbsyncRGBCEA = new System.Windows.Forms.CheckBox();
            this.cbHpolarityCEA = new System.Windows.Forms.CheckBox();
            this.cbVpolarityCEA = new System.Windows.Forms.CheckBox();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rbNoneCEA = new System.Windows.Forms.RadioButton();
            this.rbFSrCEA = new System.Windows.Forms.RadioButton();
            this.rbFSlCEA = new System.Windows.Forms.RadioButton();
            this.rb2WRCEA = new System.Windows.Forms.RadioButton();
            this.rb2WlCEA = new System.Windows.Forms.RadioButton();
            this.rb4WCEA = new System.Windows.Forms.RadioButton();
            this.rbSbSCEA = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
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
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem, this.viewToolStripMenuItem, this.deviceToolStripMenuItem,
            this.commandToolStripMenuItem, this.CommandtoolStripMenuItemP300, this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(2, 30);
            this.menuStrip1.Size = new System.Drawing.Size(1020, 24);
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newEDIDToolStripMenuItem, this.openEDIDToolStripMenuItem, this.openMonitorEDIDToolStripMenuItem,
            this.saveEDIDToolStripMenuItem, this.saveEDIDAsToolStripMenuItem, this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // newEDIDToolStripMenuItem
            // 
            this.newEDIDToolStripMenuItem.Text = "&New EDID";
            this.newEDIDToolStripMenuItem.Click += new System.EventHandler(this.newEDIDToolStripMenuItem_Click);
            // 
            // openEDIDToolStripMenuItem
            // 
            this.openEDIDToolStripMenuItem.Text = "&Open EDID...";
            this.openEDIDToolStripMenuItem.Click += new System.EventHandler(this.openEDIDToolStripMenuItem_Click);
            // 
            // openMonitorEDIDToolStripMenuItem
            // 
            this.openMonitorEDIDToolStripMenuItem.Text = "Open &Monitor EDID...";
            this.openMonitorEDIDToolStripMenuItem.Click += new System.EventHandler(this.openMonitorEDIDToolStripMenuItem_Click);
            // 
            // saveEDIDToolStripMenuItem
            // 
            this.saveEDIDToolStripMenuItem.Text = "&Save EDID";
            this.saveEDIDToolStripMenuItem.Click += new System.EventHandler(this.saveEDIDToolStripMenuItem_Click);
            // 
            // saveEDIDAsToolStripMenuItem
            // 
            this.saveEDIDAsToolStripMenuItem.Text = "Save EDID &As...";
            this.saveEDIDAsToolStripMenuItem.Click += new System.EventHandler(this.saveEDIDAsToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.byteViewerToolStripMenuItem, this.readOnlyToolStripMenuItem});
            this.viewToolStripMenuItem.Text = "&View";
            // 
            // byteViewerToolStripMenuItem
            // 
            this.byteViewerToolStripMenuItem.Text = "&Byte Viewer";
            this.byteViewerToolStripMenuItem.Click += new System.EventHandler(this.byteViewerToolStripMenuItem_Click);
            // 
            // readOnlyToolStripMenuItem
            // 
            this.readOnlyToolStripMenuItem.Text = "&Edit Enabled";
            this.readOnlyToolStripMenuItem.Click += new System.EventHandler(this.readOnlyToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectDeviceToolStripMenuItem, this.openPortToolStripMenuItem});
            this.deviceToolStripMenuItem.Text = "&Device";
            // 
            // selectDeviceToolStripMenuItem
            // 
            this.selectDeviceToolStripMenuItem.Text = "&Select Device...";
            this.selectDeviceToolStripMenuItem.Click += new System.EventHandler(this.selectDeviceToolStripMenuItem_Click);
            // 
            // openPortToolStripMenuItem
            // 
            this.openPortToolStripMenuItem.Text = "&Connect";
            this.openPortToolStripMenuItem.Click += new System.EventHandler(this.tlbarPort_Click);
            // 
            // commandToolStripMenuItem
            // 
            this.commandToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resetToolStripMenuItem, this.securityModeToolStripMenuItem, this.operationModeToolStripMenuItem,
            this.readEDIDToolStripMenuItem, this.statusToolStripMenuItem, this.downloadToolStripMenuItem});
            this.commandToolStripMenuItem.Enabled = false;
            this.commandToolStripMenuItem.Text = "&Command";
            this.commandToolStripMenuItem.DropDownOpened += new System.EventHandler(this.commandToolStripMenuItem_DropDownOpened);
            this.commandToolStripMenuItem.DropDownClosed += new System.EventHandler(this.commandToolStripMenuItem_DropDownClosed);
            // 
            // resetToolStripMenuItem
            // 
            this.resetToolStripMenuItem.Text = "Reset";
            this.resetToolStripMenuItem.Click += new System.EventHandler(this.resetToolStripMenuItem_Click);
            // 
            // securityModeToolStripMenuItem
            // 
            this.securityModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.withToolStripMenuItem, this.withoutToolStripMenuItem});
            this.securityModeToolStripMenuItem.BackColor = System.Drawing.SystemColors.Control;
            this.securityModeToolStripMenuItem.Text = "Security Mode";
            // 
            // withToolStripMenuItem
            // 
            this.withToolStripMenuItem.Text = "With";
            this.withToolStripMenuItem.Click += new System.EventHandler(this.withToolStripMenuItem_Click);
            // 
            // withoutToolStripMenuItem
            // 
            this.withoutToolStripMenuItem.Text = "Without";
            this.withoutToolStripMenuItem.Click += new System.EventHandler(this.withoutToolStripMenuItem_Click);
            // 
            // operationModeToolStripMenuItem
            // 
            this.operationModeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputToolStripMenuItem, this.defaultToolStripMenuItem, this.userToolStripMenuItem});
            this.operationModeToolStripMenuItem.Text = "Operation Mode";
            // 
            // outputToolStripMenuItem
            // 
            this.outputToolStripMenuItem.Text = "Output";
            this.outputToolStripMenuItem.Click += new System.EventHandler(this.outputToolStripMenuItem_Click);
            // 
            // defaultToolStripMenuItem
            // 
            this.defaultToolStripMenuItem.Text = "Default";
            this.defaultToolStripMenuItem.Click += new System.EventHandler(this.defaultToolStripMenuItem_Click);
            // 
            // userToolStripMenuItem
            // 
            this.userToolStripMenuItem.Text = "User";
            this.userToolStripMenuItem.Click += new System.EventHandler(this.userToolStripMenuItem_Click);
            // 
            // readEDIDToolStripMenuItem
            // 
            this.readEDIDToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.outputToolStripMenuItem1, this.defaultToolStripMenuItem1, this.userToolStripMenuItem1,
            this.inputToolStripMenuItem});
            this.readEDIDToolStripMenuItem.Text = "Read EDID";
            // 
            // outputToolStripMenuItem1
            // 
            this.outputToolStripMenuItem1.Text = "Output";
            this.outputToolStripMenuItem1.Click += new System.EventHandler(this.outputToolStripMenuItem1_Click);
            // 
            // defaultToolStripMenuItem1
            // 
            this.defaultToolStripMenuItem1.Text = "Default";
            this.defaultToolStripMenuItem1.Click += new System.EventHandler(this.defaultToolStripMenuItem1_Click);
            // 
            // userToolStripMenuItem1
            // 
            this.userToolStripMenuItem1.Text = "User";
            this.userToolStripMenuItem1.Click += new System.EventHandler(this.userToolStripMenuItem1_Click);
            // 
            // inputToolStripMenuItem
            // 
            this.inputToolStripMenuItem.Text = "Input";
            this.inputToolStripMenuItem.Click += new System.EventHandler(this.inputToolStripMenuItem_Click);
            // 
            // statusToolStripMenuItem
            // 
            this.statusToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.inStatusToolStripMenuItem, this.outStatusToolStripMenuItem, this.outColorToolStripMenuItem});
            this.statusToolStripMenuItem.Text = "Status";
            // 
            // inStatusToolStripMenuItem
            // 
            this.inStatusToolStripMenuItem.Text = "In Status";
            this.inStatusToolStripMenuItem.Click += new System.EventHandler(this.inStatusToolStripMenuItem_Click);
            // 
            // outStatusToolStripMenuItem
            // 
            this.outStatusToolStripMenuItem.Text = "Out Status";
            this.outStatusToolStripMenuItem.Click += new System.EventHandler(this.outStatusToolStripMenuItem_Click);
            // 
            // outColorToolStripMenuItem
            // 
            this.outColorToolStripMenuItem.Text = "Out Color";
            this.outColorToolStripMenuItem.Click += new System.EventHandler(this.outColorToolStripMenuItem_Click);
            // 
            // downloadToolStripMenuItem
            // 
            this.downloadToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userToolStripMenuItem2, this.inPortToolStripMenuItem});
            this.downloadToolStripMenuItem.Text = "Download";
            // 
            // userToolStripMenuItem2
            // 
            this.userToolStripMenuItem2.Text = "User";
            this.userToolStripMenuItem2.Click += new System.EventHandler(this.userToolStripMenuItem2_Click);
            // 
            // inPortToolStripMenuItem
            // 
            this.inPortToolStripMenuItem.Text = "In Port";
            this.inPortToolStripMenuItem.Click += new System.EventHandler(this.inPortToolStripMenuItem_Click);
            // 
            // CommandtoolStripMenuItemP300
            // 
            this.CommandtoolStripMenuItemP300.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadEDIDFromPortToolStripMenuItem, this.loadEDIDToOutputPortToolStripMenuItem,
            this.downloadEDIDToPortToolStripMenuItem, this.firmwareUpgradeToolStripMenuItem});
            this.CommandtoolStripMenuItemP300.Enabled = false;
            this.CommandtoolStripMenuItemP300.Text = "C&ommand";
            // 
            // loadEDIDFromPortToolStripMenuItem
            // 
            this.loadEDIDFromPortToolStripMenuItem.Text = "Load EDID From Input Port";
            this.loadEDIDFromPortToolStripMenuItem.Click += new System.EventHandler(this.loadEDIDFromPortToolStripMenuItem_Click);
            // 
            // loadEDIDToOutputPortToolStripMenuItem
            // 
            this.loadEDIDToOutputPortToolStripMenuItem.Text = "Load EDID From Output Port";
            this.loadEDIDToOutputPortToolStripMenuItem.Click += new System.EventHandler(this.loadEDIDToOutputPortToolStripMenuItem_Click);
            // 
            // downloadEDIDToPortToolStripMenuItem
            // 
            this.downloadEDIDToPortToolStripMenuItem.Text = "Download EDID To Port";
            this.downloadEDIDToPortToolStripMenuItem.Click += new System.EventHandler(this.downloadEDIDToPortToolStripMenuItem_Click);
            // 
            // firmwareUpgradeToolStripMenuItem
            // 
            this.firmwareUpgradeToolStripMenuItem.Text = "Firmware Upgrade...";
            this.firmwareUpgradeToolStripMenuItem.Click += new System.EventHandler(this.firmwareUpgradeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuAbout});
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // MenuAbout
            // 
            this.MenuAbout.Text = "&About";
            this.MenuAbout.Click += new System.EventHandler(this.MenuAbout_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tbNew, this.tbSave, this.tlreadonly, this.toolStripSeparator2, this.tlbarPort});
            this.toolStrip1.Location = new System.Drawing.Point(2, 54);
            this.toolStrip1.Size = new System.Drawing.Size(1020, 25);
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tbNew
            // 
            this.tbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tbNew.ToolTipText = "New EDID";
            this.tbNew.Text = "New";
            this.tbNew.Click += new System.EventHandler(this.tbNew_Click);
            // 
            // tbSave
            // 
            this.tbSave.Image = global::EDID_Designer.Properties.Resources.saveas;
            this.tbSave.ToolTipText = "Save EDID";
            this.tbSave.Text = "Save";
            this.tbSave.Click += new System.EventHandler(this.tbSave_Click);
            // 
            // tlreadonly
            // 
            this.tlreadonly.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tlreadonly.ToolTipText = "Toggle editing";
            this.tlreadonly.Text = "Edit / Read Only";
            this.tlreadonly.Click += new System.EventHandler(this.tlreadonly_Click);
            // 
            // toolStripSeparator2
            // 
            // 
            // tlbarPort
            // 
            this.tlbarPort.Image = global::EDID_Designer.Properties.Resources.usb;
            this.tlbarPort.ToolTipText = "Connect";
            this.tlbarPort.Text = "Connect";
            this.tlbarPort.Click += new System.EventHandler(this.tlbarPort_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sbarEdit});
            this.statusStrip1.Location = new System.Drawing.Point(2, 716);
            this.statusStrip1.Size = new System.Drawing.Size(1020, 22);
            this.statusStrip1.Text = "statusStrip1";
            // 
            // sbarEdit
            // 
            this.sbarEdit.Spring = true;
            this.sbarEdit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.sbarEdit.Text = "Ready";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbDevice, this.lbInputSorce, this.btUSBOpen});
            this.groupBox1.Location = new System.Drawing.Point(6, 84);
            this.groupBox1.Size = new System.Drawing.Size(198, 96);
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Text = "Device";
            // 
            // lbDevice
            // 
            this.lbDevice.Location = new System.Drawing.Point(8, 20);
            this.lbDevice.AutoSize = true;
            this.lbDevice.Text = "No device";
            // 
            // lbInputSorce
            // 
            this.lbInputSorce.Location = new System.Drawing.Point(8, 42);
            this.lbInputSorce.AutoSize = true;
            this.lbInputSorce.Text = "----";
            // 
            // btUSBOpen
            // 
            this.btUSBOpen.Location = new System.Drawing.Point(8, 64);
            this.btUSBOpen.Size = new System.Drawing.Size(90, 23);
            this.btUSBOpen.Text = "Open USB";
            this.btUSBOpen.Click += new System.EventHandler(this.btUSBOpen_Click);
            // 
            // gbinputsignal
            // 
            this.gbinputsignal.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tbDVI, this.tbcolormode, this.tbDeepColor, this.tbInHDCP, this.tbResolution, this.tbRefreshRate,
            this.tbPixelClock, this.lbFirmwareVersion});
            this.gbinputsignal.Location = new System.Drawing.Point(6, 184);
            this.gbinputsignal.Size = new System.Drawing.Size(198, 222);
            this.gbinputsignal.BackColor = System.Drawing.SystemColors.Control;
            this.gbinputsignal.Text = "Input Signal";
            // 
            // tbDVI
            // 
            this.tbDVI.Location = new System.Drawing.Point(10, 20);
            this.tbDVI.Size = new System.Drawing.Size(178, 20);
            this.tbDVI.ReadOnly = true;
            // 
            // tbcolormode
            // 
            this.tbcolormode.Location = new System.Drawing.Point(10, 48);
            this.tbcolormode.Size = new System.Drawing.Size(178, 20);
            this.tbcolormode.ReadOnly = true;
            // 
            // tbDeepColor
            // 
            this.tbDeepColor.Location = new System.Drawing.Point(10, 76);
            this.tbDeepColor.Size = new System.Drawing.Size(178, 20);
            this.tbDeepColor.ReadOnly = true;
            // 
            // tbInHDCP
            // 
            this.tbInHDCP.Location = new System.Drawing.Point(10, 104);
            this.tbInHDCP.Size = new System.Drawing.Size(178, 20);
            this.tbInHDCP.ReadOnly = true;
            // 
            // tbResolution
            // 
            this.tbResolution.Location = new System.Drawing.Point(10, 132);
            this.tbResolution.Size = new System.Drawing.Size(178, 20);
            this.tbResolution.ReadOnly = true;
            // 
            // tbRefreshRate
            // 
            this.tbRefreshRate.Location = new System.Drawing.Point(10, 160);
            this.tbRefreshRate.Size = new System.Drawing.Size(178, 20);
            this.tbRefreshRate.ReadOnly = true;
            // 
            // tbPixelClock
            // 
            this.tbPixelClock.Location = new System.Drawing.Point(10, 188);
            this.tbPixelClock.Size = new System.Drawing.Size(178, 20);
            this.tbPixelClock.ReadOnly = true;
            // 
            // lbFirmwareVersion
            // 
            this.lbFirmwareVersion.Location = new System.Drawing.Point(10, 22);
            this.lbFirmwareVersion.AutoSize = true;
            this.lbFirmwareVersion.Visible = false;
            this.lbFirmwareVersion.Text = "";
            // 
            // gbHDCP
            // 
            this.gbHDCP.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbHDCPmode, this.nudEDIDPort});
            this.gbHDCP.Location = new System.Drawing.Point(6, 410);
            this.gbHDCP.Size = new System.Drawing.Size(198, 52);
            this.gbHDCP.BackColor = System.Drawing.SystemColors.Control;
            this.gbHDCP.Text = "Security Mode";
            // 
            // lbHDCPmode
            // 
            this.lbHDCPmode.Location = new System.Drawing.Point(10, 24);
            this.lbHDCPmode.AutoSize = true;
            this.lbHDCPmode.Text = "";
            // 
            // nudEDIDPort
            // 
            this.nudEDIDPort.Location = new System.Drawing.Point(10, 22);
            this.nudEDIDPort.Size = new System.Drawing.Size(60, 20);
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
            // 
            // gboutsig
            // 
            this.gboutsig.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tboutDVI, this.tboutDHCP, this.tbOutcolormode, this.tbOutdeepColor, this.nudEDIDOutputPort});
            this.gboutsig.Location = new System.Drawing.Point(6, 466);
            this.gboutsig.Size = new System.Drawing.Size(198, 138);
            this.gboutsig.BackColor = System.Drawing.SystemColors.Control;
            this.gboutsig.Text = "Output Signal";
            // 
            // tboutDVI
            // 
            this.tboutDVI.Location = new System.Drawing.Point(10, 20);
            this.tboutDVI.Size = new System.Drawing.Size(178, 20);
            this.tboutDVI.ReadOnly = true;
            // 
            // tboutDHCP
            // 
            this.tboutDHCP.Location = new System.Drawing.Point(10, 48);
            this.tboutDHCP.Size = new System.Drawing.Size(178, 20);
            this.tboutDHCP.ReadOnly = true;
            // 
            // tbOutcolormode
            // 
            this.tbOutcolormode.Location = new System.Drawing.Point(10, 76);
            this.tbOutcolormode.Size = new System.Drawing.Size(178, 20);
            this.tbOutcolormode.ReadOnly = true;
            // 
            // tbOutdeepColor
            // 
            this.tbOutdeepColor.Location = new System.Drawing.Point(10, 104);
            this.tbOutdeepColor.Size = new System.Drawing.Size(178, 20);
            this.tbOutdeepColor.ReadOnly = true;
            // 
            // nudEDIDOutputPort
            // 
            this.nudEDIDOutputPort.Location = new System.Drawing.Point(10, 22);
            this.nudEDIDOutputPort.Size = new System.Drawing.Size(60, 20);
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
            // 
            // tabCntrl
            // 
            this.tabCntrl.Controls.Add(this.tabGeneral);
            this.tabCntrl.Controls.Add(this.tabBasic);
            this.tabCntrl.Controls.Add(this.tabColor);
            this.tabCntrl.Controls.Add(this.tabTiming);
            this.tabCntrl.Controls.Add(this.tabSTDTime);
            this.tabCntrl.Controls.Add(this.TabDetailTm);
            this.tabCntrl.Location = new System.Drawing.Point(208, 84);
            this.tabCntrl.Size = new System.Drawing.Size(810, 628);
            this.tabCntrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCntrl.SelectedIndex = 0;
            // 
            // tabGeneral
            // 
            this.tabGeneral.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox2, this.groupBox3, this.gbextension});
            this.tabGeneral.Location = new System.Drawing.Point(4, 22);
            this.tabGeneral.Size = new System.Drawing.Size(802, 602);
            this.tabGeneral.Padding = new System.Windows.Forms.Padding(3);
            this.tabGeneral.Text = "General";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label1, this.tbVendor, this.label2, this.tbprId, this.label3, this.tbsr, this.label4, this.tbWeek,
            this.lbYear, this.tbYear});
            this.groupBox2.Location = new System.Drawing.Point(8, 8);
            this.groupBox2.Size = new System.Drawing.Size(300, 170);
            this.groupBox2.Text = "Vendor / Product";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 25);
            this.label1.AutoSize = true;
            this.label1.Text = "Manufacturer ID:";
            // 
            // tbVendor
            // 
            this.tbVendor.Location = new System.Drawing.Point(132, 22);
            this.tbVendor.Size = new System.Drawing.Size(60, 20);
            this.tbVendor.MaxLength = 3;
            this.tbVendor.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbVendor.TextChanged += new System.EventHandler(this.tbVendor_TextChanged);
            this.tbVendor.Leave += new System.EventHandler(this.tbVendor_Leave);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 53);
            this.label2.AutoSize = true;
            this.label2.Text = "Product code:";
            // 
            // tbprId
            // 
            this.tbprId.Location = new System.Drawing.Point(132, 50);
            this.tbprId.Size = new System.Drawing.Size(60, 20);
            this.tbprId.MaxLength = 4;
            this.tbprId.Leave += new System.EventHandler(this.tbprId_Leave);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 81);
            this.label3.AutoSize = true;
            this.label3.Text = "Serial number:";
            // 
            // tbsr
            // 
            this.tbsr.Location = new System.Drawing.Point(132, 78);
            this.tbsr.Size = new System.Drawing.Size(100, 20);
            this.tbsr.TextChanged += new System.EventHandler(this.tbsr_TextChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 109);
            this.label4.AutoSize = true;
            this.label4.Text = "Week:";
            // 
            // tbWeek
            // 
            this.tbWeek.Location = new System.Drawing.Point(132, 106);
            this.tbWeek.Size = new System.Drawing.Size(60, 20);
            this.tbWeek.MaxLength = 3;
            this.tbWeek.Leave += new System.EventHandler(this.tbWeek_Leave);
            // 
            // lbYear
            // 
            this.lbYear.Location = new System.Drawing.Point(12, 137);
            this.lbYear.AutoSize = true;
            this.lbYear.Text = "Year:";
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(132, 134);
            this.tbYear.Size = new System.Drawing.Size(60, 20);
            this.tbYear.MaxLength = 4;
            this.tbYear.Leave += new System.EventHandler(this.tbYear_Leave);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label5, this.tbVersion, this.label6, this.tbRev, this.label7, this.tbchk});
            this.groupBox3.Location = new System.Drawing.Point(8, 186);
            this.groupBox3.Size = new System.Drawing.Size(300, 114);
            this.groupBox3.Text = "Version";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 25);
            this.label5.AutoSize = true;
            this.label5.Text = "Version:";
            // 
            // tbVersion
            // 
            this.tbVersion.Location = new System.Drawing.Point(132, 22);
            this.tbVersion.Size = new System.Drawing.Size(60, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 53);
            this.label6.AutoSize = true;
            this.label6.Text = "Revision:";
            // 
            // tbRev
            // 
            this.tbRev.Location = new System.Drawing.Point(132, 50);
            this.tbRev.Size = new System.Drawing.Size(60, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 81);
            this.label7.AutoSize = true;
            this.label7.Text = "Checksum:";
            // 
            // tbchk
            // 
            this.tbchk.Location = new System.Drawing.Point(132, 78);
            this.tbchk.Size = new System.Drawing.Size(60, 20);
            // 
            // gbextension
            // 
            this.gbextension.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label8, this.tbExtNum, this.lbext_type, this.nud_ext, this.btnAddExt, this.btnCreate, this.btdDelBlock});
            this.gbextension.Location = new System.Drawing.Point(320, 8);
            this.gbextension.Size = new System.Drawing.Size(300, 200);
            this.gbextension.Text = "Extensions";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 25);
            this.label8.AutoSize = true;
            this.label8.Text = "Extension blocks:";
            // 
            // tbExtNum
            // 
            this.tbExtNum.Location = new System.Drawing.Point(132, 22);
            this.tbExtNum.Size = new System.Drawing.Size(60, 20);
            this.tbExtNum.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            // 
            // lbext_type
            // 
            this.lbext_type.Location = new System.Drawing.Point(12, 53);
            this.lbext_type.AutoSize = true;
            this.lbext_type.Text = "CEA extension #:";
            // 
            // nud_ext
            // 
            this.nud_ext.Location = new System.Drawing.Point(132, 50);
            this.nud_ext.Size = new System.Drawing.Size(60, 20);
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
            this.nud_ext.ValueChanged += new System.EventHandler(this.nud_ext_ValueChanged);
            // 
            // btnAddExt
            // 
            this.btnAddExt.Location = new System.Drawing.Point(12, 80);
            this.btnAddExt.Size = new System.Drawing.Size(130, 23);
            this.btnAddExt.Text = "Add CEA Ext.";
            this.btnAddExt.Click += new System.EventHandler(this.btnAddExt_Click);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(12, 112);
            this.btnCreate.Size = new System.Drawing.Size(130, 23);
            this.btnCreate.Enabled = false;
            this.btnCreate.Text = "Create Block";
            // 
            // btdDelBlock
            // 
            this.btdDelBlock.Location = new System.Drawing.Point(150, 112);
            this.btdDelBlock.Size = new System.Drawing.Size(130, 23);
            this.btdDelBlock.Enabled = false;
            this.btdDelBlock.Text = "Delete Block";
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox4, this.groupBox5, this.groupBox6, this.groupBox7, this.groupBox8, this.groupBox9,
            this.groupBox10, this.groupBox11});
            this.tabBasic.Location = new System.Drawing.Point(4, 22);
            this.tabBasic.Size = new System.Drawing.Size(802, 602);
            this.tabBasic.Padding = new System.Windows.Forms.Padding(3);
            this.tabBasic.Text = "Basic";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbAnalog, this.RbDigital});
            this.groupBox4.Location = new System.Drawing.Point(8, 8);
            this.groupBox4.Size = new System.Drawing.Size(250, 50);
            this.groupBox4.Text = "Video Input";
            // 
            // rbAnalog
            // 
            this.rbAnalog.Location = new System.Drawing.Point(12, 20);
            this.rbAnalog.Size = new System.Drawing.Size(64, 20);
            this.rbAnalog.Text = "Analog";
            // 
            // RbDigital
            // 
            this.RbDigital.Location = new System.Drawing.Point(120, 20);
            this.RbDigital.Size = new System.Drawing.Size(71, 20);
            this.RbDigital.Text = "Digital";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbsl1, this.rbsl2, this.rbsl3, this.rbsl4});
            this.groupBox5.Location = new System.Drawing.Point(8, 64);
            this.groupBox5.Size = new System.Drawing.Size(250, 120);
            this.groupBox5.Text = "Analog Signal Level";
            // 
            // rbsl1
            // 
            this.rbsl1.Location = new System.Drawing.Point(12, 20);
            this.rbsl1.Size = new System.Drawing.Size(127, 20);
            this.rbsl1.Text = "0.700 / 0.300 V";
            // 
            // rbsl2
            // 
            this.rbsl2.Location = new System.Drawing.Point(12, 44);
            this.rbsl2.Size = new System.Drawing.Size(127, 20);
            this.rbsl2.Text = "0.714 / 0.286 V";
            // 
            // rbsl3
            // 
            this.rbsl3.Location = new System.Drawing.Point(12, 68);
            this.rbsl3.Size = new System.Drawing.Size(127, 20);
            this.rbsl3.Text = "1.000 / 0.400 V";
            // 
            // rbsl4
            // 
            this.rbsl4.Location = new System.Drawing.Point(12, 92);
            this.rbsl4.Size = new System.Drawing.Size(127, 20);
            this.rbsl4.Text = "0.700 / 0.000 V";
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbsetup, this.cbSepSync, this.cbcompSync, this.cbgrnSync, this.cbSer});
            this.groupBox6.Location = new System.Drawing.Point(8, 190);
            this.groupBox6.Size = new System.Drawing.Size(250, 146);
            this.groupBox6.Text = "Analog Sync";
            // 
            // cbsetup
            // 
            this.cbsetup.Location = new System.Drawing.Point(12, 20);
            this.cbsetup.Size = new System.Drawing.Size(162, 20);
            this.cbsetup.Text = "Blank-to-black setup";
            // 
            // cbSepSync
            // 
            this.cbSepSync.Location = new System.Drawing.Point(12, 44);
            this.cbSepSync.Size = new System.Drawing.Size(113, 20);
            this.cbSepSync.Text = "Separate sync";
            // 
            // cbcompSync
            // 
            this.cbcompSync.Location = new System.Drawing.Point(12, 68);
            this.cbcompSync.Size = new System.Drawing.Size(155, 20);
            this.cbcompSync.Text = "Composite sync on H";
            // 
            // cbgrnSync
            // 
            this.cbgrnSync.Location = new System.Drawing.Point(12, 92);
            this.cbgrnSync.Size = new System.Drawing.Size(113, 20);
            this.cbgrnSync.Text = "Sync on green";
            // 
            // cbSer
            // 
            this.cbSer.Location = new System.Drawing.Point(12, 116);
            this.cbSer.Size = new System.Drawing.Size(85, 20);
            this.cbSer.Text = "Serration";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label9, this.lbclr_bits, this.label10, this.lbDInt});
            this.groupBox7.Location = new System.Drawing.Point(8, 342);
            this.groupBox7.Size = new System.Drawing.Size(250, 84);
            this.groupBox7.Text = "Digital Input";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 24);
            this.label9.AutoSize = true;
            this.label9.Text = "Color bit depth:";
            // 
            // lbclr_bits
            // 
            this.lbclr_bits.Items.AddRange(new object[] {
            "Undefined", "6 bits", "8 bits", "10 bits", "12 bits", "14 bits", "16 bits", "Reserved"});
            this.lbclr_bits.Location = new System.Drawing.Point(112, 20);
            this.lbclr_bits.Size = new System.Drawing.Size(126, 19);
            this.lbclr_bits.IntegralHeight = false;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 52);
            this.label10.AutoSize = true;
            this.label10.Text = "Interface:";
            // 
            // lbDInt
            // 
            this.lbDInt.Items.AddRange(new object[] {
            "Undefined", "DVI", "HDMI-a", "HDMI-b", "MDDI", "DisplayPort", "Reserved (6)", "Reserved (7)",
            "Reserved (8)", "Reserved (9)", "Reserved (10)", "Reserved (11)", "Reserved (12)", "Reserved (13)",
            "Reserved (14)", "Reserved (15)"});
            this.lbDInt.Location = new System.Drawing.Point(112, 48);
            this.lbDInt.Size = new System.Drawing.Size(126, 19);
            this.lbDInt.IntegralHeight = false;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbHr, this.tbHr, this.lbVer, this.tbVer, this.lbinch});
            this.groupBox8.Location = new System.Drawing.Point(268, 8);
            this.groupBox8.Size = new System.Drawing.Size(250, 112);
            this.groupBox8.Text = "Screen Size";
            // 
            // lbHr
            // 
            this.lbHr.Location = new System.Drawing.Point(12, 25);
            this.lbHr.AutoSize = true;
            this.lbHr.Text = "H size (cm):";
            // 
            // tbHr
            // 
            this.tbHr.Location = new System.Drawing.Point(130, 22);
            this.tbHr.Size = new System.Drawing.Size(60, 20);
            this.tbHr.TextChanged += new System.EventHandler(this.tbHr_TextChanged);
            // 
            // lbVer
            // 
            this.lbVer.Location = new System.Drawing.Point(12, 53);
            this.lbVer.AutoSize = true;
            this.lbVer.Text = "V size (cm):";
            // 
            // tbVer
            // 
            this.tbVer.Location = new System.Drawing.Point(130, 50);
            this.tbVer.Size = new System.Drawing.Size(60, 20);
            this.tbVer.TextChanged += new System.EventHandler(this.tbVer_TextChanged);
            // 
            // lbinch
            // 
            this.lbinch.Location = new System.Drawing.Point(12, 82);
            this.lbinch.AutoSize = true;
            this.lbinch.Text = "Diagonal";
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label11, this.tbgamma, this.cbstby, this.cbsusp, this.cbactivlow});
            this.groupBox9.Location = new System.Drawing.Point(268, 126);
            this.groupBox9.Size = new System.Drawing.Size(250, 130);
            this.groupBox9.Text = "Gamma / Power Management";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 25);
            this.label11.AutoSize = true;
            this.label11.Text = "Gamma:";
            // 
            // tbgamma
            // 
            this.tbgamma.Location = new System.Drawing.Point(130, 22);
            this.tbgamma.Size = new System.Drawing.Size(60, 20);
            this.tbgamma.Leave += new System.EventHandler(this.tbgamma_Leave);
            // 
            // cbstby
            // 
            this.cbstby.Location = new System.Drawing.Point(12, 50);
            this.cbstby.Size = new System.Drawing.Size(71, 20);
            this.cbstby.Text = "Standby";
            // 
            // cbsusp
            // 
            this.cbsusp.Location = new System.Drawing.Point(12, 74);
            this.cbsusp.Size = new System.Drawing.Size(71, 20);
            this.cbsusp.Text = "Suspend";
            // 
            // cbactivlow
            // 
            this.cbactivlow.Location = new System.Drawing.Point(12, 98);
            this.cbactivlow.Size = new System.Drawing.Size(211, 20);
            this.cbactivlow.Text = "Active off / very low power";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbMono, this.rbRGBColor, this.rbNonColor, this.rbUndefDisplay});
            this.groupBox10.Location = new System.Drawing.Point(528, 8);
            this.groupBox10.Size = new System.Drawing.Size(266, 124);
            this.groupBox10.Text = "Color Type";
            // 
            // rbMono
            // 
            this.rbMono.Location = new System.Drawing.Point(12, 20);
            this.rbMono.Size = new System.Drawing.Size(250, 20);
            this.rbMono.Text = "Monochrome / grayscale";
            // 
            // rbRGBColor
            // 
            this.rbRGBColor.Location = new System.Drawing.Point(12, 44);
            this.rbRGBColor.Size = new System.Drawing.Size(250, 20);
            this.rbRGBColor.Text = "RGB color";
            // 
            // rbNonColor
            // 
            this.rbNonColor.Location = new System.Drawing.Point(12, 68);
            this.rbNonColor.Size = new System.Drawing.Size(250, 20);
            this.rbNonColor.Text = "Non-RGB color";
            // 
            // rbUndefDisplay
            // 
            this.rbUndefDisplay.Location = new System.Drawing.Point(12, 92);
            this.rbUndefDisplay.Size = new System.Drawing.Size(250, 20);
            this.rbUndefDisplay.Text = "Undefined";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbGTF, this.cbsRGB, this.cbpref});
            this.groupBox11.Location = new System.Drawing.Point(528, 138);
            this.groupBox11.Size = new System.Drawing.Size(266, 98);
            this.groupBox11.Text = "Features";
            // 
            // cbGTF
            // 
            this.cbGTF.Location = new System.Drawing.Point(12, 20);
            this.cbGTF.Size = new System.Drawing.Size(162, 20);
            this.cbGTF.Text = "Continuous frequency";
            // 
            // cbsRGB
            // 
            this.cbsRGB.Location = new System.Drawing.Point(12, 44);
            this.cbsRGB.Size = new System.Drawing.Size(190, 20);
            this.cbsRGB.Text = "sRGB default color space";
            // 
            // cbpref
            // 
            this.cbpref.Location = new System.Drawing.Point(12, 68);
            this.cbpref.Size = new System.Drawing.Size(204, 20);
            this.cbpref.Text = "Preferred timing is native";
            // 
            // tabColor
            // 
            this.tabColor.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox12});
            this.tabColor.Location = new System.Drawing.Point(4, 22);
            this.tabColor.Size = new System.Drawing.Size(802, 602);
            this.tabColor.Padding = new System.Windows.Forms.Padding(3);
            this.tabColor.Text = "Color";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label12, this.label13, this.label14, this.tbredx, this.tbredy, this.label15, this.tbgrnx, this.tbgrny,
            this.label16, this.tbblux, this.tbbluy, this.label17, this.tbwhx, this.tbwhy});
            this.groupBox12.Location = new System.Drawing.Point(8, 8);
            this.groupBox12.Size = new System.Drawing.Size(300, 164);
            this.groupBox12.Text = "Chromaticity";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(90, 20);
            this.label12.AutoSize = true;
            this.label12.Text = "x";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(180, 20);
            this.label13.AutoSize = true;
            this.label13.Text = "y";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(12, 43);
            this.label14.AutoSize = true;
            this.label14.Text = "Red:";
            // 
            // tbredx
            // 
            this.tbredx.Location = new System.Drawing.Point(70, 40);
            this.tbredx.Size = new System.Drawing.Size(70, 20);
            this.tbredx.TextChanged += new System.EventHandler(this.tbredx_TextChanged);
            // 
            // tbredy
            // 
            this.tbredy.Location = new System.Drawing.Point(160, 40);
            this.tbredy.Size = new System.Drawing.Size(70, 20);
            this.tbredy.TextChanged += new System.EventHandler(this.tbredy_TextChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(12, 71);
            this.label15.AutoSize = true;
            this.label15.Text = "Green:";
            // 
            // tbgrnx
            // 
            this.tbgrnx.Location = new System.Drawing.Point(70, 68);
            this.tbgrnx.Size = new System.Drawing.Size(70, 20);
            this.tbgrnx.TextChanged += new System.EventHandler(this.tbgrnx_TextChanged);
            // 
            // tbgrny
            // 
            this.tbgrny.Location = new System.Drawing.Point(160, 68);
            this.tbgrny.Size = new System.Drawing.Size(70, 20);
            this.tbgrny.TextChanged += new System.EventHandler(this.tbgrny_TextChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(12, 99);
            this.label16.AutoSize = true;
            this.label16.Text = "Blue:";
            // 
            // tbblux
            // 
            this.tbblux.Location = new System.Drawing.Point(70, 96);
            this.tbblux.Size = new System.Drawing.Size(70, 20);
            this.tbblux.TextChanged += new System.EventHandler(this.tbblux_TextChanged);
            // 
            // tbbluy
            // 
            this.tbbluy.Location = new System.Drawing.Point(160, 96);
            this.tbbluy.Size = new System.Drawing.Size(70, 20);
            this.tbbluy.TextChanged += new System.EventHandler(this.tbbluy_TextChanged);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(12, 127);
            this.label17.AutoSize = true;
            this.label17.Text = "White:";
            // 
            // tbwhx
            // 
            this.tbwhx.Location = new System.Drawing.Point(70, 124);
            this.tbwhx.Size = new System.Drawing.Size(70, 20);
            this.tbwhx.TextChanged += new System.EventHandler(this.tbwhx_TextChanged);
            // 
            // tbwhy
            // 
            this.tbwhy.Location = new System.Drawing.Point(160, 124);
            this.tbwhy.Size = new System.Drawing.Size(70, 20);
            this.tbwhy.TextChanged += new System.EventHandler(this.tbwhy_TextChanged);
            // 
            // tabTiming
            // 
            this.tabTiming.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox13});
            this.tabTiming.Location = new System.Drawing.Point(4, 22);
            this.tabTiming.Size = new System.Drawing.Size(802, 602);
            this.tabTiming.Padding = new System.Windows.Forms.Padding(3);
            this.tabTiming.Text = "Timing";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbtm1, this.cbtm2, this.cbtm3, this.cbtm4, this.cbtm5, this.cbtm6, this.cbtm7, this.cbtm8, this.cbtm9,
            this.cbtm10, this.cbtm11, this.cbtm12, this.cbtm13, this.cbtm14, this.cbtm15, this.cbtm16, this.cbtm17});
            this.groupBox13.Location = new System.Drawing.Point(8, 8);
            this.groupBox13.Size = new System.Drawing.Size(420, 250);
            this.groupBox13.Text = "Established Timings";
            // 
            // cbtm1
            // 
            this.cbtm1.Location = new System.Drawing.Point(12, 20);
            this.cbtm1.Size = new System.Drawing.Size(120, 20);
            this.cbtm1.Text = "720x400 @ 70Hz";
            // 
            // cbtm2
            // 
            this.cbtm2.Location = new System.Drawing.Point(12, 44);
            this.cbtm2.Size = new System.Drawing.Size(120, 20);
            this.cbtm2.Text = "720x400 @ 88Hz";
            // 
            // cbtm3
            // 
            this.cbtm3.Location = new System.Drawing.Point(12, 68);
            this.cbtm3.Size = new System.Drawing.Size(120, 20);
            this.cbtm3.Text = "640x480 @ 60Hz";
            // 
            // cbtm4
            // 
            this.cbtm4.Location = new System.Drawing.Point(12, 92);
            this.cbtm4.Size = new System.Drawing.Size(120, 20);
            this.cbtm4.Text = "640x480 @ 67Hz";
            // 
            // cbtm5
            // 
            this.cbtm5.Location = new System.Drawing.Point(12, 116);
            this.cbtm5.Size = new System.Drawing.Size(120, 20);
            this.cbtm5.Text = "640x480 @ 72Hz";
            // 
            // cbtm6
            // 
            this.cbtm6.Location = new System.Drawing.Point(12, 140);
            this.cbtm6.Size = new System.Drawing.Size(120, 20);
            this.cbtm6.Text = "640x480 @ 75Hz";
            // 
            // cbtm7
            // 
            this.cbtm7.Location = new System.Drawing.Point(12, 164);
            this.cbtm7.Size = new System.Drawing.Size(120, 20);
            this.cbtm7.Text = "800x600 @ 56Hz";
            // 
            // cbtm8
            // 
            this.cbtm8.Location = new System.Drawing.Point(12, 188);
            this.cbtm8.Size = new System.Drawing.Size(120, 20);
            this.cbtm8.Text = "800x600 @ 60Hz";
            // 
            // cbtm9
            // 
            this.cbtm9.Location = new System.Drawing.Point(12, 212);
            this.cbtm9.Size = new System.Drawing.Size(120, 20);
            this.cbtm9.Text = "800x600 @ 72Hz";
            // 
            // cbtm10
            // 
            this.cbtm10.Location = new System.Drawing.Point(212, 20);
            this.cbtm10.Size = new System.Drawing.Size(120, 20);
            this.cbtm10.Text = "800x600 @ 75Hz";
            // 
            // cbtm11
            // 
            this.cbtm11.Location = new System.Drawing.Point(212, 44);
            this.cbtm11.Size = new System.Drawing.Size(120, 20);
            this.cbtm11.Text = "832x624 @ 75Hz";
            // 
            // cbtm12
            // 
            this.cbtm12.Location = new System.Drawing.Point(212, 68);
            this.cbtm12.Size = new System.Drawing.Size(155, 20);
            this.cbtm12.Text = "1024x768 @ 87Hz (i)";
            // 
            // cbtm13
            // 
            this.cbtm13.Location = new System.Drawing.Point(212, 92);
            this.cbtm13.Size = new System.Drawing.Size(127, 20);
            this.cbtm13.Text = "1024x768 @ 60Hz";
            // 
            // cbtm14
            // 
            this.cbtm14.Location = new System.Drawing.Point(212, 116);
            this.cbtm14.Size = new System.Drawing.Size(127, 20);
            this.cbtm14.Text = "1024x768 @ 70Hz";
            // 
            // cbtm15
            // 
            this.cbtm15.Location = new System.Drawing.Point(212, 140);
            this.cbtm15.Size = new System.Drawing.Size(127, 20);
            this.cbtm15.Text = "1024x768 @ 75Hz";
            // 
            // cbtm16
            // 
            this.cbtm16.Location = new System.Drawing.Point(212, 164);
            this.cbtm16.Size = new System.Drawing.Size(134, 20);
            this.cbtm16.Text = "1280x1024 @ 75Hz";
            // 
            // cbtm17
            // 
            this.cbtm17.Location = new System.Drawing.Point(212, 188);
            this.cbtm17.Size = new System.Drawing.Size(127, 20);
            this.cbtm17.Text = "1152x870 @ 75Hz";
            // 
            // tabSTDTime
            // 
            this.tabSTDTime.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rb1_4, this.rb5_8, this.gbt1, this.gbt2, this.gbt3, this.gbt4, this.gbt5, this.gbt6, this.gbt7,
            this.gbt8});
            this.tabSTDTime.Location = new System.Drawing.Point(4, 22);
            this.tabSTDTime.Size = new System.Drawing.Size(802, 602);
            this.tabSTDTime.Padding = new System.Windows.Forms.Padding(3);
            this.tabSTDTime.Text = "STDTime";
            // 
            // rb1_4
            // 
            this.rb1_4.Location = new System.Drawing.Point(12, 10);
            this.rb1_4.Size = new System.Drawing.Size(99, 20);
            this.rb1_4.Text = "Timings 1-4";
            this.rb1_4.CheckedChanged += new System.EventHandler(this.rb1_4_CheckedChanged);
            // 
            // rb5_8
            // 
            this.rb5_8.Location = new System.Drawing.Point(130, 10);
            this.rb5_8.Size = new System.Drawing.Size(99, 20);
            this.rb5_8.Text = "Timings 5-8";
            this.rb5_8.CheckedChanged += new System.EventHandler(this.rb5_8_CheckedChanged);
            // 
            // gbt1
            // 
            this.gbt1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused1, this.label18, this.tbHPix1, this.label19, this.tbrf1, this.label20, this.rbAR11, this.rbAR12,
            this.rbAR13, this.rbAR14});
            this.gbt1.Location = new System.Drawing.Point(8, 36);
            this.gbt1.Size = new System.Drawing.Size(640, 50);
            this.gbt1.Text = "Standard Timing 1";
            // 
            // cbused1
            // 
            this.cbused1.Location = new System.Drawing.Point(12, 20);
            this.cbused1.Size = new System.Drawing.Size(56, 20);
            this.cbused1.Text = "Used";
            this.cbused1.CheckedChanged += new System.EventHandler(this.cbused1_CheckedChanged);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(72, 21);
            this.label18.AutoSize = true;
            this.label18.Text = "H pixels:";
            // 
            // tbHPix1
            // 
            this.tbHPix1.Location = new System.Drawing.Point(130, 18);
            this.tbHPix1.Size = new System.Drawing.Size(56, 20);
            this.tbHPix1.Leave += new System.EventHandler(this.tbHPix1_Leave);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(196, 21);
            this.label19.AutoSize = true;
            this.label19.Text = "Refresh (Hz):";
            // 
            // tbrf1
            // 
            this.tbrf1.Location = new System.Drawing.Point(280, 18);
            this.tbrf1.Size = new System.Drawing.Size(40, 20);
            this.tbrf1.Leave += new System.EventHandler(this.tbrf1_Leave);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(330, 21);
            this.label20.AutoSize = true;
            this.label20.Text = "Aspect:";
            // 
            // rbAR11
            // 
            this.rbAR11.Location = new System.Drawing.Point(380, 19);
            this.rbAR11.Size = new System.Drawing.Size(58, 20);
            this.rbAR11.Text = "16:10";
            // 
            // rbAR12
            // 
            this.rbAR12.Location = new System.Drawing.Point(440, 19);
            this.rbAR12.Size = new System.Drawing.Size(58, 20);
            this.rbAR12.Text = "4:3";
            // 
            // rbAR13
            // 
            this.rbAR13.Location = new System.Drawing.Point(500, 19);
            this.rbAR13.Size = new System.Drawing.Size(58, 20);
            this.rbAR13.Text = "5:4";
            // 
            // rbAR14
            // 
            this.rbAR14.Location = new System.Drawing.Point(560, 19);
            this.rbAR14.Size = new System.Drawing.Size(58, 20);
            this.rbAR14.Text = "16:9";
            // 
            // gbt2
            // 
            this.gbt2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused2, this.label21, this.tbHPix2, this.label22, this.tbrf2, this.label23, this.rbAR21, this.rbAR22,
            this.rbAR23, this.rbAR24});
            this.gbt2.Location = new System.Drawing.Point(8, 92);
            this.gbt2.Size = new System.Drawing.Size(640, 50);
            this.gbt2.Text = "Standard Timing 2";
            // 
            // cbused2
            // 
            this.cbused2.Location = new System.Drawing.Point(12, 20);
            this.cbused2.Size = new System.Drawing.Size(56, 20);
            this.cbused2.Text = "Used";
            this.cbused2.CheckedChanged += new System.EventHandler(this.cbused2_CheckedChanged);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(72, 21);
            this.label21.AutoSize = true;
            this.label21.Text = "H pixels:";
            // 
            // tbHPix2
            // 
            this.tbHPix2.Location = new System.Drawing.Point(130, 18);
            this.tbHPix2.Size = new System.Drawing.Size(56, 20);
            this.tbHPix2.Leave += new System.EventHandler(this.tbHPix2_Leave);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(196, 21);
            this.label22.AutoSize = true;
            this.label22.Text = "Refresh (Hz):";
            // 
            // tbrf2
            // 
            this.tbrf2.Location = new System.Drawing.Point(280, 18);
            this.tbrf2.Size = new System.Drawing.Size(40, 20);
            this.tbrf2.Leave += new System.EventHandler(this.tbrf2_Leave);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(330, 21);
            this.label23.AutoSize = true;
            this.label23.Text = "Aspect:";
            // 
            // rbAR21
            // 
            this.rbAR21.Location = new System.Drawing.Point(380, 19);
            this.rbAR21.Size = new System.Drawing.Size(58, 20);
            this.rbAR21.Text = "16:10";
            // 
            // rbAR22
            // 
            this.rbAR22.Location = new System.Drawing.Point(440, 19);
            this.rbAR22.Size = new System.Drawing.Size(58, 20);
            this.rbAR22.Text = "4:3";
            // 
            // rbAR23
            // 
            this.rbAR23.Location = new System.Drawing.Point(500, 19);
            this.rbAR23.Size = new System.Drawing.Size(58, 20);
            this.rbAR23.Text = "5:4";
            // 
            // rbAR24
            // 
            this.rbAR24.Location = new System.Drawing.Point(560, 19);
            this.rbAR24.Size = new System.Drawing.Size(58, 20);
            this.rbAR24.Text = "16:9";
            // 
            // gbt3
            // 
            this.gbt3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused3, this.label24, this.tbHPix3, this.label25, this.tbrf3, this.label26, this.rbAR31, this.rbAR32,
            this.rbAR33, this.rbAR34});
            this.gbt3.Location = new System.Drawing.Point(8, 148);
            this.gbt3.Size = new System.Drawing.Size(640, 50);
            this.gbt3.Text = "Standard Timing 3";
            // 
            // cbused3
            // 
            this.cbused3.Location = new System.Drawing.Point(12, 20);
            this.cbused3.Size = new System.Drawing.Size(56, 20);
            this.cbused3.Text = "Used";
            this.cbused3.CheckedChanged += new System.EventHandler(this.cbused3_CheckedChanged);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(72, 21);
            this.label24.AutoSize = true;
            this.label24.Text = "H pixels:";
            // 
            // tbHPix3
            // 
            this.tbHPix3.Location = new System.Drawing.Point(130, 18);
            this.tbHPix3.Size = new System.Drawing.Size(56, 20);
            this.tbHPix3.Leave += new System.EventHandler(this.tbHPix3_Leave);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(196, 21);
            this.label25.AutoSize = true;
            this.label25.Text = "Refresh (Hz):";
            // 
            // tbrf3
            // 
            this.tbrf3.Location = new System.Drawing.Point(280, 18);
            this.tbrf3.Size = new System.Drawing.Size(40, 20);
            this.tbrf3.Leave += new System.EventHandler(this.tbrf3_Leave);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(330, 21);
            this.label26.AutoSize = true;
            this.label26.Text = "Aspect:";
            // 
            // rbAR31
            // 
            this.rbAR31.Location = new System.Drawing.Point(380, 19);
            this.rbAR31.Size = new System.Drawing.Size(58, 20);
            this.rbAR31.Text = "16:10";
            // 
            // rbAR32
            // 
            this.rbAR32.Location = new System.Drawing.Point(440, 19);
            this.rbAR32.Size = new System.Drawing.Size(58, 20);
            this.rbAR32.Text = "4:3";
            // 
            // rbAR33
            // 
            this.rbAR33.Location = new System.Drawing.Point(500, 19);
            this.rbAR33.Size = new System.Drawing.Size(58, 20);
            this.rbAR33.Text = "5:4";
            // 
            // rbAR34
            // 
            this.rbAR34.Location = new System.Drawing.Point(560, 19);
            this.rbAR34.Size = new System.Drawing.Size(58, 20);
            this.rbAR34.Text = "16:9";
            // 
            // gbt4
            // 
            this.gbt4.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused4, this.label27, this.tbHPix4, this.label28, this.tbrf4, this.label29, this.rbAR41, this.rbAR42,
            this.rbAR43, this.rbAR44});
            this.gbt4.Location = new System.Drawing.Point(8, 204);
            this.gbt4.Size = new System.Drawing.Size(640, 50);
            this.gbt4.Text = "Standard Timing 4";
            // 
            // cbused4
            // 
            this.cbused4.Location = new System.Drawing.Point(12, 20);
            this.cbused4.Size = new System.Drawing.Size(56, 20);
            this.cbused4.Text = "Used";
            this.cbused4.CheckedChanged += new System.EventHandler(this.cbused4_CheckedChanged);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(72, 21);
            this.label27.AutoSize = true;
            this.label27.Text = "H pixels:";
            // 
            // tbHPix4
            // 
            this.tbHPix4.Location = new System.Drawing.Point(130, 18);
            this.tbHPix4.Size = new System.Drawing.Size(56, 20);
            this.tbHPix4.Leave += new System.EventHandler(this.tbHPix4_Leave);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(196, 21);
            this.label28.AutoSize = true;
            this.label28.Text = "Refresh (Hz):";
            // 
            // tbrf4
            // 
            this.tbrf4.Location = new System.Drawing.Point(280, 18);
            this.tbrf4.Size = new System.Drawing.Size(40, 20);
            this.tbrf4.Leave += new System.EventHandler(this.tbrf4_Leave);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(330, 21);
            this.label29.AutoSize = true;
            this.label29.Text = "Aspect:";
            // 
            // rbAR41
            // 
            this.rbAR41.Location = new System.Drawing.Point(380, 19);
            this.rbAR41.Size = new System.Drawing.Size(58, 20);
            this.rbAR41.Text = "16:10";
            // 
            // rbAR42
            // 
            this.rbAR42.Location = new System.Drawing.Point(440, 19);
            this.rbAR42.Size = new System.Drawing.Size(58, 20);
            this.rbAR42.Text = "4:3";
            // 
            // rbAR43
            // 
            this.rbAR43.Location = new System.Drawing.Point(500, 19);
            this.rbAR43.Size = new System.Drawing.Size(58, 20);
            this.rbAR43.Text = "5:4";
            // 
            // rbAR44
            // 
            this.rbAR44.Location = new System.Drawing.Point(560, 19);
            this.rbAR44.Size = new System.Drawing.Size(58, 20);
            this.rbAR44.Text = "16:9";
            // 
            // gbt5
            // 
            this.gbt5.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused05, this.label30, this.tbHPix05, this.label31, this.tbref05, this.label32, this.rbAR51,
            this.rbAR52, this.rbAR53, this.rbAR54});
            this.gbt5.Location = new System.Drawing.Point(8, 36);
            this.gbt5.Size = new System.Drawing.Size(640, 50);
            this.gbt5.Text = "Standard Timing 5";
            // 
            // cbused05
            // 
            this.cbused05.Location = new System.Drawing.Point(12, 20);
            this.cbused05.Size = new System.Drawing.Size(56, 20);
            this.cbused05.Text = "Used";
            this.cbused05.CheckedChanged += new System.EventHandler(this.cbused05_CheckedChanged);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(72, 21);
            this.label30.AutoSize = true;
            this.label30.Text = "H pixels:";
            // 
            // tbHPix05
            // 
            this.tbHPix05.Location = new System.Drawing.Point(130, 18);
            this.tbHPix05.Size = new System.Drawing.Size(56, 20);
            this.tbHPix05.Leave += new System.EventHandler(this.tbHPix05_Leave);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(196, 21);
            this.label31.AutoSize = true;
            this.label31.Text = "Refresh (Hz):";
            // 
            // tbref05
            // 
            this.tbref05.Location = new System.Drawing.Point(280, 18);
            this.tbref05.Size = new System.Drawing.Size(40, 20);
            this.tbref05.Leave += new System.EventHandler(this.tbref05_Leave);
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(330, 21);
            this.label32.AutoSize = true;
            this.label32.Text = "Aspect:";
            // 
            // rbAR51
            // 
            this.rbAR51.Location = new System.Drawing.Point(380, 19);
            this.rbAR51.Size = new System.Drawing.Size(58, 20);
            this.rbAR51.Text = "16:10";
            // 
            // rbAR52
            // 
            this.rbAR52.Location = new System.Drawing.Point(440, 19);
            this.rbAR52.Size = new System.Drawing.Size(58, 20);
            this.rbAR52.Text = "4:3";
            // 
            // rbAR53
            // 
            this.rbAR53.Location = new System.Drawing.Point(500, 19);
            this.rbAR53.Size = new System.Drawing.Size(58, 20);
            this.rbAR53.Text = "5:4";
            // 
            // rbAR54
            // 
            this.rbAR54.Location = new System.Drawing.Point(560, 19);
            this.rbAR54.Size = new System.Drawing.Size(58, 20);
            this.rbAR54.Text = "16:9";
            // 
            // gbt6
            // 
            this.gbt6.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused06, this.label33, this.tbHPix06, this.label34, this.tbref06, this.label35, this.rbAR61,
            this.rbAR62, this.rbAR63, this.rbAR64});
            this.gbt6.Location = new System.Drawing.Point(8, 92);
            this.gbt6.Size = new System.Drawing.Size(640, 50);
            this.gbt6.Text = "Standard Timing 6";
            // 
            // cbused06
            // 
            this.cbused06.Location = new System.Drawing.Point(12, 20);
            this.cbused06.Size = new System.Drawing.Size(56, 20);
            this.cbused06.Text = "Used";
            this.cbused06.CheckedChanged += new System.EventHandler(this.cbused06_CheckedChanged);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(72, 21);
            this.label33.AutoSize = true;
            this.label33.Text = "H pixels:";
            // 
            // tbHPix06
            // 
            this.tbHPix06.Location = new System.Drawing.Point(130, 18);
            this.tbHPix06.Size = new System.Drawing.Size(56, 20);
            this.tbHPix06.Leave += new System.EventHandler(this.tbHPix06_Leave);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(196, 21);
            this.label34.AutoSize = true;
            this.label34.Text = "Refresh (Hz):";
            // 
            // tbref06
            // 
            this.tbref06.Location = new System.Drawing.Point(280, 18);
            this.tbref06.Size = new System.Drawing.Size(40, 20);
            this.tbref06.Leave += new System.EventHandler(this.tbref06_Leave);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(330, 21);
            this.label35.AutoSize = true;
            this.label35.Text = "Aspect:";
            // 
            // rbAR61
            // 
            this.rbAR61.Location = new System.Drawing.Point(380, 19);
            this.rbAR61.Size = new System.Drawing.Size(58, 20);
            this.rbAR61.Text = "16:10";
            // 
            // rbAR62
            // 
            this.rbAR62.Location = new System.Drawing.Point(440, 19);
            this.rbAR62.Size = new System.Drawing.Size(58, 20);
            this.rbAR62.Text = "4:3";
            // 
            // rbAR63
            // 
            this.rbAR63.Location = new System.Drawing.Point(500, 19);
            this.rbAR63.Size = new System.Drawing.Size(58, 20);
            this.rbAR63.Text = "5:4";
            // 
            // rbAR64
            // 
            this.rbAR64.Location = new System.Drawing.Point(560, 19);
            this.rbAR64.Size = new System.Drawing.Size(58, 20);
            this.rbAR64.Text = "16:9";
            // 
            // gbt7
            // 
            this.gbt7.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused07, this.label36, this.tbHPix07, this.label37, this.tbref07, this.label38, this.rbAR71,
            this.rbAR72, this.rbAR73, this.rbAR74});
            this.gbt7.Location = new System.Drawing.Point(8, 148);
            this.gbt7.Size = new System.Drawing.Size(640, 50);
            this.gbt7.Text = "Standard Timing 7";
            // 
            // cbused07
            // 
            this.cbused07.Location = new System.Drawing.Point(12, 20);
            this.cbused07.Size = new System.Drawing.Size(56, 20);
            this.cbused07.Text = "Used";
            this.cbused07.CheckedChanged += new System.EventHandler(this.cbused07_CheckedChanged);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(72, 21);
            this.label36.AutoSize = true;
            this.label36.Text = "H pixels:";
            // 
            // tbHPix07
            // 
            this.tbHPix07.Location = new System.Drawing.Point(130, 18);
            this.tbHPix07.Size = new System.Drawing.Size(56, 20);
            this.tbHPix07.Leave += new System.EventHandler(this.tbHPix07_Leave);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(196, 21);
            this.label37.AutoSize = true;
            this.label37.Text = "Refresh (Hz):";
            // 
            // tbref07
            // 
            this.tbref07.Location = new System.Drawing.Point(280, 18);
            this.tbref07.Size = new System.Drawing.Size(40, 20);
            this.tbref07.Leave += new System.EventHandler(this.tbref07_Leave);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(330, 21);
            this.label38.AutoSize = true;
            this.label38.Text = "Aspect:";
            // 
            // rbAR71
            // 
            this.rbAR71.Location = new System.Drawing.Point(380, 19);
            this.rbAR71.Size = new System.Drawing.Size(58, 20);
            this.rbAR71.Text = "16:10";
            // 
            // rbAR72
            // 
            this.rbAR72.Location = new System.Drawing.Point(440, 19);
            this.rbAR72.Size = new System.Drawing.Size(58, 20);
            this.rbAR72.Text = "4:3";
            // 
            // rbAR73
            // 
            this.rbAR73.Location = new System.Drawing.Point(500, 19);
            this.rbAR73.Size = new System.Drawing.Size(58, 20);
            this.rbAR73.Text = "5:4";
            // 
            // rbAR74
            // 
            this.rbAR74.Location = new System.Drawing.Point(560, 19);
            this.rbAR74.Size = new System.Drawing.Size(58, 20);
            this.rbAR74.Text = "16:9";
            // 
            // gbt8
            // 
            this.gbt8.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused08, this.label39, this.tbHPix08, this.label40, this.tbref08, this.label41, this.rbAR81,
            this.rbAR82, this.rbAR83, this.rbAR84});
            this.gbt8.Location = new System.Drawing.Point(8, 204);
            this.gbt8.Size = new System.Drawing.Size(640, 50);
            this.gbt8.Text = "Standard Timing 8";
            // 
            // cbused08
            // 
            this.cbused08.Location = new System.Drawing.Point(12, 20);
            this.cbused08.Size = new System.Drawing.Size(56, 20);
            this.cbused08.Text = "Used";
            this.cbused08.CheckedChanged += new System.EventHandler(this.cbused08_CheckedChanged);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(72, 21);
            this.label39.AutoSize = true;
            this.label39.Text = "H pixels:";
            // 
            // tbHPix08
            // 
            this.tbHPix08.Location = new System.Drawing.Point(130, 18);
            this.tbHPix08.Size = new System.Drawing.Size(56, 20);
            this.tbHPix08.Leave += new System.EventHandler(this.tbHPix08_Leave);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(196, 21);
            this.label40.AutoSize = true;
            this.label40.Text = "Refresh (Hz):";
            // 
            // tbref08
            // 
            this.tbref08.Location = new System.Drawing.Point(280, 18);
            this.tbref08.Size = new System.Drawing.Size(40, 20);
            this.tbref08.Leave += new System.EventHandler(this.tbref08_Leave);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(330, 21);
            this.label41.AutoSize = true;
            this.label41.Text = "Aspect:";
            // 
            // rbAR81
            // 
            this.rbAR81.Location = new System.Drawing.Point(380, 19);
            this.rbAR81.Size = new System.Drawing.Size(58, 20);
            this.rbAR81.Text = "16:10";
            // 
            // rbAR82
            // 
            this.rbAR82.Location = new System.Drawing.Point(440, 19);
            this.rbAR82.Size = new System.Drawing.Size(58, 20);
            this.rbAR82.Text = "4:3";
            // 
            // rbAR83
            // 
            this.rbAR83.Location = new System.Drawing.Point(500, 19);
            this.rbAR83.Size = new System.Drawing.Size(58, 20);
            this.rbAR83.Text = "5:4";
            // 
            // rbAR84
            // 
            this.rbAR84.Location = new System.Drawing.Point(560, 19);
            this.rbAR84.Size = new System.Drawing.Size(58, 20);
            this.rbAR84.Text = "16:9";
            // 
            // TabDetailTm
            // 
            this.TabDetailTm.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbdescr, this.gbBlockType, this.gbDataType, this.gbBlock});
            this.TabDetailTm.Location = new System.Drawing.Point(4, 22);
            this.TabDetailTm.Size = new System.Drawing.Size(802, 602);
            this.TabDetailTm.Padding = new System.Windows.Forms.Padding(3);
            this.TabDetailTm.Text = "DetailTm";
            // 
            // gbdescr
            // 
            this.gbdescr.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbBlk1, this.rbBlk2, this.rbBlk3, this.rbBlk4});
            this.gbdescr.Location = new System.Drawing.Point(6, 6);
            this.gbdescr.Size = new System.Drawing.Size(124, 118);
            this.gbdescr.Text = "Detailed Blocks";
            // 
            // rbBlk1
            // 
            this.rbBlk1.Location = new System.Drawing.Point(12, 20);
            this.rbBlk1.Size = new System.Drawing.Size(71, 20);
            this.rbBlk1.Text = "Block 1";
            this.rbBlk1.CheckedChanged += new System.EventHandler(this.rbBlk1_CheckedChanged);
            // 
            // rbBlk2
            // 
            this.rbBlk2.Location = new System.Drawing.Point(12, 44);
            this.rbBlk2.Size = new System.Drawing.Size(71, 20);
            this.rbBlk2.Text = "Block 2";
            this.rbBlk2.CheckedChanged += new System.EventHandler(this.rbBlk2_CheckedChanged);
            // 
            // rbBlk3
            // 
            this.rbBlk3.Location = new System.Drawing.Point(12, 68);
            this.rbBlk3.Size = new System.Drawing.Size(71, 20);
            this.rbBlk3.Text = "Block 3";
            this.rbBlk3.CheckedChanged += new System.EventHandler(this.rbBlk3_CheckedChanged);
            // 
            // rbBlk4
            // 
            this.rbBlk4.Location = new System.Drawing.Point(12, 92);
            this.rbBlk4.Size = new System.Drawing.Size(71, 20);
            this.rbBlk4.Text = "Block 4";
            this.rbBlk4.CheckedChanged += new System.EventHandler(this.rbBlk4_CheckedChanged);
            // 
            // gbBlockType
            // 
            this.gbBlockType.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbtiming, this.rbDisplay});
            this.gbBlockType.Location = new System.Drawing.Point(6, 128);
            this.gbBlockType.Size = new System.Drawing.Size(124, 70);
            this.gbBlockType.Text = "Block Type";
            // 
            // rbtiming
            // 
            this.rbtiming.Location = new System.Drawing.Point(12, 20);
            this.rbtiming.Size = new System.Drawing.Size(64, 20);
            this.rbtiming.Text = "Timing";
            this.rbtiming.CheckedChanged += new System.EventHandler(this.rbtiming_CheckedChanged);
            // 
            // rbDisplay
            // 
            this.rbDisplay.Location = new System.Drawing.Point(12, 44);
            this.rbDisplay.Size = new System.Drawing.Size(92, 20);
            this.rbDisplay.Text = "Descriptor";
            this.rbDisplay.CheckedChanged += new System.EventHandler(this.rbDisplay_CheckedChanged);
            // 
            // gbDataType
            // 
            this.gbDataType.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbUnused, this.rbMfgD, this.rbMN, this.rbSernum, this.rbAscii, this.rbETime, this.rbDCM, this.rbCVT3,
            this.rbMRL, this.rbCPD, this.rbSTmg});
            this.gbDataType.Location = new System.Drawing.Point(6, 202);
            this.gbDataType.Size = new System.Drawing.Size(124, 292);
            this.gbDataType.Text = "Descriptor Type";
            // 
            // rbUnused
            // 
            this.rbUnused.Location = new System.Drawing.Point(12, 20);
            this.rbUnused.Size = new System.Drawing.Size(108, 20);
            this.rbUnused.Text = "Unused";
            this.rbUnused.CheckedChanged += new System.EventHandler(this.rbUnused_CheckedChanged);
            // 
            // rbMfgD
            // 
            this.rbMfgD.Location = new System.Drawing.Point(12, 44);
            this.rbMfgD.Size = new System.Drawing.Size(108, 20);
            this.rbMfgD.Text = "Manufacturer";
            this.rbMfgD.CheckedChanged += new System.EventHandler(this.rbMfgD_CheckedChanged);
            // 
            // rbMN
            // 
            this.rbMN.Location = new System.Drawing.Point(12, 68);
            this.rbMN.Size = new System.Drawing.Size(108, 20);
            this.rbMN.Text = "Monitor name";
            this.rbMN.CheckedChanged += new System.EventHandler(this.rbMN_CheckedChanged);
            // 
            // rbSernum
            // 
            this.rbSernum.Location = new System.Drawing.Point(12, 92);
            this.rbSernum.Size = new System.Drawing.Size(108, 20);
            this.rbSernum.Text = "Serial number";
            this.rbSernum.CheckedChanged += new System.EventHandler(this.rbSernum_CheckedChanged);
            // 
            // rbAscii
            // 
            this.rbAscii.Location = new System.Drawing.Point(12, 116);
            this.rbAscii.Size = new System.Drawing.Size(108, 20);
            this.rbAscii.Text = "ASCII string";
            this.rbAscii.CheckedChanged += new System.EventHandler(this.rbAscii_CheckedChanged);
            // 
            // rbETime
            // 
            this.rbETime.Location = new System.Drawing.Point(12, 140);
            this.rbETime.Size = new System.Drawing.Size(108, 20);
            this.rbETime.Text = "Est. timings III";
            this.rbETime.CheckedChanged += new System.EventHandler(this.rbETime_CheckedChanged);
            // 
            // rbDCM
            // 
            this.rbDCM.Location = new System.Drawing.Point(12, 164);
            this.rbDCM.Size = new System.Drawing.Size(108, 20);
            this.rbDCM.Text = "Color mgmt.";
            this.rbDCM.CheckedChanged += new System.EventHandler(this.rbDCM_CheckedChanged);
            // 
            // rbCVT3
            // 
            this.rbCVT3.Location = new System.Drawing.Point(12, 188);
            this.rbCVT3.Size = new System.Drawing.Size(108, 20);
            this.rbCVT3.Text = "CVT 3-byte";
            this.rbCVT3.CheckedChanged += new System.EventHandler(this.rbCVT3_CheckedChanged);
            // 
            // rbMRL
            // 
            this.rbMRL.Location = new System.Drawing.Point(12, 212);
            this.rbMRL.Size = new System.Drawing.Size(108, 20);
            this.rbMRL.Text = "Range limits";
            this.rbMRL.CheckedChanged += new System.EventHandler(this.rbMRL_CheckedChanged);
            // 
            // rbCPD
            // 
            this.rbCPD.Location = new System.Drawing.Point(12, 236);
            this.rbCPD.Size = new System.Drawing.Size(108, 20);
            this.rbCPD.Text = "Color point";
            this.rbCPD.CheckedChanged += new System.EventHandler(this.rbCPD_CheckedChanged);
            // 
            // rbSTmg
            // 
            this.rbSTmg.Location = new System.Drawing.Point(12, 260);
            this.rbSTmg.Size = new System.Drawing.Size(108, 20);
            this.rbSTmg.Text = "Std. timings";
            this.rbSTmg.CheckedChanged += new System.EventHandler(this.rbSTmg_CheckedChanged);
            // 
            // gbBlock
            // 
            this.gbBlock.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbTiming, this.gbSync, this.gbsterio, this.gbstring, this.gbDRangLimit, this.gbGTF, this.gbCVTsupport,
            this.gbColorPoint, this.gbDCMata, this.gbTimIII, this.gbCVT3byte, this.gbStdTiming});
            this.gbBlock.Location = new System.Drawing.Point(136, 6);
            this.gbBlock.Size = new System.Drawing.Size(658, 574);
            this.gbBlock.Text = "Block #1";
            // 
            // gbTiming
            // 
            this.gbTiming.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label42, this.tbpixclk, this.label43, this.tbHactPix, this.label44, this.tbblnk, this.label45,
            this.tbHPorch, this.label46, this.tbHSync, this.label47, this.tbHImage, this.label48, this.tbHBorder,
            this.label49, this.tbVActiveLines, this.label50, this.tbVBlank, this.label51, this.tbVPorch, this.label52,
            this.tbVSync, this.label53, this.tbVImage, this.label54, this.tbVBorder, this.lbrefreshHz, this.cbInterlace});
            this.gbTiming.Location = new System.Drawing.Point(8, 18);
            this.gbTiming.Size = new System.Drawing.Size(390, 244);
            this.gbTiming.Text = "Preferred Timing";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(12, 25);
            this.label42.AutoSize = true;
            this.label42.Text = "Pixel clock:";
            // 
            // tbpixclk
            // 
            this.tbpixclk.Location = new System.Drawing.Point(108, 22);
            this.tbpixclk.Size = new System.Drawing.Size(70, 20);
            this.tbpixclk.Leave += new System.EventHandler(this.tbpixclk_Leave);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(12, 53);
            this.label43.AutoSize = true;
            this.label43.Text = "H active:";
            // 
            // tbHactPix
            // 
            this.tbHactPix.Location = new System.Drawing.Point(108, 50);
            this.tbHactPix.Size = new System.Drawing.Size(70, 20);
            this.tbHactPix.Leave += new System.EventHandler(this.tbHactPix_Leave);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(12, 81);
            this.label44.AutoSize = true;
            this.label44.Text = "H blanking:";
            // 
            // tbblnk
            // 
            this.tbblnk.Location = new System.Drawing.Point(108, 78);
            this.tbblnk.Size = new System.Drawing.Size(70, 20);
            this.tbblnk.Leave += new System.EventHandler(this.tbblnk_Leave);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(12, 109);
            this.label45.AutoSize = true;
            this.label45.Text = "H front porch:";
            // 
            // tbHPorch
            // 
            this.tbHPorch.Location = new System.Drawing.Point(108, 106);
            this.tbHPorch.Size = new System.Drawing.Size(70, 20);
            this.tbHPorch.Leave += new System.EventHandler(this.tbHPorch_Leave);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(12, 137);
            this.label46.AutoSize = true;
            this.label46.Text = "H sync width:";
            // 
            // tbHSync
            // 
            this.tbHSync.Location = new System.Drawing.Point(108, 134);
            this.tbHSync.Size = new System.Drawing.Size(70, 20);
            this.tbHSync.Leave += new System.EventHandler(this.tbHSync_Leave);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(12, 165);
            this.label47.AutoSize = true;
            this.label47.Text = "H image (mm):";
            // 
            // tbHImage
            // 
            this.tbHImage.Location = new System.Drawing.Point(108, 162);
            this.tbHImage.Size = new System.Drawing.Size(70, 20);
            this.tbHImage.Leave += new System.EventHandler(this.tbHImage_Leave);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(12, 193);
            this.label48.AutoSize = true;
            this.label48.Text = "H border:";
            // 
            // tbHBorder
            // 
            this.tbHBorder.Location = new System.Drawing.Point(108, 190);
            this.tbHBorder.Size = new System.Drawing.Size(70, 20);
            this.tbHBorder.Leave += new System.EventHandler(this.tbHBorder_Leave);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(200, 53);
            this.label49.AutoSize = true;
            this.label49.Text = "V active:";
            // 
            // tbVActiveLines
            // 
            this.tbVActiveLines.Location = new System.Drawing.Point(296, 50);
            this.tbVActiveLines.Size = new System.Drawing.Size(70, 20);
            this.tbVActiveLines.Leave += new System.EventHandler(this.tbVActiveLines_Leave);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(200, 81);
            this.label50.AutoSize = true;
            this.label50.Text = "V blanking:";
            // 
            // tbVBlank
            // 
            this.tbVBlank.Location = new System.Drawing.Point(296, 78);
            this.tbVBlank.Size = new System.Drawing.Size(70, 20);
            this.tbVBlank.Leave += new System.EventHandler(this.tbVBlank_Leave);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(200, 109);
            this.label51.AutoSize = true;
            this.label51.Text = "V front porch:";
            // 
            // tbVPorch
            // 
            this.tbVPorch.Location = new System.Drawing.Point(296, 106);
            this.tbVPorch.Size = new System.Drawing.Size(70, 20);
            this.tbVPorch.Leave += new System.EventHandler(this.tbVPorch_Leave);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(200, 137);
            this.label52.AutoSize = true;
            this.label52.Text = "V sync width:";
            // 
            // tbVSync
            // 
            this.tbVSync.Location = new System.Drawing.Point(296, 134);
            this.tbVSync.Size = new System.Drawing.Size(70, 20);
            this.tbVSync.Leave += new System.EventHandler(this.tbVSync_Leave);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(200, 165);
            this.label53.AutoSize = true;
            this.label53.Text = "V image (mm):";
            // 
            // tbVImage
            // 
            this.tbVImage.Location = new System.Drawing.Point(296, 162);
            this.tbVImage.Size = new System.Drawing.Size(70, 20);
            this.tbVImage.Leave += new System.EventHandler(this.tbVImage_Leave);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(200, 193);
            this.label54.AutoSize = true;
            this.label54.Text = "V border:";
            // 
            // tbVBorder
            // 
            this.tbVBorder.Location = new System.Drawing.Point(296, 190);
            this.tbVBorder.Size = new System.Drawing.Size(70, 20);
            this.tbVBorder.Leave += new System.EventHandler(this.tbVBorder_Leave);
            // 
            // lbrefreshHz
            // 
            this.lbrefreshHz.Location = new System.Drawing.Point(200, 25);
            this.lbrefreshHz.AutoSize = true;
            this.lbrefreshHz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbrefreshHz.Text = "at 0Hz";
            this.lbrefreshHz.Click += new System.EventHandler(this.lbrefreshHz_Click);
            // 
            // cbInterlace
            // 
            this.cbInterlace.Location = new System.Drawing.Point(200, 216);
            this.cbInterlace.Size = new System.Drawing.Size(92, 20);
            this.cbInterlace.Text = "Interlaced";
            // 
            // gbSync
            // 
            this.gbSync.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbAnalogSync, this.rbABipolarSync, this.rbDigiSync, this.rbDigiSepa, this.cbSerration, this.cbsyncRGB,
            this.cbHpolarity, this.cbVpolarity});
            this.gbSync.Location = new System.Drawing.Point(406, 18);
            this.gbSync.Size = new System.Drawing.Size(244, 232);
            this.gbSync.Text = "Sync";
            // 
            // rbAnalogSync
            // 
            this.rbAnalogSync.Location = new System.Drawing.Point(12, 20);
            this.rbAnalogSync.Size = new System.Drawing.Size(134, 20);
            this.rbAnalogSync.Text = "Analog composite";
            this.rbAnalogSync.Click += new System.EventHandler(this.rbAnalogSync_Click);
            // 
            // rbABipolarSync
            // 
            this.rbABipolarSync.Location = new System.Drawing.Point(12, 44);
            this.rbABipolarSync.Size = new System.Drawing.Size(190, 20);
            this.rbABipolarSync.Text = "Bipolar analog composite";
            this.rbABipolarSync.Click += new System.EventHandler(this.rbABipolarSync_Click);
            // 
            // rbDigiSync
            // 
            this.rbDigiSync.Location = new System.Drawing.Point(12, 68);
            this.rbDigiSync.Size = new System.Drawing.Size(141, 20);
            this.rbDigiSync.Text = "Digital composite";
            this.rbDigiSync.Click += new System.EventHandler(this.rbDigiSync_Click);
            // 
            // rbDigiSepa
            // 
            this.rbDigiSepa.Location = new System.Drawing.Point(12, 92);
            this.rbDigiSepa.Size = new System.Drawing.Size(134, 20);
            this.rbDigiSepa.Text = "Digital separate";
            this.rbDigiSepa.Click += new System.EventHandler(this.rbDigiSepa_Click);
            // 
            // cbSerration
            // 
            this.cbSerration.Location = new System.Drawing.Point(12, 124);
            this.cbSerration.Size = new System.Drawing.Size(85, 20);
            this.cbSerration.Text = "Serration";
            // 
            // cbsyncRGB
            // 
            this.cbsyncRGB.Location = new System.Drawing.Point(12, 148);
            this.cbsyncRGB.Size = new System.Drawing.Size(99, 20);
            this.cbsyncRGB.Text = "Sync on RGB";
            // 
            // cbHpolarity
            // 
            this.cbHpolarity.Location = new System.Drawing.Point(12, 172);
            this.cbHpolarity.Size = new System.Drawing.Size(127, 20);
            this.cbHpolarity.Text = "H sync positive";
            // 
            // cbVpolarity
            // 
            this.cbVpolarity.Location = new System.Drawing.Point(12, 196);
            this.cbVpolarity.Size = new System.Drawing.Size(127, 20);
            this.cbVpolarity.Text = "V sync positive";
            // 
            // gbsterio
            // 
            this.gbsterio.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbNone, this.rbFSr, this.rbFSl, this.rb2WR, this.rb2Wl, this.rb4W, this.rbSbS});
            this.gbsterio.Location = new System.Drawing.Point(8, 268);
            this.gbsterio.Size = new System.Drawing.Size(642, 100);
            this.gbsterio.Text = "Stereo";
            // 
            // rbNone
            // 
            this.rbNone.Location = new System.Drawing.Point(12, 20);
            this.rbNone.Size = new System.Drawing.Size(50, 20);
            this.rbNone.Text = "None";
            // 
            // rbFSr
            // 
            this.rbFSr.Location = new System.Drawing.Point(222, 20);
            this.rbFSr.Size = new System.Drawing.Size(197, 20);
            this.rbFSr.Text = "Field seq., right on sync";
            // 
            // rbFSl
            // 
            this.rbFSl.Location = new System.Drawing.Point(432, 20);
            this.rbFSl.Size = new System.Drawing.Size(190, 20);
            this.rbFSl.Text = "Field seq., left on sync";
            // 
            // rb2WR
            // 
            this.rb2WR.Location = new System.Drawing.Point(12, 44);
            this.rb2WR.Size = new System.Drawing.Size(162, 20);
            this.rb2WR.Text = "2-way, right on even";
            // 
            // rb2Wl
            // 
            this.rb2Wl.Location = new System.Drawing.Point(222, 44);
            this.rb2Wl.Size = new System.Drawing.Size(155, 20);
            this.rb2Wl.Text = "2-way, left on even";
            // 
            // rb4W
            // 
            this.rb4W.Location = new System.Drawing.Point(432, 44);
            this.rb4W.Size = new System.Drawing.Size(141, 20);
            this.rb4W.Text = "4-way interleaved";
            // 
            // rbSbS
            // 
            this.rbSbS.Location = new System.Drawing.Point(12, 68);
            this.rbSbS.Size = new System.Drawing.Size(106, 20);
            this.rbSbS.Text = "Side-by-side";
            // 
            // gbstring
            // 
            this.gbstring.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label55, this.tbstring});
            this.gbstring.Location = new System.Drawing.Point(8, 18);
            this.gbstring.Size = new System.Drawing.Size(400, 56);
            this.gbstring.Text = "ASCII string";
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(12, 25);
            this.label55.AutoSize = true;
            this.label55.Text = "Text:";
            // 
            // tbstring
            // 
            this.tbstring.Location = new System.Drawing.Point(72, 22);
            this.tbstring.Size = new System.Drawing.Size(200, 20);
            this.tbstring.MaxLength = 13;
            // 
            // gbDRangLimit
            // 
            this.gbDRangLimit.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label56, this.tbMinV, this.label57, this.tbMaxV, this.label58, this.tbMinH, this.label59, this.tbMaxH,
            this.label60, this.tbMaxPxlClk, this.rbdefGTF, this.rbSGTF, this.rbCVT});
            this.gbDRangLimit.Location = new System.Drawing.Point(8, 18);
            this.gbDRangLimit.Size = new System.Drawing.Size(642, 178);
            this.gbDRangLimit.Text = "Range Limits";
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(12, 25);
            this.label56.AutoSize = true;
            this.label56.Text = "Min V rate (Hz):";
            // 
            // tbMinV
            // 
            this.tbMinV.Location = new System.Drawing.Point(152, 22);
            this.tbMinV.Size = new System.Drawing.Size(60, 20);
            this.tbMinV.Leave += new System.EventHandler(this.tbMinV_Leave);
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(12, 53);
            this.label57.AutoSize = true;
            this.label57.Text = "Max V rate (Hz):";
            // 
            // tbMaxV
            // 
            this.tbMaxV.Location = new System.Drawing.Point(152, 50);
            this.tbMaxV.Size = new System.Drawing.Size(60, 20);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(12, 81);
            this.label58.AutoSize = true;
            this.label58.Text = "Min H rate (kHz):";
            // 
            // tbMinH
            // 
            this.tbMinH.Location = new System.Drawing.Point(152, 78);
            this.tbMinH.Size = new System.Drawing.Size(60, 20);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(12, 109);
            this.label59.AutoSize = true;
            this.label59.Text = "Max H rate (kHz):";
            // 
            // tbMaxH
            // 
            this.tbMaxH.Location = new System.Drawing.Point(152, 106);
            this.tbMaxH.Size = new System.Drawing.Size(60, 20);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(12, 137);
            this.label60.AutoSize = true;
            this.label60.Text = "Max pixel clock (MHz):";
            // 
            // tbMaxPxlClk
            // 
            this.tbMaxPxlClk.Location = new System.Drawing.Point(152, 134);
            this.tbMaxPxlClk.Size = new System.Drawing.Size(60, 20);
            this.tbMaxPxlClk.Leave += new System.EventHandler(this.tbMaxPxlClk_Leave);
            // 
            // rbdefGTF
            // 
            this.rbdefGTF.Location = new System.Drawing.Point(300, 22);
            this.rbdefGTF.Size = new System.Drawing.Size(99, 20);
            this.rbdefGTF.Text = "Default GTF";
            this.rbdefGTF.CheckedChanged += new System.EventHandler(this.rbdefGTF_CheckedChanged);
            // 
            // rbSGTF
            // 
            this.rbSGTF.Location = new System.Drawing.Point(300, 46);
            this.rbSGTF.Size = new System.Drawing.Size(113, 20);
            this.rbSGTF.Text = "Secondary GTF";
            this.rbSGTF.CheckedChanged += new System.EventHandler(this.rbSGTF_CheckedChanged);
            // 
            // rbCVT
            // 
            this.rbCVT.Location = new System.Drawing.Point(300, 70);
            this.rbCVT.Size = new System.Drawing.Size(43, 20);
            this.rbCVT.Text = "CVT";
            this.rbCVT.CheckedChanged += new System.EventHandler(this.rbCVT_CheckedChanged);
            // 
            // gbGTF
            // 
            this.gbGTF.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label61, this.tbstrtFrq, this.label62, this.tbCx2, this.label63, this.tbM, this.label64, this.tbK,
            this.label65, this.tbJx2});
            this.gbGTF.Location = new System.Drawing.Point(8, 202);
            this.gbGTF.Size = new System.Drawing.Size(642, 110);
            this.gbGTF.Text = "Secondary GTF";
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(12, 25);
            this.label61.AutoSize = true;
            this.label61.Text = "Start break freq. (kHz):";
            // 
            // tbstrtFrq
            // 
            this.tbstrtFrq.Location = new System.Drawing.Point(162, 22);
            this.tbstrtFrq.Size = new System.Drawing.Size(60, 20);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(12, 53);
            this.label62.AutoSize = true;
            this.label62.Text = "C x2:";
            // 
            // tbCx2
            // 
            this.tbCx2.Location = new System.Drawing.Point(162, 50);
            this.tbCx2.Size = new System.Drawing.Size(60, 20);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(12, 81);
            this.label63.AutoSize = true;
            this.label63.Text = "M:";
            // 
            // tbM
            // 
            this.tbM.Location = new System.Drawing.Point(162, 78);
            this.tbM.Size = new System.Drawing.Size(60, 20);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(312, 25);
            this.label64.AutoSize = true;
            this.label64.Text = "K:";
            // 
            // tbK
            // 
            this.tbK.Location = new System.Drawing.Point(372, 22);
            this.tbK.Size = new System.Drawing.Size(60, 20);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(312, 53);
            this.label65.AutoSize = true;
            this.label65.Text = "J x2:";
            // 
            // tbJx2
            // 
            this.tbJx2.Location = new System.Drawing.Point(372, 50);
            this.tbJx2.Size = new System.Drawing.Size(60, 20);
            // 
            // gbCVTsupport
            // 
            this.gbCVTsupport.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label66, this.tbCVTVer, this.label67, this.tbClkPrecision, this.label68, this.tbMaxPixLine,
            this.label69, this.tbVRefresh, this.label70, this.label71, this.cbSupAR34, this.rbPreAR43, this.cbSupAR169,
            this.rbPreAR169, this.cbSupAR1610, this.rbPreAR1610, this.cbSupAR54, this.rbPreAR54, this.cbSupAR159,
            this.rbPreAR159, this.cbStdBlnk, this.cbRdcdBlnk, this.cbHShrink, this.cbVShrink, this.cbHStretch,
            this.cbVStretch});
            this.gbCVTsupport.Location = new System.Drawing.Point(8, 202);
            this.gbCVTsupport.Size = new System.Drawing.Size(642, 220);
            this.gbCVTsupport.Text = "CVT Support";
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(12, 25);
            this.label66.AutoSize = true;
            this.label66.Text = "CVT version:";
            // 
            // tbCVTVer
            // 
            this.tbCVTVer.Location = new System.Drawing.Point(162, 22);
            this.tbCVTVer.Size = new System.Drawing.Size(60, 20);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(12, 53);
            this.label67.AutoSize = true;
            this.label67.Text = "Clock precision:";
            // 
            // tbClkPrecision
            // 
            this.tbClkPrecision.Location = new System.Drawing.Point(162, 50);
            this.tbClkPrecision.Size = new System.Drawing.Size(60, 20);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(12, 81);
            this.label68.AutoSize = true;
            this.label68.Text = "Max active pixels/line:";
            // 
            // tbMaxPixLine
            // 
            this.tbMaxPixLine.Location = new System.Drawing.Point(162, 78);
            this.tbMaxPixLine.Size = new System.Drawing.Size(60, 20);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(12, 109);
            this.label69.AutoSize = true;
            this.label69.Text = "Preferred V refresh (Hz):";
            // 
            // tbVRefresh
            // 
            this.tbVRefresh.Location = new System.Drawing.Point(162, 106);
            this.tbVRefresh.Size = new System.Drawing.Size(60, 20);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(240, 22);
            this.label70.AutoSize = true;
            this.label70.Text = "Supported aspect ratios:";
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(400, 22);
            this.label71.AutoSize = true;
            this.label71.Text = "Preferred aspect ratio:";
            // 
            // cbSupAR34
            // 
            this.cbSupAR34.Location = new System.Drawing.Point(240, 42);
            this.cbSupAR34.Size = new System.Drawing.Size(43, 20);
            this.cbSupAR34.Text = "4:3";
            // 
            // rbPreAR43
            // 
            this.rbPreAR43.Location = new System.Drawing.Point(400, 42);
            this.rbPreAR43.Size = new System.Drawing.Size(43, 20);
            this.rbPreAR43.Text = "4:3";
            // 
            // cbSupAR169
            // 
            this.cbSupAR169.Location = new System.Drawing.Point(240, 64);
            this.cbSupAR169.Size = new System.Drawing.Size(50, 20);
            this.cbSupAR169.Text = "16:9";
            // 
            // rbPreAR169
            // 
            this.rbPreAR169.Location = new System.Drawing.Point(400, 64);
            this.rbPreAR169.Size = new System.Drawing.Size(50, 20);
            this.rbPreAR169.Text = "16:9";
            // 
            // cbSupAR1610
            // 
            this.cbSupAR1610.Location = new System.Drawing.Point(240, 86);
            this.cbSupAR1610.Size = new System.Drawing.Size(57, 20);
            this.cbSupAR1610.Text = "16:10";
            // 
            // rbPreAR1610
            // 
            this.rbPreAR1610.Location = new System.Drawing.Point(400, 86);
            this.rbPreAR1610.Size = new System.Drawing.Size(57, 20);
            this.rbPreAR1610.Text = "16:10";
            // 
            // cbSupAR54
            // 
            this.cbSupAR54.Location = new System.Drawing.Point(240, 108);
            this.cbSupAR54.Size = new System.Drawing.Size(43, 20);
            this.cbSupAR54.Text = "5:4";
            // 
            // rbPreAR54
            // 
            this.rbPreAR54.Location = new System.Drawing.Point(400, 108);
            this.rbPreAR54.Size = new System.Drawing.Size(43, 20);
            this.rbPreAR54.Text = "5:4";
            // 
            // cbSupAR159
            // 
            this.cbSupAR159.Location = new System.Drawing.Point(240, 130);
            this.cbSupAR159.Size = new System.Drawing.Size(50, 20);
            this.cbSupAR159.Text = "15:9";
            // 
            // rbPreAR159
            // 
            this.rbPreAR159.Location = new System.Drawing.Point(400, 130);
            this.rbPreAR159.Size = new System.Drawing.Size(50, 20);
            this.rbPreAR159.Text = "15:9";
            // 
            // cbStdBlnk
            // 
            this.cbStdBlnk.Location = new System.Drawing.Point(12, 156);
            this.cbStdBlnk.Size = new System.Drawing.Size(141, 20);
            this.cbStdBlnk.Text = "Standard blanking";
            // 
            // cbRdcdBlnk
            // 
            this.cbRdcdBlnk.Location = new System.Drawing.Point(162, 156);
            this.cbRdcdBlnk.Size = new System.Drawing.Size(134, 20);
            this.cbRdcdBlnk.Text = "Reduced blanking";
            // 
            // cbHShrink
            // 
            this.cbHShrink.Location = new System.Drawing.Point(312, 156);
            this.cbHShrink.Size = new System.Drawing.Size(78, 20);
            this.cbHShrink.Text = "H shrink";
            // 
            // cbVShrink
            // 
            this.cbVShrink.Location = new System.Drawing.Point(462, 156);
            this.cbVShrink.Size = new System.Drawing.Size(78, 20);
            this.cbVShrink.Text = "V shrink";
            // 
            // cbHStretch
            // 
            this.cbHStretch.Location = new System.Drawing.Point(12, 182);
            this.cbHStretch.Size = new System.Drawing.Size(85, 20);
            this.cbHStretch.Text = "H stretch";
            // 
            // cbVStretch
            // 
            this.cbVStretch.Location = new System.Drawing.Point(162, 182);
            this.cbVStretch.Size = new System.Drawing.Size(85, 20);
            this.cbVStretch.Text = "V stretch";
            // 
            // gbColorPoint
            // 
            this.gbColorPoint.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label72, this.label73, this.label74, this.label75, this.cbUsedPD1, this.tbPD1Index, this.tbPD1Wx,
            this.tbPD1Wy, this.tbPD1Gamma, this.cbUsedPD2, this.tbPD2Index, this.tbPD2Wx, this.tbPD2Wy, this.tbPD2Gamma});
            this.gbColorPoint.Location = new System.Drawing.Point(8, 18);
            this.gbColorPoint.Size = new System.Drawing.Size(500, 104);
            this.gbColorPoint.Text = "Color Point";
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(130, 20);
            this.label72.AutoSize = true;
            this.label72.Text = "Index";
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(210, 20);
            this.label73.AutoSize = true;
            this.label73.Text = "White x";
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(290, 20);
            this.label74.AutoSize = true;
            this.label74.Text = "White y";
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(370, 20);
            this.label75.AutoSize = true;
            this.label75.Text = "Gamma";
            // 
            // cbUsedPD1
            // 
            this.cbUsedPD1.Location = new System.Drawing.Point(12, 48);
            this.cbUsedPD1.Size = new System.Drawing.Size(113, 20);
            this.cbUsedPD1.Text = "White point 1";
            // 
            // tbPD1Index
            // 
            this.tbPD1Index.Location = new System.Drawing.Point(130, 46);
            this.tbPD1Index.Size = new System.Drawing.Size(60, 20);
            // 
            // tbPD1Wx
            // 
            this.tbPD1Wx.Location = new System.Drawing.Point(210, 46);
            this.tbPD1Wx.Size = new System.Drawing.Size(60, 20);
            // 
            // tbPD1Wy
            // 
            this.tbPD1Wy.Location = new System.Drawing.Point(290, 46);
            this.tbPD1Wy.Size = new System.Drawing.Size(60, 20);
            // 
            // tbPD1Gamma
            // 
            this.tbPD1Gamma.Location = new System.Drawing.Point(370, 46);
            this.tbPD1Gamma.Size = new System.Drawing.Size(60, 20);
            // 
            // cbUsedPD2
            // 
            this.cbUsedPD2.Location = new System.Drawing.Point(12, 76);
            this.cbUsedPD2.Size = new System.Drawing.Size(113, 20);
            this.cbUsedPD2.Text = "White point 2";
            // 
            // tbPD2Index
            // 
            this.tbPD2Index.Location = new System.Drawing.Point(130, 74);
            this.tbPD2Index.Size = new System.Drawing.Size(60, 20);
            // 
            // tbPD2Wx
            // 
            this.tbPD2Wx.Location = new System.Drawing.Point(210, 74);
            this.tbPD2Wx.Size = new System.Drawing.Size(60, 20);
            // 
            // tbPD2Wy
            // 
            this.tbPD2Wy.Location = new System.Drawing.Point(290, 74);
            this.tbPD2Wy.Size = new System.Drawing.Size(60, 20);
            // 
            // tbPD2Gamma
            // 
            this.tbPD2Gamma.Location = new System.Drawing.Point(370, 74);
            this.tbPD2Gamma.Size = new System.Drawing.Size(60, 20);
            // 
            // gbDCMata
            // 
            this.gbDCMata.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label76, this.label77, this.label78, this.tbred3, this.tbred2, this.label79, this.tbgreen3,
            this.tbgreen2, this.label80, this.tbblue3, this.tbblue2});
            this.gbDCMata.Location = new System.Drawing.Point(8, 18);
            this.gbDCMata.Size = new System.Drawing.Size(300, 134);
            this.gbDCMata.Text = "Color Management";
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(80, 20);
            this.label76.AutoSize = true;
            this.label76.Text = "a3";
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(170, 20);
            this.label77.AutoSize = true;
            this.label77.Text = "a2";
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(12, 43);
            this.label78.AutoSize = true;
            this.label78.Text = "Red:";
            // 
            // tbred3
            // 
            this.tbred3.Location = new System.Drawing.Point(70, 40);
            this.tbred3.Size = new System.Drawing.Size(70, 20);
            this.tbred3.Leave += new System.EventHandler(this.tbred3_Leave);
            // 
            // tbred2
            // 
            this.tbred2.Location = new System.Drawing.Point(160, 40);
            this.tbred2.Size = new System.Drawing.Size(70, 20);
            this.tbred2.Leave += new System.EventHandler(this.tbred2_Leave);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(12, 71);
            this.label79.AutoSize = true;
            this.label79.Text = "Green:";
            // 
            // tbgreen3
            // 
            this.tbgreen3.Location = new System.Drawing.Point(70, 68);
            this.tbgreen3.Size = new System.Drawing.Size(70, 20);
            this.tbgreen3.Leave += new System.EventHandler(this.tbgreen3_Leave);
            // 
            // tbgreen2
            // 
            this.tbgreen2.Location = new System.Drawing.Point(160, 68);
            this.tbgreen2.Size = new System.Drawing.Size(70, 20);
            this.tbgreen2.Leave += new System.EventHandler(this.tbgreen2_Leave);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(12, 99);
            this.label80.AutoSize = true;
            this.label80.Text = "Blue:";
            // 
            // tbblue3
            // 
            this.tbblue3.Location = new System.Drawing.Point(70, 96);
            this.tbblue3.Size = new System.Drawing.Size(70, 20);
            this.tbblue3.Leave += new System.EventHandler(this.tbblue3_Leave);
            // 
            // tbblue2
            // 
            this.tbblue2.Location = new System.Drawing.Point(160, 96);
            this.tbblue2.Size = new System.Drawing.Size(70, 20);
            this.tbblue2.Leave += new System.EventHandler(this.tbblue2_Leave);
            // 
            // gbTimIII
            // 
            this.gbTimIII.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbpart1ETIII, this.rbpart2ETIII, this.gbpart1, this.gbpart2});
            this.gbTimIII.Location = new System.Drawing.Point(8, 18);
            this.gbTimIII.Size = new System.Drawing.Size(642, 300);
            this.gbTimIII.Text = "Established Timings III";
            // 
            // rbpart1ETIII
            // 
            this.rbpart1ETIII.Location = new System.Drawing.Point(12, 20);
            this.rbpart1ETIII.Size = new System.Drawing.Size(85, 20);
            this.rbpart1ETIII.Text = "Bytes 1-3";
            this.rbpart1ETIII.CheckedChanged += new System.EventHandler(this.rbpart1ETIII_CheckedChanged);
            // 
            // rbpart2ETIII
            // 
            this.rbpart2ETIII.Location = new System.Drawing.Point(130, 20);
            this.rbpart2ETIII.Size = new System.Drawing.Size(85, 20);
            this.rbpart2ETIII.Text = "Bytes 4-6";
            this.rbpart2ETIII.CheckedChanged += new System.EventHandler(this.rbpart2ETIII_CheckedChanged);
            // 
            // gbpart1
            // 
            this.gbpart1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cb07, this.cb06, this.cb05, this.cb04, this.cb03, this.cb02, this.cb01, this.cb00, this.cb17,
            this.cb16, this.cb15, this.cb14, this.cb13, this.cb12, this.cb11, this.cb10, this.cb27, this.cb26,
            this.cb25, this.cb24, this.cb23, this.cb22, this.cb21, this.cb20});
            this.gbpart1.Location = new System.Drawing.Point(8, 44);
            this.gbpart1.Size = new System.Drawing.Size(626, 246);
            this.gbpart1.Text = "Bytes 1-3";
            // 
            // cb07
            // 
            this.cb07.Location = new System.Drawing.Point(12, 20);
            this.cb07.Size = new System.Drawing.Size(120, 20);
            this.cb07.Text = "640x350 @ 85Hz";
            // 
            // cb06
            // 
            this.cb06.Location = new System.Drawing.Point(12, 46);
            this.cb06.Size = new System.Drawing.Size(120, 20);
            this.cb06.Text = "640x400 @ 85Hz";
            // 
            // cb05
            // 
            this.cb05.Location = new System.Drawing.Point(12, 72);
            this.cb05.Size = new System.Drawing.Size(120, 20);
            this.cb05.Text = "720x400 @ 85Hz";
            // 
            // cb04
            // 
            this.cb04.Location = new System.Drawing.Point(12, 98);
            this.cb04.Size = new System.Drawing.Size(120, 20);
            this.cb04.Text = "640x480 @ 85Hz";
            // 
            // cb03
            // 
            this.cb03.Location = new System.Drawing.Point(12, 124);
            this.cb03.Size = new System.Drawing.Size(120, 20);
            this.cb03.Text = "848x480 @ 60Hz";
            // 
            // cb02
            // 
            this.cb02.Location = new System.Drawing.Point(12, 150);
            this.cb02.Size = new System.Drawing.Size(120, 20);
            this.cb02.Text = "800x600 @ 85Hz";
            // 
            // cb01
            // 
            this.cb01.Location = new System.Drawing.Point(12, 176);
            this.cb01.Size = new System.Drawing.Size(127, 20);
            this.cb01.Text = "1024x768 @ 85Hz";
            // 
            // cb00
            // 
            this.cb00.Location = new System.Drawing.Point(12, 202);
            this.cb00.Size = new System.Drawing.Size(127, 20);
            this.cb00.Text = "1152x864 @ 75Hz";
            // 
            // cb17
            // 
            this.cb17.Location = new System.Drawing.Point(217, 20);
            this.cb17.Size = new System.Drawing.Size(148, 20);
            this.cb17.Text = "1280x768 @ 60Hz RB";
            // 
            // cb16
            // 
            this.cb16.Location = new System.Drawing.Point(217, 46);
            this.cb16.Size = new System.Drawing.Size(127, 20);
            this.cb16.Text = "1280x768 @ 60Hz";
            // 
            // cb15
            // 
            this.cb15.Location = new System.Drawing.Point(217, 72);
            this.cb15.Size = new System.Drawing.Size(127, 20);
            this.cb15.Text = "1280x768 @ 75Hz";
            // 
            // cb14
            // 
            this.cb14.Location = new System.Drawing.Point(217, 98);
            this.cb14.Size = new System.Drawing.Size(127, 20);
            this.cb14.Text = "1280x768 @ 85Hz";
            // 
            // cb13
            // 
            this.cb13.Location = new System.Drawing.Point(217, 124);
            this.cb13.Size = new System.Drawing.Size(127, 20);
            this.cb13.Text = "1280x960 @ 60Hz";
            // 
            // cb12
            // 
            this.cb12.Location = new System.Drawing.Point(217, 150);
            this.cb12.Size = new System.Drawing.Size(127, 20);
            this.cb12.Text = "1280x960 @ 85Hz";
            // 
            // cb11
            // 
            this.cb11.Location = new System.Drawing.Point(217, 176);
            this.cb11.Size = new System.Drawing.Size(134, 20);
            this.cb11.Text = "1280x1024 @ 60Hz";
            // 
            // cb10
            // 
            this.cb10.Location = new System.Drawing.Point(217, 202);
            this.cb10.Size = new System.Drawing.Size(134, 20);
            this.cb10.Text = "1280x1024 @ 85Hz";
            // 
            // cb27
            // 
            this.cb27.Location = new System.Drawing.Point(422, 20);
            this.cb27.Size = new System.Drawing.Size(127, 20);
            this.cb27.Text = "1360x768 @ 60Hz";
            // 
            // cb26
            // 
            this.cb26.Location = new System.Drawing.Point(422, 46);
            this.cb26.Size = new System.Drawing.Size(148, 20);
            this.cb26.Text = "1440x900 @ 60Hz RB";
            // 
            // cb25
            // 
            this.cb25.Location = new System.Drawing.Point(422, 72);
            this.cb25.Size = new System.Drawing.Size(127, 20);
            this.cb25.Text = "1440x900 @ 60Hz";
            // 
            // cb24
            // 
            this.cb24.Location = new System.Drawing.Point(422, 98);
            this.cb24.Size = new System.Drawing.Size(127, 20);
            this.cb24.Text = "1440x900 @ 75Hz";
            // 
            // cb23
            // 
            this.cb23.Location = new System.Drawing.Point(422, 124);
            this.cb23.Size = new System.Drawing.Size(127, 20);
            this.cb23.Text = "1440x900 @ 85Hz";
            // 
            // cb22
            // 
            this.cb22.Location = new System.Drawing.Point(422, 150);
            this.cb22.Size = new System.Drawing.Size(155, 20);
            this.cb22.Text = "1400x1050 @ 60Hz RB";
            // 
            // cb21
            // 
            this.cb21.Location = new System.Drawing.Point(422, 176);
            this.cb21.Size = new System.Drawing.Size(134, 20);
            this.cb21.Text = "1400x1050 @ 60Hz";
            // 
            // cb20
            // 
            this.cb20.Location = new System.Drawing.Point(422, 202);
            this.cb20.Size = new System.Drawing.Size(134, 20);
            this.cb20.Text = "1400x1050 @ 75Hz";
            // 
            // gbpart2
            // 
            this.gbpart2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cb37, this.cb36, this.cb35, this.cb34, this.cb33, this.cb32, this.cb31, this.cb30, this.cb47,
            this.cb46, this.cb45, this.cb44, this.cb43, this.cb42, this.cb41, this.cb40, this.cb57, this.cb56,
            this.cb55, this.cb54});
            this.gbpart2.Location = new System.Drawing.Point(8, 44);
            this.gbpart2.Size = new System.Drawing.Size(626, 246);
            this.gbpart2.Text = "Bytes 4-6";
            // 
            // cb37
            // 
            this.cb37.Location = new System.Drawing.Point(12, 20);
            this.cb37.Size = new System.Drawing.Size(134, 20);
            this.cb37.Text = "1400x1050 @ 85Hz";
            // 
            // cb36
            // 
            this.cb36.Location = new System.Drawing.Point(12, 46);
            this.cb36.Size = new System.Drawing.Size(155, 20);
            this.cb36.Text = "1680x1050 @ 60Hz RB";
            // 
            // cb35
            // 
            this.cb35.Location = new System.Drawing.Point(12, 72);
            this.cb35.Size = new System.Drawing.Size(134, 20);
            this.cb35.Text = "1680x1050 @ 60Hz";
            // 
            // cb34
            // 
            this.cb34.Location = new System.Drawing.Point(12, 98);
            this.cb34.Size = new System.Drawing.Size(134, 20);
            this.cb34.Text = "1680x1050 @ 75Hz";
            // 
            // cb33
            // 
            this.cb33.Location = new System.Drawing.Point(12, 124);
            this.cb33.Size = new System.Drawing.Size(134, 20);
            this.cb33.Text = "1680x1050 @ 85Hz";
            // 
            // cb32
            // 
            this.cb32.Location = new System.Drawing.Point(12, 150);
            this.cb32.Size = new System.Drawing.Size(134, 20);
            this.cb32.Text = "1600x1200 @ 60Hz";
            // 
            // cb31
            // 
            this.cb31.Location = new System.Drawing.Point(12, 176);
            this.cb31.Size = new System.Drawing.Size(134, 20);
            this.cb31.Text = "1600x1200 @ 65Hz";
            // 
            // cb30
            // 
            this.cb30.Location = new System.Drawing.Point(12, 202);
            this.cb30.Size = new System.Drawing.Size(134, 20);
            this.cb30.Text = "1600x1200 @ 70Hz";
            // 
            // cb47
            // 
            this.cb47.Location = new System.Drawing.Point(217, 20);
            this.cb47.Size = new System.Drawing.Size(134, 20);
            this.cb47.Text = "1600x1200 @ 75Hz";
            // 
            // cb46
            // 
            this.cb46.Location = new System.Drawing.Point(217, 46);
            this.cb46.Size = new System.Drawing.Size(134, 20);
            this.cb46.Text = "1600x1200 @ 85Hz";
            // 
            // cb45
            // 
            this.cb45.Location = new System.Drawing.Point(217, 72);
            this.cb45.Size = new System.Drawing.Size(134, 20);
            this.cb45.Text = "1792x1344 @ 60Hz";
            // 
            // cb44
            // 
            this.cb44.Location = new System.Drawing.Point(217, 98);
            this.cb44.Size = new System.Drawing.Size(134, 20);
            this.cb44.Text = "1792x1344 @ 75Hz";
            // 
            // cb43
            // 
            this.cb43.Location = new System.Drawing.Point(217, 124);
            this.cb43.Size = new System.Drawing.Size(134, 20);
            this.cb43.Text = "1856x1392 @ 60Hz";
            // 
            // cb42
            // 
            this.cb42.Location = new System.Drawing.Point(217, 150);
            this.cb42.Size = new System.Drawing.Size(134, 20);
            this.cb42.Text = "1856x1392 @ 75Hz";
            // 
            // cb41
            // 
            this.cb41.Location = new System.Drawing.Point(217, 176);
            this.cb41.Size = new System.Drawing.Size(155, 20);
            this.cb41.Text = "1920x1200 @ 60Hz RB";
            // 
            // cb40
            // 
            this.cb40.Location = new System.Drawing.Point(217, 202);
            this.cb40.Size = new System.Drawing.Size(134, 20);
            this.cb40.Text = "1920x1200 @ 60Hz";
            // 
            // cb57
            // 
            this.cb57.Location = new System.Drawing.Point(422, 20);
            this.cb57.Size = new System.Drawing.Size(134, 20);
            this.cb57.Text = "1920x1200 @ 75Hz";
            // 
            // cb56
            // 
            this.cb56.Location = new System.Drawing.Point(422, 46);
            this.cb56.Size = new System.Drawing.Size(134, 20);
            this.cb56.Text = "1920x1200 @ 85Hz";
            // 
            // cb55
            // 
            this.cb55.Location = new System.Drawing.Point(422, 72);
            this.cb55.Size = new System.Drawing.Size(134, 20);
            this.cb55.Text = "1920x1440 @ 60Hz";
            // 
            // cb54
            // 
            this.cb54.Location = new System.Drawing.Point(422, 98);
            this.cb54.Size = new System.Drawing.Size(134, 20);
            this.cb54.Text = "1920x1440 @ 75Hz";
            // 
            // gbCVT3byte
            // 
            this.gbCVT3byte.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox14, this.cbCVT3define, this.label81, this.tbALF, this.groupBox15, this.groupBox16,
            this.groupBox17});
            this.gbCVT3byte.Location = new System.Drawing.Point(8, 18);
            this.gbCVT3byte.Size = new System.Drawing.Size(642, 260);
            this.gbCVT3byte.Text = "CVT 3-Byte Codes";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbFirstPrio, this.rbSecPrio, this.rbThirdPrio, this.rbForthPrio});
            this.groupBox14.Location = new System.Drawing.Point(12, 18);
            this.groupBox14.Size = new System.Drawing.Size(330, 46);
            this.groupBox14.Text = "Descriptor";
            // 
            // rbFirstPrio
            // 
            this.rbFirstPrio.Location = new System.Drawing.Point(12, 18);
            this.rbFirstPrio.Size = new System.Drawing.Size(43, 20);
            this.rbFirstPrio.Text = "1st";
            this.rbFirstPrio.CheckedChanged += new System.EventHandler(this.rbFirstPrio_CheckedChanged);
            // 
            // rbSecPrio
            // 
            this.rbSecPrio.Location = new System.Drawing.Point(87, 18);
            this.rbSecPrio.Size = new System.Drawing.Size(43, 20);
            this.rbSecPrio.Text = "2nd";
            this.rbSecPrio.CheckedChanged += new System.EventHandler(this.rbSecPrio_CheckedChanged);
            // 
            // rbThirdPrio
            // 
            this.rbThirdPrio.Location = new System.Drawing.Point(162, 18);
            this.rbThirdPrio.Size = new System.Drawing.Size(43, 20);
            this.rbThirdPrio.Text = "3rd";
            this.rbThirdPrio.CheckedChanged += new System.EventHandler(this.rbThirdPrio_CheckedChanged);
            // 
            // rbForthPrio
            // 
            this.rbForthPrio.Location = new System.Drawing.Point(237, 18);
            this.rbForthPrio.Size = new System.Drawing.Size(43, 20);
            this.rbForthPrio.Text = "4th";
            this.rbForthPrio.CheckedChanged += new System.EventHandler(this.rbForthPrio_CheckedChanged);
            // 
            // cbCVT3define
            // 
            this.cbCVT3define.Location = new System.Drawing.Point(360, 36);
            this.cbCVT3define.Size = new System.Drawing.Size(71, 20);
            this.cbCVT3define.Text = "Defined";
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(12, 79);
            this.label81.AutoSize = true;
            this.label81.Text = "Addressable lines:";
            // 
            // tbALF
            // 
            this.tbALF.Location = new System.Drawing.Point(132, 76);
            this.tbALF.Size = new System.Drawing.Size(60, 20);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbCVT3H43, this.rbCVT3H169, this.rbCVT3H1610, this.rbCVT3H159});
            this.groupBox15.Location = new System.Drawing.Point(12, 106);
            this.groupBox15.Size = new System.Drawing.Size(300, 46);
            this.groupBox15.Text = "Aspect Ratio";
            // 
            // rbCVT3H43
            // 
            this.rbCVT3H43.Location = new System.Drawing.Point(12, 18);
            this.rbCVT3H43.Size = new System.Drawing.Size(43, 20);
            this.rbCVT3H43.Text = "4:3";
            // 
            // rbCVT3H169
            // 
            this.rbCVT3H169.Location = new System.Drawing.Point(82, 18);
            this.rbCVT3H169.Size = new System.Drawing.Size(50, 20);
            this.rbCVT3H169.Text = "16:9";
            // 
            // rbCVT3H1610
            // 
            this.rbCVT3H1610.Location = new System.Drawing.Point(152, 18);
            this.rbCVT3H1610.Size = new System.Drawing.Size(57, 20);
            this.rbCVT3H1610.Text = "16:10";
            // 
            // rbCVT3H159
            // 
            this.rbCVT3H159.Location = new System.Drawing.Point(222, 18);
            this.rbCVT3H159.Size = new System.Drawing.Size(50, 20);
            this.rbCVT3H159.Text = "15:9";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbCVT3VR50, this.rbCVT3VR60, this.rbCVT3VR75, this.rbCVT3VR85});
            this.groupBox16.Location = new System.Drawing.Point(322, 106);
            this.groupBox16.Size = new System.Drawing.Size(300, 46);
            this.groupBox16.Text = "Preferred V Rate";
            // 
            // rbCVT3VR50
            // 
            this.rbCVT3VR50.Location = new System.Drawing.Point(12, 18);
            this.rbCVT3VR50.Size = new System.Drawing.Size(50, 20);
            this.rbCVT3VR50.Text = "50Hz";
            // 
            // rbCVT3VR60
            // 
            this.rbCVT3VR60.Location = new System.Drawing.Point(82, 18);
            this.rbCVT3VR60.Size = new System.Drawing.Size(50, 20);
            this.rbCVT3VR60.Text = "60Hz";
            // 
            // rbCVT3VR75
            // 
            this.rbCVT3VR75.Location = new System.Drawing.Point(152, 18);
            this.rbCVT3VR75.Size = new System.Drawing.Size(50, 20);
            this.rbCVT3VR75.Text = "75Hz";
            // 
            // rbCVT3VR85
            // 
            this.rbCVT3VR85.Location = new System.Drawing.Point(222, 18);
            this.rbCVT3VR85.Size = new System.Drawing.Size(50, 20);
            this.rbCVT3VR85.Text = "85Hz";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbCVT350Std, this.cbCVT360Std, this.cbCVT375Std, this.cbCVT385Std, this.cbCVT360Rdc});
            this.groupBox17.Location = new System.Drawing.Point(12, 160);
            this.groupBox17.Size = new System.Drawing.Size(610, 70);
            this.groupBox17.Text = "Supported V Rates";
            // 
            // cbCVT350Std
            // 
            this.cbCVT350Std.Location = new System.Drawing.Point(12, 22);
            this.cbCVT350Std.Size = new System.Drawing.Size(50, 20);
            this.cbCVT350Std.Text = "50Hz";
            // 
            // cbCVT360Std
            // 
            this.cbCVT360Std.Location = new System.Drawing.Point(92, 22);
            this.cbCVT360Std.Size = new System.Drawing.Size(50, 20);
            this.cbCVT360Std.Text = "60Hz";
            // 
            // cbCVT375Std
            // 
            this.cbCVT375Std.Location = new System.Drawing.Point(172, 22);
            this.cbCVT375Std.Size = new System.Drawing.Size(50, 20);
            this.cbCVT375Std.Text = "75Hz";
            // 
            // cbCVT385Std
            // 
            this.cbCVT385Std.Location = new System.Drawing.Point(252, 22);
            this.cbCVT385Std.Size = new System.Drawing.Size(50, 20);
            this.cbCVT385Std.Text = "85Hz";
            // 
            // cbCVT360Rdc
            // 
            this.cbCVT360Rdc.Location = new System.Drawing.Point(332, 22);
            this.cbCVT360Rdc.Size = new System.Drawing.Size(169, 20);
            this.cbCVT360Rdc.Text = "60Hz reduced blanking";
            // 
            // gbStdTiming
            // 
            this.gbStdTiming.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbstd123, this.rbstd456, this.gbtm_07, this.gbtm_08, this.gbtm_09, this.gbtm_10, this.gbtm_11,
            this.gbtm_12});
            this.gbStdTiming.Location = new System.Drawing.Point(8, 18);
            this.gbStdTiming.Size = new System.Drawing.Size(642, 240);
            this.gbStdTiming.Text = "Standard Timings";
            // 
            // rbstd123
            // 
            this.rbstd123.Location = new System.Drawing.Point(12, 20);
            this.rbstd123.Size = new System.Drawing.Size(106, 20);
            this.rbstd123.Text = "Timings 9-11";
            this.rbstd123.CheckedChanged += new System.EventHandler(this.rbstd123_CheckedChanged);
            // 
            // rbstd456
            // 
            this.rbstd456.Location = new System.Drawing.Point(130, 20);
            this.rbstd456.Size = new System.Drawing.Size(113, 20);
            this.rbstd456.Text = "Timings 12-14";
            this.rbstd456.CheckedChanged += new System.EventHandler(this.rbstd456_CheckedChanged);
            // 
            // gbtm_07
            // 
            this.gbtm_07.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused9, this.label82, this.tbHpix7, this.label83, this.tbref7, this.label84, this.rb1610_07,
            this.rb43_07, this.rb54_07, this.rb169_07});
            this.gbtm_07.Location = new System.Drawing.Point(8, 44);
            this.gbtm_07.Size = new System.Drawing.Size(626, 50);
            this.gbtm_07.Text = "Standard Timing 9";
            // 
            // cbused9
            // 
            this.cbused9.Location = new System.Drawing.Point(12, 20);
            this.cbused9.Size = new System.Drawing.Size(56, 20);
            this.cbused9.Text = "Used";
            this.cbused9.CheckedChanged += new System.EventHandler(this.cbused9_CheckedChanged);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(72, 21);
            this.label82.AutoSize = true;
            this.label82.Text = "H pixels:";
            // 
            // tbHpix7
            // 
            this.tbHpix7.Location = new System.Drawing.Point(130, 18);
            this.tbHpix7.Size = new System.Drawing.Size(56, 20);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(196, 21);
            this.label83.AutoSize = true;
            this.label83.Text = "Refresh (Hz):";
            // 
            // tbref7
            // 
            this.tbref7.Location = new System.Drawing.Point(280, 18);
            this.tbref7.Size = new System.Drawing.Size(40, 20);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(330, 21);
            this.label84.AutoSize = true;
            this.label84.Text = "Aspect:";
            // 
            // rb1610_07
            // 
            this.rb1610_07.Location = new System.Drawing.Point(380, 19);
            this.rb1610_07.Size = new System.Drawing.Size(58, 20);
            this.rb1610_07.Text = "16:10";
            // 
            // rb43_07
            // 
            this.rb43_07.Location = new System.Drawing.Point(440, 19);
            this.rb43_07.Size = new System.Drawing.Size(58, 20);
            this.rb43_07.Text = "4:3";
            // 
            // rb54_07
            // 
            this.rb54_07.Location = new System.Drawing.Point(500, 19);
            this.rb54_07.Size = new System.Drawing.Size(58, 20);
            this.rb54_07.Text = "5:4";
            // 
            // rb169_07
            // 
            this.rb169_07.Location = new System.Drawing.Point(560, 19);
            this.rb169_07.Size = new System.Drawing.Size(58, 20);
            this.rb169_07.Text = "16:9";
            // 
            // gbtm_08
            // 
            this.gbtm_08.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused10, this.label85, this.tbHpix8, this.label86, this.tbref8, this.label87, this.rb1610_08,
            this.rb43_08, this.rb54_08, this.rb169_08});
            this.gbtm_08.Location = new System.Drawing.Point(8, 100);
            this.gbtm_08.Size = new System.Drawing.Size(626, 50);
            this.gbtm_08.Text = "Standard Timing 10";
            // 
            // cbused10
            // 
            this.cbused10.Location = new System.Drawing.Point(12, 20);
            this.cbused10.Size = new System.Drawing.Size(56, 20);
            this.cbused10.Text = "Used";
            this.cbused10.CheckedChanged += new System.EventHandler(this.cbused10_CheckedChanged);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(72, 21);
            this.label85.AutoSize = true;
            this.label85.Text = "H pixels:";
            // 
            // tbHpix8
            // 
            this.tbHpix8.Location = new System.Drawing.Point(130, 18);
            this.tbHpix8.Size = new System.Drawing.Size(56, 20);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(196, 21);
            this.label86.AutoSize = true;
            this.label86.Text = "Refresh (Hz):";
            // 
            // tbref8
            // 
            this.tbref8.Location = new System.Drawing.Point(280, 18);
            this.tbref8.Size = new System.Drawing.Size(40, 20);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(330, 21);
            this.label87.AutoSize = true;
            this.label87.Text = "Aspect:";
            // 
            // rb1610_08
            // 
            this.rb1610_08.Location = new System.Drawing.Point(380, 19);
            this.rb1610_08.Size = new System.Drawing.Size(58, 20);
            this.rb1610_08.Text = "16:10";
            // 
            // rb43_08
            // 
            this.rb43_08.Location = new System.Drawing.Point(440, 19);
            this.rb43_08.Size = new System.Drawing.Size(58, 20);
            this.rb43_08.Text = "4:3";
            // 
            // rb54_08
            // 
            this.rb54_08.Location = new System.Drawing.Point(500, 19);
            this.rb54_08.Size = new System.Drawing.Size(58, 20);
            this.rb54_08.Text = "5:4";
            // 
            // rb169_08
            // 
            this.rb169_08.Location = new System.Drawing.Point(560, 19);
            this.rb169_08.Size = new System.Drawing.Size(58, 20);
            this.rb169_08.Text = "16:9";
            // 
            // gbtm_09
            // 
            this.gbtm_09.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused11, this.label88, this.tbHpix9, this.label89, this.tbref9, this.label90, this.rb1610_09,
            this.rb43_09, this.rb54_09, this.rb169_09});
            this.gbtm_09.Location = new System.Drawing.Point(8, 156);
            this.gbtm_09.Size = new System.Drawing.Size(626, 50);
            this.gbtm_09.Text = "Standard Timing 11";
            // 
            // cbused11
            // 
            this.cbused11.Location = new System.Drawing.Point(12, 20);
            this.cbused11.Size = new System.Drawing.Size(56, 20);
            this.cbused11.Text = "Used";
            this.cbused11.CheckedChanged += new System.EventHandler(this.cbused11_CheckedChanged);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(72, 21);
            this.label88.AutoSize = true;
            this.label88.Text = "H pixels:";
            // 
            // tbHpix9
            // 
            this.tbHpix9.Location = new System.Drawing.Point(130, 18);
            this.tbHpix9.Size = new System.Drawing.Size(56, 20);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(196, 21);
            this.label89.AutoSize = true;
            this.label89.Text = "Refresh (Hz):";
            // 
            // tbref9
            // 
            this.tbref9.Location = new System.Drawing.Point(280, 18);
            this.tbref9.Size = new System.Drawing.Size(40, 20);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(330, 21);
            this.label90.AutoSize = true;
            this.label90.Text = "Aspect:";
            // 
            // rb1610_09
            // 
            this.rb1610_09.Location = new System.Drawing.Point(380, 19);
            this.rb1610_09.Size = new System.Drawing.Size(58, 20);
            this.rb1610_09.Text = "16:10";
            // 
            // rb43_09
            // 
            this.rb43_09.Location = new System.Drawing.Point(440, 19);
            this.rb43_09.Size = new System.Drawing.Size(58, 20);
            this.rb43_09.Text = "4:3";
            // 
            // rb54_09
            // 
            this.rb54_09.Location = new System.Drawing.Point(500, 19);
            this.rb54_09.Size = new System.Drawing.Size(58, 20);
            this.rb54_09.Text = "5:4";
            // 
            // rb169_09
            // 
            this.rb169_09.Location = new System.Drawing.Point(560, 19);
            this.rb169_09.Size = new System.Drawing.Size(58, 20);
            this.rb169_09.Text = "16:9";
            // 
            // gbtm_10
            // 
            this.gbtm_10.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused12, this.label91, this.tbHpix10, this.label92, this.tbref10, this.label93, this.rb1610_10,
            this.rb43_10, this.rb54_10, this.rb169_10});
            this.gbtm_10.Location = new System.Drawing.Point(8, 44);
            this.gbtm_10.Size = new System.Drawing.Size(626, 50);
            this.gbtm_10.Text = "Standard Timing 12";
            // 
            // cbused12
            // 
            this.cbused12.Location = new System.Drawing.Point(12, 20);
            this.cbused12.Size = new System.Drawing.Size(56, 20);
            this.cbused12.Text = "Used";
            this.cbused12.CheckedChanged += new System.EventHandler(this.cbused12_CheckedChanged);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(72, 21);
            this.label91.AutoSize = true;
            this.label91.Text = "H pixels:";
            // 
            // tbHpix10
            // 
            this.tbHpix10.Location = new System.Drawing.Point(130, 18);
            this.tbHpix10.Size = new System.Drawing.Size(56, 20);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(196, 21);
            this.label92.AutoSize = true;
            this.label92.Text = "Refresh (Hz):";
            // 
            // tbref10
            // 
            this.tbref10.Location = new System.Drawing.Point(280, 18);
            this.tbref10.Size = new System.Drawing.Size(40, 20);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(330, 21);
            this.label93.AutoSize = true;
            this.label93.Text = "Aspect:";
            // 
            // rb1610_10
            // 
            this.rb1610_10.Location = new System.Drawing.Point(380, 19);
            this.rb1610_10.Size = new System.Drawing.Size(58, 20);
            this.rb1610_10.Text = "16:10";
            // 
            // rb43_10
            // 
            this.rb43_10.Location = new System.Drawing.Point(440, 19);
            this.rb43_10.Size = new System.Drawing.Size(58, 20);
            this.rb43_10.Text = "4:3";
            // 
            // rb54_10
            // 
            this.rb54_10.Location = new System.Drawing.Point(500, 19);
            this.rb54_10.Size = new System.Drawing.Size(58, 20);
            this.rb54_10.Text = "5:4";
            // 
            // rb169_10
            // 
            this.rb169_10.Location = new System.Drawing.Point(560, 19);
            this.rb169_10.Size = new System.Drawing.Size(58, 20);
            this.rb169_10.Text = "16:9";
            // 
            // gbtm_11
            // 
            this.gbtm_11.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused13, this.label94, this.tbHpix11, this.label95, this.tbref11, this.label96, this.rb1610_11,
            this.rb43_11, this.rb54_11, this.rb169_11});
            this.gbtm_11.Location = new System.Drawing.Point(8, 100);
            this.gbtm_11.Size = new System.Drawing.Size(626, 50);
            this.gbtm_11.Text = "Standard Timing 13";
            // 
            // cbused13
            // 
            this.cbused13.Location = new System.Drawing.Point(12, 20);
            this.cbused13.Size = new System.Drawing.Size(56, 20);
            this.cbused13.Text = "Used";
            this.cbused13.CheckedChanged += new System.EventHandler(this.cbused13_CheckedChanged);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(72, 21);
            this.label94.AutoSize = true;
            this.label94.Text = "H pixels:";
            // 
            // tbHpix11
            // 
            this.tbHpix11.Location = new System.Drawing.Point(130, 18);
            this.tbHpix11.Size = new System.Drawing.Size(56, 20);
            // 
            // label95
            // 
            this.label95.Location = new System.Drawing.Point(196, 21);
            this.label95.AutoSize = true;
            this.label95.Text = "Refresh (Hz):";
            // 
            // tbref11
            // 
            this.tbref11.Location = new System.Drawing.Point(280, 18);
            this.tbref11.Size = new System.Drawing.Size(40, 20);
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(330, 21);
            this.label96.AutoSize = true;
            this.label96.Text = "Aspect:";
            // 
            // rb1610_11
            // 
            this.rb1610_11.Location = new System.Drawing.Point(380, 19);
            this.rb1610_11.Size = new System.Drawing.Size(58, 20);
            this.rb1610_11.Text = "16:10";
            // 
            // rb43_11
            // 
            this.rb43_11.Location = new System.Drawing.Point(440, 19);
            this.rb43_11.Size = new System.Drawing.Size(58, 20);
            this.rb43_11.Text = "4:3";
            // 
            // rb54_11
            // 
            this.rb54_11.Location = new System.Drawing.Point(500, 19);
            this.rb54_11.Size = new System.Drawing.Size(58, 20);
            this.rb54_11.Text = "5:4";
            // 
            // rb169_11
            // 
            this.rb169_11.Location = new System.Drawing.Point(560, 19);
            this.rb169_11.Size = new System.Drawing.Size(58, 20);
            this.rb169_11.Text = "16:9";
            // 
            // gbtm_12
            // 
            this.gbtm_12.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.cbused14, this.label97, this.tbHpix12, this.label98, this.tbref12, this.label99, this.rb1610_12,
            this.rb43_12, this.rb54_12, this.rb169_12});
            this.gbtm_12.Location = new System.Drawing.Point(8, 156);
            this.gbtm_12.Size = new System.Drawing.Size(626, 50);
            this.gbtm_12.Text = "Standard Timing 14";
            // 
            // cbused14
            // 
            this.cbused14.Location = new System.Drawing.Point(12, 20);
            this.cbused14.Size = new System.Drawing.Size(56, 20);
            this.cbused14.Text = "Used";
            this.cbused14.CheckedChanged += new System.EventHandler(this.cbused14_CheckedChanged);
            // 
            // label97
            // 
            this.label97.Location = new System.Drawing.Point(72, 21);
            this.label97.AutoSize = true;
            this.label97.Text = "H pixels:";
            // 
            // tbHpix12
            // 
            this.tbHpix12.Location = new System.Drawing.Point(130, 18);
            this.tbHpix12.Size = new System.Drawing.Size(56, 20);
            // 
            // label98
            // 
            this.label98.Location = new System.Drawing.Point(196, 21);
            this.label98.AutoSize = true;
            this.label98.Text = "Refresh (Hz):";
            // 
            // tbref12
            // 
            this.tbref12.Location = new System.Drawing.Point(280, 18);
            this.tbref12.Size = new System.Drawing.Size(40, 20);
            // 
            // label99
            // 
            this.label99.Location = new System.Drawing.Point(330, 21);
            this.label99.AutoSize = true;
            this.label99.Text = "Aspect:";
            // 
            // rb1610_12
            // 
            this.rb1610_12.Location = new System.Drawing.Point(380, 19);
            this.rb1610_12.Size = new System.Drawing.Size(58, 20);
            this.rb1610_12.Text = "16:10";
            // 
            // rb43_12
            // 
            this.rb43_12.Location = new System.Drawing.Point(440, 19);
            this.rb43_12.Size = new System.Drawing.Size(58, 20);
            this.rb43_12.Text = "4:3";
            // 
            // rb54_12
            // 
            this.rb54_12.Location = new System.Drawing.Point(500, 19);
            this.rb54_12.Size = new System.Drawing.Size(58, 20);
            this.rb54_12.Text = "5:4";
            // 
            // rb169_12
            // 
            this.rb169_12.Location = new System.Drawing.Point(560, 19);
            this.rb169_12.Size = new System.Drawing.Size(58, 20);
            this.rb169_12.Text = "16:9";
            // 
            // tabCEAext
            // 
            this.tabCEAext.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabCEAGroup});
            this.tabCEAext.Location = new System.Drawing.Point(4, 22);
            this.tabCEAext.Size = new System.Drawing.Size(802, 602);
            this.tabCEAext.Padding = new System.Windows.Forms.Padding(3);
            this.tabCEAext.Text = "CEA Ext";
            // 
            // tabCEAGroup
            // 
            this.tabCEAGroup.Controls.Add(this.tabPage1);
            this.tabCEAGroup.Controls.Add(this.tabPage2);
            this.tabCEAGroup.Controls.Add(this.tabPage3);
            this.tabCEAGroup.Controls.Add(this.tabPage4);
            this.tabCEAGroup.Controls.Add(this.tabPage5);
            this.tabCEAGroup.Controls.Add(this.tabPage6);
            this.tabCEAGroup.Location = new System.Drawing.Point(3, 3);
            this.tabCEAGroup.Size = new System.Drawing.Size(796, 596);
            this.tabCEAGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCEAGroup.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.groupBox18, this.groupBox19});
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Size = new System.Drawing.Size(788, 570);
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Text = "Header";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label100, this.tbCEAversion, this.label101, this.tbCEAChk, this.cbunderscan, this.cbbasicaudio,
            this.cbYCbCr444, this.cbYCbCr422, this.label102, this.tbnative});
            this.groupBox18.Location = new System.Drawing.Point(8, 8);
            this.groupBox18.Size = new System.Drawing.Size(300, 206);
            this.groupBox18.Text = "Extension Header";
            // 
            // label100
            // 
            this.label100.Location = new System.Drawing.Point(12, 25);
            this.label100.AutoSize = true;
            this.label100.Text = "Revision:";
            // 
            // tbCEAversion
            // 
            this.tbCEAversion.Location = new System.Drawing.Point(122, 22);
            this.tbCEAversion.Size = new System.Drawing.Size(60, 20);
            // 
            // label101
            // 
            this.label101.Location = new System.Drawing.Point(12, 53);
            this.label101.AutoSize = true;
            this.label101.Text = "Checksum:";
            // 
            // tbCEAChk
            // 
            this.tbCEAChk.Location = new System.Drawing.Point(122, 50);
            this.tbCEAChk.Size = new System.Drawing.Size(60, 20);
            // 
            // cbunderscan
            // 
            this.cbunderscan.Location = new System.Drawing.Point(12, 80);
            this.cbunderscan.Size = new System.Drawing.Size(85, 20);
            this.cbunderscan.Text = "Underscan";
            // 
            // cbbasicaudio
            // 
            this.cbbasicaudio.Location = new System.Drawing.Point(12, 104);
            this.cbbasicaudio.Size = new System.Drawing.Size(99, 20);
            this.cbbasicaudio.Text = "Basic audio";
            // 
            // cbYCbCr444
            // 
            this.cbYCbCr444.Location = new System.Drawing.Point(12, 128);
            this.cbYCbCr444.Size = new System.Drawing.Size(99, 20);
            this.cbYCbCr444.Text = "YCbCr 4:4:4";
            // 
            // cbYCbCr422
            // 
            this.cbYCbCr422.Location = new System.Drawing.Point(12, 152);
            this.cbYCbCr422.Size = new System.Drawing.Size(99, 20);
            this.cbYCbCr422.Text = "YCbCr 4:2:2";
            // 
            // label102
            // 
            this.label102.Location = new System.Drawing.Point(12, 179);
            this.label102.AutoSize = true;
            this.label102.Text = "Native DTDs:";
            // 
            // tbnative
            // 
            this.tbnative.Location = new System.Drawing.Point(122, 176);
            this.tbnative.Size = new System.Drawing.Size(60, 20);
            this.tbnative.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label103, this.btnVideoBlock, this.label104, this.btnAudioBlock, this.label105, this.btnSpeakersBlock,
            this.label106, this.btnVendorBlock, this.label107, this.btnDTBlock});
            this.groupBox19.Location = new System.Drawing.Point(320, 8);
            this.groupBox19.Size = new System.Drawing.Size(300, 170);
            this.groupBox19.Text = "Data Blocks";
            // 
            // label103
            // 
            this.label103.Location = new System.Drawing.Point(12, 25);
            this.label103.AutoSize = true;
            this.label103.Text = "Video data block:";
            // 
            // btnVideoBlock
            // 
            this.btnVideoBlock.Location = new System.Drawing.Point(150, 20);
            this.btnVideoBlock.Size = new System.Drawing.Size(90, 23);
            this.btnVideoBlock.Text = "Add";
            this.btnVideoBlock.Click += new System.EventHandler(this.btnVideoBlock_Click);
            // 
            // label104
            // 
            this.label104.Location = new System.Drawing.Point(12, 53);
            this.label104.AutoSize = true;
            this.label104.Text = "Audio data block:";
            // 
            // btnAudioBlock
            // 
            this.btnAudioBlock.Location = new System.Drawing.Point(150, 48);
            this.btnAudioBlock.Size = new System.Drawing.Size(90, 23);
            this.btnAudioBlock.Text = "Add";
            this.btnAudioBlock.Click += new System.EventHandler(this.btnAudioBlock_Click);
            // 
            // label105
            // 
            this.label105.Location = new System.Drawing.Point(12, 81);
            this.label105.AutoSize = true;
            this.label105.Text = "Speaker allocation:";
            // 
            // btnSpeakersBlock
            // 
            this.btnSpeakersBlock.Location = new System.Drawing.Point(150, 76);
            this.btnSpeakersBlock.Size = new System.Drawing.Size(90, 23);
            this.btnSpeakersBlock.Text = "Add";
            this.btnSpeakersBlock.Click += new System.EventHandler(this.btnSpeakersBlock_Click);
            // 
            // label106
            // 
            this.label106.Location = new System.Drawing.Point(12, 109);
            this.label106.AutoSize = true;
            this.label106.Text = "Vendor specific:";
            // 
            // btnVendorBlock
            // 
            this.btnVendorBlock.Location = new System.Drawing.Point(150, 104);
            this.btnVendorBlock.Size = new System.Drawing.Size(90, 23);
            this.btnVendorBlock.Text = "Add";
            this.btnVendorBlock.Click += new System.EventHandler(this.btnVendorBlock_Click);
            // 
            // label107
            // 
            this.label107.Location = new System.Drawing.Point(12, 137);
            this.label107.AutoSize = true;
            this.label107.Text = "Detailed timings:";
            // 
            // btnDTBlock
            // 
            this.btnDTBlock.Location = new System.Drawing.Point(150, 132);
            this.btnDTBlock.Size = new System.Drawing.Size(90, 23);
            this.btnDTBlock.Text = "Add";
            this.btnDTBlock.Click += new System.EventHandler(this.btnDTBlock_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbVideoBlock});
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Size = new System.Drawing.Size(788, 570);
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Text = "Video";
            // 
            // gbVideoBlock
            // 
            this.gbVideoBlock.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label108, this.nudVideo, this.checkedListVideo, this.cbNative});
            this.gbVideoBlock.Location = new System.Drawing.Point(8, 8);
            this.gbVideoBlock.Size = new System.Drawing.Size(560, 520);
            this.gbVideoBlock.Text = "Video Data Block";
            // 
            // label108
            // 
            this.label108.Location = new System.Drawing.Point(12, 25);
            this.label108.AutoSize = true;
            this.label108.Text = "Block #:";
            // 
            // nudVideo
            // 
            this.nudVideo.Location = new System.Drawing.Point(80, 22);
            this.nudVideo.Size = new System.Drawing.Size(60, 20);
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
            this.nudVideo.ValueChanged += new System.EventHandler(this.nudVideo_ValueChanged);
            // 
            // checkedListVideo
            // 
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
            this.checkedListVideo.Location = new System.Drawing.Point(12, 52);
            this.checkedListVideo.Size = new System.Drawing.Size(360, 454);
            this.checkedListVideo.SelectedIndexChanged += new System.EventHandler(this.checkedListVideo_SelectedIndexChanged);
            this.checkedListVideo.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListVideo_ItemCheck);
            // 
            // cbNative
            // 
            this.cbNative.Location = new System.Drawing.Point(390, 52);
            this.cbNative.Size = new System.Drawing.Size(113, 20);
            this.cbNative.Text = "Native format";
            this.cbNative.CheckedChanged += new System.EventHandler(this.cbNative_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbaudioblock});
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Size = new System.Drawing.Size(788, 570);
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Text = "Audio";
            // 
            // gbaudioblock
            // 
            this.gbaudioblock.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label109, this.lbAudioFormats, this.btnDeleteAudioFormat, this.label110, this.audioListBoxFormat,
            this.label111, this.nudChannels, this.label112, this.clbfreq, this.lpcmLabel, this.clbbitDepth,
            this.lbmaxbr, this.tbMaxbitrate, this.cbWMAProfile, this.cbExtension});
            this.gbaudioblock.Location = new System.Drawing.Point(8, 8);
            this.gbaudioblock.Size = new System.Drawing.Size(760, 420);
            this.gbaudioblock.Text = "Audio Data Block";
            // 
            // label109
            // 
            this.label109.Location = new System.Drawing.Point(12, 22);
            this.label109.AutoSize = true;
            this.label109.Text = "Formats in block:";
            // 
            // lbAudioFormats
            // 
            this.lbAudioFormats.Location = new System.Drawing.Point(12, 40);
            this.lbAudioFormats.Size = new System.Drawing.Size(200, 160);
            this.lbAudioFormats.SelectedIndexChanged += new System.EventHandler(this.lbAudioFormats_SelectedIndexChanged);
            // 
            // btnDeleteAudioFormat
            // 
            this.btnDeleteAudioFormat.Location = new System.Drawing.Point(12, 206);
            this.btnDeleteAudioFormat.Size = new System.Drawing.Size(120, 23);
            this.btnDeleteAudioFormat.Text = "Delete Format";
            this.btnDeleteAudioFormat.Click += new System.EventHandler(this.btnDeleteAudioFormat_Click);
            // 
            // label110
            // 
            this.label110.Location = new System.Drawing.Point(230, 22);
            this.label110.AutoSize = true;
            this.label110.Text = "Add format:";
            // 
            // audioListBoxFormat
            // 
            this.audioListBoxFormat.Items.AddRange(new object[] {
            "LPCM", "AC-3", "MPEG-1", "MP3", "MPEG-2", "AAC LC", "DTS", "ATRAC", "One Bit Audio", "Enhanced AC-3",
            "DTS-HD", "MAT (MLP)", "DST", "WMA Pro", "Extension"});
            this.audioListBoxFormat.Location = new System.Drawing.Point(230, 40);
            this.audioListBoxFormat.Size = new System.Drawing.Size(160, 199);
            this.audioListBoxFormat.SelectedIndexChanged += new System.EventHandler(this.audioListBoxFormat_SelectedIndexChanged);
            // 
            // label111
            // 
            this.label111.Location = new System.Drawing.Point(410, 25);
            this.label111.AutoSize = true;
            this.label111.Text = "Channels:";
            // 
            // nudChannels
            // 
            this.nudChannels.Location = new System.Drawing.Point(530, 22);
            this.nudChannels.Size = new System.Drawing.Size(60, 20);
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
            // 
            // label112
            // 
            this.label112.Location = new System.Drawing.Point(410, 52);
            this.label112.AutoSize = true;
            this.label112.Text = "Sample rates:";
            // 
            // clbfreq
            // 
            this.clbfreq.Items.AddRange(new object[] {
            "32 kHz", "44.1 kHz", "48 kHz", "88.2 kHz", "96 kHz", "176.4 kHz", "192 kHz"});
            this.clbfreq.Location = new System.Drawing.Point(530, 52);
            this.clbfreq.Size = new System.Drawing.Size(120, 109);
            this.clbfreq.CheckOnClick = true;
            // 
            // lpcmLabel
            // 
            this.lpcmLabel.Location = new System.Drawing.Point(410, 170);
            this.lpcmLabel.AutoSize = true;
            this.lpcmLabel.Visible = false;
            this.lpcmLabel.Text = "Bit depth:";
            // 
            // clbbitDepth
            // 
            this.clbbitDepth.Items.AddRange(new object[] {
            "16 bit", "20 bit", "24 bit"});
            this.clbbitDepth.Location = new System.Drawing.Point(530, 170);
            this.clbbitDepth.Size = new System.Drawing.Size(120, 49);
            this.clbbitDepth.CheckOnClick = true;
            this.clbbitDepth.Visible = false;
            // 
            // lbmaxbr
            // 
            this.lbmaxbr.Location = new System.Drawing.Point(410, 233);
            this.lbmaxbr.AutoSize = true;
            this.lbmaxbr.Visible = false;
            this.lbmaxbr.Text = "Max bit rate";
            // 
            // tbMaxbitrate
            // 
            this.tbMaxbitrate.Location = new System.Drawing.Point(530, 230);
            this.tbMaxbitrate.Size = new System.Drawing.Size(80, 20);
            this.tbMaxbitrate.Visible = false;
            this.tbMaxbitrate.TextChanged += new System.EventHandler(this.tbMaxbitrate_TextChanged);
            // 
            // cbWMAProfile
            // 
            this.cbWMAProfile.Items.AddRange(new object[] {
            "Profile 0", "Profile 1", "Profile 2", "Profile 3", "Profile 4", "Profile 5", "Profile 6", "Profile 7"});
            this.cbWMAProfile.Location = new System.Drawing.Point(530, 230);
            this.cbWMAProfile.Size = new System.Drawing.Size(120, 21);
            this.cbWMAProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWMAProfile.Visible = false;
            // 
            // cbExtension
            // 
            this.cbExtension.Items.AddRange(new object[] {
            "0: Reserved", "1: Reserved", "2: Reserved", "3: Reserved", "4: MPEG-4 HE AAC", "5: MPEG-4 HE AAC v2",
            "6: MPEG-4 AAC LC", "7: DRA", "8: MPEG-4 HE AAC + MPEG Surround", "9: Reserved",
            "10: MPEG-4 AAC LC + MPEG Surround", "11: MPEG-H 3D Audio", "12: AC-4", "13: L-PCM 3D Audio",
            "14: Reserved", "15: Reserved", "16: Reserved", "17: Reserved", "18: Reserved", "19: Reserved",
            "20: Reserved", "21: Reserved", "22: Reserved", "23: Reserved", "24: Reserved", "25: Reserved",
            "26: Reserved", "27: Reserved", "28: Reserved", "29: Reserved", "30: Reserved", "31: Reserved"});
            this.cbExtension.Location = new System.Drawing.Point(530, 230);
            this.cbExtension.Size = new System.Drawing.Size(220, 21);
            this.cbExtension.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbExtension.Visible = false;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbSpeaker});
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Size = new System.Drawing.Size(788, 570);
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Text = "Speakers";
            // 
            // gbSpeaker
            // 
            this.gbSpeaker.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.clbSpeaker});
            this.gbSpeaker.Location = new System.Drawing.Point(8, 8);
            this.gbSpeaker.Size = new System.Drawing.Size(300, 170);
            this.gbSpeaker.Text = "Speaker Allocation";
            // 
            // clbSpeaker
            // 
            this.clbSpeaker.Items.AddRange(new object[] {
            "FL/FR", "LFE", "FC", "RL/RR", "RC", "FLC/FRC", "RLC/RRC", "FLW/FRW"});
            this.clbSpeaker.Location = new System.Drawing.Point(12, 22);
            this.clbSpeaker.Size = new System.Drawing.Size(270, 139);
            this.clbSpeaker.CheckOnClick = true;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.gbVendor});
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Size = new System.Drawing.Size(788, 570);
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Text = "Vendor";
            // 
            // gbVendor
            // 
            this.gbVendor.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label113, this.tbIEEE, this.label114, this.tbPhisical, this.label115, this.tbTDMSclock, this.cbHDMI,
            this.cb3DSupported, this.cbMulti3D, this.label116, this.clbSupports, this.label117, this.clb3D});
            this.gbVendor.Location = new System.Drawing.Point(8, 8);
            this.gbVendor.Size = new System.Drawing.Size(640, 300);
            this.gbVendor.Text = "Vendor Specific Data Block";
            // 
            // label113
            // 
            this.label113.Location = new System.Drawing.Point(12, 25);
            this.label113.AutoSize = true;
            this.label113.Text = "IEEE identifier:";
            // 
            // tbIEEE
            // 
            this.tbIEEE.Location = new System.Drawing.Point(122, 22);
            this.tbIEEE.Size = new System.Drawing.Size(100, 20);
            // 
            // label114
            // 
            this.label114.Location = new System.Drawing.Point(12, 53);
            this.label114.AutoSize = true;
            this.label114.Text = "Physical address:";
            // 
            // tbPhisical
            // 
            this.tbPhisical.Location = new System.Drawing.Point(122, 50);
            this.tbPhisical.Size = new System.Drawing.Size(100, 20);
            // 
            // label115
            // 
            this.label115.Location = new System.Drawing.Point(12, 81);
            this.label115.AutoSize = true;
            this.label115.Text = "Max TMDS clock:";
            // 
            // tbTDMSclock
            // 
            this.tbTDMSclock.Location = new System.Drawing.Point(122, 78);
            this.tbTDMSclock.Size = new System.Drawing.Size(100, 20);
            // 
            // cbHDMI
            // 
            this.cbHDMI.Location = new System.Drawing.Point(12, 108);
            this.cbHDMI.Size = new System.Drawing.Size(141, 20);
            this.cbHDMI.Text = "HDMI vendor block";
            // 
            // cb3DSupported
            // 
            this.cb3DSupported.Location = new System.Drawing.Point(12, 132);
            this.cb3DSupported.Size = new System.Drawing.Size(92, 20);
            this.cb3DSupported.Text = "3D present";
            // 
            // cbMulti3D
            // 
            this.cbMulti3D.Location = new System.Drawing.Point(12, 156);
            this.cbMulti3D.Size = new System.Drawing.Size(134, 20);
            this.cbMulti3D.Text = "Multi 3D present";
            // 
            // label116
            // 
            this.label116.Location = new System.Drawing.Point(250, 22);
            this.label116.AutoSize = true;
            this.label116.Text = "Supports:";
            // 
            // clbSupports
            // 
            this.clbSupports.Items.AddRange(new object[] {
            "Reserved (bit 2)", "Deep color Y444", "Deep color 30 bit", "Deep color 36 bit", "Deep color 48 bit",
            "Supports AI"});
            this.clbSupports.Location = new System.Drawing.Point(250, 40);
            this.clbSupports.Size = new System.Drawing.Size(160, 94);
            this.clbSupports.CheckOnClick = true;
            // 
            // label117
            // 
            this.label117.Location = new System.Drawing.Point(430, 22);
            this.label117.AutoSize = true;
            this.label117.Text = "3D structures:";
            // 
            // clb3D
            // 
            this.clb3D.Items.AddRange(new object[] {
            "Frame packing", "Field alternative", "Line alternative", "Side-by-side (full)", "L + depth",
            "L + depth + graphics + depth", "Top-and-bottom", "Side-by-side (half)", "Reserved (bit 15)"});
            this.clb3D.Location = new System.Drawing.Point(430, 40);
            this.clb3D.Size = new System.Drawing.Size(200, 139);
            this.clb3D.CheckOnClick = true;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.btnAddCEADT, this.gbdetailedblock});
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Size = new System.Drawing.Size(788, 570);
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Text = "Detailed Timing";
            // 
            // btnAddCEADT
            // 
            this.btnAddCEADT.Location = new System.Drawing.Point(8, 8);
            this.btnAddCEADT.Size = new System.Drawing.Size(120, 23);
            this.btnAddCEADT.Text = "Add Timing";
            this.btnAddCEADT.Click += new System.EventHandler(this.btnAddCEADT_Click);
            // 
            // gbdetailedblock
            // 
            this.gbdetailedblock.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label118, this.nudDetailedTimingBlock, this.groupBox20, this.groupBox21, this.groupBox22});
            this.gbdetailedblock.Location = new System.Drawing.Point(8, 38);
            this.gbdetailedblock.Size = new System.Drawing.Size(760, 430);
            this.gbdetailedblock.Text = "Detailed Timing";
            // 
            // label118
            // 
            this.label118.Location = new System.Drawing.Point(12, 25);
            this.label118.AutoSize = true;
            this.label118.Text = "Timing #:";
            // 
            // nudDetailedTimingBlock
            // 
            this.nudDetailedTimingBlock.Location = new System.Drawing.Point(108, 22);
            this.nudDetailedTimingBlock.Size = new System.Drawing.Size(60, 20);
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
            this.nudDetailedTimingBlock.ValueChanged += new System.EventHandler(this.nudDetailedTimingBlock_ValueChanged);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label119, this.tbpixclkCEA, this.label120, this.tbHactPixCEA, this.label121, this.tbblnkCEA,
            this.label122, this.tbHPorchCEA, this.label123, this.tbHSyncCEA, this.label124, this.tbHImageCEA,
            this.label125, this.tbHBorderCEA, this.label126, this.tbVActiveLinesCEA, this.label127, this.tbVBlankCEA,
            this.label128, this.tbVPorchCEA, this.label129, this.tbVSyncCEA, this.label130, this.tbVImageCEA,
            this.label131, this.tbVBorderCEA, this.lbrefreshHzCEA, this.cbInterlaceCEA});
            this.groupBox20.Location = new System.Drawing.Point(8, 50);
            this.groupBox20.Size = new System.Drawing.Size(390, 244);
            this.groupBox20.Text = "Timing";
            // 
            // label119
            // 
            this.label119.Location = new System.Drawing.Point(12, 25);
            this.label119.AutoSize = true;
            this.label119.Text = "Pixel clock:";
            // 
            // tbpixclkCEA
            // 
            this.tbpixclkCEA.Location = new System.Drawing.Point(108, 22);
            this.tbpixclkCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label120
            // 
            this.label120.Location = new System.Drawing.Point(12, 53);
            this.label120.AutoSize = true;
            this.label120.Text = "H active:";
            // 
            // tbHactPixCEA
            // 
            this.tbHactPixCEA.Location = new System.Drawing.Point(108, 50);
            this.tbHactPixCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label121
            // 
            this.label121.Location = new System.Drawing.Point(12, 81);
            this.label121.AutoSize = true;
            this.label121.Text = "H blanking:";
            // 
            // tbblnkCEA
            // 
            this.tbblnkCEA.Location = new System.Drawing.Point(108, 78);
            this.tbblnkCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label122
            // 
            this.label122.Location = new System.Drawing.Point(12, 109);
            this.label122.AutoSize = true;
            this.label122.Text = "H front porch:";
            // 
            // tbHPorchCEA
            // 
            this.tbHPorchCEA.Location = new System.Drawing.Point(108, 106);
            this.tbHPorchCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label123
            // 
            this.label123.Location = new System.Drawing.Point(12, 137);
            this.label123.AutoSize = true;
            this.label123.Text = "H sync width:";
            // 
            // tbHSyncCEA
            // 
            this.tbHSyncCEA.Location = new System.Drawing.Point(108, 134);
            this.tbHSyncCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label124
            // 
            this.label124.Location = new System.Drawing.Point(12, 165);
            this.label124.AutoSize = true;
            this.label124.Text = "H image (mm):";
            // 
            // tbHImageCEA
            // 
            this.tbHImageCEA.Location = new System.Drawing.Point(108, 162);
            this.tbHImageCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label125
            // 
            this.label125.Location = new System.Drawing.Point(12, 193);
            this.label125.AutoSize = true;
            this.label125.Text = "H border:";
            // 
            // tbHBorderCEA
            // 
            this.tbHBorderCEA.Location = new System.Drawing.Point(108, 190);
            this.tbHBorderCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label126
            // 
            this.label126.Location = new System.Drawing.Point(200, 53);
            this.label126.AutoSize = true;
            this.label126.Text = "V active:";
            // 
            // tbVActiveLinesCEA
            // 
            this.tbVActiveLinesCEA.Location = new System.Drawing.Point(296, 50);
            this.tbVActiveLinesCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label127
            // 
            this.label127.Location = new System.Drawing.Point(200, 81);
            this.label127.AutoSize = true;
            this.label127.Text = "V blanking:";
            // 
            // tbVBlankCEA
            // 
            this.tbVBlankCEA.Location = new System.Drawing.Point(296, 78);
            this.tbVBlankCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label128
            // 
            this.label128.Location = new System.Drawing.Point(200, 109);
            this.label128.AutoSize = true;
            this.label128.Text = "V front porch:";
            // 
            // tbVPorchCEA
            // 
            this.tbVPorchCEA.Location = new System.Drawing.Point(296, 106);
            this.tbVPorchCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label129
            // 
            this.label129.Location = new System.Drawing.Point(200, 137);
            this.label129.AutoSize = true;
            this.label129.Text = "V sync width:";
            // 
            // tbVSyncCEA
            // 
            this.tbVSyncCEA.Location = new System.Drawing.Point(296, 134);
            this.tbVSyncCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label130
            // 
            this.label130.Location = new System.Drawing.Point(200, 165);
            this.label130.AutoSize = true;
            this.label130.Text = "V image (mm):";
            // 
            // tbVImageCEA
            // 
            this.tbVImageCEA.Location = new System.Drawing.Point(296, 162);
            this.tbVImageCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // label131
            // 
            this.label131.Location = new System.Drawing.Point(200, 193);
            this.label131.AutoSize = true;
            this.label131.Text = "V border:";
            // 
            // tbVBorderCEA
            // 
            this.tbVBorderCEA.Location = new System.Drawing.Point(296, 190);
            this.tbVBorderCEA.Size = new System.Drawing.Size(70, 20);
            // 
            // lbrefreshHzCEA
            // 
            this.lbrefreshHzCEA.Location = new System.Drawing.Point(200, 25);
            this.lbrefreshHzCEA.AutoSize = true;
            this.lbrefreshHzCEA.Text = "at 0Hz";
            // 
            // cbInterlaceCEA
            // 
            this.cbInterlaceCEA.Location = new System.Drawing.Point(200, 216);
            this.cbInterlaceCEA.Size = new System.Drawing.Size(92, 20);
            this.cbInterlaceCEA.Text = "Interlaced";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbAnalogSyncCEA, this.rbABipolarSyncCEA, this.rbDigiSyncCEA, this.rbDigiSepaCEA, this.cbSerrationCEA,
            this.cbsyncRGBCEA, this.cbHpolarityCEA, this.cbVpolarityCEA});
            this.groupBox21.Location = new System.Drawing.Point(406, 50);
            this.groupBox21.Size = new System.Drawing.Size(244, 244);
            this.groupBox21.Text = "Sync";
            // 
            // rbAnalogSyncCEA
            // 
            this.rbAnalogSyncCEA.Location = new System.Drawing.Point(12, 20);
            this.rbAnalogSyncCEA.Size = new System.Drawing.Size(134, 20);
            this.rbAnalogSyncCEA.Text = "Analog composite";
            this.rbAnalogSyncCEA.CheckedChanged += new System.EventHandler(this.rbAnalogSyncCEA_CheckedChanged);
            // 
            // rbABipolarSyncCEA
            // 
            this.rbABipolarSyncCEA.Location = new System.Drawing.Point(12, 44);
            this.rbABipolarSyncCEA.Size = new System.Drawing.Size(190, 20);
            this.rbABipolarSyncCEA.Text = "Bipolar analog composite";
            this.rbABipolarSyncCEA.CheckedChanged += new System.EventHandler(this.rbABipolarSyncCEA_CheckedChanged);
            // 
            // rbDigiSyncCEA
            // 
            this.rbDigiSyncCEA.Location = new System.Drawing.Point(12, 68);
            this.rbDigiSyncCEA.Size = new System.Drawing.Size(141, 20);
            this.rbDigiSyncCEA.Text = "Digital composite";
            this.rbDigiSyncCEA.CheckedChanged += new System.EventHandler(this.rbDigiSyncCEA_CheckedChanged);
            // 
            // rbDigiSepaCEA
            // 
            this.rbDigiSepaCEA.Location = new System.Drawing.Point(12, 92);
            this.rbDigiSepaCEA.Size = new System.Drawing.Size(134, 20);
            this.rbDigiSepaCEA.Text = "Digital separate";
            this.rbDigiSepaCEA.CheckedChanged += new System.EventHandler(this.rbDigiSepaCEA_CheckedChanged);
            // 
            // cbSerrationCEA
            // 
            this.cbSerrationCEA.Location = new System.Drawing.Point(12, 124);
            this.cbSerrationCEA.Size = new System.Drawing.Size(85, 20);
            this.cbSerrationCEA.Text = "Serration";
            // 
            // cbsyncRGBCEA
            // 
            this.cbsyncRGBCEA.Location = new System.Drawing.Point(12, 148);
            this.cbsyncRGBCEA.Size = new System.Drawing.Size(99, 20);
            this.cbsyncRGBCEA.Text = "Sync on RGB";
            // 
            // cbHpolarityCEA
            // 
            this.cbHpolarityCEA.Location = new System.Drawing.Point(12, 172);
            this.cbHpolarityCEA.Size = new System.Drawing.Size(127, 20);
            this.cbHpolarityCEA.Text = "H sync positive";
            // 
            // cbVpolarityCEA
            // 
            this.cbVpolarityCEA.Location = new System.Drawing.Point(12, 196);
            this.cbVpolarityCEA.Size = new System.Drawing.Size(127, 20);
            this.cbVpolarityCEA.Text = "V sync positive";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.rbNoneCEA, this.rbFSrCEA, this.rbFSlCEA, this.rb2WRCEA, this.rb2WlCEA, this.rb4WCEA, this.rbSbSCEA});
            this.groupBox22.Location = new System.Drawing.Point(8, 300);
            this.groupBox22.Size = new System.Drawing.Size(642, 100);
            this.groupBox22.Text = "Stereo";
            // 
            // rbNoneCEA
            // 
            this.rbNoneCEA.Location = new System.Drawing.Point(12, 20);
            this.rbNoneCEA.Size = new System.Drawing.Size(50, 20);
            this.rbNoneCEA.Text = "None";
            // 
            // rbFSrCEA
            // 
            this.rbFSrCEA.Location = new System.Drawing.Point(222, 20);
            this.rbFSrCEA.Size = new System.Drawing.Size(197, 20);
            this.rbFSrCEA.Text = "Field seq., right on sync";
            // 
            // rbFSlCEA
            // 
            this.rbFSlCEA.Location = new System.Drawing.Point(432, 20);
            this.rbFSlCEA.Size = new System.Drawing.Size(190, 20);
            this.rbFSlCEA.Text = "Field seq., left on sync";
            // 
            // rb2WRCEA
            // 
            this.rb2WRCEA.Location = new System.Drawing.Point(12, 44);
            this.rb2WRCEA.Size = new System.Drawing.Size(162, 20);
            this.rb2WRCEA.Text = "2-way, right on even";
            // 
            // rb2WlCEA
            // 
            this.rb2WlCEA.Location = new System.Drawing.Point(222, 44);
            this.rb2WlCEA.Size = new System.Drawing.Size(155, 20);
            this.rb2WlCEA.Text = "2-way, left on even";
            // 
            // rb4WCEA
            // 
            this.rb4WCEA.Location = new System.Drawing.Point(432, 44);
            this.rb4WCEA.Size = new System.Drawing.Size(141, 20);
            this.rb4WCEA.Text = "4-way interleaved";
            // 
            // rbSbSCEA
            // 
            this.rbSbSCEA.Location = new System.Drawing.Point(12, 68);
            this.rbSbSCEA.Size = new System.Drawing.Size(106, 20);
            this.rbSbSCEA.Text = "Side-by-side";
            // 
            // toolTip1
            // 
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // saveFileDialog1
            // 
            // 
            // 
            // Form1
            // 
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
            this.Padding = new System.Windows.Forms.Padding(2, 30, 2, 2);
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
