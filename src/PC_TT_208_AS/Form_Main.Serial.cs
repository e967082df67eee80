/*
 * Runs the serial link to a TT-208: it finds the device by opening each port in turn and sending
 * RDCONN, then moves its settings to or from the PC one command at a time. Incoming text piles up
 * in serial_rx; on each tmr_com tick serial_recv has parsing_cmd cut complete replies from it and
 * pass them to reply_cmd, which stores their values in fields and controls. comSend_trans sends a
 * command and then waits with fl_comHold set until reply_cmd clears it or the wait runs out.
 * tmr_main drives the port scan, shows PC time and, with sync on, writes the unit's clock once a
 * minute.
 */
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
        /// <summary>
        /// Kinds of transfer held in type_comSend: COMSEND_RD downloads into the PC and ends in
        /// show_file, COMSEND_WR uploads the PC's values.
        /// </summary>
        const char COMSEND_RD = '\0';
        const char COMSEND_WR = '\u0001';
        const char COMSEND_VR = '\u0002';
        /// <summary>
        /// The IDX_ values index cmd_comRd, cmd_comWr and len_comRd, so their order must match the
        /// order of the strings built in initial_ComSend; comSend_trans walks them from 0 up to
        /// CNT_COMSEND.
        /// </summary>
        const int CNT_COMSEND = 7;
        const int IDX_CURTIME = 0;
        const int IDX_CTROUT = 1;
        const int IDX_STATUS = 2;
        const int IDX_MCLOCK = 3;
        const int IDX_PROGTT = 4;
        const int IDX_PASSWRD = 5;
        const int IDX_MEMCH = 6;
        /// <summary>
        /// Counted in tmr_com ticks. After TIMEOUT_RSTSEND ticks with no reply the last command is
        /// sent again, and the CNT_ERRCMD-th such timeout drops the link.
        /// </summary>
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
        /// <summary>
        /// Weekday bits, Sunday highest. They equal PROGRAM_SUNDAY ('@', 64) shifted right by the
        /// DayOfWeek number, which is how param_time builds its weekday byte.
        /// </summary>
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

        //member
        bool   fl_comConnect;
        /// <summary>
        /// Names from SerialPort.GetPortNames; idx_port is the next one scanCom_timeout will try.
        /// </summary>
        string[] ports;
        bool   fl_scanCom;
        int    idx_port;

        /// <summary>
        /// Transfer cursor: the IDX_ item being sent. fl_comSend marks a running transfer, and
        /// fl_comHold marks a command that is still waiting for its reply.
        /// </summary>
        int idx_comSend;
        bool fl_comSend;
        bool fl_comHold;
        char   type_comSend; 
        int    cnt_rstSend;
        bool   fl_reqReset;
        /// <summary>
        /// cnt_comSend counts ticks spent waiting for the current reply; cnt_repeatSend counts how
        /// many times it was resent.
        /// </summary>
        int    cnt_comSend;
        int    cnt_repeatSend;
        int    cnt_repeatSendTest;

        /// <summary>
        /// Position within the memory-channel item: step 0..CNT_STEP-1 inside channel
        /// 0..CNT_CHANNEL-1 inside program 0..CNT_PROGRAM-1, advanced in that nested order.
        /// </summary>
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

        /// <summary>
        /// fl_syncTimePc turns on the once-a-minute clock write. fl_resetSync allows one write per
        /// second-zero and is set again on any other tick.
        /// </summary>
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

        /// <summary>
        /// Fixed starting port and speed. connect_com replaces PortName as it scans, so these apply
        /// only until a scan runs.
        /// </summary>
        private void initial_com()
        {
            str_portnm = "COM24"; 
            str_baudrate = "115200";

            comLine.PortName = str_portnm;
            comLine.BaudRate = int.Parse(str_baudrate);
        }

        /// <summary>
        /// Returns false instead of throwing when the port can't be opened, so the scan simply
        /// moves on to the next name. The reason is written only to the console.
        /// </summary>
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

        /// <summary>
        /// On failure the user sees the message and the result is false. disconnect_com then leaves
        /// all link state as it was.
        /// </summary>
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
    
        /// <summary>
        /// Only arms the scan. The ports are then tried one per tmr_main tick by scanCom_timeout.
        /// </summary>
        private void connect_com()
        {
            ports = SerialPort.GetPortNames();
            idx_port = 0;
            fl_scanCom = true;
        }

        /// <summary>
        /// Each call closes the last port and opens the next name. fl_comConnect turns true as soon
        /// as a port opens, before any answer arrives. An RDCONN reply clears fl_scanCom and stops
        /// the scan; with no reply, the next tick moves on. When the list runs out, or is empty,
        /// ports[idx_port] throws and the catch ends the scan with a warning.
        /// </summary>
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

        /// <summary>
        /// Resets the transfer, sync and memory cursors only when the port really closed. The
        /// preset and test buttons are enabled again here.
        /// </summary>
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

        /// <summary>
        /// Also called by tmr_com_Tick with null args, so it must not use its parameters. It only
        /// appends text; parsing happens later in serial_recv.
        /// </summary>
        private void comLine_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            serial_rx += comLine.ReadExisting();
        }

        static byte[] GetBytes(string str)
        {
            return Encoding.ASCII.GetBytes(str);
        }
        static string GetString(byte[] bytes)
        {
            return Encoding.ASCII.GetString(bytes);
        }

        /// <summary>
        /// Runs only once a port has opened. parsing_cmd returns how many characters it used. ASCII
        /// encoding gives one byte per character, so that count is also the number to drop from the
        /// front of serial_rx, and any partial reply stays for the next tick.
        /// </summary>
        private void serial_recv()
        {
            if ((fl_comConnect == true))
            {
                uart_rx = GetBytes(serial_rx);
                int i = parsing_cmd();

                if (i != 0)
                {
                    serial_rx = serial_rx.Remove(0, i);
                }
            }
        }

        /// <summary>
        /// The read and write names share one IDX_ order. "RDCH0" and "WRCH0" are five characters,
        /// so with a channel digit added they make the same six-character header that parsing_cmd
        /// reads.
        /// </summary>
        private void initial_ComSend()
        {
            cmd_comRd = new string[] { "RDTIME", "RDCOUT", "RDSTAT", "RDMCLK", "RDPROG", "RDPASS", "RDCH0" };
            cmd_comWr = new string[] { "WRTIME", "WRCOUT", "WRSTAT", "WRMCLK", "WRPROG", "WRPASS", "WRCH0" };
        }

        /// <summary>
        /// tmr_main's per-tick work: advance any port scan, copy PC time into the home controls
        /// while fl_followTimePc is set, and refresh the sync clock labels.
        /// </summary>
        private void tmr_main_Tick(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;

            scanCom_timeout();

            if (fl_followTimePc == true)
            {
                dtp_curTime.Value = now;
                num_homHour.Value = now.Hour;
                num_homMin.Value = now.Minute;
            }
            lbl_syncDtTime.Text = now.ToString("dd/MM/yyyy");
            lbl_syncDtTime2.Text = now.ToString("HH:mm:ss");
            changeColor_gbSync();

            // master clock from PC: the unit's clock is set once a minute
            if ((fl_syncTimePc == true) && (now.Second == 0))
            {
                // now.Second stays 0 for several ticks, so this flag lets only the first of them
                // send. Any tick outside second zero, or with sync off, sets it again through the
                // else branch.
                if (fl_resetSync == true)
                {
                    send_cmd(cmd_comWr[IDX_CURTIME] + param_time(now));
                    fl_resetSync = false;
                }
            }
            else
            {
                fl_resetSync = true;
            }
        }

        /// <summary>
        /// Order matters: bytes are collected first, then replies are parsed (which may clear
        /// fl_comHold), and only then do the test routine and comSend_trans decide what to send
        /// next.
        /// </summary>
        private void tmr_com_Tick(object sender, EventArgs e)
        {
            // Mono never raises DataReceived: hand on the bytes that wait on the port
            try
            {
                if ((comLine.IsOpen == true) && (comLine.BytesToRead > 0))
                {
                    comLine_DataReceived(comLine, null);
                }
            }
            catch (System.Exception ex)
            {
                // the port fails, as when the cable is pulled
                disconnect_com();
                MessageBox.Show(ex.Message, "Warning");
            }
            serial_recv();
            testMem_trans();
            comSend_trans();
        }

        /// <summary>
        /// One-off command outside the comSend_trans sequence. The line end is added here, and a
        /// write failure closes the link.
        /// </summary>
        private void send_cmd(string cmd)
        {
            if (fl_comConnect == true)
            {
                try
                {
                    comLine.Write(cmd + "\r\n");
                }
                catch (System.Exception ex)
                {
                    disconnect_com();
                    MessageBox.Show(ex.Message, "Warning");
                }
            }
            else
            {
                MessageBox.Show("Please connect to TT-208 first!", "Warning");
            }
        }

        /// <summary>
        /// Seven characters: year mod 100, month, day, weekday, hour, minute, second, each number
        /// passed through utility.int2bcd. The weekday is '@' (64) shifted right by DayOfWeek, so
        /// Sunday (0) gives 64, Monday 32, and Saturday (6) gives 1. The length matches the 7 that
        /// parsing_cmd expects for an RDTIME reply.
        /// </summary>
        private string param_time(DateTime time)
        {
            Utility utility = new Utility();

            return "" + utility.int2bcd(time.Year % 100) + utility.int2bcd(time.Month) + utility.int2bcd(time.Day) + (char)(PROGRAM_SUNDAY >> (int)time.DayOfWeek)
                + utility.int2bcd(time.Hour) + utility.int2bcd(time.Minute) + utility.int2bcd(time.Second);
        }

        /// <summary>
        /// Builds the data for one write item from the form's current values. Each case here is the
        /// inverse of the matching reply_cmd case.
        /// </summary>
        private string param_comWr(int idx)
        {
            switch (idx)
            {
                case IDX_CURTIME:
                    // Date from the picker plus the hour and minute boxes; seconds are zero.
                    return param_time(dtp_curTime.Value.Date.AddHours((double)num_homHour.Value).AddMinutes((double)num_homMin.Value));
                case IDX_CTROUT:
                    return new string(channelOut_mem);
                case IDX_STATUS:
                    return statTT_mem.ToString();
                case IDX_MCLOCK:
                    return masterClk_mem.ToString();
                case IDX_PROGTT:
                    // The program is sent as a raw character 1..4, its place in the combo list
                    // plus one. Text that is not in the list gives IndexOf -1, and so character 0.
                    // reply_cmd turns the same raw value back into "Program n".
                    return ((char)(cmb_homProg.Items.IndexOf(cmb_homProg.Text) + 1)).ToString();
                // Reached for IDX_PASSWRD; the IDX_MEMCH item goes through send_memCh and never
                // calls this.
                default:
                    return passwordTT;
            }
        }

        // upload or download: the seven items in IDX_ order, one command at a time
        private void comSend_trans()
        {
            // Waiting for a reply. Example: after 50 ticks the command is written again and
            // cnt_repeatSend becomes 1; on the fifth such timeout the link is closed instead.
            if ((fl_comSend == true) && (fl_comHold == true))
            {
                cnt_comSend++;
                if (cnt_comSend >= TIMEOUT_RSTSEND)
                {
                    cnt_comSend = 0;
                    cnt_repeatSend++;
                    if (cnt_repeatSend >= CNT_ERRCMD)
                    {
                        fl_comHold = false;
                        disconnect_com();
                        MessageBox.Show("TT-208 does not answer!", "Warning");
                    }
                    else
                    {
                        comLine.Write(repeatCmd);
                    }
                }
            }
            else if (fl_comSend == true)
            {
                if (fl_progSendCOm == false)
                {
                    progSendCom_show(type_comSend == COMSEND_WR ? "Upload (PC -> Timer)" : "Download (Timer -> PC)");
                }
                // Reaching idx_comSend means item idx_comSend-1 has answered, so the labels run
                // from item 1 (CTROUT, label 0) to item 6 (MEMCH, label 5, when idx_comSend is 7).
                // The label is set before the end check so the last item is marked too.
                if ((fl_comSendPreset == true) && (idx_comSend > IDX_CTROUT))
                {
                    new Label[] { lbl_preCout, lbl_preStat, lbl_preMclk, lbl_preProgI, lbl_prePass, lbl_preMChn }[idx_comSend - 2].Text = "OK";
                }
                if (idx_comSend >= CNT_COMSEND)
                {
                    fl_comSend = false;
                    idx_comSend = 0;
                    idx_memProgram = 0;
                    progSendCom_hide();
                    if (fl_comSendPreset == true)
                    {
                        fl_comSendPreset = false;
                        lbl_presetStat.Visible = true;
                    }
                    if (type_comSend == COMSEND_RD)
                    {
                        show_file();
                    }
                    return;
                }

                // Items 0..5 take one command each. Item 6 stays put while one RDCH0/WRCH0 goes
                // out per step.
                if (idx_comSend < IDX_MEMCH)
                {
                    repeatCmd = (type_comSend == COMSEND_WR ? cmd_comWr[idx_comSend] + param_comWr(idx_comSend) : cmd_comRd[idx_comSend]) + "\r\n";
                    comLine.Write(repeatCmd);
                    idx_comSend++;
                }
                else
                {
                    send_memCh();
                    idx_memIndex++;
                    if (idx_memIndex >= CNT_STEP)
                    {
                        idx_memIndex = 0;
                        idx_memChannel++;
                    }
                    if (idx_memChannel >= CNT_CHANNEL)
                    {
                        idx_memChannel = 0;
                        idx_memProgram++;
                        // With PROGRAM_ALL the item ends after four programs. Otherwise it ends
                        // after one pass of 8 channels, using idx_memProgram as it stands.
                        if ((progSel_cmd != PROGRAM_ALL) || (idx_memProgram >= CNT_PROGRAM))
                        {
                            idx_comSend++;
                        }
                    }
                    // Percent done, worked out after the cursor moves. Example with PROGRAM_ALL at
                    // program 1, channel 2, step 5: (640+160+5)*100/2560 = 31 with integer
                    // division. One program at channel 2, step 5: 165*100/640 = 25.
                    progSendCom_run((((progSel_cmd == PROGRAM_ALL ? idx_memProgram * CNT_MEMIDX : 0) + (idx_memChannel * CNT_STEP) + idx_memIndex) * 100)
                        / (progSel_cmd == PROGRAM_ALL ? CNT_PROGRAM * CNT_MEMIDX : CNT_MEMIDX));
                }
                // Every send ends by arming the wait and clearing the timeout counters; reply_cmd
                // clears fl_comHold when the next reply is parsed.
                fl_comHold = true;
                cnt_comSend = 0;
                cnt_repeatSend = 0;
            }
        }

        private void send_memCh()
        {
            // Two raw characters: step index 0..79 and program number 1..4. The parser reads them
            // back as data[0] and data[1] of an RDCH0 reply.
            string str_idx = "" + (char)idx_memIndex + (char)(idx_memProgram + 1);

            if (type_comSend == COMSEND_RD)
            {
                // Header is "RDCH0" plus the channel number as a decimal digit, for example
                // "RDCH03" for idx_memChannel 2.
                repeatCmd = cmd_comRd[IDX_MEMCH] + (idx_memChannel + 1) + str_idx + "\r\n";
                comLine.Write(repeatCmd);
            }
            else
            {
                // The write goes out in three pieces: header, then send_paramCh's output, then the
                // line end. repeatCmd keeps the header and line end.
                repeatCmd = cmd_comWr[IDX_MEMCH] + (idx_memChannel + 1) + str_idx + " ";
                comLine.Write(repeatCmd);
                send_paramCh();
                comLine.Write("\r\n");
                repeatCmd += "\r\n";
            }
        }

        // cuts each reply of the TT-208 from uart_rx; returns the count of characters used
        private int parsing_cmd()
        {
            // len_comRd gives the data length of each RDxxxx reply in cmd_comRd order, for example
            // 7 for RDTIME and 10 for RDCH0. Write echoes and the cmd_ok names always carry 2 data
            // characters.
            string rx = GetString(uart_rx);
            string[] cmd_ok = { "RDCONN", "STPRTC", "PLAYON", "PLAYOF", "TSEEPR", "TSCOUT", "TSCTRL", "TSSYNC", "TSWEST", "TSBUZZ" };
            int[] len_comRd = { 7, 8, 1, 1, 1, 4, 10 };
            int idx = 0;

            // A frame is a 6-character name, len data characters and 2 closing characters. Fewer
            // than 6 characters left can't yet be told apart, so they wait.
            while (rx.Length - idx >= 6)
            {
                string cmd = rx.Substring(idx, 6);
                // Memory replies carry the channel digit in the sixth character, so they are
                // matched on their first five characters only; cmd keeps the digit for reply_cmd.
                string cmd_mem = ((cmd.Substring(0, 5) == cmd_comRd[IDX_MEMCH]) || (cmd.Substring(0, 5) == cmd_comWr[IDX_MEMCH])) ? cmd.Substring(0, 5) : cmd;
                int len = -1;

                if (cmd == "TSVERS")
                {
                    // the version text ends at its line end
                    len = rx.IndexOf("\r\n", idx + 6, StringComparison.Ordinal) - idx - 6;
                    // No line end yet: IndexOf gives -1 and len goes negative, so the partial text
                    // is kept for the next tick.
                    if (len < 0)
                    {
                        break;
                    }
                }
                else if (Array.IndexOf(cmd_comRd, cmd_mem) >= 0)
                {
                    len = len_comRd[Array.IndexOf(cmd_comRd, cmd_mem)];
                }
                else if ((Array.IndexOf(cmd_comWr, cmd_mem) >= 0) || (Array.IndexOf(cmd_ok, cmd) >= 0))
                {
                    len = 2;
                }

                if (len < 0)
                {
                    // Not a known name: skip one character and try again from there, which gets
                    // back in step after stray bytes.
                    idx++;
                }
                else if (rx.Length - idx < len + 8)
                {
                    break;
                }
                else
                {
                    reply_cmd(cmd_mem, cmd, rx.Substring(idx + 6, len));
                    idx += len + 8;
                }
            }
            return idx;
        }

        private void reply_cmd(string cmd_mem, string cmd, string data)
        {
            Utility utility = new Utility();

            // Any parsed reply, including ones with no case below, ends comSend_trans's wait, so
            // the next command follows on the next tick.
            fl_comHold = false;
            switch (cmd_mem)
            {
                case "RDCONN":
                    fl_scanCom = false;
                    ComConnect_show();
                    break;
                case "RDTIME":
                    // data[3] is the weekday byte and data[6] the seconds, so neither is read; the
                    // year is taken as 2000 plus the two digits.
                    dtp_curTime.Value = new DateTime(2000 + utility.bcd2int(data[0]), utility.bcd2int(data[1]), utility.bcd2int(data[2]));
                    num_homHour.Value = utility.bcd2int(data[4]);
                    num_homMin.Value = utility.bcd2int(data[5]);
                    break;
                case "RDCOUT":
                    channelOut_mem = data.ToCharArray();
                    break;
                case "RDSTAT":
                    statTT_mem = data[0];
                    break;
                case "RDMCLK":
                    masterClk_mem = data[0];
                    break;
                case "RDPROG":
                    cmb_homProg.Text = "Program " + (int)data[0];
                    break;
                case "RDPASS":
                    passwordTT = data;
                    break;
                case "RDCH0":
                    // Row is (program-1)*8 + (channel-1), and the column is the step. Example:
                    // program 2, channel 3 gives row 10. The stored text starts with the channel
                    // digit and the step character, followed by the 8 data characters after the
                    // two index characters.
                    prog_arr()[((data[1] - 1) * CNT_CHANNEL) + (cmd[5] - '1')][data[0]] = "" + cmd[5] + data[0] + data.Substring(2);
                    break;
                case "TSVERS":
                    tb_ts1Version.Text = data;
                    tb_ts1UsbCom.Text = "OK";
                    break;
                case "TSEEPR":
                    tb_ts1i2cEeprom.Text = data;
                    break;
            }
        }
    }
}
