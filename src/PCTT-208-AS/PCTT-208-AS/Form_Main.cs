using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using PC_TT_208_AS.Page;

namespace PC_TT_208_AS
{
    public partial class Form_Main : Form
    {
        //constants
        const byte COM_PORTNAME = 1;
        const byte COM_BAUDRATE = 2;
        const char COMSEND_RD = '\0';
        const char COMSEND_WR = '\u0001';
        const char COMSEND_VR = '\u0002';
        const int CNT_COMSEND = 7;
        const int IDX_CURTIME = 0;
        const int IDX_CTROUT = 1;
        const int IDX_STATUS = 2;
        const int IDX_MCLOCK = 3;
        const int IDX_PROGTT = 4;
        const int IDX_PASSWRD = 5;
        const int IDX_MEMCH = 6;
        const int TIMEOUT_RSTSEND = 50;
        const int TIMEOUT_COMSEND = 6;
        const int CNT_ERRCMD = 5;
        const int CNT_CHANNEL_TEST = 2;
        const int CNT_ALLTEST = 160;
        const byte PROGTIME_10MIN = 1;
        const byte PROGTIME_30MIN = 2;
        const byte PROGTIME_1HOUR = 3;
        const byte PROGTIME_4HOUR = 4;
        const byte PROGTIME_6HOUR = 5;
        const int TIME_LIMIT = 144;
        const int COLUMN_10MIN = 144;
        const int COLUMN_30MIN = 48;
        const int COLUMN_1HOUR = 24;
        const int COLUMN_4HOUR = 6;
        const int COLUMN_6HOUR = 4;
        const int TIMEADD_10MIN = 10;
        const int TIMEADD_30MIN = 30;
        const int TIMEADD_1HOUR = 1;
        const int TIMEADD_4HOUR = 4;
        const int TIMEADD_6HOUR = 6;
        const byte TIMEBY_MIN = 1;
        const byte TIMEBY_HOUR = 2;
        const int COLUMN_LENGHT50 = 50;
        const int COLUMN_LENGHT80 = 80;
        const long SIZE_READFILE = 30000L;
        const int ROW_READFILE = 36;
        const int COLUMN_READFILE = 1000;
        const string READCMD_CHNOUT = "Channel_Out";
        const string READCMD_STATUS = "Status";
        const string READCMD_MASTER = "Master_Clk";
        const string READCMD_PASSW = "Password";
        const string READCMD_DESC1 = "Describe1";
        const string READCMD_DESC2 = "Describe2";
        const string READCMD_DESC3 = "Describe3";
        const string READCMD_DESC4 = "Describe4";
        const string READCMD_PR1CH1 = "Prog1Ch1";
        const string READCMD_PR1CH2 = "Prog1Ch2";
        const string READCMD_PR1CH3 = "Prog1Ch3";
        const string READCMD_PR1CH4 = "Prog1Ch4";
        const string READCMD_PR1CH5 = "Prog1Ch5";
        const string READCMD_PR1CH6 = "Prog1Ch6";
        const string READCMD_PR1CH7 = "Prog1Ch7";
        const string READCMD_PR1CH8 = "Prog1Ch8";
        const string READCMD_PR2CH1 = "Prog2Ch1";
        const string READCMD_PR2CH2 = "Prog2Ch2";
        const string READCMD_PR2CH3 = "Prog2Ch3";
        const string READCMD_PR2CH4 = "Prog2Ch4";
        const string READCMD_PR2CH5 = "Prog2Ch5";
        const string READCMD_PR2CH6 = "Prog2Ch6";
        const string READCMD_PR2CH7 = "Prog2Ch7";
        const string READCMD_PR2CH8 = "Prog2Ch8";
        const string READCMD_PR3CH1 = "Prog3Ch1";
        const string READCMD_PR3CH2 = "Prog3Ch2";
        const string READCMD_PR3CH3 = "Prog3Ch3";
        const string READCMD_PR3CH4 = "Prog3Ch4";
        const string READCMD_PR3CH5 = "Prog3Ch5";
        const string READCMD_PR3CH6 = "Prog3Ch6";
        const string READCMD_PR3CH7 = "Prog3Ch7";
        const string READCMD_PR3CH8 = "Prog3Ch8";
        const string READCMD_PR4CH1 = "Prog4Ch1";
        const string READCMD_PR4CH2 = "Prog4Ch2";
        const string READCMD_PR4CH3 = "Prog4Ch3";
        const string READCMD_PR4CH4 = "Prog4Ch4";
        const string READCMD_PR4CH5 = "Prog4Ch5";
        const string READCMD_PR4CH6 = "Prog4Ch6";
        const string READCMD_PR4CH7 = "Prog4Ch7";
        const string READCMD_PR4CH8 = "Prog4Ch8";
        const byte SUNDAY_CHECK = 64;
        const byte MONDAY_CHECK = 32;
        const byte TUESDAY_CHECK = 16;
        const byte WEDNESDAY_CHECK = 8;
        const byte THURSDAY_CHECK = 4;
        const byte FRIDAY_CHECK = 2;
        const byte SATURDAY_CHECK = 1;
        const int CNT_PLAYON = 4;
        const int PLAYON_CHANNEL = 0;
        const int PLAYON_MESSAGE = 1;
        const int PLAYON_OUTPUT = 2;
        const int PLAYON_LENGHT = 3;
        const int CNT_COLUMNLIST = 11;
        const int INDEX_COLMEM = 0;
        const int INDEX_COLSUNDAY = 1;
        const int INDEX_COLMONDAY = 2;
        const int INDEX_COLTUESDAY = 3;
        const int INDEX_COLWEDNESDY = 4;
        const int INDEX_COLTHURSDAY = 5;
        const int INDEX_COLFRIDAY = 6;
        const int INDEX_COLSATURDAY = 7;
        const int INDEX_COLSTARTTM = 8;
        const int INDEX_COLENDTM = 9;
        const int INDEX_COLMSG = 10;
        const int INDEX_COLLEVEL = 11;
        const int CHN_LEVELOUT_CLM = 11;
        const int CHN_ENDTIME_CLM = 9;
        const int COLUMCH_STARTTM = 8;
        const int COLUMCH_ENDTM = 9;
        const byte SCHEDULE_SET = 0;
        const byte SCHEDULE_CPY = 1;
        const int CNT_CHANNEL = 8;
        const int CNT_MEMSTEP = 10;
        const int CNT_MEMIDX = 640;
        const int CNT_STEP = 80;
        const int CNT_PROGRAM = 4;
        const int CNT_PROGRAM1 = 1;
        const int CNT_PROGRAM2 = 2;
        const int CNT_PROGRAM3 = 3;
        const int CNT_PROGRAM4 = 4;
        const char CNT_CHARCHANNEL = '8';
        const char PROGRAM_ALL = '\u000F';
        const char PROGRAM_FRAME1 = '\u0001';
        const char PROGRAM_FRAME2 = '\u0002';
        const char PROGRAM_FRAME3 = '\u0003';
        const char PROGRAM_FRAME4 = '\u0004';
        const char PROGRAM_SUNDAY = '@';
        const char PROGRAM_MONDAY = ' ';
        const char PROGRAM_TUESDAY = '\u0010';
        const char PROGRAM_WEDNESDAY = '\u0008';
        const char PROGRAM_THURSDAY = '\u0004';
        const char PROGRAM_FRIDAY = '\u0002';
        const char PROGRAM_SATURDAY = '\u0001';
        const string CASE_SUNDAY = "Sunday";
        const string CASE_MONDAY = "Monday";
        const string CASE_TUESDAY = "Tuesday";
        const string CASE_WEDNESDAY = "Wednesday";
        const string CASE_THURSDAY = "Thursday";
        const string CASE_FRIDAY = "Friday";
        const string CASE_SATURDAY = "Saturday";
        const string CASE_PROGRAM1 = "Program 1";
        const string CASE_PROGRAM2 = "Program 2";
        const string CASE_PROGRAM3 = "Program 3";
        const string CASE_PROGRAM4 = "Program 4";
        const string CASE_MSGNONE = "1. None";
        const string CASE_MSGWEST = "2. Westminster";
        const string CASE_LVLPULSE = "1. Pulse";
        const string CASE_LVON = "2. Level ON";
        const char CASE_CHANNEL1 = '1';
        const char CASE_CHANNEL2 = '2';
        const char CASE_CHANNEL3 = '3';
        const char CASE_CHANNEL4 = '4';
        const char CASE_CHANNEL5 = '5';
        const char CASE_CHANNEL6 = '6';
        const char CASE_CHANNEL7 = '7';
        const char CASE_CHANNEL8 = '8';
        const int IDXMEM_CHANNEL = 0;
        const int IDXMEM_MEMORY = 1;
        const int IDXMEM_DAYOFWEEK = 2;
        const int IDXMEM_HOURSTR = 3;
        const int IDXMEM_MINSTR = 4;
        const int IDXMEM_MESSAGE = 5;
        const int IDXMEM_STATUS = 6;
        const int IDXMEM_LEVELOUT = 7;
        const int IDXMEM_HOUREND = 8;
        const int IDXMEM_MINEND = 9;
        const char MSG_NONE = '\u0001';
        const char MSG_WESTMINSTER = '\u0002';
        const char LEVEL_PULSE = '\u0001';
        const char LEVEL_ON = '\u0002';
        const int PARTIME_10MIN = 10;
        const int PARTIME_30MIN = 30;
        const int PARTIME_1HOUR = 60;
        const int PARTIME_4HOUR = 240;
        const int PARTIME_6HOUR = 360;
        const int CHANNEL1 = 1;
        const int CHANNEL2 = 2;
        const int CHANNEL3 = 3;
        const int CHANNEL4 = 4;
        const int CHANNEL5 = 5;
        const int CHANNEL6 = 6;
        const int CHANNEL7 = 7;
        const int CHANNEL8 = 8;
        const int PROGRAM1 = 1;
        const int PROGRAM2 = 2;
        const int PROGRAM3 = 3;
        const int PROGRAM4 = 4;
        const int OUT_CHN1 = 0;
        const int OUT_CHN2 = 1;
        const int OUT_CHN3 = 2;
        const int OUT_CHN4 = 3;
        const int OUT_CHN5 = 4;
        const int OUT_CHN6 = 5;
        const int OUT_CHN7 = 6;
        const int OUT_CHN8 = 7;
        const char DEFAULTOUT_NO = '\u0001';
        const char DEFAULTOUT_NC = '\u0002';
        const char STAT_SLAVE = '\0';
        const char STAT_MASTER = '\u0001';
        const char MASTER_TT = '\0';
        const char MASTER_EXT = '\u0001';
        const char MASTER_PC = '\u0002';

        //communication
        SerialPort DebugPort = new SerialPort();

        //member
        bool   fl_comConnect;
        string[] ports;
        bool   fl_scanCom;
        int    idx_port;

        int idx_comSend;
        bool fl_comSend;
        bool fl_comHold;
        char   type_comSend; 
        int    cnt_rstSend;
        bool   fl_reqReset;
        int    cnt_comSend;
        int    cnt_repeatSend;
        int    cnt_repeatSendTest;

        int    idx_memChannel;
        int    idx_memIndex;
        int    idx_memProgram;
        bool   fl_memCh0;

        int idx_prog1Ch1;
        int idx_prog1Ch2;
        int idx_prog1Ch3;
        int idx_prog1Ch4;
        int idx_prog1Ch5;
        int idx_prog1Ch6;
        int idx_prog1Ch7;
        int idx_prog1Ch8;

        int idx_prog2Ch1;
        int idx_prog2Ch2;
        int idx_prog2Ch3;
        int idx_prog2Ch4;
        int idx_prog2Ch5;
        int idx_prog2Ch6;
        int idx_prog2Ch7;
        int idx_prog2Ch8;

        int idx_prog3Ch1;
        int idx_prog3Ch2;
        int idx_prog3Ch3;
        int idx_prog3Ch4;
        int idx_prog3Ch5;
        int idx_prog3Ch6;
        int idx_prog3Ch7;
        int idx_prog3Ch8;

        int idx_prog4Ch1;
        int idx_prog4Ch2;
        int idx_prog4Ch3;
        int idx_prog4Ch4;
        int idx_prog4Ch5;
        int idx_prog4Ch6;
        int idx_prog4Ch7;
        int idx_prog4Ch8;

        bool   fl_comTest;
        bool   fl_dispChannel;
        bool   fl_progSendCOm;
        bool   fl_comSendPreset;
        bool   fl_newFile;
        bool   fl_reqReadFile;
        bool   fl_followTimePc;

        bool   fl_syncTimePc;
        bool   fl_resetSync;

        int    idx_lstChnEdit;
        bool   fl_edtChn;
        int    idx_edtChn;
        bool   fl_endTime;
        bool   fl_edtTm_chn;

        int    idx_memDelete;
        char   idx_chnDelete;
        byte   scale_proTime;
        char   char_weekDayProg;
        char   char_progSel;
        int    idx_progSet;
        char   masterClk_mem;

        //controls
        IContainer components;
        Panel pnl_login;
        Label label1;
        Button btn_lgn;
        TextBox tb_passlgn;
        TextBox tb_usrlgn;
        Label label3;
        Label label2;
        Button btn_clrlgn;
        MenuStrip ms_progtime;
        ToolStripMenuItem fileToolStripMenuItem;
        ToolStripMenuItem ms_open;
        ToolStripMenuItem ms_save;
        ToolStripMenuItem ms_saveas;
        ToolStripMenuItem ms_changePass;
        ToolStripMenuItem ms_exit;
        ToolStripMenuItem communicationToolStripMenuItem;
        ToolStripMenuItem ms_connect;
        ToolStripMenuItem ms_disconnect;
        ToolStripMenuItem ms_upload;
        ToolStripMenuItem ms_download;
        ToolStripMenuItem helpToolStripMenuItem;
        ToolStripMenuItem ms_versioon;
        System.Windows.Forms.Timer tmr_main;
        SerialPort comLine;
        PictureBox pictureBox1;
        Panel pnl_main;
        Panel pnl_ProgSet;
        Panel pnl_ctrProgSet;
        ComboBox cmb_weekDay;
        RadioButton rdb_10min;
        Label label24;
        ComboBox cmb_programSel;
        RadioButton rdb_30min;
        Label label23;
        Button btn_mdfProgSet;
        RadioButton rdb_6hour;
        RadioButton rdb_4hour;
        RadioButton rdb_1hour;
        ListView ls_progChannel;
        ColumnHeader columnHeader1;
        ColumnHeader columnHeader2;
        ColumnHeader columnHeader3;
        ColumnHeader columnHeader4;
        ColumnHeader columnHeader5;
        ColumnHeader columnHeader6;
        ColumnHeader columnHeader7;
        ColumnHeader columnHeader8;
        ColumnHeader columnHeader9;
        ColumnHeader columnHeader10;
        ColumnHeader columnHeader11;
        ColumnHeader columnHeader12;
        Panel pnl_ctrProgChn;
        Button btn_bckProgChn;
        Button btn_cpyProgChn;
        Button btn_delProgChn;
        Button btn_pasteProgChn;
        ListView ls_progSet;
        Label lbl_connect;
        Label label4;
        Button btn_home;
        Panel pnl_home;
        GroupBox groupBox2;
        Label label7;
        Label label14;
        Label label13;
        NumericUpDown num_homMin;
        Label label12;
        NumericUpDown num_homHour;
        GroupBox gb_syncPC;
        Label label6;
        Button btn_homSync;
        Button btn_progSet;
        System.Windows.Forms.Timer tmr_com;
        Label label26;
        Button btn_utility;
        Label label27;
        Panel pnl_utility;
        GroupBox groupBox4;
        RadioButton rdb_clockExt;
        RadioButton rdb_clockTT;
        GroupBox groupBox3;
        RadioButton rdb_masterTT;
        RadioButton rdb_slaveTT;
        RadioButton rdb_clockPC;
        GroupBox groupBox5;
        RadioButton rdb_noCh1;
        Label label28;
        Label label31;
        Panel panel4;
        RadioButton rdb_ncCh4;
        RadioButton rdb_noCh4;
        Label label30;
        Panel panel3;
        RadioButton rdb_ncCh3;
        RadioButton rdb_noCh3;
        Label label29;
        Panel panel2;
        RadioButton rdb_ncCh2;
        RadioButton rdb_noCh2;
        Panel panel1;
        RadioButton rdb_ncCh1;
        Panel panel6;
        RadioButton rdb_ncCh6;
        RadioButton rdb_noCh6;
        Panel panel5;
        RadioButton rdb_ncCh5;
        RadioButton rdb_noCh5;
        Label label35;
        Label label34;
        Label label33;
        Label label32;
        Panel panel8;
        RadioButton rdb_ncCh8;
        RadioButton rdb_noCh8;
        Panel panel7;
        RadioButton rdb_ncCh7;
        RadioButton rdb_noCh7;
        GroupBox groupBox6;
        NumericUpDown num_manualCh;
        Label label36;
        ComboBox cmb_manualMsg;
        Label label37;
        ComboBox cmb_manualOut;
        Label label38;
        Button btn_manualPlay;
        NumericUpDown num_manualLenght;
        Label lbl_lenghtMan;
        ListView ls_channel;
        ColumnHeader columnHeader13;
        Label lbl_syncPc;
        Label lbl_lengthMin;
        RadioButton rdb_setClockNo;
        RadioButton rdb_setClockYes;
        Label label40;
        Panel pnl_setClock;
        OpenFileDialog ofd_tt208;
        SaveFileDialog sfd_tt208;
        Button btn_homSetClock;
        Label label5;
        GroupBox groupBox1;
        Label label41;
        TextBox tb_utilPass;
        CheckBox cb_dfltPass;
        Button btn_utilOkPass;
        Button btn_utilChngPass;
        GroupBox groupBox7;
        Button btn_homProg;
        ComboBox cmb_homProg;
        Label label42;
        ToolStripMenuItem ms_exp2xls;
        TabControl tabControl1;
        TabPage tabPage1;
        TabPage tabPage2;
        TabPage tabPage3;
        Label lb_progSend;
        ProgressBar pgb_sendCom;
        Label lb_warnSendCom;
        Button btn_factory;
        Label lbl_rowFactory;
        Panel pnl_factory;
        TabControl tbc_factory;
        TabPage tabPage4;
        TabPage tabPage5;
        Button btn_test2;
        Button btn_test1;
        Button btn_test4;
        Button btn_test3;
        Panel pnl_test1;
        Button btn_ts1Version;
        Label label43;
        TextBox tb_ts1UsbCom;
        TextBox tb_ts1Version;
        Label label44;
        TextBox tb_ts1i2cEeprom;
        Button btn_ts1i2cEeprom;
        Panel pnl_test2;
        GroupBox groupBox8;
        RadioButton rdb_tChO_chAll;
        Label pnl_testong;
        RadioButton rdb_tChO_ch8;
        RadioButton rdb_tChO_ch7;
        RadioButton rdb_tChO_ch6;
        RadioButton rdb_tChO_ch5;
        RadioButton rdb_tChO_ch4;
        RadioButton rdb_tChO_ch3;
        RadioButton rdb_tChO_ch2;
        RadioButton rdb_tChO_ch1;
        GroupBox groupBox10;
        RadioButton rdb_tSync_Lw;
        RadioButton rdb_tSync_Hg;
        GroupBox groupBox9;
        Panel pnl_test3;
        Label label45;
        Panel pnl_test4;
        Button btn_ts4Stop;
        Button btn_ts4Start;
        Label label46;
        Button btn_ts3Buzzer;
        Button btn_ts3West;
        Label lbl_ts4JdgWr;
        Label lbl_ts4JdgRd;
        ProgressBar pgb_ts4Write;
        ProgressBar pgb_ts4Read;
        Label label48;
        Label label47;
        Label lbl_ts4JdgVer;
        ProgressBar pgb_ts4Verify;
        Label label49;
        Button btn_presetFac;
        Panel panel9;
        Label lbl_preMChn;
        Label lbl_prePass;
        Label lbl_preProgI;
        Label lbl_preMclk;
        Label lbl_preStat;
        Label lbl_preCout;
        Label label55;
        Label label54;
        Label label53;
        Label label52;
        Label label51;
        Label label50;
        Button btn_preClear;
        RadioButton rdb_tChO_chOff;
        Button btn_ts4Reset;
        Label lbl_presetStat;
        ToolStripMenuItem ms_newFile;
        Label lbl_chnLsChn;
        Label lbl_ProglsChn;
        DateTimePicker dtp_curTime;
        RadioButton rdb_srcManual;
        RadioButton rdb_srcPC;
        TextBox tb_describeProg;
        Label lbl_syncDtTime;
        Label lbl_syncDtTime2;
        ToolStripMenuItem ms_upAll;
        ToolStripMenuItem ms_upProg1;
        ToolStripMenuItem ms_upProg2;
        ToolStripMenuItem ms_upProg3;
        ToolStripMenuItem ms_upProg4;
        ToolStripMenuItem ms_dowAll;
        ToolStripMenuItem ms_downProg1;
        ToolStripMenuItem ms_downProg2;
        ToolStripMenuItem ms_downProg3;
        ToolStripMenuItem ms_downProg4;
        Button btn_manualStop;
        RadioButton rdb_tcrt_Off;
        RadioButton rdb_tcrt_On;
        Button btn_testNewItem;

        private void initial_com()
        {
            DtBase dtbase = new DtBase();   
            
            str_portnm = "COM24"; 
            str_baudrate = "115200";

            comLine.PortName = str_portnm;
            comLine.BaudRate = int.Parse(str_baudrate);
        }

        private bool open_port()
        {
            bool b = false;

            try
            {
                comLine.Open();
                b = true;
            }
            catch (System.Exception e)
            {
                Console.WriteLine(e.Message);
                b = false;
            }

            return b;
        }

        private bool close_port()
        {
            bool b = false;

            try
            {
                comLine.Close();
                b = true;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message, "Warning");
                b = false;
            }

            return b;
        }
    
        private void connect_com()
        {
            ports = SerialPort.GetPortNames();
            idx_port = 0;
            fl_scanCom = true;
        }

        private void scanCom_timeout()
        {
            if (fl_scanCom == true)
            {
                try
                {
                    close_port();
                    comLine.PortName = ports[idx_port];
                    idx_port++;
                    if (open_port() == true)
                    {
                        fl_comConnect = true;
                        comLine.Write("RDCONN\r\n");
                    }
                }
                catch (System.Exception e)
                {
                    fl_comConnect = false;
                    fl_scanCom = false;
                    MessageBox.Show("Please connect to TT-208 first!", "Warning");
                    Console.WriteLine(e.Message);
                }
            }
        }

        private void disconnect_com()
        {
            //disconnect COM
            if (close_port() == true)
            {
                ComDisconn_show();

                idx_comSend = 0;
                fl_comSend = false;

                fl_comConnect   = false;
                fl_syncTimePc   = false;
                fl_resetSync    = false;
                fl_scanCom      = false;

                idx_memChannel = 0;
                idx_memIndex = 0;
                idx_memProgram = 0;

                btn_homSync.Text = "Sync OFF";

                progSendCom_hide();
                btn_presetFac.Enabled = true;
                btn_presetFac.BackColor = Color.LightBlue;
                btn_preClear.Enabled = true;
                btn_preClear.BackColor = Color.LightBlue;
                btn_testNewItem.Enabled = true;
                btn_testNewItem.BackColor = Color.LightBlue;
            }
        }

        private void comLine_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            serial_rx += comLine.ReadExisting();
        }

        static byte[] GetBytes(string str)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(str);
            return bytes;
        }
        static string GetString(byte[] bytes)
        {
            string str = Encoding.ASCII.GetString(bytes);
            return str;
        }

        private void serial_recv()
        {
            if ((fl_comConnect == true))
            {
                int i = 0;
                uart_rx = GetBytes(serial_rx);
                i = parsing_cmd();

                if (i != 0)
                {
                    serial_rx = serial_rx.Remove(0, i);
                }
            }
        }
    }
}
