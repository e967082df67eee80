using System;
using System.Windows.Forms;
using System.IO.Ports;
using PC_TT_208_AS.Page;
using Excel = Microsoft.Office.Interop.Excel;

namespace PC_TT_208_AS
{
    public partial class Form_Main : Form
    {
        // serial_port
        string str_portnm = "";
        string str_baudrate = "";
        byte[] uart_rx = new byte[512];
        string serial_rx = "";

        // serial_send
        string[] cmd_comRd = new string[7];
        string[] cmd_comWr = new string[7];
        char progSel_cmd = (char)0x0F;
        string repeatCmd = "";
        string repeatCmdTest = "";

        // chn_output_remote
        char[] channelOut_test = new char[8];

        string dir_temp = "";
        string readData = "";
        char[] playOn_mem = new char[4];

        string dayOfWeek_TT = "";
        string second_TT = "";

        string id_adm = "";
        string user_adm = "";
        string pass_adm = "";
        string class_adm = "";

        string chn_select = "1";
        char[] charsTemp = new char[10];
        int idx_chnData = 100;
        bool fl_editOk = true;

        // program_set
        int int_progColumn = 24;
        int int_progAdd = 1;
        byte byte_difTime = 2;
        string weekDay_prog = "";
        string programSel = "";
        string[] str_progArr = new string[640];
        string describ_prog1 = "Weekdays";
        string describ_prog2 = "Weekdays";
        string describ_prog3 = "Weekdays";
        string describ_prog4 = "Weekdays";

        // rtc
        string[] test1Ch1 = new string[80];
        string[] test1Ch2 = new string[80];
        string[] test1Ch3 = new string[80];
        string[] test1Ch4 = new string[80];
        string[] test1Ch5 = new string[80];
        string[] test1Ch6 = new string[80];
        string[] test1Ch7 = new string[80];
        string[] test1Ch8 = new string[80];

        string[] prog1Ch1 = new string[80];
        string[] prog1Ch2 = new string[80];
        string[] prog1Ch3 = new string[80];
        string[] prog1Ch4 = new string[80];
        string[] prog1Ch5 = new string[80];
        string[] prog1Ch6 = new string[80];
        string[] prog1Ch7 = new string[80];
        string[] prog1Ch8 = new string[80];

        string[] prog2Ch1 = new string[80];
        string[] prog2Ch2 = new string[80];
        string[] prog2Ch3 = new string[80];
        string[] prog2Ch4 = new string[80];
        string[] prog2Ch5 = new string[80];
        string[] prog2Ch6 = new string[80];
        string[] prog2Ch7 = new string[80];
        string[] prog2Ch8 = new string[80];

        string[] prog3Ch1 = new string[80];
        string[] prog3Ch2 = new string[80];
        string[] prog3Ch3 = new string[80];
        string[] prog3Ch4 = new string[80];
        string[] prog3Ch5 = new string[80];
        string[] prog3Ch6 = new string[80];
        string[] prog3Ch7 = new string[80];
        string[] prog3Ch8 = new string[80];

        string[] prog4Ch1 = new string[80];
        string[] prog4Ch2 = new string[80];
        string[] prog4Ch3 = new string[80];
        string[] prog4Ch4 = new string[80];
        string[] prog4Ch5 = new string[80];
        string[] prog4Ch6 = new string[80];
        string[] prog4Ch7 = new string[80];
        string[] prog4Ch8 = new string[80];

        // remote
        char[] channelOut_mem = new char[8];
        char statTT_mem = (char)0x01;

        // form_main
        bool fl_dfltPass = true;
        string passwordTT = "1234";

        public Form_Main()
        {
            InitializeComponent();
        }

        private void Form_Main_Load(object sender, EventArgs e)
        {
            Intro intro = new Intro();
            intro.ShowDialog();

            initial_com();
            PgLogin_show();
            preset_memTemp();

            channelOut_reset();
            setClock_disable();
            initial_ComSend();
            progSendCom_hide();

            fl_followTimePc = true;
        }

        private void btn_home_Click(object sender, EventArgs e)
        {
            refresh_lstProgChn();

            if (fl_editOk == true)
            {
                PgHome_show();
                fl_dispChannel = false;
            }
        }

        private void btn_progSet_Click(object sender, EventArgs e)
        {
            init_programSet();
            PgProgSet_show();
            scale_proTime = 3;
            load_lstProgSet(3);
            preset_lstProgram();
            load_lstProgram();
            fl_dispChannel = false;
        }

        private void btn_utility_Click(object sender, EventArgs e)
        {
            refresh_lstProgChn();

            if (fl_editOk == true)
            {
                PgUtil_show();
                fl_dispChannel = false;
            }
        }

        private void ms_newFile_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show("Do you want to save the changes you made?", "Confirmation", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
                sfd_tt208.ShowDialog();
                fl_newFile = true;
            }
            else
            {
                newFile();
            }            
        }

        private void ms_open_Click(object sender, EventArgs e)
        {
            ofd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
            ofd_tt208.ShowDialog();            
        }

        private void ms_save_Click(object sender, EventArgs e)
        {
            saveFile();
        }

        private void ms_saveas_Click(object sender, EventArgs e)
        {
            sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
            sfd_tt208.ShowDialog();
        }

        private void ms_exp2xls_Click(object sender, EventArgs e)
        {
            export2xls();
        }

        private void ms_changePass_Click(object sender, EventArgs e)
        {
            Change_Pass change_pass = new Change_Pass();
            change_pass.id_adm = id_adm;
            change_pass.user_adm = user_adm;
            change_pass.pass_adm = pass_adm;
            change_pass.ShowDialog();

            if (change_pass.fl_change == true)
            {
                pass_adm = change_pass.pass_adm;
            }
        }

        private void ms_exit_Click(object sender, EventArgs e)
        {
            DialogResult result;

            result = MessageBox.Show("Do you want to save the changes you made?", "Confirmation", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
                sfd_tt208.ShowDialog();
                fl_newFile = true;
                exit_main();
            }
            else
            {
                exit_main();
            }            
        }

        private void exit_main()
        {
            preset_login();
            PgLogin_show();
            tmr_disable();
            disconnect_com();
        }

        private void ms_connect_Click(object sender, EventArgs e)
        {
            connect_com();
        }

        private void ms_disconnect_Click(object sender, EventArgs e)
        {
            disconnect_com();
        }

        private void ms_upAll_Click(object sender, EventArgs e)
        {
            if (fl_comConnect == true)
            {
                comLine.Write("STPRTC\r\n");
                System.Threading.Thread.Sleep(COLUMN_READFILE);

                progSel_cmd = (char)0x0F;
                fl_comSend = true;
                type_comSend = (char)0x01;
                idx_memProgram = 0;
                comLine.Write("\r\n");
                System.Threading.Thread.Sleep(500);
            }
            else
            {
                MessageBox.Show("Please connect to TT-208 first!", "Warning");
            }
        }

        private bool check_timeMid2(int val, int cmp_start, int cmp_end)
        {
            for (int idx_cmp = cmp_start; idx_cmp < cmp_end; idx_cmp++)
            {
                if (val == idx_cmp)
                {
                    return false;
                }
            }
            return true;
        }

        private bool check_timeDay(char hr, char min, char hr_end, char min_end, char day, char level)
        {
            char[] temp = new char[10];
            int val_start = 0;
            int val_end = 0;
            int val_time = 0;
            int val_time2 = 0;
            int idx_hr = 0;
            int idx_min = 0;
            int idx_hr_end = 0;
            int idx_min_end = 0;
            int idx_cmp = 0;
            Utility utility = new Utility();

            idx_hr = utility.bcd2int(hr);
            idx_min = utility.bcd2int(min);
            idx_hr_end = utility.bcd2int(hr_end);
            idx_min_end = utility.bcd2int(min_end);

            for (idx_cmp = 0; idx_cmp < 80; idx_cmp++)
            {
                if ((str_progArr[idx_cmp] != "") && (idx_cmp != idx_lstChnEdit))
                {
                    temp = str_progArr[idx_cmp].ToCharArray(0, str_progArr[idx_cmp].Length);

                    if (((day & 0x40) != 0) && ((day & 0x40) == (temp[2] & 0x40)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }
                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;
                            
                            if (level == 1) {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start) {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                            
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    if (((day & 0x20) != 0) && ((day & 0x20) == (temp[2] & 0x20)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }

                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start)
                            {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    if (((day & 0x10) != 0) && ((day & 0x10) == (temp[2] & 0x10)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }
                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start)
                            {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    if (((day & 0x08) != 0) && ((day & 0x08) == (temp[2] & 0x08)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }
                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1) {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start)
                            {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    if (((day & 0x04) != 0) && ((day & 0x04) == (temp[2] & 0x04)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }
                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start)
                            {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    if (((day & 0x02) != 0) && ((day & 0x02) == (temp[2] & 0x02)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }
                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start)
                            {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    if (((day & 0x01) != 0) && ((day & 0x01) == (temp[2] & 0x01)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[3])) && (idx_min == utility.bcd2int(temp[4])))
                        {
                            return false;
                        }
                        if (temp[7] == 1) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start)
                            {
                                return false;
                            }
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                        }
                        else
                        {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[3]) * PARTIME_1HOUR) + utility.bcd2int(temp[4]);
                            val_end = (utility.bcd2int(temp[8]) * PARTIME_1HOUR) + utility.bcd2int(temp[9]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == 1)
                            {
                                val_time2 = val_time;
                            }

                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return true;
        }

        private void rdb_10min_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = 144;
            int_progAdd = 10;
            byte_difTime = 1;
            scale_proTime = 1;
            load_lstProgSet(1);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_30min_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = COLUMN_30MIN;
            int_progAdd = 30;
            byte_difTime = 1;
            scale_proTime = 2;
            load_lstProgSet(2);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_1hour_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = COLUMN_1HOUR;
            int_progAdd = 1;
            byte_difTime = 2;
            scale_proTime = 3;
            load_lstProgSet(3);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_4hour_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = 6;
            int_progAdd = 4;
            byte_difTime = 2;
            scale_proTime = 4;
            load_lstProgSet(4);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_6hour_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = 4;
            int_progAdd = 6;
            byte_difTime = 2;
            scale_proTime = 5;
            load_lstProgSet(5);
            preset_lstProgram();
            load_lstProgram();
        }

        private void ls_progSet_Click(object sender, EventArgs e)
        {
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            idx_progSet = ls_progSet.FocusedItem.Index;
            selectedItem_channel();
        }

        private void ls_channel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            idx_progSet = ls_channel.FocusedItem.Index;
            selectedItem_channel();
        }

        private void selectedItem_channel()
        {
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.DodgerBlue;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.DodgerBlue;

            ls_channel.Focus();
            ls_channel.Items[idx_progSet].Selected = true;
            ls_channel.Items[idx_progSet].Focused = true;
        }

        private void ls_progSet_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            idx_progSet = ls_progSet.FocusedItem.Index;
            selectedItem_channel();

            show_idChnProg();
            modify_channel();
        }

        private void ls_channel_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            show_idChnProg();
            modify_channel();
        }

        private void btn_mdfProgSet_Click(object sender, EventArgs e)
        {
            show_idChnProg();
            modify_channel();
        }

        private void tb_describeProg_TextChanged(object sender, EventArgs e)
        {
            switch (char_progSel)
            {
                case (char)0x01:
                    describ_prog1 = tb_describeProg.Text;
                    break;
                case (char)0x02:
                    describ_prog2 = tb_describeProg.Text;
                    break;
                case (char)0x03:
                    describ_prog3 = tb_describeProg.Text;
                    break;
                case (char)0x04:
                    describ_prog4 = tb_describeProg.Text;
                    break;
            }            
        }

        private void cmb_programSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            programSel = cmb_programSel.Text;

            switch (programSel)
            {
                case CASE_PROGRAM1:
                    char_progSel = (char)0x01;
                    tb_describeProg.Text = describ_prog1;
                    break;
                case CASE_PROGRAM2:
                    char_progSel = (char)0x02;
                    tb_describeProg.Text = describ_prog2;
                    break;
                case CASE_PROGRAM3:
                    char_progSel = (char)0x03;
                    tb_describeProg.Text = describ_prog3;
                    break;
                case CASE_PROGRAM4:
                    char_progSel = (char)0x04;
                    tb_describeProg.Text = describ_prog4;
                    break;
            }
            preset_lstProgram();
            load_lstProgram();
        }

        private void cmb_weekDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            weekDay_prog = cmb_weekDay.Text;

            switch (weekDay_prog)
            {
                case CASE_SUNDAY:
                    char_weekDayProg = (char)0x40;
                    break;
                case CASE_MONDAY:
                    char_weekDayProg = (char)0x20;
                    break;
                case CASE_TUESDAY:
                    char_weekDayProg = (char)0x10;
                    break;
                case CASE_WEDNESDAY:
                    char_weekDayProg = (char)0x08;
                    break;
                case CASE_THURSDAY:
                    char_weekDayProg = (char)0x04;
                    break;
                case CASE_FRIDAY:
                    char_weekDayProg = (char)0x02;
                    break;
                case CASE_SATURDAY:
                    char_weekDayProg = (char)0x01;
                    break;
            }
            preset_lstProgram();
            load_lstProgram();
        }

        private void init_programSet()
        {
            rdb_10min.Checked = false;
            rdb_30min.Checked = false;
            rdb_4hour.Checked = false;
            rdb_6hour.Checked = false;
            rdb_1hour.Checked = true;

            cmb_programSel.SelectedIndex = 0;
            cmb_weekDay.SelectedIndex = 0;

            weekDay_prog = cmb_weekDay.Text;
            programSel = cmb_programSel.Text;

            char_weekDayProg = (char)0x40;
            char_progSel = (char)0x01;
        }

        private void preset_lstProgram()
        {
            int idx_line = 0;
            int idx_char = 0;

            ls_progSet.Items.Clear();

            for (idx_line = 0; idx_line < 8; idx_line++)
            {
                ls_progSet.Items.Add(" ");

                for (idx_char = 0; idx_char < int_progColumn; idx_char++)
                {
                    ls_progSet.Items[idx_line].SubItems.Add(" ");
                }
            }
        }

        private void save2temp(char prog, char ch)
        {
            int idx_temp = 0;

            idx_temp = 0;
            for (; idx_temp < 80; idx_temp++)
            {
                if ((prog == 1) && (ch == '1'))
                {
                    prog1Ch1[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '2'))
                {
                    prog1Ch2[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '3'))
                {
                    prog1Ch3[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '4'))
                {
                    prog1Ch4[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '5'))
                {
                    prog1Ch5[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '6'))
                {
                    prog1Ch6[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '7'))
                {
                    prog1Ch7[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 1) && (ch == '8'))
                {
                    prog1Ch8[idx_temp] = str_progArr[idx_temp];
                }

                else if ((prog == 2) && (ch == '1'))
                {
                    prog2Ch1[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '2'))
                {
                    prog2Ch2[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '3'))
                {
                    prog2Ch3[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '4'))
                {
                    prog2Ch4[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '5'))
                {
                    prog2Ch5[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '6'))
                {
                    prog2Ch6[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '7'))
                {
                    prog2Ch7[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 2) && (ch == '8'))
                {
                    prog2Ch8[idx_temp] = str_progArr[idx_temp];
                }

                else if ((prog == 3) && (ch == '1'))
                {
                    prog3Ch1[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '2'))
                {
                    prog3Ch2[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '3'))
                {
                    prog3Ch3[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '4'))
                {
                    prog3Ch4[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '5'))
                {
                    prog3Ch5[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '6'))
                {
                    prog3Ch6[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '7'))
                {
                    prog3Ch7[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 3) && (ch == '8'))
                {
                    prog3Ch8[idx_temp] = str_progArr[idx_temp];
                }

                else if ((prog == 4) && (ch == '1'))
                {
                    prog4Ch1[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '2'))
                {
                    prog4Ch2[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '3'))
                {
                    prog4Ch3[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '4'))
                {
                    prog4Ch4[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '5'))
                {
                    prog4Ch5[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '6'))
                {
                    prog4Ch6[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '7'))
                {
                    prog4Ch7[idx_temp] = str_progArr[idx_temp];
                }
                else if ((prog == 4) && (ch == '8'))
                {
                    prog4Ch8[idx_temp] = str_progArr[idx_temp];
                }
            }
        }

        private void cpy2temp(char prog, char ch)
        {
            int idx_temp = 0;

            idx_temp = 0;
            for (; idx_temp < 80; idx_temp++)
            {
                if ((prog == 1) && (ch == '1'))
                {
                    str_progArr[idx_temp] = prog1Ch1[idx_temp];
                }
                else if ((prog == 1) && (ch == '2'))
                {
                    str_progArr[idx_temp] = prog1Ch2[idx_temp];
                }
                else if ((prog == 1) && (ch == '3'))
                {
                    str_progArr[idx_temp] = prog1Ch3[idx_temp];
                }
                else if ((prog == 1) && (ch == '4'))
                {
                    str_progArr[idx_temp] = prog1Ch4[idx_temp];
                }
                else if ((prog == 1) && (ch == '5'))
                {
                    str_progArr[idx_temp] = prog1Ch5[idx_temp];
                }
                else if ((prog == 1) && (ch == '6'))
                {
                    str_progArr[idx_temp] = prog1Ch6[idx_temp];
                }
                else if ((prog == 1) && (ch == '7'))
                {
                    str_progArr[idx_temp] = prog1Ch7[idx_temp];
                }
                else if ((prog == 1) && (ch == '8'))
                {
                    str_progArr[idx_temp] = prog1Ch8[idx_temp];
                }

                else if ((prog == 2) && (ch == '1'))
                {
                    str_progArr[idx_temp] = prog2Ch1[idx_temp];
                }
                else if ((prog == 2) && (ch == '2'))
                {
                    str_progArr[idx_temp] = prog2Ch2[idx_temp];
                }
                else if ((prog == 2) && (ch == '3'))
                {
                    str_progArr[idx_temp] = prog2Ch3[idx_temp];
                }
                else if ((prog == 2) && (ch == '4'))
                {
                    str_progArr[idx_temp] = prog2Ch4[idx_temp];
                }
                else if ((prog == 2) && (ch == '5'))
                {
                    str_progArr[idx_temp] = prog2Ch5[idx_temp];
                }
                else if ((prog == 2) && (ch == '6'))
                {
                    str_progArr[idx_temp] = prog2Ch6[idx_temp];
                }
                else if ((prog == 2) && (ch == '7'))
                {
                    str_progArr[idx_temp] = prog2Ch7[idx_temp];
                }
                else if ((prog == 2) && (ch == '8'))
                {
                    str_progArr[idx_temp] = prog2Ch8[idx_temp];
                }

                else if ((prog == 3) && (ch == '1'))
                {
                    str_progArr[idx_temp] = prog3Ch1[idx_temp];
                }
                else if ((prog == 3) && (ch == '2'))
                {
                    str_progArr[idx_temp] = prog3Ch2[idx_temp];
                }
                else if ((prog == 3) && (ch == '3'))
                {
                    str_progArr[idx_temp] = prog3Ch3[idx_temp];
                }
                else if ((prog == 3) && (ch == '4'))
                {
                    str_progArr[idx_temp] = prog3Ch4[idx_temp];
                }
                else if ((prog == 3) && (ch == '5'))
                {
                    str_progArr[idx_temp] = prog3Ch5[idx_temp];
                }
                else if ((prog == 3) && (ch == '6'))
                {
                    str_progArr[idx_temp] = prog3Ch6[idx_temp];
                }
                else if ((prog == 3) && (ch == '7'))
                {
                    str_progArr[idx_temp] = prog3Ch7[idx_temp];
                }
                else if ((prog == 3) && (ch == '8'))
                {
                    str_progArr[idx_temp] = prog3Ch8[idx_temp];
                }

                else if ((prog == 4) && (ch == '1'))
                {
                    str_progArr[idx_temp] = prog4Ch1[idx_temp];
                }
                else if ((prog == 4) && (ch == '2'))
                {
                    str_progArr[idx_temp] = prog4Ch2[idx_temp];
                }
                else if ((prog == 4) && (ch == '3'))
                {
                    str_progArr[idx_temp] = prog4Ch3[idx_temp];
                }
                else if ((prog == 4) && (ch == '4'))
                {
                    str_progArr[idx_temp] = prog4Ch4[idx_temp];
                }
                else if ((prog == 4) && (ch == '5'))
                {
                    str_progArr[idx_temp] = prog4Ch5[idx_temp];
                }
                else if ((prog == 4) && (ch == '6'))
                {
                    str_progArr[idx_temp] = prog4Ch6[idx_temp];
                }
                else if ((prog == 4) && (ch == '7'))
                {
                    str_progArr[idx_temp] = prog4Ch7[idx_temp];
                }
                else if ((prog == 4) && (ch == '8'))
                {
                    str_progArr[idx_temp] = prog4Ch8[idx_temp];
                }
            }
        }

        private void load_lstProgram()
        {
            char idx_chnProg = '1';

            for (idx_chnProg = '1'; idx_chnProg <= '8'; idx_chnProg++)
            {
                find_lstProgram(char_progSel, idx_chnProg, char_weekDayProg);
            }
        }

        private void find_lstProgram(char prog, char ch, char day)
        {
            char[] charsTemp = new char[10];
            int i = 0;

            cpy2temp(prog, ch);

            for (i = 0; i < 80; i++)
            {
                try
                {
                    charsTemp = str_progArr[i].ToCharArray(0, str_progArr[i].Length);


                    if ((charsTemp[2] & day) == day)  
                    {
                        if (charsTemp[6] == 1) {
                        int parTime = parTime_progSet(charsTemp[3], charsTemp[4]);
                        ls_progSet.Items[ch-49].SubItems[parTime].Text = "P";
                        }
                    }
                }
                catch { break; }
            }
        }

        private int parTime_progSet(char hr, char min)
        {
            Utility utility = new Utility();
            int i = 1;
            int j_hr = utility.bcd2int(hr);
            int j_min = utility.bcd2int(min);
            int j_total = (j_hr * PARTIME_1HOUR) + j_min;
            
            switch (scale_proTime)
            {
                case 1:
                    i = j_total / 10;
                    break;
                case 2:
                    i = j_total / 30;
                    break;
                case 3:
                    i = j_total / PARTIME_1HOUR;
                    break;
                case 4:
                    i = j_total / PARTIME_4HOUR;
                    break;
                case 5:
                    i = j_total / PARTIME_6HOUR;
                    break;
            }
            return i;
        }
    }
}
