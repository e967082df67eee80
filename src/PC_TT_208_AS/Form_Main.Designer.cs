namespace PC_TT_208_AS
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.IO.Ports;
    using System.Windows.Forms;

    public partial class Form_Main : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private Label label3;
        private MenuStrip ms_progtime;
        private PictureBox pictureBox1;
        private System.Windows.Forms.Timer tmr_main;
        private System.Windows.Forms.Timer tmr_com;
        private SerialPort comLine;
        private TextBox tb_passlgn;
        private TextBox tb_usrlgn;
        private Button btn_clrlgn;
        private Button btn_lgn;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem ms_open;
        private ToolStripMenuItem ms_save;
        private ToolStripMenuItem ms_exp2xls;
        private ToolStripMenuItem ms_connect;
        private ToolStripMenuItem communicationToolStripMenuItem;
        private ToolStripMenuItem ms_upload;
        private ToolStripMenuItem ms_download;
        private ToolStripMenuItem ms_upAll;
        private ToolStripMenuItem ms_upProg1;
        private ToolStripMenuItem ms_upProg2;
        private ToolStripMenuItem ms_upProg3;
        private ToolStripMenuItem ms_upProg4;
        private ToolStripMenuItem ms_dowAll;
        private ToolStripMenuItem ms_downProg1;
        private ToolStripMenuItem ms_downProg2;
        private ToolStripMenuItem ms_downProg3;
        private ToolStripMenuItem ms_downProg4;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem ms_versioon;
        private ToolStripMenuItem ms_exit;
        private ToolStripMenuItem ms_changePass;
        private ToolStripMenuItem ms_disconnect;
        private Panel pnl_main;
        private Panel pnl_login;
        private Label label4;
        private Label lbl_connect;
        private Button btn_home;
        private Label label27;
        private Button btn_utility;
        private ProgressBar pgb_sendCom;
        private Label lb_progSend;
        private Label lb_warnSendCom;
        private Label lbl_rowFactory;
        private Panel pnl_utility;
        private ToolStripMenuItem ms_saveas;
        private ToolStripMenuItem ms_newFile;
        private OpenFileDialog ofd_tt208;
        private SaveFileDialog sfd_tt208;
        private SerialPort DebugPort;
        private Panel pnl_ProgSet;
        private Button btn_progSet;
        private Panel pnl_home;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupBox2;
        private Panel pnl_setClock;
        private DateTimePicker dtp_curTime;
        private Button btn_homSetClock;
        private Label label5;
        private Label label7;
        private NumericUpDown num_homHour;
        private Label label12;
        private Label label14;
        private NumericUpDown num_homMin;
        private Label label13;
        private Label label40;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private GroupBox gb_syncPC;
        private Label label6;
        private Button btn_homSync;
        private Label lbl_syncDtTime2;
        private Label lbl_syncDtTime;
        private Label lbl_syncPc;
        private GroupBox groupBox5;
        private Label label35;
        private Label label34;
        private Label label33;
        private Label label32;
        private Panel panel8;
        private RadioButton rdb_ncCh8;
        private RadioButton rdb_noCh8;
        private Panel panel7;
        private RadioButton rdb_ncCh7;
        private RadioButton rdb_noCh7;
        private Panel panel6;
        private RadioButton rdb_ncCh6;
        private RadioButton rdb_noCh6;
        private Panel panel5;
        private RadioButton rdb_ncCh5;
        private RadioButton rdb_noCh5;
        private Label label31;
        private Panel panel4;
        private RadioButton rdb_ncCh4;
        private RadioButton rdb_noCh4;
        private Label label30;
        private Panel panel3;
        private RadioButton rdb_ncCh3;
        private RadioButton rdb_noCh3;
        private Label label29;
        private Panel panel2;
        private RadioButton rdb_ncCh2;
        private RadioButton rdb_noCh2;
        private Label label28;
        private Panel panel1;
        private RadioButton rdb_ncCh1;
        private RadioButton rdb_noCh1;
        private GroupBox groupBox1;
        private Button btn_utilOkPass;
        private Button btn_utilChngPass;
        private Label label41;
        private TextBox tb_utilPass;
        private CheckBox cb_dfltPass;
        private GroupBox groupBox4;
        private RadioButton rdb_clockPC;
        private RadioButton rdb_clockExt;
        private RadioButton rdb_clockTT;
        private GroupBox groupBox3;
        private RadioButton rdb_masterTT;
        private RadioButton rdb_slaveTT;
        private Panel pnl_ctrProgSet;
        private Button btn_mdfProgSet;
        private RadioButton rdb_30min;
        private Label label23;
        private RadioButton rdb_6hour;
        private RadioButton rdb_4hour;
        private RadioButton rdb_1hour;
        private Panel pnl_factory;
        private TabControl tbc_factory;
        private TabPage tabPage4;
        private Panel pnl_test4;
        private Button btn_ts4Reset;
        private Label lbl_ts4JdgVer;
        private ProgressBar pgb_ts4Verify;
        private Label label49;
        private Label lbl_ts4JdgWr;
        private Label lbl_ts4JdgRd;
        private ProgressBar pgb_ts4Write;
        private ProgressBar pgb_ts4Read;
        private Label label48;
        private Label label47;
        private Button btn_ts4Stop;
        private Button btn_ts4Start;
        private Label label46;
        private Panel pnl_test3;
        private Button btn_ts3Buzzer;
        private Button btn_ts3West;
        private Label label45;
        private Panel pnl_test2;
        private GroupBox groupBox10;
        private RadioButton rdb_tSync_Lw;
        private RadioButton rdb_tSync_Hg;
        private GroupBox groupBox9;
        private RadioButton rdb_tcrt_Off;
        private RadioButton rdb_tcrt_On;
        private GroupBox groupBox8;
        private RadioButton rdb_tChO_chOff;
        private RadioButton rdb_tChO_ch8;
        private RadioButton rdb_tChO_ch7;
        private RadioButton rdb_tChO_ch6;
        private RadioButton rdb_tChO_ch5;
        private RadioButton rdb_tChO_ch4;
        private RadioButton rdb_tChO_ch3;
        private RadioButton rdb_tChO_ch2;
        private RadioButton rdb_tChO_ch1;
        private RadioButton rdb_tChO_chAll;
        private Label pnl_testong;
        private Panel pnl_test1;
        private Label label44;
        private TextBox tb_ts1i2cEeprom;
        private Button btn_ts1i2cEeprom;
        private Label label43;
        private TextBox tb_ts1UsbCom;
        private TextBox tb_ts1Version;
        private Button btn_ts1Version;
        private Button btn_test4;
        private Button btn_test3;
        private Button btn_test2;
        private Button btn_test1;
        private TabPage tabPage5;
        private Button btn_testNewItem;
        private Label lbl_presetStat;
        private Button btn_preClear;
        private Panel panel9;
        private Label lbl_preMChn;
        private Label lbl_prePass;
        private Label lbl_preProgI;
        private Label lbl_preMclk;
        private Label lbl_preStat;
        private Label lbl_preCout;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label label51;
        private Label label50;
        private Button btn_presetFac;
        private Button btn_factory;
        private ListView ls_channel;
        private ColumnHeader columnHeader13;
        private ListView ls_progChannel;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private ColumnHeader columnHeader11;
        private ColumnHeader columnHeader12;
        private TextBox tb_describeProg;
        private Label label26;
        private ComboBox cmb_weekDay;
        private RadioButton rdb_10min;
        private Label label24;
        private ComboBox cmb_programSel;
        private Panel pnl_ctrProgChn;
        private Button btn_bckProgChn;
        private Button btn_cpyProgChn;
        private Button btn_delProgChn;
        private Button btn_pasteProgChn;
        private Label lbl_chnLsChn;
        private Label lbl_ProglsChn;
        private ListView ls_progSet;
        private RadioButton rdb_srcManual;
        private RadioButton rdb_srcPC;
        private RadioButton rdb_setClockNo;
        private RadioButton rdb_setClockYes;
        private GroupBox groupBox7;
        private Button btn_homProg;
        private ComboBox cmb_homProg;
        private Label label42;
        private GroupBox groupBox6;
        private Button btn_manualStop;
        private Button btn_manualPlay;
        private Label lbl_lengthMin;
        private ComboBox cmb_manualMsg;
        private NumericUpDown num_manualLenght;
        private Label label37;
        private NumericUpDown num_manualCh;
        private Label lbl_lenghtMan;
        private Label label36;
        private Label label38;
        private ComboBox cmb_manualOut;

        public Form_Main()
        {
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            "1"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem(new string[] {
            "2"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem(new string[] {
            "3"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem(new string[] {
            "4"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem(new string[] {
            "5"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem(new string[] {
            "6"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem(new string[] {
            "7"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem(new string[] {
            "8"}, -1, System.Drawing.SystemColors.WindowText, System.Drawing.SystemColors.Window, new System.Drawing.Font("Microsoft Sans Serif", 9F));
            this.pnl_login = new System.Windows.Forms.Panel();
            this.btn_clrlgn = new System.Windows.Forms.Button();
            this.btn_lgn = new System.Windows.Forms.Button();
            this.tb_passlgn = new System.Windows.Forms.TextBox();
            this.tb_usrlgn = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.ms_progtime = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_newFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_open = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_save = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_saveas = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_exp2xls = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_changePass = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.communicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_connect = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_disconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_upload = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_upAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_upProg1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_upProg2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_upProg3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_upProg4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_download = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_dowAll = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_downProg1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_downProg2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_downProg3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_downProg4 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ms_versioon = new System.Windows.Forms.ToolStripMenuItem();
            this.tmr_main = new System.Windows.Forms.Timer(this.components);
            this.comLine = new System.IO.Ports.SerialPort(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnl_main = new System.Windows.Forms.Panel();
            this.pnl_factory = new System.Windows.Forms.Panel();
            this.tbc_factory = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.pnl_test4 = new System.Windows.Forms.Panel();
            this.btn_ts4Reset = new System.Windows.Forms.Button();
            this.lbl_ts4JdgVer = new System.Windows.Forms.Label();
            this.pgb_ts4Verify = new System.Windows.Forms.ProgressBar();
            this.label49 = new System.Windows.Forms.Label();
            this.lbl_ts4JdgWr = new System.Windows.Forms.Label();
            this.lbl_ts4JdgRd = new System.Windows.Forms.Label();
            this.pgb_ts4Write = new System.Windows.Forms.ProgressBar();
            this.pgb_ts4Read = new System.Windows.Forms.ProgressBar();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.btn_ts4Stop = new System.Windows.Forms.Button();
            this.btn_ts4Start = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.pnl_test3 = new System.Windows.Forms.Panel();
            this.btn_ts3Buzzer = new System.Windows.Forms.Button();
            this.btn_ts3West = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.pnl_test2 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.rdb_tSync_Lw = new System.Windows.Forms.RadioButton();
            this.rdb_tSync_Hg = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.rdb_tcrt_Off = new System.Windows.Forms.RadioButton();
            this.rdb_tcrt_On = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdb_tChO_chOff = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch8 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch7 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch6 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch5 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch4 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch3 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch2 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_ch1 = new System.Windows.Forms.RadioButton();
            this.rdb_tChO_chAll = new System.Windows.Forms.RadioButton();
            this.pnl_testong = new System.Windows.Forms.Label();
            this.pnl_test1 = new System.Windows.Forms.Panel();
            this.label44 = new System.Windows.Forms.Label();
            this.tb_ts1i2cEeprom = new System.Windows.Forms.TextBox();
            this.btn_ts1i2cEeprom = new System.Windows.Forms.Button();
            this.label43 = new System.Windows.Forms.Label();
            this.tb_ts1UsbCom = new System.Windows.Forms.TextBox();
            this.tb_ts1Version = new System.Windows.Forms.TextBox();
            this.btn_ts1Version = new System.Windows.Forms.Button();
            this.btn_test4 = new System.Windows.Forms.Button();
            this.btn_test3 = new System.Windows.Forms.Button();
            this.btn_test2 = new System.Windows.Forms.Button();
            this.btn_test1 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.btn_testNewItem = new System.Windows.Forms.Button();
            this.lbl_presetStat = new System.Windows.Forms.Label();
            this.btn_preClear = new System.Windows.Forms.Button();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lbl_preMChn = new System.Windows.Forms.Label();
            this.lbl_prePass = new System.Windows.Forms.Label();
            this.lbl_preProgI = new System.Windows.Forms.Label();
            this.lbl_preMclk = new System.Windows.Forms.Label();
            this.lbl_preStat = new System.Windows.Forms.Label();
            this.lbl_preCout = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.btn_presetFac = new System.Windows.Forms.Button();
            this.btn_factory = new System.Windows.Forms.Button();
            this.pnl_ProgSet = new System.Windows.Forms.Panel();
            this.ls_channel = new System.Windows.Forms.ListView();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.ls_progChannel = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.pnl_ctrProgSet = new System.Windows.Forms.Panel();
            this.tb_describeProg = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmb_weekDay = new System.Windows.Forms.ComboBox();
            this.rdb_10min = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.cmb_programSel = new System.Windows.Forms.ComboBox();
            this.btn_mdfProgSet = new System.Windows.Forms.Button();
            this.rdb_30min = new System.Windows.Forms.RadioButton();
            this.label23 = new System.Windows.Forms.Label();
            this.rdb_6hour = new System.Windows.Forms.RadioButton();
            this.rdb_4hour = new System.Windows.Forms.RadioButton();
            this.rdb_1hour = new System.Windows.Forms.RadioButton();
            this.pnl_ctrProgChn = new System.Windows.Forms.Panel();
            this.lbl_chnLsChn = new System.Windows.Forms.Label();
            this.lbl_ProglsChn = new System.Windows.Forms.Label();
            this.btn_bckProgChn = new System.Windows.Forms.Button();
            this.btn_cpyProgChn = new System.Windows.Forms.Button();
            this.btn_delProgChn = new System.Windows.Forms.Button();
            this.btn_pasteProgChn = new System.Windows.Forms.Button();
            this.ls_progSet = new System.Windows.Forms.ListView();
            this.pnl_utility = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_utilOkPass = new System.Windows.Forms.Button();
            this.btn_utilChngPass = new System.Windows.Forms.Button();
            this.label41 = new System.Windows.Forms.Label();
            this.tb_utilPass = new System.Windows.Forms.TextBox();
            this.cb_dfltPass = new System.Windows.Forms.CheckBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rdb_ncCh8 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh8 = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rdb_ncCh7 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh7 = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rdb_ncCh6 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh6 = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rdb_ncCh5 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh5 = new System.Windows.Forms.RadioButton();
            this.label31 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rdb_ncCh4 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh4 = new System.Windows.Forms.RadioButton();
            this.label30 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rdb_ncCh3 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh3 = new System.Windows.Forms.RadioButton();
            this.label29 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdb_ncCh2 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh2 = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rdb_ncCh1 = new System.Windows.Forms.RadioButton();
            this.rdb_noCh1 = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rdb_clockPC = new System.Windows.Forms.RadioButton();
            this.rdb_clockExt = new System.Windows.Forms.RadioButton();
            this.rdb_clockTT = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rdb_masterTT = new System.Windows.Forms.RadioButton();
            this.rdb_slaveTT = new System.Windows.Forms.RadioButton();
            this.lbl_rowFactory = new System.Windows.Forms.Label();
            this.lb_warnSendCom = new System.Windows.Forms.Label();
            this.lb_progSend = new System.Windows.Forms.Label();
            this.pgb_sendCom = new System.Windows.Forms.ProgressBar();
            this.btn_utility = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.lbl_connect = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_home = new System.Windows.Forms.Button();
            this.pnl_home = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.pnl_setClock = new System.Windows.Forms.Panel();
            this.rdb_srcManual = new System.Windows.Forms.RadioButton();
            this.rdb_srcPC = new System.Windows.Forms.RadioButton();
            this.dtp_curTime = new System.Windows.Forms.DateTimePicker();
            this.btn_homSetClock = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.num_homHour = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.num_homMin = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.rdb_setClockNo = new System.Windows.Forms.RadioButton();
            this.rdb_setClockYes = new System.Windows.Forms.RadioButton();
            this.label40 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gb_syncPC = new System.Windows.Forms.GroupBox();
            this.lbl_syncDtTime2 = new System.Windows.Forms.Label();
            this.lbl_syncDtTime = new System.Windows.Forms.Label();
            this.lbl_syncPc = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_homSync = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btn_homProg = new System.Windows.Forms.Button();
            this.cmb_homProg = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btn_manualStop = new System.Windows.Forms.Button();
            this.btn_manualPlay = new System.Windows.Forms.Button();
            this.lbl_lengthMin = new System.Windows.Forms.Label();
            this.cmb_manualMsg = new System.Windows.Forms.ComboBox();
            this.num_manualLenght = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.num_manualCh = new System.Windows.Forms.NumericUpDown();
            this.lbl_lenghtMan = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.cmb_manualOut = new System.Windows.Forms.ComboBox();
            this.btn_progSet = new System.Windows.Forms.Button();
            this.tmr_com = new System.Windows.Forms.Timer(this.components);
            this.ofd_tt208 = new System.Windows.Forms.OpenFileDialog();
            this.sfd_tt208 = new System.Windows.Forms.SaveFileDialog();
            this.DebugPort = new System.IO.Ports.SerialPort(this.components);
            this.pnl_login.SuspendLayout();
            this.ms_progtime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnl_main.SuspendLayout();
            this.pnl_factory.SuspendLayout();
            this.tbc_factory.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pnl_test4.SuspendLayout();
            this.pnl_test3.SuspendLayout();
            this.pnl_test2.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.pnl_test1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel9.SuspendLayout();
            this.pnl_ProgSet.SuspendLayout();
            this.pnl_ctrProgSet.SuspendLayout();
            this.pnl_ctrProgChn.SuspendLayout();
            this.pnl_utility.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pnl_home.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnl_setClock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_homHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_homMin)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gb_syncPC.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_manualLenght)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_manualCh)).BeginInit();
            this.SuspendLayout();
            // pnl_login
            this.pnl_login.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl_login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl_login.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_login.Controls.Add(this.btn_clrlgn);
            this.pnl_login.Controls.Add(this.btn_lgn);
            this.pnl_login.Controls.Add(this.tb_passlgn);
            this.pnl_login.Controls.Add(this.tb_usrlgn);
            this.pnl_login.Controls.Add(this.label3);
            this.pnl_login.Controls.Add(this.label2);
            this.pnl_login.Controls.Add(this.label1);
            this.pnl_login.Location = new System.Drawing.Point(234, 208);
            this.pnl_login.Name = "pnl_login";
            this.pnl_login.Size = new System.Drawing.Size(301, 175);
            this.pnl_login.TabIndex = 0;
            
            this.btn_clrlgn.BackColor = System.Drawing.Color.LightBlue;
            this.btn_clrlgn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_clrlgn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_clrlgn.Location = new System.Drawing.Point(177, 126);
            this.btn_clrlgn.Name = "btn_clrlgn";
            this.btn_clrlgn.Size = new System.Drawing.Size(82, 28);
            this.btn_clrlgn.TabIndex = 6;
            this.btn_clrlgn.Text = "Clear";
            this.btn_clrlgn.UseVisualStyleBackColor = false;
            this.btn_clrlgn.Click += btn_clrlgn_Click;
            
            this.btn_lgn.BackColor = System.Drawing.Color.LightBlue;
            this.btn_lgn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_lgn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_lgn.Location = new System.Drawing.Point(COLUMN_30MIN, 126);
            this.btn_lgn.Name = "btn_lgn";
            this.btn_lgn.Size = new System.Drawing.Size(82, 28);
            this.btn_lgn.TabIndex = 5;
            this.btn_lgn.Text = "Login";
            this.btn_lgn.UseVisualStyleBackColor = false;
            this.btn_lgn.Click += btn_lgn_Click;
            
            this.tb_passlgn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_passlgn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tb_passlgn.Location = new System.Drawing.Point(COLUMN_30MIN, 98);
            this.tb_passlgn.Name = "tb_passlgn";
            this.tb_passlgn.Size = new System.Drawing.Size(211, 21);
            this.tb_passlgn.TabIndex = 4;
            this.tb_passlgn.UseSystemPasswordChar = true;
            this.tb_passlgn.KeyDown += tb_passlgn_KeyDown;
            
            this.tb_usrlgn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tb_usrlgn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tb_usrlgn.Location = new System.Drawing.Point(COLUMN_30MIN, 50);
            this.tb_usrlgn.Name = "tb_usrlgn";
            this.tb_usrlgn.Size = new System.Drawing.Size(211, 21);
            this.tb_usrlgn.TabIndex = 3;
            this.tb_usrlgn.KeyDown += tb_usrlgn_KeyDown;

            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label3.Location = new System.Drawing.Point(45, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "Password :";

            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label2.Location = new System.Drawing.Point(45, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 1;
            this.label2.Text = "Username :";

            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(117, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 26);
            this.label1.TabIndex = 0;
            this.label1.Text = "Login";

            this.ms_progtime.BackColor = System.Drawing.Color.Transparent;
            this.ms_progtime.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.communicationToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.ms_progtime.Location = new System.Drawing.Point(0, 0);
            this.ms_progtime.Name = "ms_progtime";
            this.ms_progtime.Size = new System.Drawing.Size(794, COLUMN_1HOUR);
            this.ms_progtime.TabIndex = 2;
            this.ms_progtime.Text = "menuStrip1";

            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_newFile,
            this.ms_open,
            this.ms_save,
            this.ms_saveas,
            this.ms_exp2xls,
            this.ms_changePass,
            this.ms_exit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "&File";
            
            this.ms_newFile.Name = "ms_newFile";
            this.ms_newFile.Size = new System.Drawing.Size(168, 22);
            this.ms_newFile.Text = "&New File";
            this.ms_newFile.Click += ms_newFile_Click;
            
            this.ms_open.BackColor = System.Drawing.Color.Transparent;
            this.ms_open.Name = "ms_open";
            this.ms_open.Size = new System.Drawing.Size(168, 22);
            this.ms_open.Text = "&Open";
            this.ms_open.Click += ms_open_Click;
            
            this.ms_save.BackColor = System.Drawing.Color.Transparent;
            this.ms_save.Name = "ms_save";
            this.ms_save.Size = new System.Drawing.Size(168, 22);
            this.ms_save.Text = "&Save";
            this.ms_save.Click += ms_save_Click;

            this.ms_saveas.BackColor = System.Drawing.Color.Transparent;
            this.ms_saveas.Name = "ms_saveas";
            this.ms_saveas.Size = new System.Drawing.Size(168, 22);
            this.ms_saveas.Text = "Save &As";
            this.ms_saveas.Click += ms_saveas_Click;
            
            this.ms_exp2xls.Name = "ms_exp2xls";
            this.ms_exp2xls.Size = new System.Drawing.Size(168, 22);
            this.ms_exp2xls.Text = "Export to &Excel";
            this.ms_exp2xls.Click += ms_exp2xls_Click;
            
            this.ms_changePass.BackColor = System.Drawing.Color.Transparent;
            this.ms_changePass.Name = "ms_changePass";
            this.ms_changePass.Size = new System.Drawing.Size(168, 22);
            this.ms_changePass.Text = "&Change Password";
            this.ms_changePass.Click += ms_changePass_Click;
            
            this.ms_exit.BackColor = System.Drawing.Color.Transparent;
            this.ms_exit.Name = "ms_exit";
            this.ms_exit.Size = new System.Drawing.Size(168, 22);
            this.ms_exit.Text = "E&xit";
            this.ms_exit.Click += ms_exit_Click;

            this.communicationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_connect,
            this.ms_disconnect,
            this.ms_upload,
            this.ms_download});
            this.communicationToolStripMenuItem.Name = "communicationToolStripMenuItem";
            this.communicationToolStripMenuItem.Size = new System.Drawing.Size(106, 20);
            this.communicationToolStripMenuItem.Text = "&Communication";
            
            this.ms_connect.BackColor = System.Drawing.Color.Transparent;
            this.ms_connect.Name = "ms_connect";
            this.ms_connect.Size = new System.Drawing.Size(204, 22);
            this.ms_connect.Text = "&Connect";
            this.ms_connect.Click += ms_connect_Click;

            this.ms_disconnect.BackColor = System.Drawing.Color.Transparent;
            this.ms_disconnect.Enabled = false;
            this.ms_disconnect.Name = "ms_disconnect";
            this.ms_disconnect.Size = new System.Drawing.Size(204, 22);
            this.ms_disconnect.Text = "&Disconnect";
            this.ms_disconnect.Click += ms_disconnect_Click;
            
            this.ms_upload.BackColor = System.Drawing.Color.Transparent;
            this.ms_upload.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_upAll,
            this.ms_upProg1,
            this.ms_upProg2,
            this.ms_upProg3,
            this.ms_upProg4});
            this.ms_upload.Name = "ms_upload";
            this.ms_upload.Size = new System.Drawing.Size(204, 22);
            this.ms_upload.Text = "&Upload (PC -> Timer)";
            
            this.ms_upAll.Name = "ms_upAll";
            this.ms_upAll.Size = new System.Drawing.Size(152, 22);
            this.ms_upAll.Text = "&All";
            this.ms_upAll.Click += ms_upAll_Click;

            this.ms_upProg1.Name = "ms_upProg1";
            this.ms_upProg1.Size = new System.Drawing.Size(152, 22);
            this.ms_upProg1.Text = "Program &1";
            this.ms_upProg1.Click += ms_upProg1_Click;

            this.ms_upProg2.Name = "ms_upProg2";
            this.ms_upProg2.Size = new System.Drawing.Size(152, 22);
            this.ms_upProg2.Text = "Program &2";
            this.ms_upProg2.Click += ms_upProg2_Click;
            
            this.ms_upProg3.Name = "ms_upProg3";
            this.ms_upProg3.Size = new System.Drawing.Size(152, 22);
            this.ms_upProg3.Text = "Program &3";
            this.ms_upProg3.Click += ms_upProg3_Click;

            this.ms_upProg4.Name = "ms_upProg4";
            this.ms_upProg4.Size = new System.Drawing.Size(152, 22);
            this.ms_upProg4.Text = "Program &4";
            this.ms_upProg4.Click += ms_upProg4_Click;

            this.ms_download.BackColor = System.Drawing.Color.Transparent;
            this.ms_download.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_dowAll,
            this.ms_downProg1,
            this.ms_downProg2,
            this.ms_downProg3,
            this.ms_downProg4});
            this.ms_download.Name = "ms_download";
            this.ms_download.Size = new System.Drawing.Size(204, 22);
            this.ms_download.Text = "D&ownload (Timer -> PC)";

            this.ms_dowAll.Name = "ms_dowAll";
            this.ms_dowAll.Size = new System.Drawing.Size(129, 22);
            this.ms_dowAll.Text = "&All";
            this.ms_dowAll.Click += ms_dowAll_Click;
            
            this.ms_downProg1.Name = "ms_downProg1";
            this.ms_downProg1.Size = new System.Drawing.Size(129, 22);
            this.ms_downProg1.Text = "Program &1";
            this.ms_downProg1.Click += ms_downProg1_Click;
            
            this.ms_downProg2.Name = "ms_downProg2";
            this.ms_downProg2.Size = new System.Drawing.Size(129, 22);
            this.ms_downProg2.Text = "Program &2";
            this.ms_downProg2.Click += ms_downProg2_Click;
            
            this.ms_downProg3.Name = "ms_downProg3";
            this.ms_downProg3.Size = new System.Drawing.Size(129, 22);
            this.ms_downProg3.Text = "Program &3";
            this.ms_downProg3.Click += ms_downProg3_Click;
            
            this.ms_downProg4.Name = "ms_downProg4";
            this.ms_downProg4.Size = new System.Drawing.Size(129, 22);
            this.ms_downProg4.Text = "Program &4";
            this.ms_downProg4.Click += ms_downProg4_Click;

            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ms_versioon});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            
            this.ms_versioon.BackColor = System.Drawing.Color.Transparent;
            this.ms_versioon.Name = "ms_versioon";
            this.ms_versioon.Size = new System.Drawing.Size(113, 22);
            this.ms_versioon.Text = "&Version";
            this.ms_versioon.Click += ms_versioon_Click;

            this.tmr_main.Interval = 500;
            this.tmr_main.Tick += tmr_main_Tick;

            this.comLine.BaudRate = 115200;
            this.comLine.PortName = "COM4";
            this.comLine.DataReceived += comLine_DataReceived;
            
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(259, 66);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(247, 108);
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;

            this.pnl_main.BackColor = System.Drawing.Color.Transparent;
            this.pnl_main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_main.Controls.Add(this.pnl_factory);
            this.pnl_main.Controls.Add(this.btn_factory);
            this.pnl_main.Controls.Add(this.pnl_ProgSet);
            this.pnl_main.Controls.Add(this.pnl_utility);

            this.pnl_main.Controls.Add(this.lbl_rowFactory);
            this.pnl_main.Controls.Add(this.lb_warnSendCom);
            this.pnl_main.Controls.Add(this.lb_progSend);
            this.pnl_main.Controls.Add(this.pgb_sendCom);
            this.pnl_main.Controls.Add(this.btn_utility);
            this.pnl_main.Controls.Add(this.label27);
            this.pnl_main.Controls.Add(this.lbl_connect);
            this.pnl_main.Controls.Add(this.label4);
            this.pnl_main.Controls.Add(this.btn_home);
            this.pnl_main.Controls.Add(this.pnl_home);
            this.pnl_main.Controls.Add(this.btn_progSet);
            this.pnl_main.Location = new System.Drawing.Point(0, 34);
            this.pnl_main.Name = "pnl_main";
            this.pnl_main.Size = new System.Drawing.Size(794, 543);
            this.pnl_main.TabIndex = 4;

            this.pnl_factory.BackColor = System.Drawing.Color.Transparent;
            this.pnl_factory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_factory.Controls.Add(this.tbc_factory);
            this.pnl_factory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pnl_factory.Location = new System.Drawing.Point(0, 59);
            this.pnl_factory.Name = "pnl_factory";
            this.pnl_factory.Size = new System.Drawing.Size(791, 451);
            this.pnl_factory.TabIndex = 5;

            this.tbc_factory.Controls.Add(this.tabPage4);
            this.tbc_factory.Controls.Add(this.tabPage5);
            this.tbc_factory.Enabled = false;
            this.tbc_factory.Location = new System.Drawing.Point(11, 8);
            this.tbc_factory.Name = "tbc_factory";
            this.tbc_factory.SelectedIndex = 0;
            this.tbc_factory.Size = new System.Drawing.Size(769, 434);
            this.tbc_factory.TabIndex = 0;
            this.tabPage4.BackColor = System.Drawing.Color.LightCyan;
            this.tabPage4.Controls.Add(this.pnl_test4);
            this.tabPage4.Controls.Add(this.pnl_test3);
            this.tabPage4.Controls.Add(this.pnl_test2);
            this.tabPage4.Controls.Add(this.pnl_test1);
            this.tabPage4.Controls.Add(this.btn_test4);
            this.tabPage4.Controls.Add(this.btn_test3);
            this.tabPage4.Controls.Add(this.btn_test2);
            this.tabPage4.Controls.Add(this.btn_test1);
            this.tabPage4.Location = new System.Drawing.Point(4, COLUMN_1HOUR);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(761, 406);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "Test Mode";

            this.pnl_test4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_test4.Controls.Add(this.btn_ts4Reset);
            this.pnl_test4.Controls.Add(this.lbl_ts4JdgVer);
            this.pnl_test4.Controls.Add(this.pgb_ts4Verify);
            this.pnl_test4.Controls.Add(this.label49);
            this.pnl_test4.Controls.Add(this.lbl_ts4JdgWr);
            this.pnl_test4.Controls.Add(this.lbl_ts4JdgRd);
            this.pnl_test4.Controls.Add(this.pgb_ts4Write);
            this.pnl_test4.Controls.Add(this.pgb_ts4Read);
            this.pnl_test4.Controls.Add(this.label48);
            this.pnl_test4.Controls.Add(this.label47);
            this.pnl_test4.Controls.Add(this.btn_ts4Stop);
            this.pnl_test4.Controls.Add(this.btn_ts4Start);
            this.pnl_test4.Controls.Add(this.label46);
            this.pnl_test4.Location = new System.Drawing.Point(144, 6);
            this.pnl_test4.Name = "pnl_test4";
            this.pnl_test4.Size = new System.Drawing.Size(505, 208);
            this.pnl_test4.TabIndex = 14;

            this.btn_ts4Reset.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts4Reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ts4Reset.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts4Reset.Location = new System.Drawing.Point(220, 49);
            this.btn_ts4Reset.Name = "btn_ts4Reset";
            this.btn_ts4Reset.Size = new System.Drawing.Size(72, 26);
            this.btn_ts4Reset.TabIndex = COLUMN_30MIN;
            this.btn_ts4Reset.Text = "Reset";
            this.btn_ts4Reset.UseVisualStyleBackColor = false;
            this.btn_ts4Reset.Click += btn_ts4Reset_Click;

            this.lbl_ts4JdgVer.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ts4JdgVer.Location = new System.Drawing.Point(390, 143);
            this.lbl_ts4JdgVer.Name = "lbl_ts4JdgVer";
            this.lbl_ts4JdgVer.Size = new System.Drawing.Size(32, COLUMN_1HOUR);
            this.lbl_ts4JdgVer.TabIndex = 47;
            this.lbl_ts4JdgVer.Text = "-";
            this.lbl_ts4JdgVer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pgb_ts4Verify.Location = new System.Drawing.Point(169, 143);
            this.pgb_ts4Verify.Name = "pgb_ts4Verify";
            this.pgb_ts4Verify.Size = new System.Drawing.Size(215, 23);
            this.pgb_ts4Verify.TabIndex = 46;

            this.label49.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label49.Location = new System.Drawing.Point(63, 143);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(99, 23);
            this.label49.TabIndex = 45;
            this.label49.Text = "VERIFY";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lbl_ts4JdgWr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ts4JdgWr.Location = new System.Drawing.Point(390, 83);
            this.lbl_ts4JdgWr.Name = "lbl_ts4JdgWr";
            this.lbl_ts4JdgWr.Size = new System.Drawing.Size(32, COLUMN_1HOUR);
            this.lbl_ts4JdgWr.TabIndex = 44;
            this.lbl_ts4JdgWr.Text = "-";
            this.lbl_ts4JdgWr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lbl_ts4JdgRd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ts4JdgRd.Location = new System.Drawing.Point(390, 113);
            this.lbl_ts4JdgRd.Name = "lbl_ts4JdgRd";
            this.lbl_ts4JdgRd.Size = new System.Drawing.Size(32, 23);
            this.lbl_ts4JdgRd.TabIndex = 43;
            this.lbl_ts4JdgRd.Text = "-";
            this.lbl_ts4JdgRd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.pgb_ts4Write.Location = new System.Drawing.Point(169, 83);
            this.pgb_ts4Write.Name = "pgb_ts4Write";
            this.pgb_ts4Write.Size = new System.Drawing.Size(215, 23);
            this.pgb_ts4Write.TabIndex = 42;
            
            this.pgb_ts4Read.Location = new System.Drawing.Point(169, 113);
            this.pgb_ts4Read.Name = "pgb_ts4Read";
            this.pgb_ts4Read.Size = new System.Drawing.Size(215, 23);
            this.pgb_ts4Read.TabIndex = 41;

            this.label48.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label48.Location = new System.Drawing.Point(63, 83);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(99, 23);
            this.label48.TabIndex = 21;
            this.label48.Text = "WRITE";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label47.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label47.Location = new System.Drawing.Point(64, 113);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(99, 23);
            this.label47.TabIndex = 20;
            this.label47.Text = "READ";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.btn_ts4Stop.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts4Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ts4Stop.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts4Stop.Location = new System.Drawing.Point(142, 49);
            this.btn_ts4Stop.Name = "btn_ts4Stop";
            this.btn_ts4Stop.Size = new System.Drawing.Size(72, 26);
            this.btn_ts4Stop.TabIndex = 19;
            this.btn_ts4Stop.Text = "Stop";
            this.btn_ts4Stop.UseVisualStyleBackColor = false;
            this.btn_ts4Stop.Click += btn_ts4Stop_Click;
            
            this.btn_ts4Start.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts4Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_ts4Start.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts4Start.Location = new System.Drawing.Point(64, 49);
            this.btn_ts4Start.Name = "btn_ts4Start";
            this.btn_ts4Start.Size = new System.Drawing.Size(72, 26);
            this.btn_ts4Start.TabIndex = 18;
            this.btn_ts4Start.Text = "Start";
            this.btn_ts4Start.UseVisualStyleBackColor = false;
            this.btn_ts4Start.Click += btn_ts4Start_Click;

            this.label46.BackColor = System.Drawing.Color.Transparent;
            this.label46.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label46.Location = new System.Drawing.Point(126, 3);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(263, 33);
            this.label46.TabIndex = 17;
            this.label46.Text = "Memory Test";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnl_test3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_test3.Controls.Add(this.btn_ts3Buzzer);
            this.pnl_test3.Controls.Add(this.btn_ts3West);
            this.pnl_test3.Controls.Add(this.label45);
            this.pnl_test3.Location = new System.Drawing.Point(144, 6);
            this.pnl_test3.Name = "pnl_test3";
            this.pnl_test3.Size = new System.Drawing.Size(505, 208);
            this.pnl_test3.TabIndex = 13;
            
            this.btn_ts3Buzzer.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts3Buzzer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_ts3Buzzer.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts3Buzzer.Location = new System.Drawing.Point(126, 97);
            this.btn_ts3Buzzer.Name = "btn_ts3Buzzer";
            this.btn_ts3Buzzer.Size = new System.Drawing.Size(263, 38);
            this.btn_ts3Buzzer.TabIndex = 19;
            this.btn_ts3Buzzer.Text = "Buzzer";
            this.btn_ts3Buzzer.UseVisualStyleBackColor = false;
            this.btn_ts3Buzzer.Click += btn_ts3Buzzer_Click;

            this.btn_ts3West.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts3West.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_ts3West.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts3West.Location = new System.Drawing.Point(126, 56);
            this.btn_ts3West.Name = "btn_ts3West";
            this.btn_ts3West.Size = new System.Drawing.Size(263, 38);
            this.btn_ts3West.TabIndex = 18;
            this.btn_ts3West.Text = "Westminster Chime";
            this.btn_ts3West.UseVisualStyleBackColor = false;
            this.btn_ts3West.Click += btn_ts3West_Click;

            this.label45.BackColor = System.Drawing.Color.Transparent;
            this.label45.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label45.Location = new System.Drawing.Point(126, 3);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(263, 33);
            this.label45.TabIndex = 17;
            this.label45.Text = "Audio Source Test";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnl_test2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_test2.Controls.Add(this.groupBox10);
            this.pnl_test2.Controls.Add(this.groupBox9);
            this.pnl_test2.Controls.Add(this.groupBox8);
            this.pnl_test2.Controls.Add(this.pnl_testong);
            this.pnl_test2.Location = new System.Drawing.Point(144, 6);
            this.pnl_test2.Name = "pnl_test2";
            this.pnl_test2.Size = new System.Drawing.Size(505, 208);
            this.pnl_test2.TabIndex = 12;

            this.groupBox10.Controls.Add(this.rdb_tSync_Lw);
            this.groupBox10.Controls.Add(this.rdb_tSync_Hg);
            this.groupBox10.Location = new System.Drawing.Point(256, 117);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(146, 59);
            this.groupBox10.TabIndex = 20;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Synchronize Out";

            this.rdb_tSync_Lw.AutoSize = true;
            this.rdb_tSync_Lw.Checked = true;
            this.rdb_tSync_Lw.FlatAppearance.BorderSize = 2;
            this.rdb_tSync_Lw.Location = new System.Drawing.Point(73, 27);
            this.rdb_tSync_Lw.Name = "rdb_tSync_Lw";
            this.rdb_tSync_Lw.Size = new System.Drawing.Size(52, 19);
            this.rdb_tSync_Lw.TabIndex = 46;
            this.rdb_tSync_Lw.TabStop = true;
            this.rdb_tSync_Lw.Text = "LOW";
            this.rdb_tSync_Lw.UseVisualStyleBackColor = true;
            this.rdb_tSync_Lw.CheckedChanged += rdb_tSync_Lw_CheckedChanged;
            
            this.rdb_tSync_Hg.AutoSize = true;
            this.rdb_tSync_Hg.FlatAppearance.BorderSize = 2;
            this.rdb_tSync_Hg.Location = new System.Drawing.Point(15, 27);
            this.rdb_tSync_Hg.Name = "rdb_tSync_Hg";
            this.rdb_tSync_Hg.Size = new System.Drawing.Size(55, 19);
            this.rdb_tSync_Hg.TabIndex = 45;
            this.rdb_tSync_Hg.Text = "HIGH";
            this.rdb_tSync_Hg.UseVisualStyleBackColor = true;
            this.rdb_tSync_Hg.CheckedChanged += rdb_tSync_Hg_CheckedChanged;
            
            this.groupBox9.Controls.Add(this.rdb_tcrt_Off);
            this.groupBox9.Controls.Add(this.rdb_tcrt_On);
            this.groupBox9.Location = new System.Drawing.Point(256, 46);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(146, 58);
            this.groupBox9.TabIndex = 19;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Control Output";

            this.rdb_tcrt_Off.AutoSize = true;
            this.rdb_tcrt_Off.Checked = true;
            this.rdb_tcrt_Off.FlatAppearance.BorderSize = 2;
            this.rdb_tcrt_Off.Location = new System.Drawing.Point(73, 23);
            this.rdb_tcrt_Off.Name = "rdb_tcrt_Off";
            this.rdb_tcrt_Off.Size = new System.Drawing.Size(COLUMN_30MIN, 19);
            this.rdb_tcrt_Off.TabIndex = 47;
            this.rdb_tcrt_Off.TabStop = true;
            this.rdb_tcrt_Off.Text = "OFF";
            this.rdb_tcrt_Off.UseVisualStyleBackColor = true;
            this.rdb_tcrt_Off.CheckedChanged += rdb_tcrt_Off_CheckedChanged;

            this.rdb_tcrt_On.AutoSize = true;
            this.rdb_tcrt_On.FlatAppearance.BorderSize = 2;
            this.rdb_tcrt_On.Location = new System.Drawing.Point(15, 22);
            this.rdb_tcrt_On.Name = "rdb_tcrt_On";
            this.rdb_tcrt_On.Size = new System.Drawing.Size(43, 19);
            this.rdb_tcrt_On.TabIndex = 46;
            this.rdb_tcrt_On.Text = "ON";
            this.rdb_tcrt_On.UseVisualStyleBackColor = true;
            this.rdb_tcrt_On.CheckedChanged += rdb_tcrt_On_CheckedChanged;
            
            this.groupBox8.Controls.Add(this.rdb_tChO_chOff);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch8);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch7);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch6);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch5);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch4);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch3);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch2);
            this.groupBox8.Controls.Add(this.rdb_tChO_ch1);
            this.groupBox8.Controls.Add(this.rdb_tChO_chAll);
            this.groupBox8.Location = new System.Drawing.Point(89, 46);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(146, 130);
            this.groupBox8.TabIndex = 18;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Channel Output";

            this.rdb_tChO_chOff.AutoSize = true;
            this.rdb_tChO_chOff.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_chOff.Location = new System.Drawing.Point(80, 20);
            this.rdb_tChO_chOff.Name = "rdb_tChO_chOff";
            this.rdb_tChO_chOff.Size = new System.Drawing.Size(64, 19);
            this.rdb_tChO_chOff.TabIndex = 54;
            this.rdb_tChO_chOff.Text = "All OFF";
            this.rdb_tChO_chOff.UseVisualStyleBackColor = true;
            this.rdb_tChO_chOff.CheckedChanged += rdb_tChO_chOff_CheckedChanged;
            
            this.rdb_tChO_ch8.AutoSize = true;
            this.rdb_tChO_ch8.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch8.Location = new System.Drawing.Point(80, 103);
            this.rdb_tChO_ch8.Name = "rdb_tChO_ch8";
            this.rdb_tChO_ch8.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch8.TabIndex = 53;
            this.rdb_tChO_ch8.Text = "Ch 8";
            this.rdb_tChO_ch8.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch8.CheckedChanged += rdb_tChO_ch8_CheckedChanged;
            
            this.rdb_tChO_ch7.AutoSize = true;
            this.rdb_tChO_ch7.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch7.Location = new System.Drawing.Point(80, 82);
            this.rdb_tChO_ch7.Name = "rdb_tChO_ch7";
            this.rdb_tChO_ch7.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch7.TabIndex = 52;
            this.rdb_tChO_ch7.Text = "Ch 7";
            this.rdb_tChO_ch7.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch7.CheckedChanged += rdb_tChO_ch7_CheckedChanged;
            
            this.rdb_tChO_ch6.AutoSize = true;
            this.rdb_tChO_ch6.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch6.Location = new System.Drawing.Point(80, 61);
            this.rdb_tChO_ch6.Name = "rdb_tChO_ch6";
            this.rdb_tChO_ch6.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch6.TabIndex = 51;
            this.rdb_tChO_ch6.Text = "Ch 6";
            this.rdb_tChO_ch6.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch6.CheckedChanged += rdb_tChO_ch6_CheckedChanged;
            
            this.rdb_tChO_ch5.AutoSize = true;
            this.rdb_tChO_ch5.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch5.Location = new System.Drawing.Point(80, 40);
            this.rdb_tChO_ch5.Name = "rdb_tChO_ch5";
            this.rdb_tChO_ch5.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch5.TabIndex = 50;
            this.rdb_tChO_ch5.Text = "Ch 5";
            this.rdb_tChO_ch5.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch5.CheckedChanged += rdb_tChO_ch5_CheckedChanged;
            
            this.rdb_tChO_ch4.AutoSize = true;
            this.rdb_tChO_ch4.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch4.Location = new System.Drawing.Point(13, 103);
            this.rdb_tChO_ch4.Name = "rdb_tChO_ch4";
            this.rdb_tChO_ch4.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch4.TabIndex = 49;
            this.rdb_tChO_ch4.Text = "Ch 4";
            this.rdb_tChO_ch4.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch4.CheckedChanged += rdb_tChO_ch4_CheckedChanged;
            
            this.rdb_tChO_ch3.AutoSize = true;
            this.rdb_tChO_ch3.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch3.Location = new System.Drawing.Point(13, 82);
            this.rdb_tChO_ch3.Name = "rdb_tChO_ch3";
            this.rdb_tChO_ch3.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch3.TabIndex = COLUMN_30MIN;
            this.rdb_tChO_ch3.Text = "Ch 3";
            this.rdb_tChO_ch3.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch3.CheckedChanged += rdb_tChO_ch3_CheckedChanged;
            
            this.rdb_tChO_ch2.AutoSize = true;
            this.rdb_tChO_ch2.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch2.Location = new System.Drawing.Point(13, 61);
            this.rdb_tChO_ch2.Name = "rdb_tChO_ch2";
            this.rdb_tChO_ch2.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch2.TabIndex = 47;
            this.rdb_tChO_ch2.Text = "Ch 2";
            this.rdb_tChO_ch2.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch2.CheckedChanged += rdb_tChO_ch2_CheckedChanged;

            this.rdb_tChO_ch1.AutoSize = true;
            this.rdb_tChO_ch1.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_ch1.Location = new System.Drawing.Point(13, 40);
            this.rdb_tChO_ch1.Name = "rdb_tChO_ch1";
            this.rdb_tChO_ch1.Size = new System.Drawing.Size(50, 19);
            this.rdb_tChO_ch1.TabIndex = 46;
            this.rdb_tChO_ch1.Text = "Ch 1";
            this.rdb_tChO_ch1.UseVisualStyleBackColor = true;
            this.rdb_tChO_ch1.CheckedChanged += rdb_tChO_ch1_CheckedChanged;
            
            this.rdb_tChO_chAll.AutoSize = true;
            this.rdb_tChO_chAll.FlatAppearance.BorderSize = 2;
            this.rdb_tChO_chAll.Location = new System.Drawing.Point(13, 20);
            this.rdb_tChO_chAll.Name = "rdb_tChO_chAll";
            this.rdb_tChO_chAll.Size = new System.Drawing.Size(59, 19);
            this.rdb_tChO_chAll.TabIndex = 45;
            this.rdb_tChO_chAll.Text = "All ON";
            this.rdb_tChO_chAll.UseVisualStyleBackColor = true;
            this.rdb_tChO_chAll.CheckedChanged += rdb_tChO_chAll_CheckedChanged;

            this.pnl_testong.BackColor = System.Drawing.Color.Transparent;
            this.pnl_testong.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_testong.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.pnl_testong.Location = new System.Drawing.Point(126, 3);
            this.pnl_testong.Name = "pnl_testong";
            this.pnl_testong.Size = new System.Drawing.Size(263, 33);
            this.pnl_testong.TabIndex = 17;
            this.pnl_testong.Text = "Output Test";
            this.pnl_testong.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.pnl_test1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_test1.Controls.Add(this.label44);
            this.pnl_test1.Controls.Add(this.tb_ts1i2cEeprom);
            this.pnl_test1.Controls.Add(this.btn_ts1i2cEeprom);
            this.pnl_test1.Controls.Add(this.label43);
            this.pnl_test1.Controls.Add(this.tb_ts1UsbCom);
            this.pnl_test1.Controls.Add(this.tb_ts1Version);
            this.pnl_test1.Controls.Add(this.btn_ts1Version);
            this.pnl_test1.Location = new System.Drawing.Point(144, 6);
            this.pnl_test1.Name = "pnl_test1";
            this.pnl_test1.Size = new System.Drawing.Size(505, 208);
            this.pnl_test1.TabIndex = 11;

            this.label44.BackColor = System.Drawing.Color.Transparent;
            this.label44.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.label44.Location = new System.Drawing.Point(126, 3);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(263, 33);
            this.label44.TabIndex = 17;
            this.label44.Text = "Version and Communication Test";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.tb_ts1i2cEeprom.Enabled = false;
            this.tb_ts1i2cEeprom.Location = new System.Drawing.Point(255, 116);
            this.tb_ts1i2cEeprom.Name = "tb_ts1i2cEeprom";
            this.tb_ts1i2cEeprom.Size = new System.Drawing.Size(134, 21);
            this.tb_ts1i2cEeprom.TabIndex = 16;
            this.tb_ts1i2cEeprom.Text = "-";

            this.btn_ts1i2cEeprom.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts1i2cEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_ts1i2cEeprom.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts1i2cEeprom.Location = new System.Drawing.Point(124, 114);
            this.btn_ts1i2cEeprom.Name = "btn_ts1i2cEeprom";
            this.btn_ts1i2cEeprom.Size = new System.Drawing.Size(120, 22);
            this.btn_ts1i2cEeprom.TabIndex = 14;
            this.btn_ts1i2cEeprom.Text = "I2C EEPROM";
            this.btn_ts1i2cEeprom.UseVisualStyleBackColor = false;
            this.btn_ts1i2cEeprom.Click += btn_ts1i2cEeprom_Click;

            this.label43.BackColor = System.Drawing.Color.LightBlue;
            this.label43.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label43.Location = new System.Drawing.Point(124, 86);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(120, 20);
            this.label43.TabIndex = 12;
            this.label43.Text = "USB Communication";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.tb_ts1UsbCom.Enabled = false;
            this.tb_ts1UsbCom.Location = new System.Drawing.Point(255, 85);
            this.tb_ts1UsbCom.Name = "tb_ts1UsbCom";
            this.tb_ts1UsbCom.Size = new System.Drawing.Size(134, 21);
            this.tb_ts1UsbCom.TabIndex = 11;
            this.tb_ts1UsbCom.Text = "-";
            
            this.tb_ts1Version.Enabled = false;
            this.tb_ts1Version.Location = new System.Drawing.Point(255, 56);
            this.tb_ts1Version.Name = "tb_ts1Version";
            this.tb_ts1Version.Size = new System.Drawing.Size(134, 21);
            this.tb_ts1Version.TabIndex = 9;
            this.tb_ts1Version.Text = "-";
            
            this.btn_ts1Version.BackColor = System.Drawing.Color.LightBlue;
            this.btn_ts1Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.btn_ts1Version.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_ts1Version.Location = new System.Drawing.Point(124, 55);
            this.btn_ts1Version.Name = "btn_ts1Version";
            this.btn_ts1Version.Size = new System.Drawing.Size(120, 22);
            this.btn_ts1Version.TabIndex = 8;
            this.btn_ts1Version.Text = "Version";
            this.btn_ts1Version.UseVisualStyleBackColor = false;
            this.btn_ts1Version.Click += btn_ts1Version_Click;
            
            this.btn_test4.BackColor = System.Drawing.Color.LightBlue;
            this.btn_test4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_test4.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_test4.Location = new System.Drawing.Point(17, 127);
            this.btn_test4.Name = "btn_test4";
            this.btn_test4.Size = new System.Drawing.Size(106, 38);
            this.btn_test4.TabIndex = 10;
            this.btn_test4.Text = "Test 4";
            this.btn_test4.UseVisualStyleBackColor = false;
            this.btn_test4.Click += btn_test4_Click;
            
            this.btn_test3.BackColor = System.Drawing.Color.LightBlue;
            this.btn_test3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_test3.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_test3.Location = new System.Drawing.Point(17, 87);
            this.btn_test3.Name = "btn_test3";
            this.btn_test3.Size = new System.Drawing.Size(106, 38);
            this.btn_test3.TabIndex = 9;
            this.btn_test3.Text = "Test 3";
            this.btn_test3.UseVisualStyleBackColor = false;
            this.btn_test3.Click += btn_test3_Click;
            
            this.btn_test2.BackColor = System.Drawing.Color.LightBlue;
            this.btn_test2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_test2.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_test2.Location = new System.Drawing.Point(17, 47);
            this.btn_test2.Name = "btn_test2";
            this.btn_test2.Size = new System.Drawing.Size(106, 38);
            this.btn_test2.TabIndex = 8;
            this.btn_test2.Text = "Test 2";
            this.btn_test2.UseVisualStyleBackColor = false;
            this.btn_test2.Click += btn_test2_Click;

            this.btn_test1.BackColor = System.Drawing.Color.LightBlue;
            this.btn_test1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_test1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_test1.Location = new System.Drawing.Point(17, 6);
            this.btn_test1.Name = "btn_test1";
            this.btn_test1.Size = new System.Drawing.Size(106, 39);
            this.btn_test1.TabIndex = 7;
            this.btn_test1.Text = "Test 1";
            this.btn_test1.UseVisualStyleBackColor = false;
            this.btn_test1.Click += btn_test1_Click;
            
            this.tabPage5.BackColor = System.Drawing.Color.LightCyan;
            this.tabPage5.Controls.Add(this.btn_testNewItem);
            this.tabPage5.Controls.Add(this.lbl_presetStat);
            this.tabPage5.Controls.Add(this.btn_preClear);
            this.tabPage5.Controls.Add(this.panel9);
            this.tabPage5.Controls.Add(this.btn_presetFac);
            this.tabPage5.Location = new System.Drawing.Point(4, COLUMN_1HOUR);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(761, 406);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "Preset Mode";

            this.btn_testNewItem.BackColor = System.Drawing.Color.LightBlue;
            this.btn_testNewItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_testNewItem.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_testNewItem.Location = new System.Drawing.Point(17, 93);
            this.btn_testNewItem.Name = "btn_testNewItem";
            this.btn_testNewItem.Size = new System.Drawing.Size(106, 39);
            this.btn_testNewItem.TabIndex = 38;
            this.btn_testNewItem.Text = "New Test";
            this.btn_testNewItem.UseVisualStyleBackColor = false;
            this.btn_testNewItem.Click += btn_testNewItem_Click;

            this.lbl_presetStat.AutoSize = true;
            this.lbl_presetStat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_presetStat.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbl_presetStat.Location = new System.Drawing.Point(380, 179);
            this.lbl_presetStat.Name = "lbl_presetStat";
            this.lbl_presetStat.Size = new System.Drawing.Size(117, 15);
            this.lbl_presetStat.TabIndex = 37;
            this.lbl_presetStat.Text = "Preset Success...";
            this.lbl_presetStat.Visible = false;
            
            this.btn_preClear.BackColor = System.Drawing.Color.LightBlue;
            this.btn_preClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_preClear.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_preClear.Location = new System.Drawing.Point(17, 49);
            this.btn_preClear.Name = "btn_preClear";
            this.btn_preClear.Size = new System.Drawing.Size(106, 39);
            this.btn_preClear.TabIndex = 10;
            this.btn_preClear.Text = "Clear";
            this.btn_preClear.UseVisualStyleBackColor = false;
            this.btn_preClear.Click += btn_preClear_Click;
            
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.lbl_preMChn);
            this.panel9.Controls.Add(this.lbl_prePass);
            this.panel9.Controls.Add(this.lbl_preProgI);
            this.panel9.Controls.Add(this.lbl_preMclk);
            this.panel9.Controls.Add(this.lbl_preStat);
            this.panel9.Controls.Add(this.lbl_preCout);
            this.panel9.Controls.Add(this.label55);
            this.panel9.Controls.Add(this.label54);
            this.panel9.Controls.Add(this.label53);
            this.panel9.Controls.Add(this.label52);
            this.panel9.Controls.Add(this.label51);
            this.panel9.Controls.Add(this.label50);
            this.panel9.Location = new System.Drawing.Point(139, 6);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(229, 189);
            this.panel9.TabIndex = 9;
            
            this.lbl_preMChn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_preMChn.Location = new System.Drawing.Point(149, 147);
            this.lbl_preMChn.Name = "lbl_preMChn";
            this.lbl_preMChn.Size = new System.Drawing.Size(49, 25);
            this.lbl_preMChn.TabIndex = 11;
            this.lbl_preMChn.Text = "-";
            this.lbl_preMChn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lbl_prePass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_prePass.Location = new System.Drawing.Point(149, 120);
            this.lbl_prePass.Name = "lbl_prePass";
            this.lbl_prePass.Size = new System.Drawing.Size(49, 25);
            this.lbl_prePass.TabIndex = 10;
            this.lbl_prePass.Text = "-";
            this.lbl_prePass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.lbl_preProgI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_preProgI.Location = new System.Drawing.Point(149, 92);
            this.lbl_preProgI.Name = "lbl_preProgI";
            this.lbl_preProgI.Size = new System.Drawing.Size(49, 25);
            this.lbl_preProgI.TabIndex = 9;
            this.lbl_preProgI.Text = "-";
            this.lbl_preProgI.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lbl_preMclk.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_preMclk.Location = new System.Drawing.Point(149, 64);
            this.lbl_preMclk.Name = "lbl_preMclk";
            this.lbl_preMclk.Size = new System.Drawing.Size(49, 25);
            this.lbl_preMclk.TabIndex = 8;
            this.lbl_preMclk.Text = "-";
            this.lbl_preMclk.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lbl_preStat.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_preStat.Location = new System.Drawing.Point(149, 37);
            this.lbl_preStat.Name = "lbl_preStat";
            this.lbl_preStat.Size = new System.Drawing.Size(49, 25);
            this.lbl_preStat.TabIndex = 7;
            this.lbl_preStat.Text = "-";
            this.lbl_preStat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.lbl_preCout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_preCout.Location = new System.Drawing.Point(149, 10);
            this.lbl_preCout.Name = "lbl_preCout";
            this.lbl_preCout.Size = new System.Drawing.Size(49, 25);
            this.lbl_preCout.TabIndex = 6;
            this.lbl_preCout.Text = "-";
            this.lbl_preCout.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label55.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label55.Location = new System.Drawing.Point(17, 147);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(126, 25);
            this.label55.TabIndex = 5;
            this.label55.Text = "Memory Channel";
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label54.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label54.Location = new System.Drawing.Point(17, 120);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(126, 25);
            this.label54.TabIndex = 4;
            this.label54.Text = READCMD_PASSW;
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label53.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label53.Location = new System.Drawing.Point(17, 92);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(126, 25);
            this.label53.TabIndex = 3;
            this.label53.Text = "Program Index";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label52.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label52.Location = new System.Drawing.Point(17, 64);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(126, 25);
            this.label52.TabIndex = 2;
            this.label52.Text = "Master Clock";
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label51.Location = new System.Drawing.Point(17, 37);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(126, 25);
            this.label51.TabIndex = 1;
            this.label51.Text = READCMD_STATUS;
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.label50.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label50.Location = new System.Drawing.Point(17, 10);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(126, 25);
            this.label50.TabIndex = 0;
            this.label50.Text = "Control Output";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.btn_presetFac.BackColor = System.Drawing.Color.LightBlue;
            this.btn_presetFac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_presetFac.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_presetFac.Location = new System.Drawing.Point(17, 6);
            this.btn_presetFac.Name = "btn_presetFac";
            this.btn_presetFac.Size = new System.Drawing.Size(106, 39);
            this.btn_presetFac.TabIndex = 8;
            this.btn_presetFac.Text = "Preset";
            this.btn_presetFac.UseVisualStyleBackColor = false;
            this.btn_presetFac.Click += btn_presetFac_Click;

            this.btn_factory.BackColor = System.Drawing.Color.MidnightBlue;
            this.btn_factory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_factory.ForeColor = System.Drawing.SystemColors.Control;
            this.btn_factory.Location = new System.Drawing.Point(499, 3);
            this.btn_factory.Name = "btn_factory";
            this.btn_factory.Size = new System.Drawing.Size(106, 50);
            this.btn_factory.TabIndex = 44;
            this.btn_factory.Text = "Factory";
            this.btn_factory.UseVisualStyleBackColor = false;
            this.btn_factory.Visible = false;
            this.btn_factory.Click += btn_factory_Click;

            this.pnl_ProgSet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_ProgSet.Controls.Add(this.ls_channel);
            this.pnl_ProgSet.Controls.Add(this.ls_progChannel);
            this.pnl_ProgSet.Controls.Add(this.pnl_ctrProgSet);
            this.pnl_ProgSet.Controls.Add(this.pnl_ctrProgChn);
            this.pnl_ProgSet.Controls.Add(this.ls_progSet);
            this.pnl_ProgSet.Location = new System.Drawing.Point(0, 59);
            this.pnl_ProgSet.Name = "pnl_ProgSet";
            this.pnl_ProgSet.Size = new System.Drawing.Size(791, 451);
            this.pnl_ProgSet.TabIndex = 37;
            this.pnl_ProgSet.Visible = false;
            
            this.ls_channel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ls_channel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader13});
            this.ls_channel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ls_channel.FullRowSelect = true;
            this.ls_channel.GridLines = true;
            this.ls_channel.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8});
            this.ls_channel.Location = new System.Drawing.Point(6, 51);
            this.ls_channel.MultiSelect = false;
            this.ls_channel.Name = "ls_channel";
            this.ls_channel.Scrollable = false;
            this.ls_channel.Size = new System.Drawing.Size(68, 392);
            this.ls_channel.TabIndex = 52;
            this.ls_channel.UseCompatibleStateImageBehavior = false;
            this.ls_channel.View = System.Windows.Forms.View.Details;
            this.ls_channel.MouseClick += ls_channel_MouseClick;
            this.ls_channel.MouseDoubleClick += ls_channel_MouseDoubleClick;
            
            this.columnHeader13.Text = "Channel";
            this.columnHeader13.Width = 68;

            this.ls_progChannel.AllowColumnReorder = true;
            this.ls_progChannel.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11,
            this.columnHeader12});
            this.ls_progChannel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ls_progChannel.FullRowSelect = true;
            this.ls_progChannel.GridLines = true;
            this.ls_progChannel.Location = new System.Drawing.Point(6, 51);
            this.ls_progChannel.MultiSelect = false;
            this.ls_progChannel.Name = "ls_progChannel";
            this.ls_progChannel.Size = new System.Drawing.Size(780, 400);
            this.ls_progChannel.TabIndex = 49;
            this.ls_progChannel.UseCompatibleStateImageBehavior = false;
            this.ls_progChannel.View = System.Windows.Forms.View.Details;
            this.ls_progChannel.Visible = false;
            this.ls_progChannel.SelectedIndexChanged += ls_progChannel_SelectedIndexChanged;
            this.ls_progChannel.MouseClick += ls_progChannel_MouseClick;
            this.ls_progChannel.MouseDoubleClick += ls_progChannel_MouseDoubleClick;
            
            this.columnHeader1.Text = "Step";
            this.columnHeader1.Width = 53;
            
            this.columnHeader2.Text = "Sun";
            this.columnHeader2.Width = 37;
            
            this.columnHeader3.Text = "Mon";
            this.columnHeader3.Width = 37;
            
            this.columnHeader4.Text = "Tue";
            this.columnHeader4.Width = 37;

            this.columnHeader5.Text = "Wed";
            this.columnHeader5.Width = 37;

            this.columnHeader6.Text = "Thu";
            this.columnHeader6.Width = 37;

            this.columnHeader7.Text = "Fri";
            this.columnHeader7.Width = 37;

            this.columnHeader8.Text = "Sat";
            this.columnHeader8.Width = 37;

            this.columnHeader9.Text = "Start Time";
            this.columnHeader9.Width = 78;

            this.columnHeader10.Text = "End Time";
            this.columnHeader10.Width = 80;

            this.columnHeader11.Text = "Message";
            this.columnHeader11.Width = 97;

            this.columnHeader12.Text = "Control Output";
            this.columnHeader12.Width = 127;

            this.pnl_ctrProgSet.Controls.Add(this.tb_describeProg);
            this.pnl_ctrProgSet.Controls.Add(this.label26);
            this.pnl_ctrProgSet.Controls.Add(this.cmb_weekDay);
            this.pnl_ctrProgSet.Controls.Add(this.rdb_10min);
            this.pnl_ctrProgSet.Controls.Add(this.label24);
            this.pnl_ctrProgSet.Controls.Add(this.cmb_programSel);
            this.pnl_ctrProgSet.Controls.Add(this.btn_mdfProgSet);
            this.pnl_ctrProgSet.Controls.Add(this.rdb_30min);
            this.pnl_ctrProgSet.Controls.Add(this.label23);
            this.pnl_ctrProgSet.Controls.Add(this.rdb_6hour);
            this.pnl_ctrProgSet.Controls.Add(this.rdb_4hour);
            this.pnl_ctrProgSet.Controls.Add(this.rdb_1hour);
            this.pnl_ctrProgSet.Location = new System.Drawing.Point(7, 3);
            this.pnl_ctrProgSet.Name = "pnl_ctrProgSet";
            this.pnl_ctrProgSet.Size = new System.Drawing.Size(779, COLUMN_30MIN);
            this.pnl_ctrProgSet.TabIndex = 50;
            
            this.tb_describeProg.Location = new System.Drawing.Point(77, COLUMN_1HOUR);
            this.tb_describeProg.Name = "tb_describeProg";
            this.tb_describeProg.Size = new System.Drawing.Size(131, 20);
            this.tb_describeProg.TabIndex = 51;
            this.tb_describeProg.Text = "Weekdays";
            this.tb_describeProg.TextChanged += tb_describeProg_TextChanged;
            
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label26.Location = new System.Drawing.Point(222, 5);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(79, 15);
            this.label26.TabIndex = 50;
            this.label26.Text = "Day of week :";
            
            this.cmb_weekDay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmb_weekDay.FormattingEnabled = true;
            this.cmb_weekDay.Items.AddRange(new object[] {
            CASE_SUNDAY,
            CASE_MONDAY,
            CASE_TUESDAY,
            CASE_WEDNESDAY,
            CASE_THURSDAY,
            CASE_FRIDAY,
            CASE_SATURDAY});
            this.cmb_weekDay.Location = new System.Drawing.Point(302, 2);
            this.cmb_weekDay.Name = "cmb_weekDay";
            this.cmb_weekDay.Size = new System.Drawing.Size(121, 23);
            this.cmb_weekDay.TabIndex = 49;
            this.cmb_weekDay.SelectedIndexChanged += cmb_weekDay_SelectedIndexChanged;
            
            this.rdb_10min.AutoSize = true;
            this.rdb_10min.FlatAppearance.BorderSize = 2;
            this.rdb_10min.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdb_10min.Location = new System.Drawing.Point(225, 25);
            this.rdb_10min.Name = "rdb_10min";
            this.rdb_10min.Size = new System.Drawing.Size(63, 19);
            this.rdb_10min.TabIndex = 42;
            this.rdb_10min.Text = "10 min";
            this.rdb_10min.UseVisualStyleBackColor = true;
            this.rdb_10min.CheckedChanged += rdb_10min_CheckedChanged;

            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label24.Location = new System.Drawing.Point(1, COLUMN_1HOUR);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(75, 15);
            this.label24.TabIndex = 45;
            this.label24.Text = "Description :";
            
            this.cmb_programSel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmb_programSel.FormattingEnabled = true;
            this.cmb_programSel.Items.AddRange(new object[] {
            CASE_PROGRAM1,
            CASE_PROGRAM2,
            CASE_PROGRAM3,
            CASE_PROGRAM4});
            this.cmb_programSel.Location = new System.Drawing.Point(77, -1);
            this.cmb_programSel.Name = "cmb_programSel";
            this.cmb_programSel.Size = new System.Drawing.Size(131, 23);
            this.cmb_programSel.TabIndex = 44;
            this.cmb_programSel.SelectedIndexChanged += cmb_programSel_SelectedIndexChanged;
            
            this.btn_mdfProgSet.BackColor = System.Drawing.Color.LightBlue;
            this.btn_mdfProgSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_mdfProgSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_mdfProgSet.Location = new System.Drawing.Point(672, 5);
            this.btn_mdfProgSet.Name = "btn_mdfProgSet";
            this.btn_mdfProgSet.Size = new System.Drawing.Size(94, 35);
            this.btn_mdfProgSet.TabIndex = COLUMN_30MIN;
            this.btn_mdfProgSet.Text = "Setting";
            this.btn_mdfProgSet.UseVisualStyleBackColor = false;
            this.btn_mdfProgSet.Click += btn_mdfProgSet_Click;
            
            this.rdb_30min.AutoSize = true;
            this.rdb_30min.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdb_30min.Location = new System.Drawing.Point(302, 25);
            this.rdb_30min.Name = "rdb_30min";
            this.rdb_30min.Size = new System.Drawing.Size(63, 19);
            this.rdb_30min.TabIndex = 38;
            this.rdb_30min.Text = "30 min";
            this.rdb_30min.UseVisualStyleBackColor = true;
            this.rdb_30min.CheckedChanged += rdb_30min_CheckedChanged;
            
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.label23.Location = new System.Drawing.Point(15, 2);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(61, 15);
            this.label23.TabIndex = 43;
            this.label23.Text = "Program :";
            
            this.rdb_6hour.AutoSize = true;
            this.rdb_6hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdb_6hour.Location = new System.Drawing.Point(516, 25);
            this.rdb_6hour.Name = "rdb_6hour";
            this.rdb_6hour.Size = new System.Drawing.Size(PARTIME_1HOUR, 19);
            this.rdb_6hour.TabIndex = 41;
            this.rdb_6hour.Text = "6 hour";
            this.rdb_6hour.UseVisualStyleBackColor = true;
            this.rdb_6hour.CheckedChanged += rdb_6hour_CheckedChanged;
            
            this.rdb_4hour.AutoSize = true;
            this.rdb_4hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdb_4hour.Location = new System.Drawing.Point(447, 25);
            this.rdb_4hour.Name = "rdb_4hour";
            this.rdb_4hour.Size = new System.Drawing.Size(PARTIME_1HOUR, 19);
            this.rdb_4hour.TabIndex = 40;
            this.rdb_4hour.Text = "4 hour";
            this.rdb_4hour.UseVisualStyleBackColor = true;
            this.rdb_4hour.CheckedChanged += rdb_4hour_CheckedChanged;
            
            this.rdb_1hour.AutoSize = true;
            this.rdb_1hour.Checked = true;
            this.rdb_1hour.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.rdb_1hour.Location = new System.Drawing.Point(377, 25);
            this.rdb_1hour.Name = "rdb_1hour";
            this.rdb_1hour.Size = new System.Drawing.Size(PARTIME_1HOUR, 19);
            this.rdb_1hour.TabIndex = 39;
            this.rdb_1hour.TabStop = true;
            this.rdb_1hour.Text = "1 hour";
            this.rdb_1hour.UseVisualStyleBackColor = true;
            this.rdb_1hour.CheckedChanged += rdb_1hour_CheckedChanged;

            this.pnl_ctrProgChn.Controls.Add(this.lbl_chnLsChn);
            this.pnl_ctrProgChn.Controls.Add(this.lbl_ProglsChn);
            this.pnl_ctrProgChn.Controls.Add(this.btn_bckProgChn);
            this.pnl_ctrProgChn.Controls.Add(this.btn_cpyProgChn);
            this.pnl_ctrProgChn.Controls.Add(this.btn_delProgChn);
            this.pnl_ctrProgChn.Controls.Add(this.btn_pasteProgChn);
            this.pnl_ctrProgChn.Location = new System.Drawing.Point(7, 3);
            this.pnl_ctrProgChn.Name = "pnl_ctrProgChn";
            this.pnl_ctrProgChn.Size = new System.Drawing.Size(779, 45);
            this.pnl_ctrProgChn.TabIndex = 51;
            
            this.lbl_chnLsChn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_chnLsChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl_chnLsChn.Location = new System.Drawing.Point(7, 23);
            this.lbl_chnLsChn.Name = "lbl_chnLsChn";
            this.lbl_chnLsChn.Size = new System.Drawing.Size(108, 19);
            this.lbl_chnLsChn.TabIndex = 53;
            this.lbl_chnLsChn.Text = "Channel :";
            this.lbl_chnLsChn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.lbl_ProglsChn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_ProglsChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lbl_ProglsChn.Location = new System.Drawing.Point(7, 3);
            this.lbl_ProglsChn.Name = "lbl_ProglsChn";
            this.lbl_ProglsChn.Size = new System.Drawing.Size(108, 19);
            this.lbl_ProglsChn.TabIndex = 52;
            this.lbl_ProglsChn.Text = "Program :";
            this.lbl_ProglsChn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.btn_bckProgChn.BackColor = System.Drawing.Color.LightBlue;
            this.btn_bckProgChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_bckProgChn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_bckProgChn.Location = new System.Drawing.Point(672, 5);
            this.btn_bckProgChn.Name = "btn_bckProgChn";
            this.btn_bckProgChn.Size = new System.Drawing.Size(94, 35);
            this.btn_bckProgChn.TabIndex = 51;
            this.btn_bckProgChn.Text = "Back";
            this.btn_bckProgChn.UseVisualStyleBackColor = false;
            this.btn_bckProgChn.Click += btn_bckProgChn_Click;
            
            this.btn_cpyProgChn.BackColor = System.Drawing.Color.LightBlue;
            this.btn_cpyProgChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_cpyProgChn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_cpyProgChn.Location = new System.Drawing.Point(375, 5);
            this.btn_cpyProgChn.Name = "btn_cpyProgChn";
            this.btn_cpyProgChn.Size = new System.Drawing.Size(94, 35);
            this.btn_cpyProgChn.TabIndex = 50;
            this.btn_cpyProgChn.Text = "Copy";
            this.btn_cpyProgChn.UseVisualStyleBackColor = false;
            this.btn_cpyProgChn.Click += btn_cpyProgChn_Click;
            
            this.btn_delProgChn.BackColor = System.Drawing.Color.LightBlue;
            this.btn_delProgChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_delProgChn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_delProgChn.Location = new System.Drawing.Point(574, 5);
            this.btn_delProgChn.Name = "btn_delProgChn";
            this.btn_delProgChn.Size = new System.Drawing.Size(94, 35);
            this.btn_delProgChn.TabIndex = COLUMN_30MIN;
            this.btn_delProgChn.Text = "Delete";
            this.btn_delProgChn.UseVisualStyleBackColor = false;
            this.btn_delProgChn.Click += btn_delProgChn_Click;
            
            this.btn_pasteProgChn.BackColor = System.Drawing.Color.LightBlue;
            this.btn_pasteProgChn.Enabled = false;
            this.btn_pasteProgChn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_pasteProgChn.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_pasteProgChn.Location = new System.Drawing.Point(475, 5);
            this.btn_pasteProgChn.Name = "btn_pasteProgChn";
            this.btn_pasteProgChn.Size = new System.Drawing.Size(94, 35);
            this.btn_pasteProgChn.TabIndex = 49;
            this.btn_pasteProgChn.Text = "Paste";
            this.btn_pasteProgChn.UseVisualStyleBackColor = false;
            this.btn_pasteProgChn.Click += btn_pasteProgChn_Click;
            
            this.ls_progSet.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ls_progSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.ls_progSet.FullRowSelect = true;
            this.ls_progSet.GridLines = true;
            this.ls_progSet.Location = new System.Drawing.Point(75, 51);
            this.ls_progSet.MultiSelect = false;
            this.ls_progSet.Name = "ls_progSet";
            this.ls_progSet.Size = new System.Drawing.Size(711, 392);
            this.ls_progSet.TabIndex = 0;
            this.ls_progSet.UseCompatibleStateImageBehavior = false;
            this.ls_progSet.View = System.Windows.Forms.View.Details;
            this.ls_progSet.Click += ls_progSet_Click;
            this.ls_progSet.MouseDoubleClick += ls_progSet_MouseDoubleClick;
            
            this.pnl_utility.BackColor = System.Drawing.Color.Transparent;
            this.pnl_utility.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_utility.Controls.Add(this.groupBox1);
            this.pnl_utility.Controls.Add(this.groupBox5);
            this.pnl_utility.Controls.Add(this.groupBox4);
            this.pnl_utility.Controls.Add(this.groupBox3);
            this.pnl_utility.Location = new System.Drawing.Point(0, 59);
            this.pnl_utility.Name = "pnl_utility";
            this.pnl_utility.Size = new System.Drawing.Size(791, 451);
            this.pnl_utility.TabIndex = 5;
            this.pnl_utility.Visible = false;

            this.groupBox1.Controls.Add(this.btn_utilOkPass);
            this.groupBox1.Controls.Add(this.btn_utilChngPass);
            this.groupBox1.Controls.Add(this.label41);
            this.groupBox1.Controls.Add(this.tb_utilPass);
            this.groupBox1.Controls.Add(this.cb_dfltPass);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox1.Location = new System.Drawing.Point(447, 181);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(261, 100);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Password TT-208 unit";
            
            this.btn_utilOkPass.BackColor = System.Drawing.Color.LightBlue;
            this.btn_utilOkPass.Enabled = false;
            this.btn_utilOkPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_utilOkPass.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_utilOkPass.Location = new System.Drawing.Point(12, 66);
            this.btn_utilOkPass.Name = "btn_utilOkPass";
            this.btn_utilOkPass.Size = new System.Drawing.Size(59, 29);
            this.btn_utilOkPass.TabIndex = 41;
            this.btn_utilOkPass.Text = "OK";
            this.btn_utilOkPass.UseVisualStyleBackColor = false;
            this.btn_utilOkPass.Click += btn_utilOkPass_Click;
            
            this.btn_utilChngPass.BackColor = System.Drawing.Color.LightBlue;
            this.btn_utilChngPass.Enabled = false;
            this.btn_utilChngPass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_utilChngPass.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_utilChngPass.Location = new System.Drawing.Point(74, 66);
            this.btn_utilChngPass.Name = "btn_utilChngPass";
            this.btn_utilChngPass.Size = new System.Drawing.Size(59, 29);
            this.btn_utilChngPass.TabIndex = 40;
            this.btn_utilChngPass.Text = "Change";
            this.btn_utilChngPass.UseVisualStyleBackColor = false;
            this.btn_utilChngPass.Click += btn_utilChngPass_Click;
            
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.DarkRed;
            this.label41.Location = new System.Drawing.Point(138, 43);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(118, 15);
            this.label41.TabIndex = 2;
            this.label41.Text = "Numeric only, 4 digit";
            
            this.tb_utilPass.Enabled = false;
            this.tb_utilPass.Location = new System.Drawing.Point(12, 39);
            this.tb_utilPass.Name = "tb_utilPass";
            this.tb_utilPass.Size = new System.Drawing.Size(121, 21);
            this.tb_utilPass.TabIndex = 1;
            this.tb_utilPass.Text = "1234";
            this.tb_utilPass.KeyDown += tb_utilPass_KeyDown;
            
            this.cb_dfltPass.AutoSize = true;
            this.cb_dfltPass.Checked = true;
            this.cb_dfltPass.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_dfltPass.Location = new System.Drawing.Point(13, 17);
            this.cb_dfltPass.Name = "cb_dfltPass";
            this.cb_dfltPass.Size = new System.Drawing.Size(65, 19);
            this.cb_dfltPass.TabIndex = 0;
            this.cb_dfltPass.Text = "Default";
            this.cb_dfltPass.UseVisualStyleBackColor = true;
            this.cb_dfltPass.CheckedChanged += cb_dfltPass_CheckedChanged;
            
            this.groupBox5.Controls.Add(this.label35);
            this.groupBox5.Controls.Add(this.label34);
            this.groupBox5.Controls.Add(this.label33);
            this.groupBox5.Controls.Add(this.label32);
            this.groupBox5.Controls.Add(this.panel8);
            this.groupBox5.Controls.Add(this.panel7);
            this.groupBox5.Controls.Add(this.panel6);
            this.groupBox5.Controls.Add(this.panel5);
            this.groupBox5.Controls.Add(this.label31);
            this.groupBox5.Controls.Add(this.panel4);
            this.groupBox5.Controls.Add(this.label30);
            this.groupBox5.Controls.Add(this.panel3);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.panel2);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.panel1);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox5.Location = new System.Drawing.Point(31, 10);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(406, 271);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Channel Output";
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(COLUMN_1HOUR, 243);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(66, 15);
            this.label35.TabIndex = PARTIME_1HOUR;
            this.label35.Text = "Channel 8:";
            
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(23, 214);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(66, 15);
            this.label34.TabIndex = 59;
            this.label34.Text = "Channel 7:";
            
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(COLUMN_1HOUR, 183);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(66, 15);
            this.label33.TabIndex = 58;
            this.label33.Text = "Channel 6:";
            
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(25, 152);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(66, 15);
            this.label32.TabIndex = 57;
            this.label32.Text = "Channel 5:";
            
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.rdb_ncCh8);
            this.panel8.Controls.Add(this.rdb_noCh8);
            this.panel8.Location = new System.Drawing.Point(95, 235);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(265, 30);
            this.panel8.TabIndex = 56;
            
            this.rdb_ncCh8.AutoSize = true;
            this.rdb_ncCh8.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh8.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh8.Name = "rdb_ncCh8";
            this.rdb_ncCh8.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh8.TabIndex = 45;
            this.rdb_ncCh8.Text = "Normally Close";
            this.rdb_ncCh8.UseVisualStyleBackColor = true;
            this.rdb_ncCh8.CheckedChanged += rdb_ncCh8_CheckedChanged;

            this.rdb_noCh8.AutoSize = true;
            this.rdb_noCh8.Checked = true;
            this.rdb_noCh8.FlatAppearance.BorderSize = 2;
            this.rdb_noCh8.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh8.Name = "rdb_noCh8";
            this.rdb_noCh8.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh8.TabIndex = 44;
            this.rdb_noCh8.TabStop = true;
            this.rdb_noCh8.Text = "Normally Open";
            this.rdb_noCh8.UseVisualStyleBackColor = true;
            this.rdb_noCh8.CheckedChanged += rdb_noCh8_CheckedChanged;
            
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.rdb_ncCh7);
            this.panel7.Controls.Add(this.rdb_noCh7);
            this.panel7.Location = new System.Drawing.Point(95, 206);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(265, 30);
            this.panel7.TabIndex = 55;
            
            this.rdb_ncCh7.AutoSize = true;
            this.rdb_ncCh7.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh7.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh7.Name = "rdb_ncCh7";
            this.rdb_ncCh7.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh7.TabIndex = 45;
            this.rdb_ncCh7.Text = "Normally Close";
            this.rdb_ncCh7.UseVisualStyleBackColor = true;
            this.rdb_ncCh7.CheckedChanged += rdb_ncCh7_CheckedChanged;

            this.rdb_noCh7.AutoSize = true;
            this.rdb_noCh7.Checked = true;
            this.rdb_noCh7.FlatAppearance.BorderSize = 2;
            this.rdb_noCh7.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh7.Name = "rdb_noCh7";
            this.rdb_noCh7.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh7.TabIndex = 44;
            this.rdb_noCh7.TabStop = true;
            this.rdb_noCh7.Text = "Normally Open";
            this.rdb_noCh7.UseVisualStyleBackColor = true;
            this.rdb_noCh7.CheckedChanged += rdb_noCh7_CheckedChanged;
            
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.rdb_ncCh6);
            this.panel6.Controls.Add(this.rdb_noCh6);
            this.panel6.Location = new System.Drawing.Point(95, 175);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(265, 30);
            this.panel6.TabIndex = 54;
            
            this.rdb_ncCh6.AutoSize = true;
            this.rdb_ncCh6.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh6.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh6.Name = "rdb_ncCh6";
            this.rdb_ncCh6.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh6.TabIndex = 45;
            this.rdb_ncCh6.Text = "Normally Close";
            this.rdb_ncCh6.UseVisualStyleBackColor = true;
            this.rdb_ncCh6.CheckedChanged += rdb_ncCh6_CheckedChanged;
            
            this.rdb_noCh6.AutoSize = true;
            this.rdb_noCh6.Checked = true;
            this.rdb_noCh6.FlatAppearance.BorderSize = 2;
            this.rdb_noCh6.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh6.Name = "rdb_noCh6";
            this.rdb_noCh6.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh6.TabIndex = 44;
            this.rdb_noCh6.TabStop = true;
            this.rdb_noCh6.Text = "Normally Open";
            this.rdb_noCh6.UseVisualStyleBackColor = true;
            this.rdb_noCh6.CheckedChanged += rdb_noCh6_CheckedChanged;
            
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.rdb_ncCh5);
            this.panel5.Controls.Add(this.rdb_noCh5);
            this.panel5.Location = new System.Drawing.Point(95, 144);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(265, 30);
            this.panel5.TabIndex = 53;
            
            this.rdb_ncCh5.AutoSize = true;
            this.rdb_ncCh5.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh5.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh5.Name = "rdb_ncCh5";
            this.rdb_ncCh5.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh5.TabIndex = 45;
            this.rdb_ncCh5.Text = "Normally Close";
            this.rdb_ncCh5.UseVisualStyleBackColor = true;
            this.rdb_ncCh5.CheckedChanged += rdb_ncCh5_CheckedChanged;

            this.rdb_noCh5.AutoSize = true;
            this.rdb_noCh5.Checked = true;
            this.rdb_noCh5.FlatAppearance.BorderSize = 2;
            this.rdb_noCh5.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh5.Name = "rdb_noCh5";
            this.rdb_noCh5.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh5.TabIndex = 44;
            this.rdb_noCh5.TabStop = true;
            this.rdb_noCh5.Text = "Normally Open";
            this.rdb_noCh5.UseVisualStyleBackColor = true;
            this.rdb_noCh5.CheckedChanged += rdb_noCh5_CheckedChanged;
            
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(COLUMN_1HOUR, 123);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(66, 15);
            this.label31.TabIndex = 51;
            this.label31.Text = "Channel 4:";
            
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.rdb_ncCh4);
            this.panel4.Controls.Add(this.rdb_noCh4);
            this.panel4.Location = new System.Drawing.Point(95, 113);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(265, 30);
            this.panel4.TabIndex = 52;
            
            this.rdb_ncCh4.AutoSize = true;
            this.rdb_ncCh4.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh4.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh4.Name = "rdb_ncCh4";
            this.rdb_ncCh4.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh4.TabIndex = 45;
            this.rdb_ncCh4.Text = "Normally Close";
            this.rdb_ncCh4.UseVisualStyleBackColor = true;
            this.rdb_ncCh4.CheckedChanged += rdb_ncCh4_CheckedChanged;

            this.rdb_noCh4.AutoSize = true;
            this.rdb_noCh4.Checked = true;
            this.rdb_noCh4.FlatAppearance.BorderSize = 2;
            this.rdb_noCh4.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh4.Name = "rdb_noCh4";
            this.rdb_noCh4.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh4.TabIndex = 44;
            this.rdb_noCh4.TabStop = true;
            this.rdb_noCh4.Text = "Normally Open";
            this.rdb_noCh4.UseVisualStyleBackColor = true;
            this.rdb_noCh4.CheckedChanged += rdb_noCh4_CheckedChanged;
            
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(25, 93);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(66, 15);
            this.label30.TabIndex = 49;
            this.label30.Text = "Channel 3:";
            
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.rdb_ncCh3);
            this.panel3.Controls.Add(this.rdb_noCh3);
            this.panel3.Location = new System.Drawing.Point(95, 83);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(265, 30);
            this.panel3.TabIndex = 50;
            
            this.rdb_ncCh3.AutoSize = true;
            this.rdb_ncCh3.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh3.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh3.Name = "rdb_ncCh3";
            this.rdb_ncCh3.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh3.TabIndex = 45;
            this.rdb_ncCh3.Text = "Normally Close";
            this.rdb_ncCh3.UseVisualStyleBackColor = true;
            this.rdb_ncCh3.CheckedChanged += rdb_ncCh3_CheckedChanged;

            this.rdb_noCh3.AutoSize = true;
            this.rdb_noCh3.Checked = true;
            this.rdb_noCh3.FlatAppearance.BorderSize = 2;
            this.rdb_noCh3.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh3.Name = "rdb_noCh3";
            this.rdb_noCh3.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh3.TabIndex = 44;
            this.rdb_noCh3.TabStop = true;
            this.rdb_noCh3.Text = "Normally Open";
            this.rdb_noCh3.UseVisualStyleBackColor = true;
            this.rdb_noCh3.CheckedChanged += rdb_noCh3_CheckedChanged;
            
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(25, 62);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 15);
            this.label29.TabIndex = 47;
            this.label29.Text = "Channel 2:";
            
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.rdb_ncCh2);
            this.panel2.Controls.Add(this.rdb_noCh2);
            this.panel2.Location = new System.Drawing.Point(95, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(265, 30);
            this.panel2.TabIndex = COLUMN_30MIN;
            this.rdb_ncCh2.AutoSize = true;
            this.rdb_ncCh2.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh2.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh2.Name = "rdb_ncCh2";
            this.rdb_ncCh2.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh2.TabIndex = 45;
            this.rdb_ncCh2.Text = "Normally Close";
            this.rdb_ncCh2.UseVisualStyleBackColor = true;
            this.rdb_ncCh2.CheckedChanged += rdb_ncCh2_CheckedChanged;
            
            this.rdb_noCh2.AutoSize = true;
            this.rdb_noCh2.Checked = true;
            this.rdb_noCh2.FlatAppearance.BorderSize = 2;
            this.rdb_noCh2.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh2.Name = "rdb_noCh2";
            this.rdb_noCh2.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh2.TabIndex = 44;
            this.rdb_noCh2.TabStop = true;
            this.rdb_noCh2.Text = "Normally Open";
            this.rdb_noCh2.UseVisualStyleBackColor = true;
            this.rdb_noCh2.CheckedChanged += rdb_noCh2_CheckedChanged;
            
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(25, 31);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(66, 15);
            this.label28.TabIndex = 0;
            this.label28.Text = "Channel 1:";
            
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.rdb_ncCh1);
            this.panel1.Controls.Add(this.rdb_noCh1);
            this.panel1.Location = new System.Drawing.Point(95, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(265, 30);
            this.panel1.TabIndex = 46;
            
            this.rdb_ncCh1.AutoSize = true;
            this.rdb_ncCh1.FlatAppearance.BorderSize = 2;
            this.rdb_ncCh1.Location = new System.Drawing.Point(132, 4);
            this.rdb_ncCh1.Name = "rdb_ncCh1";
            this.rdb_ncCh1.Size = new System.Drawing.Size(108, 19);
            this.rdb_ncCh1.TabIndex = 45;
            this.rdb_ncCh1.Text = "Normally Close";
            this.rdb_ncCh1.UseVisualStyleBackColor = true;
            this.rdb_ncCh1.CheckedChanged += rdb_ncCh1_CheckedChanged;

            this.rdb_noCh1.AutoSize = true;
            this.rdb_noCh1.Checked = true;
            this.rdb_noCh1.FlatAppearance.BorderSize = 2;
            this.rdb_noCh1.Location = new System.Drawing.Point(5, 4);
            this.rdb_noCh1.Name = "rdb_noCh1";
            this.rdb_noCh1.Size = new System.Drawing.Size(107, 19);
            this.rdb_noCh1.TabIndex = 44;
            this.rdb_noCh1.TabStop = true;
            this.rdb_noCh1.Text = "Normally Open";
            this.rdb_noCh1.UseVisualStyleBackColor = true;
            this.rdb_noCh1.CheckedChanged += rdb_noCh1_CheckedChanged;

            this.groupBox4.Controls.Add(this.rdb_clockPC);
            this.groupBox4.Controls.Add(this.rdb_clockExt);
            this.groupBox4.Controls.Add(this.rdb_clockTT);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox4.Location = new System.Drawing.Point(447, 77);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(261, 88);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Source of Master Clock";

            this.rdb_clockPC.AutoSize = true;
            this.rdb_clockPC.FlatAppearance.BorderSize = 2;
            this.rdb_clockPC.Location = new System.Drawing.Point(13, 64);
            this.rdb_clockPC.Name = "rdb_clockPC";
            this.rdb_clockPC.Size = new System.Drawing.Size(82, 19);
            this.rdb_clockPC.TabIndex = 46;
            this.rdb_clockPC.Text = "PC Master";
            this.rdb_clockPC.UseVisualStyleBackColor = true;
            this.rdb_clockPC.CheckedChanged += rdb_clockPC_CheckedChanged;

            this.rdb_clockExt.AutoSize = true;
            this.rdb_clockExt.FlatAppearance.BorderSize = 2;
            this.rdb_clockExt.Location = new System.Drawing.Point(12, 42);
            this.rdb_clockExt.Name = "rdb_clockExt";
            this.rdb_clockExt.Size = new System.Drawing.Size(70, 19);
            this.rdb_clockExt.TabIndex = 45;
            this.rdb_clockExt.Text = "External";
            this.rdb_clockExt.UseVisualStyleBackColor = true;
            this.rdb_clockExt.CheckedChanged += rdb_clockExt_CheckedChanged;
            
            this.rdb_clockTT.AutoSize = true;
            this.rdb_clockTT.Checked = true;
            this.rdb_clockTT.FlatAppearance.BorderSize = 2;
            this.rdb_clockTT.Location = new System.Drawing.Point(12, 20);
            this.rdb_clockTT.Name = "rdb_clockTT";
            this.rdb_clockTT.Size = new System.Drawing.Size(80, 19);
            this.rdb_clockTT.TabIndex = 44;
            this.rdb_clockTT.TabStop = true;
            this.rdb_clockTT.Text = "TT Master";
            this.rdb_clockTT.UseVisualStyleBackColor = true;
            this.rdb_clockTT.CheckedChanged += rdb_clockTT_CheckedChanged;
            
            this.groupBox3.Controls.Add(this.rdb_masterTT);
            this.groupBox3.Controls.Add(this.rdb_slaveTT);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.groupBox3.Location = new System.Drawing.Point(447, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(261, COLUMN_30MIN);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "TT-208 Status";

            this.rdb_masterTT.AutoSize = true;
            this.rdb_masterTT.Checked = true;
            this.rdb_masterTT.FlatAppearance.BorderSize = 2;
            this.rdb_masterTT.Location = new System.Drawing.Point(12, 20);
            this.rdb_masterTT.Name = "rdb_masterTT";
            this.rdb_masterTT.Size = new System.Drawing.Size(63, 19);
            this.rdb_masterTT.TabIndex = 44;
            this.rdb_masterTT.TabStop = true;
            this.rdb_masterTT.Text = "Master";
            this.rdb_masterTT.UseVisualStyleBackColor = true;
            this.rdb_masterTT.CheckedChanged += rdb_masterTT_CheckedChanged;

            this.rdb_slaveTT.AutoSize = true;
            this.rdb_slaveTT.FlatAppearance.BorderSize = 2;
            this.rdb_slaveTT.Location = new System.Drawing.Point(101, 20);
            this.rdb_slaveTT.Name = "rdb_slaveTT";
            this.rdb_slaveTT.Size = new System.Drawing.Size(55, 19);
            this.rdb_slaveTT.TabIndex = 43;
            this.rdb_slaveTT.Text = "Slave";
            this.rdb_slaveTT.UseVisualStyleBackColor = true;
            this.rdb_slaveTT.CheckedChanged += rdb_slaveTT_CheckedChanged;

            this.lbl_rowFactory.AutoSize = true;
            this.lbl_rowFactory.BackColor = System.Drawing.Color.Transparent;
            this.lbl_rowFactory.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.lbl_rowFactory.Location = new System.Drawing.Point(445, 12);
            this.lbl_rowFactory.Name = "lbl_rowFactory";
            this.lbl_rowFactory.Size = new System.Drawing.Size(COLUMN_30MIN, 31);
            this.lbl_rowFactory.TabIndex = 43;
            this.lbl_rowFactory.Text = ">>";
            this.lbl_rowFactory.Visible = false;
            
            this.lb_warnSendCom.AutoSize = true;
            this.lb_warnSendCom.BackColor = System.Drawing.Color.Transparent;
            this.lb_warnSendCom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_warnSendCom.ForeColor = System.Drawing.Color.DarkRed;
            this.lb_warnSendCom.Location = new System.Drawing.Point(228, 517);
            this.lb_warnSendCom.Name = "lb_warnSendCom";
            this.lb_warnSendCom.Size = new System.Drawing.Size(328, 13);
            this.lb_warnSendCom.TabIndex = 42;
            this.lb_warnSendCom.Text = "Please don't do anything while download or upload file...";
            
            this.lb_progSend.BackColor = System.Drawing.Color.LightGray;
            this.lb_progSend.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lb_progSend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.lb_progSend.Location = new System.Drawing.Point(ROW_READFILE, 517);
            this.lb_progSend.Name = "lb_progSend";
            this.lb_progSend.Size = new System.Drawing.Size(157, 13);
            this.lb_progSend.TabIndex = 41;
            this.lb_progSend.Text = "Test";
            this.lb_progSend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this.pgb_sendCom.Location = new System.Drawing.Point(7, 512);
            this.pgb_sendCom.Name = "pgb_sendCom";
            this.pgb_sendCom.Size = new System.Drawing.Size(215, 22);
            this.pgb_sendCom.TabIndex = 40;
            
            this.btn_utility.BackColor = System.Drawing.Color.LightBlue;
            this.btn_utility.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_utility.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_utility.Location = new System.Drawing.Point(170, 3);
            this.btn_utility.Name = "btn_utility";
            this.btn_utility.Size = new System.Drawing.Size(106, 50);
            this.btn_utility.TabIndex = 39;
            this.btn_utility.Text = "Unit Setting";
            this.btn_utility.UseVisualStyleBackColor = false;
            this.btn_utility.Click += btn_utility_Click;
            
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(282, 12);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(COLUMN_30MIN, 31);
            this.label27.TabIndex = 38;
            this.label27.Text = ">>";
            
            this.lbl_connect.AutoSize = true;
            this.lbl_connect.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_connect.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbl_connect.Location = new System.Drawing.Point(724, 515);
            this.lbl_connect.Name = "lbl_connect";
            this.lbl_connect.Size = new System.Drawing.Size(59, 15);
            this.lbl_connect.TabIndex = ROW_READFILE;
            this.lbl_connect.Text = "Connect";
            this.lbl_connect.Visible = false;
            
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(118, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(COLUMN_30MIN, 31);
            this.label4.TabIndex = 0;
            this.label4.Text = ">>";
            
            this.btn_home.BackColor = System.Drawing.Color.LightBlue;
            this.btn_home.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_home.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_home.Location = new System.Drawing.Point(8, 3);
            this.btn_home.Name = "btn_home";
            this.btn_home.Size = new System.Drawing.Size(106, 50);
            this.btn_home.TabIndex = 6;
            this.btn_home.Text = "Basic Setting";
            this.btn_home.UseVisualStyleBackColor = false;
            this.btn_home.Click += btn_home_Click;
            
            this.pnl_home.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnl_home.Controls.Add(this.tabControl1);
            this.pnl_home.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pnl_home.Location = new System.Drawing.Point(0, 59);
            this.pnl_home.Name = "pnl_home";
            this.pnl_home.Size = new System.Drawing.Size(791, 451);
            this.pnl_home.TabIndex = 9;
            
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(6, 17);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 427);
            this.tabControl1.TabIndex = 0;
            this.tabPage1.BackColor = System.Drawing.Color.Cornsilk;
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, COLUMN_1HOUR);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(770, 399);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Time";

            this.groupBox2.Controls.Add(this.pnl_setClock);
            this.groupBox2.Controls.Add(this.rdb_setClockNo);
            this.groupBox2.Controls.Add(this.rdb_setClockYes);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Location = new System.Drawing.Point(28, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(539, 151);
            this.groupBox2.TabIndex = 35;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "TT-208 Unit";

            this.pnl_setClock.Controls.Add(this.rdb_srcManual);
            this.pnl_setClock.Controls.Add(this.rdb_srcPC);
            this.pnl_setClock.Controls.Add(this.dtp_curTime);
            this.pnl_setClock.Controls.Add(this.btn_homSetClock);
            this.pnl_setClock.Controls.Add(this.label5);
            this.pnl_setClock.Controls.Add(this.label7);
            this.pnl_setClock.Controls.Add(this.num_homHour);
            this.pnl_setClock.Controls.Add(this.label12);
            this.pnl_setClock.Controls.Add(this.label14);
            this.pnl_setClock.Controls.Add(this.num_homMin);
            this.pnl_setClock.Controls.Add(this.label13);
            this.pnl_setClock.Location = new System.Drawing.Point(5, 31);
            this.pnl_setClock.Name = "pnl_setClock";
            this.pnl_setClock.Size = new System.Drawing.Size(515, 108);
            this.pnl_setClock.TabIndex = ROW_READFILE;
            
            this.rdb_srcManual.AutoSize = true;
            this.rdb_srcManual.FlatAppearance.BorderSize = 2;
            this.rdb_srcManual.Location = new System.Drawing.Point(179, 12);
            this.rdb_srcManual.Name = "rdb_srcManual";
            this.rdb_srcManual.Size = new System.Drawing.Size(67, 19);
            this.rdb_srcManual.TabIndex = 47;
            this.rdb_srcManual.Text = "Manual";
            this.rdb_srcManual.UseVisualStyleBackColor = true;
            this.rdb_srcManual.CheckedChanged += rdb_srcManual_CheckedChanged;

            this.rdb_srcPC.AutoSize = true;
            this.rdb_srcPC.Checked = true;
            this.rdb_srcPC.FlatAppearance.BorderSize = 2;
            this.rdb_srcPC.Location = new System.Drawing.Point(130, 12);
            this.rdb_srcPC.Name = "rdb_srcPC";
            this.rdb_srcPC.Size = new System.Drawing.Size(41, 19);
            this.rdb_srcPC.TabIndex = 46;
            this.rdb_srcPC.TabStop = true;
            this.rdb_srcPC.Text = "PC";
            this.rdb_srcPC.UseVisualStyleBackColor = true;
            this.rdb_srcPC.CheckedChanged += rdb_srcPC_CheckedChanged;
            
            this.dtp_curTime.Location = new System.Drawing.Point(26, 58);
            this.dtp_curTime.Name = "dtp_curTime";
            this.dtp_curTime.Size = new System.Drawing.Size(216, 21);
            this.dtp_curTime.TabIndex = 37;
            
            this.btn_homSetClock.BackColor = System.Drawing.Color.LightBlue;
            this.btn_homSetClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_homSetClock.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_homSetClock.Location = new System.Drawing.Point(385, 41);
            this.btn_homSetClock.Name = "btn_homSetClock";
            this.btn_homSetClock.Size = new System.Drawing.Size(106, 38);
            this.btn_homSetClock.TabIndex = ROW_READFILE;
            this.btn_homSetClock.Text = "Set";
            this.btn_homSetClock.UseVisualStyleBackColor = false;
            this.btn_homSetClock.Click += btn_homSetClock_Click;

            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 14);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 15);
            this.label5.TabIndex = 35;
            this.label5.Text = "Source of Time :";
            
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 15);
            this.label7.TabIndex = 2;
            this.label7.Text = "Date";
            
            this.num_homHour.Location = new System.Drawing.Point(260, 58);
            this.num_homHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.num_homHour.Name = "num_homHour";
            this.num_homHour.Size = new System.Drawing.Size(46, 21);
            this.num_homHour.TabIndex = 10;
            
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(257, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 15);
            this.label12.TabIndex = 11;
            this.label12.Text = "hour";
            
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(323, 42);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 15);
            this.label14.TabIndex = 14;
            this.label14.Text = "min";
            
            this.num_homMin.Location = new System.Drawing.Point(323, 58);
            this.num_homMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.num_homMin.Name = "num_homMin";
            this.num_homMin.Size = new System.Drawing.Size(46, 21);
            this.num_homMin.TabIndex = 12;
            
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(309, 56);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 20);
            this.label13.TabIndex = 13;
            this.label13.Text = ":";

            this.rdb_setClockNo.AutoSize = true;
            this.rdb_setClockNo.Checked = true;
            this.rdb_setClockNo.FlatAppearance.BorderSize = 2;
            this.rdb_setClockNo.Location = new System.Drawing.Point(184, 13);
            this.rdb_setClockNo.Name = "rdb_setClockNo";
            this.rdb_setClockNo.Size = new System.Drawing.Size(41, 19);
            this.rdb_setClockNo.TabIndex = 46;
            this.rdb_setClockNo.TabStop = true;
            this.rdb_setClockNo.Text = "No";
            this.rdb_setClockNo.UseVisualStyleBackColor = true;
            this.rdb_setClockNo.CheckedChanged += rdb_setClockNo_CheckedChanged;
            
            this.rdb_setClockYes.AutoSize = true;
            this.rdb_setClockYes.FlatAppearance.BorderSize = 2;
            this.rdb_setClockYes.Location = new System.Drawing.Point(135, 13);
            this.rdb_setClockYes.Name = "rdb_setClockYes";
            this.rdb_setClockYes.Size = new System.Drawing.Size(45, 19);
            this.rdb_setClockYes.TabIndex = 45;
            this.rdb_setClockYes.Text = "Yes";
            this.rdb_setClockYes.UseVisualStyleBackColor = true;
            this.rdb_setClockYes.CheckedChanged += rdb_setClockYes_CheckedChanged;
            
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(8, 15);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(124, 15);
            this.label40.TabIndex = ROW_READFILE;
            this.label40.Text = "Setting Time TT-208 :";

            this.tabPage2.BackColor = System.Drawing.Color.Cornsilk;
            this.tabPage2.Controls.Add(this.gb_syncPC);
            this.tabPage2.Location = new System.Drawing.Point(4, COLUMN_1HOUR);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(770, 399);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Synchronize";

            this.gb_syncPC.Controls.Add(this.lbl_syncDtTime2);
            this.gb_syncPC.Controls.Add(this.lbl_syncDtTime);
            this.gb_syncPC.Controls.Add(this.lbl_syncPc);
            this.gb_syncPC.Controls.Add(this.label6);
            this.gb_syncPC.Controls.Add(this.btn_homSync);
            this.gb_syncPC.Location = new System.Drawing.Point(28, 25);
            this.gb_syncPC.Name = "gb_syncPC";
            this.gb_syncPC.Size = new System.Drawing.Size(539, 151);
            this.gb_syncPC.TabIndex = 34;
            this.gb_syncPC.TabStop = false;
            this.gb_syncPC.Text = "PC Unit :: Synchronize PC";

            this.lbl_syncDtTime2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_syncDtTime2.Location = new System.Drawing.Point(27, 51);
            this.lbl_syncDtTime2.Name = "lbl_syncDtTime2";
            this.lbl_syncDtTime2.Size = new System.Drawing.Size(314, 23);
            this.lbl_syncDtTime2.TabIndex = 39;
            this.lbl_syncDtTime2.Text = "DateTime";
            this.lbl_syncDtTime2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.lbl_syncDtTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbl_syncDtTime.Location = new System.Drawing.Point(27, 25);
            this.lbl_syncDtTime.Name = "lbl_syncDtTime";
            this.lbl_syncDtTime.Size = new System.Drawing.Size(314, 23);
            this.lbl_syncDtTime.TabIndex = 38;
            this.lbl_syncDtTime.Text = "DateTime";
            this.lbl_syncDtTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            
            this.lbl_syncPc.AutoSize = true;
            this.lbl_syncPc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_syncPc.ForeColor = System.Drawing.Color.DarkGreen;
            this.lbl_syncPc.Location = new System.Drawing.Point(430, 124);
            this.lbl_syncPc.Name = "lbl_syncPc";
            this.lbl_syncPc.Size = new System.Drawing.Size(85, 15);
            this.lbl_syncPc.TabIndex = 37;
            this.lbl_syncPc.Text = "Synchronize";
            this.lbl_syncPc.Visible = false;
            
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(COLUMN_1HOUR, 77);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(125, 15);
            this.label6.TabIndex = ROW_READFILE;
            this.label6.Text = "Master Clock from PC";
            
            this.btn_homSync.BackColor = System.Drawing.Color.LightBlue;
            this.btn_homSync.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_homSync.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_homSync.Location = new System.Drawing.Point(27, 93);
            this.btn_homSync.Name = "btn_homSync";
            this.btn_homSync.Size = new System.Drawing.Size(106, 38);
            this.btn_homSync.TabIndex = 28;
            this.btn_homSync.Text = "Sync OFF";
            this.btn_homSync.UseVisualStyleBackColor = false;
            this.btn_homSync.Click += btn_homSync_Click;
            
            this.tabPage3.BackColor = System.Drawing.Color.Cornsilk;
            this.tabPage3.Controls.Add(this.groupBox7);
            this.tabPage3.Controls.Add(this.groupBox6);
            this.tabPage3.Location = new System.Drawing.Point(4, COLUMN_1HOUR);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(770, 399);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Manual Activation";

            this.groupBox7.Controls.Add(this.btn_homProg);
            this.groupBox7.Controls.Add(this.cmb_homProg);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Location = new System.Drawing.Point(356, 28);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(191, 115);
            this.groupBox7.TabIndex = ROW_READFILE;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Program";
            this.groupBox7.Visible = false;
            
            this.btn_homProg.BackColor = System.Drawing.Color.LightBlue;
            this.btn_homProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_homProg.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_homProg.Location = new System.Drawing.Point(11, 71);
            this.btn_homProg.Name = "btn_homProg";
            this.btn_homProg.Size = new System.Drawing.Size(106, 38);
            this.btn_homProg.TabIndex = 63;
            this.btn_homProg.Text = "Set";
            this.btn_homProg.UseVisualStyleBackColor = false;
            this.btn_homProg.Click += btn_homProg_Click;

            this.cmb_homProg.FormattingEnabled = true;
            this.cmb_homProg.Items.AddRange(new object[] {
            CASE_PROGRAM1,
            CASE_PROGRAM2,
            CASE_PROGRAM3,
            CASE_PROGRAM4});
            this.cmb_homProg.Location = new System.Drawing.Point(11, 45);
            this.cmb_homProg.Name = "cmb_homProg";
            this.cmb_homProg.Size = new System.Drawing.Size(131, 23);
            this.cmb_homProg.TabIndex = 62;
            this.cmb_homProg.Text = CASE_PROGRAM1;
            
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 27);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(98, 15);
            this.label42.TabIndex = 61;
            this.label42.Text = "Select Program :";

            this.groupBox6.Controls.Add(this.btn_manualStop);
            this.groupBox6.Controls.Add(this.btn_manualPlay);
            this.groupBox6.Controls.Add(this.lbl_lengthMin);
            this.groupBox6.Controls.Add(this.cmb_manualMsg);
            this.groupBox6.Controls.Add(this.num_manualLenght);
            this.groupBox6.Controls.Add(this.label37);
            this.groupBox6.Controls.Add(this.num_manualCh);
            this.groupBox6.Controls.Add(this.lbl_lenghtMan);
            this.groupBox6.Controls.Add(this.label36);
            this.groupBox6.Controls.Add(this.label38);
            this.groupBox6.Controls.Add(this.cmb_manualOut);
            this.groupBox6.Location = new System.Drawing.Point(28, 28);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(322, 115);
            this.groupBox6.TabIndex = 3;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Manual Activation";
            
            this.btn_manualStop.BackColor = System.Drawing.Color.LightBlue;
            this.btn_manualStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_manualStop.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_manualStop.Location = new System.Drawing.Point(199, 67);
            this.btn_manualStop.Name = "btn_manualStop";
            this.btn_manualStop.Size = new System.Drawing.Size(106, 38);
            this.btn_manualStop.TabIndex = COLUMN_30MIN;
            this.btn_manualStop.Text = "Stop";
            this.btn_manualStop.UseVisualStyleBackColor = false;
            this.btn_manualStop.Click += btn_manualStop_Click;
            
            this.btn_manualPlay.BackColor = System.Drawing.Color.LightBlue;
            this.btn_manualPlay.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_manualPlay.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_manualPlay.Location = new System.Drawing.Point(199, 16);
            this.btn_manualPlay.Name = "btn_manualPlay";
            this.btn_manualPlay.Size = new System.Drawing.Size(106, 38);
            this.btn_manualPlay.TabIndex = 47;
            this.btn_manualPlay.Text = "Activate";
            this.btn_manualPlay.UseVisualStyleBackColor = false;
            this.btn_manualPlay.Click += btn_manualPlay_Click;
            
            this.lbl_lengthMin.AutoSize = true;
            this.lbl_lengthMin.Location = new System.Drawing.Point(119, 90);
            this.lbl_lengthMin.Name = "lbl_lengthMin";
            this.lbl_lengthMin.Size = new System.Drawing.Size(51, 15);
            this.lbl_lengthMin.TabIndex = 68;
            this.lbl_lengthMin.Text = "Minutes";
            this.lbl_lengthMin.Visible = false;
            
            this.cmb_manualMsg.FormattingEnabled = true;
            this.cmb_manualMsg.Items.AddRange(new object[] {
            CASE_MSGNONE,
            CASE_MSGWEST});
            this.cmb_manualMsg.Location = new System.Drawing.Point(66, 39);
            this.cmb_manualMsg.Name = "cmb_manualMsg";
            this.cmb_manualMsg.Size = new System.Drawing.Size(126, 23);
            this.cmb_manualMsg.TabIndex = 63;
            this.cmb_manualMsg.Text = CASE_MSGNONE;
            this.cmb_manualMsg.SelectedValueChanged += cmb_manualMsg_SelectedValueChanged;
            
            this.num_manualLenght.Location = new System.Drawing.Point(66, 86);
            this.num_manualLenght.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.num_manualLenght.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_manualLenght.Name = "num_manualLenght";
            this.num_manualLenght.Size = new System.Drawing.Size(46, 21);
            this.num_manualLenght.TabIndex = 67;
            this.num_manualLenght.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_manualLenght.Visible = false;

            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(18, 42);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(44, 15);
            this.label37.TabIndex = 62;
            this.label37.Text = "Audio :";

            this.num_manualCh.Location = new System.Drawing.Point(66, 17);
            this.num_manualCh.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.num_manualCh.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.num_manualCh.Name = "num_manualCh";
            this.num_manualCh.Size = new System.Drawing.Size(46, 21);
            this.num_manualCh.TabIndex = 61;
            this.num_manualCh.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lbl_lenghtMan.AutoSize = true;
            this.lbl_lenghtMan.Location = new System.Drawing.Point(11, 88);
            this.lbl_lenghtMan.Name = "lbl_lenghtMan";
            this.lbl_lenghtMan.Size = new System.Drawing.Size(51, 15);
            this.lbl_lenghtMan.TabIndex = 66;
            this.lbl_lenghtMan.Text = "Length :";
            this.lbl_lenghtMan.Visible = false;
            
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 19);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(59, 15);
            this.label36.TabIndex = PARTIME_1HOUR;
            this.label36.Text = "Channel :";
            
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(13, 65);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(49, 15);
            this.label38.TabIndex = 64;
            this.label38.Text = "Output :";

            this.cmb_manualOut.FormattingEnabled = true;
            this.cmb_manualOut.Items.AddRange(new object[] {
            CASE_LVLPULSE,
            CASE_LVON});
            this.cmb_manualOut.Location = new System.Drawing.Point(65, 62);
            this.cmb_manualOut.Name = "cmb_manualOut";
            this.cmb_manualOut.Size = new System.Drawing.Size(126, 23);
            this.cmb_manualOut.TabIndex = 65;
            this.cmb_manualOut.Text = CASE_LVLPULSE;
            this.cmb_manualOut.SelectedValueChanged += cmb_manualOut_SelectedValueChanged;
            
            this.btn_progSet.BackColor = System.Drawing.Color.LightBlue;
            this.btn_progSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.btn_progSet.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btn_progSet.Location = new System.Drawing.Point(333, 3);
            this.btn_progSet.Name = "btn_progSet";
            this.btn_progSet.Size = new System.Drawing.Size(106, 50);
            this.btn_progSet.TabIndex = 7;
            this.btn_progSet.Text = "Event Setting";
            this.btn_progSet.UseVisualStyleBackColor = false;
            this.btn_progSet.Click += btn_progSet_Click;
            
            this.tmr_com.Interval = 10;
            this.tmr_com.Tick += tmr_com_Tick;
            
            this.ofd_tt208.FileName = "openFileDialog1";
            this.ofd_tt208.FileOk += ofd_tt208_FileOk;
            
            this.sfd_tt208.FileOk += sfd_tt208_FileOk;

            this.DebugPort.PortName = "COM30";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Cornsilk;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(794, 572);
            this.Controls.Add(this.pnl_main);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnl_login);
            this.Controls.Add(this.ms_progtime);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.ms_progtime;
            this.Name = "Form_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PC Setting Software";
            this.FormClosing += Form_Main_FormClosing;
            this.Load += Form_Main_Load;
            this.pnl_login.ResumeLayout(false);
            this.pnl_login.PerformLayout();
            this.ms_progtime.ResumeLayout(false);
            this.ms_progtime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnl_main.ResumeLayout(false);
            this.pnl_main.PerformLayout();
            this.pnl_factory.ResumeLayout(false);
            this.tbc_factory.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.pnl_test4.ResumeLayout(false);
            this.pnl_test3.ResumeLayout(false);
            this.pnl_test2.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.pnl_test1.ResumeLayout(false);
            this.pnl_test1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.pnl_ProgSet.ResumeLayout(false);
            this.pnl_ctrProgSet.ResumeLayout(false);
            this.pnl_ctrProgSet.PerformLayout();
            this.pnl_ctrProgChn.ResumeLayout(false);
            this.pnl_utility.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pnl_home.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnl_setClock.ResumeLayout(false);
            this.pnl_setClock.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_homHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_homMin)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gb_syncPC.ResumeLayout(false);
            this.gb_syncPC.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_manualLenght)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_manualCh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
