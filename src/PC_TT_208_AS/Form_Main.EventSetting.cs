/*
 * Handles the main window's events for login, page changes, serial upload, weekly step editing and
 * data files, sharing state through the fields of the partial class. The thirty-two
 * program/channel arrays hold the steps. cpy2temp copies one of them into the working array
 * str_progArr, keep_step checks each edit with check_timeDay, and save2temp writes str_progArr
 * back. After any change of scale, program or day, the program grid is rebuilt by
 * preset_lstProgram and then load_lstProgram, in that order. saveFile and ofd_tt208_FileOk write
 * and read the arrays in name_file order, and write_xls exports the used steps to a workbook.
 */
using System;
using System.ComponentModel;
using System.IO;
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
        /// <summary>
        /// Program selector for the device transfer; ms_upAll_Click sets it to PROGRAM_ALL before a
        /// full write.
        /// </summary>
        char progSel_cmd = PROGRAM_ALL;
        string repeatCmd = "";
        string repeatCmdTest = "";

        // chn_output_remote
        char[] channelOut_test = new char[8];

        /// <summary>
        /// Path of the data file in use. Save writes here; while it is empty, saveFile opens the
        /// save dialog instead. newFile clears it, and both file dialogs set it.
        /// </summary>
        string dir_temp = "";
        /// <summary>
        /// Whole text of the last opened data file; ofd_tt208_FileOk parses it by moving a position
        /// through it item by item.
        /// </summary>
        string readData = "";
        char[] playOn_mem = new char[4];

        string dayOfWeek_TT = "";
        string second_TT = "";

        /// <summary>
        /// Account of the logged-in user, filled by btn_lgn_Click from the database row;
        /// preset_login clears all four, and ms_changePass_Click may replace pass_adm.
        /// </summary>
        string id_adm = "";
        string user_adm = "";
        string pass_adm = "";
        string class_adm = "";

        /// <summary>
        /// Text of the channel row opened in the step list. Its first character is the channel tag
        /// that save2temp, cpy2temp, free_step and Paste use.
        /// </summary>
        string chn_select = "1";
        char[] charsTemp = new char[10];
        int idx_chnData = 100;
        /// <summary>
        /// Set to false while refresh_lstProgChn has found a used step with no day; btn_home_Click
        /// and btn_utility_Click change page only when it is true.
        /// </summary>
        bool fl_editOk = true;

        // program_set
        int int_progColumn = COLUMN_1HOUR;
        /// <summary>
        /// Set together with int_progColumn, byte_difTime and scale_proTime by each scale radio
        /// handler; int_progColumn is the number of time cells preset_lstProgram adds to each grid
        /// row.
        /// </summary>
        int int_progAdd = TIMEADD_1HOUR;
        byte byte_difTime = TIMEBY_HOUR;
        string weekDay_prog = "";
        string programSel = "";
        /// <summary>
        /// Working copy of one channel's steps, one string per step; the code here reads and writes
        /// only its first CNT_STEP entries. cpy2temp fills it and save2temp stores it back, so it
        /// holds whichever channel cpy2temp loaded last; load_lstProgram leaves it on
        /// CASE_CHANNEL8.
        /// </summary>
        string[] str_progArr = new string[640];
        /// <summary>
        /// Description of each of the four programs, kept apart from the text box.
        /// tb_describeProg_TextChanged writes into the one char_progSel picks, and the data file
        /// stores them as the four items after the password.
        /// </summary>
        string describ_prog1 = "Weekdays";
        string describ_prog2 = "Weekdays";
        string describ_prog3 = "Weekdays";
        string describ_prog4 = "Weekdays";

        // rtc
        string[] test1Ch1 = new string[80];
        /// <summary>
        /// These test arrays, like test1Ch1, receive from preset_memTemp the free steps of program
        /// 1's channel with the same number.
        /// </summary>
        string[] test1Ch2 = new string[80];
        string[] test1Ch3 = new string[80];
        string[] test1Ch4 = new string[80];
        string[] test1Ch5 = new string[80];
        string[] test1Ch6 = new string[80];
        string[] test1Ch7 = new string[80];
        string[] test1Ch8 = new string[80];

        /// <summary>
        /// Step store with one array per program and channel, in the order prog_arr returns them
        /// and name_file saves them. Each used entry is a step string of CNT_MEMSTEP characters;
        /// preset_memTemp fills the first CNT_STEP entries with free steps.
        /// </summary>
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
        /// <summary>
        /// Master/slave state as saved in the file; show_file checks rdb_slaveTT when it is
        /// STAT_SLAVE and rdb_masterTT for any other value.
        /// </summary>
        char statTT_mem = STAT_MASTER;

        // form_main
        bool fl_dfltPass = true;
        /// <summary>
        /// Password saved in the data file; newFile restores this default, and show_file ticks
        /// cb_dfltPass while the password still equals it.
        /// </summary>
        string passwordTT = "1234";

        // data file: its items in the order saveFile writes them
        string[] name_file = { READCMD_CHNOUT, READCMD_STATUS, READCMD_MASTER, READCMD_PASSW, READCMD_DESC1, READCMD_DESC2, READCMD_DESC3, READCMD_DESC4,
            READCMD_PR1CH1, READCMD_PR1CH2, READCMD_PR1CH3, READCMD_PR1CH4, READCMD_PR1CH5, READCMD_PR1CH6, READCMD_PR1CH7, READCMD_PR1CH8,
            READCMD_PR2CH1, READCMD_PR2CH2, READCMD_PR2CH3, READCMD_PR2CH4, READCMD_PR2CH5, READCMD_PR2CH6, READCMD_PR2CH7, READCMD_PR2CH8,
            READCMD_PR3CH1, READCMD_PR3CH2, READCMD_PR3CH3, READCMD_PR3CH4, READCMD_PR3CH5, READCMD_PR3CH6, READCMD_PR3CH7, READCMD_PR3CH8,
            READCMD_PR4CH1, READCMD_PR4CH2, READCMD_PR4CH3, READCMD_PR4CH4, READCMD_PR4CH5, READCMD_PR4CH6, READCMD_PR4CH7, READCMD_PR4CH8 };

        // event setting: the steps that Copy keeps
        string[] str_progCpy = new string[80];

        private void Form_Main_Load(object sender, EventArgs e)
        {
            // The intro dialog is modal, so the rest of the setup runs only after it closes.
            Intro intro = new Intro();
            intro.ShowDialog();

            initial_com();
            PgLogin_show();
            // Fills the first CNT_STEP entries of every step array with free steps before any page
            // reads them, so the grid and lists never index into an unset step.
            preset_memTemp();

            channelOut_reset();
            setClock_disable();
            initial_ComSend();
            progSendCom_hide();

            fl_followTimePc = true;
        }

        private void btn_home_Click(object sender, EventArgs e)
        {
            // refresh_lstProgChn saves an open step list back and clears fl_editOk if a used step
            // has no day; the page changes only when the flag stayed true.
            refresh_lstProgChn();

            if (fl_editOk == true)
            {
                PgHome_show();
                fl_dispChannel = false;
            }
        }

        private void btn_progSet_Click(object sender, EventArgs e)
        {
            // init_programSet resets scale, program and day first, so the header from
            // load_lstProgSet, the rows from preset_lstProgram and the P marks from
            // load_lstProgram all use the one-hour scale and program 1.
            init_programSet();
            PgProgSet_show();
            scale_proTime = PROGTIME_1HOUR;
            load_lstProgSet(PROGTIME_1HOUR);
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
                // fl_newFile tells sfd_tt208_FileOk to reset the data after saving. ShowDialog is
                // modal, so the flag is cleared only once the dialog closes. If the dialog is
                // cancelled, FileOk does not run and the data stay as they were.
                fl_newFile = true;
                sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
                sfd_tt208.ShowDialog();
                fl_newFile = false;
            }
            else
            {
                // Answering No discards the current data without saving.
                newFile();
            }            
        }

        private void ms_open_Click(object sender, EventArgs e)
        {
            // Loading happens in ofd_tt208_FileOk, which runs only when a file is chosen.
            ofd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
            ofd_tt208.ShowDialog();            
        }

        private void ms_save_Click(object sender, EventArgs e)
        {
            // If no path is set yet, saveFile shows the save dialog instead of writing.
            saveFile();
        }

        private void ms_saveas_Click(object sender, EventArgs e)
        {
            // Save As always asks for a path; sfd_tt208_FileOk stores it in dir_temp and writes
            // the file.
            sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
            sfd_tt208.ShowDialog();
        }

        private void ms_exp2xls_Click(object sender, EventArgs e)
        {
            export2xls();
        }

        private void ms_changePass_Click(object sender, EventArgs e)
        {
            // The dialog receives the logged-in account; only when it reports fl_change is the new
            // password copied back into pass_adm.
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
                // As in New, fl_newFile makes the FileOk handler reset the data after saving.
                fl_newFile = true;
                sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
                sfd_tt208.ShowDialog();
                fl_newFile = false;
                // exit_main runs whether or not the file was saved, so Exit always returns to the
                // login page.
                exit_main();
            }
            else
            {
                exit_main();
            }            
        }

        private void exit_main()
        {
            // Returns to the login page: clears the account fields, stops both timers that
            // btn_lgn_Click started and closes the serial connection.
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
                // Sends the command line first and then waits a second on the UI thread, so the
                // window does not respond during the pause.
                comLine.Write("STPRTC\r\n");
                System.Threading.Thread.Sleep(1000);

                // These fields set up a write of all programs starting at memory index 0. A bare
                // line end is then sent, again followed by a pause.
                progSel_cmd = PROGRAM_ALL;
                fl_comSend = true;
                type_comSend = COMSEND_WR;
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
            // Returns false when val lies in the half-open range from cmp_start up to cmp_end,
            // testing one value at a time. An empty range, where cmp_end is not above cmp_start,
            // returns true. Example: val 500 against the range 480 to 540 returns false; against
            // the range 500 to 500 it returns true.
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
            // Returns false as soon as the step under test clashes with another used step of
            // str_progArr on a shared day, and true when none does. utility.bcd2int turns each
            // time into one number, hour times PARTIME_1HOUR plus minute. The new step covers
            // val_time up to val_time2, or only the point val_time when its level is LEVEL_PULSE.
            char[] temp = new char[CNT_MEMSTEP];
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

            // Skips empty entries and idx_lstChnEdit, so the step being edited is not compared
            // with its own old version; keep_step sets that index before calling.
            for (idx_cmp = 0; idx_cmp < CNT_STEP; idx_cmp++)
            {
                if ((str_progArr[idx_cmp] != "") && (idx_cmp != idx_lstChnEdit))
                {
                    temp = str_progArr[idx_cmp].ToCharArray(0, str_progArr[idx_cmp].Length);

                    // A day counts only when its bit is set in both the new step's day mask and
                    // the stored step's mask; the seven blocks below repeat the same checks, one
                    // block per day.
                    if (((day & SUNDAY_CHECK) != 0) && ((day & SUNDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & SUNDAY_CHECK)))
                    {
                        // Equal start times clash whatever the levels.
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }
                        // A stored pulse is the single point val_start. It clashes when it lies in
                        // the new step's range from val_time to val_time2; for a new pulse that
                        // range is empty, so only equal start times clash.
                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;
                            
                            if (level == LEVEL_PULSE) {
                                val_time2 = val_time;
                            }

                            if (val_time == val_start) {
                                return false;
                            }
                            // Example: a stored pulse at 500 and a new ON step from 480 to 540.
                            // 500 lies in [480, 540), so the result is false.
                            if (!check_timeMid2(val_start, val_time, val_time2))
                            {
                                return false;
                            }
                            
                        }
                        else
                        {
                            // A stored ON step covers val_start up to val_end, with the end
                            // excluded. Three tests find an overlap: the new end strictly inside,
                            // the new start inside, or any value of the new range inside.
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
                            {
                                val_time2 = val_time;
                            }

                            // Example: stored 480 to 540 and new 450 to 500. The new end 500 is
                            // above 480 and below 540, so the result is false. A new step from 540
                            // to 600 passes all three tests, because 540 is not below val_end.
                            if ((val_time2 > val_start) && (val_time2 < val_end))
                            {
                                return false;
                            }
                            if ((val_time >= val_start) && (val_time < val_end))
                            {
                                return false;
                            }
                            // Catches a new range that wholly encloses the stored one, such as 400
                            // to 600 around 480 to 540, which the two tests above miss.
                            if (!check_timeMid(val_time, val_time2, val_start, val_end))
                            {
                                return false;
                            }
                        }
                    }
                    // Monday runs the same checks as Sunday, against the stored step's Monday bit.
                    if (((day & MONDAY_CHECK) != 0) && ((day & MONDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & MONDAY_CHECK)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }

                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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
                    // Tuesday, with the same checks as the blocks above.
                    if (((day & TUESDAY_CHECK) != 0) && ((day & TUESDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & TUESDAY_CHECK)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }
                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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
                    // Wednesday, with the same checks.
                    if (((day & WEDNESDAY_CHECK) != 0) && ((day & WEDNESDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & WEDNESDAY_CHECK)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }
                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE) {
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

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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
                    // Thursday, with the same checks.
                    if (((day & THURSDAY_CHECK) != 0) && ((day & THURSDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & THURSDAY_CHECK)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }
                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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
                    // Friday, with the same checks.
                    if (((day & FRIDAY_CHECK) != 0) && ((day & FRIDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & FRIDAY_CHECK)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }
                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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
                    // Saturday, with the same checks.
                    if (((day & SATURDAY_CHECK) != 0) && ((day & SATURDAY_CHECK) == (temp[IDXMEM_DAYOFWEEK] & SATURDAY_CHECK)))
                    {
                        if ((idx_hr == utility.bcd2int(temp[IDXMEM_HOURSTR])) && (idx_min == utility.bcd2int(temp[IDXMEM_MINSTR])))
                        {
                            return false;
                        }
                        if (temp[IDXMEM_LEVELOUT] == LEVEL_PULSE) {
                            val_start = 0;
                            val_end = 0;
                            val_time = 0;
                            val_time2 = 0;

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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

                            val_start = (utility.bcd2int(temp[IDXMEM_HOURSTR]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINSTR]);
                            val_end = (utility.bcd2int(temp[IDXMEM_HOUREND]) * PARTIME_1HOUR) + utility.bcd2int(temp[IDXMEM_MINEND]);
                            val_time = (idx_hr * PARTIME_1HOUR) + idx_min;
                            val_time2 = (idx_hr_end * PARTIME_1HOUR) + idx_min_end;

                            if (level == LEVEL_PULSE)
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
            // Reached only when no used step clashed on any shared day.
            return true;
        }

        private void rdb_10min_CheckedChanged(object sender, EventArgs e)
        {
            // Each scale handler sets the column count, increment, time unit and scale together,
            // then rebuilds the header, the rows and the P marks in that order. preset_lstProgram
            // reads int_progColumn and parTime_progSet reads scale_proTime, so both must be set
            // before the rebuild.
            int_progColumn = COLUMN_10MIN;
            int_progAdd = TIMEADD_10MIN;
            byte_difTime = TIMEBY_MIN;
            scale_proTime = PROGTIME_10MIN;
            load_lstProgSet(PROGTIME_10MIN);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_30min_CheckedChanged(object sender, EventArgs e)
        {
            // The same sequence for the 30-minute scale.
            int_progColumn = COLUMN_30MIN;
            int_progAdd = TIMEADD_30MIN;
            byte_difTime = TIMEBY_MIN;
            scale_proTime = PROGTIME_30MIN;
            load_lstProgSet(PROGTIME_30MIN);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_1hour_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = COLUMN_1HOUR;
            int_progAdd = TIMEADD_1HOUR;
            byte_difTime = TIMEBY_HOUR;
            scale_proTime = PROGTIME_1HOUR;
            load_lstProgSet(PROGTIME_1HOUR);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_4hour_CheckedChanged(object sender, EventArgs e)
        {
            // The same sequence for the 4-hour scale.
            int_progColumn = COLUMN_4HOUR;
            int_progAdd = TIMEADD_4HOUR;
            byte_difTime = TIMEBY_HOUR;
            scale_proTime = PROGTIME_4HOUR;
            load_lstProgSet(PROGTIME_4HOUR);
            preset_lstProgram();
            load_lstProgram();
        }

        private void rdb_6hour_CheckedChanged(object sender, EventArgs e)
        {
            int_progColumn = COLUMN_6HOUR;
            int_progAdd = TIMEADD_6HOUR;
            byte_difTime = TIMEBY_HOUR;
            scale_proTime = PROGTIME_6HOUR;
            load_lstProgSet(PROGTIME_6HOUR);
            preset_lstProgram();
            load_lstProgram();
        }

        private void ls_progSet_Click(object sender, EventArgs e)
        {
            // The two lists have one row per channel at the same index. The old highlight is
            // cleared on both before idx_progSet moves, and selectedItem_channel then marks the
            // new row on both.
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            idx_progSet = ls_progSet.FocusedItem.Index;
            selectedItem_channel();
        }

        private void ls_channel_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click in either list selects the same row index in both.
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            idx_progSet = ls_channel.FocusedItem.Index;
            selectedItem_channel();
        }

        private void selectedItem_channel()
        {
            // Highlights the row in both lists, then gives ls_channel focus with that row selected
            // and focused.
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.DodgerBlue;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.DodgerBlue;

            ls_channel.Focus();
            ls_channel.Items[idx_progSet].Selected = true;
            ls_channel.Items[idx_progSet].Focused = true;
        }

        private void ls_progSet_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A double click first moves the selection as a single click does, so show_idChnProg
            // and modify_channel open the row that was double-clicked.
            ls_channel.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            ls_progSet.Items[idx_progSet].BackColor = System.Drawing.Color.White;
            idx_progSet = ls_progSet.FocusedItem.Index;
            selectedItem_channel();

            show_idChnProg();
            modify_channel();
        }

        private void ls_channel_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Uses idx_progSet as the preceding MouseClick handler set it; this handler reads no
            // index itself.
            show_idChnProg();
            modify_channel();
        }

        private void btn_mdfProgSet_Click(object sender, EventArgs e)
        {
            // Opens the step list of the row last selected in the grid.
            show_idChnProg();
            modify_channel();
        }

        private void tb_describeProg_TextChanged(object sender, EventArgs e)
        {
            // Stores the box text as the description of the program char_progSel names; a value
            // outside the four frames changes nothing.
            switch (char_progSel)
            {
                case PROGRAM_FRAME1:
                    describ_prog1 = tb_describeProg.Text;
                    break;
                case PROGRAM_FRAME2:
                    describ_prog2 = tb_describeProg.Text;
                    break;
                case PROGRAM_FRAME3:
                    describ_prog3 = tb_describeProg.Text;
                    break;
                case PROGRAM_FRAME4:
                    describ_prog4 = tb_describeProg.Text;
                    break;
            }            
        }

        private void cmb_programSel_SelectedIndexChanged(object sender, EventArgs e)
        {
            programSel = cmb_programSel.Text;

            // char_progSel is set before the text box is filled, because filling it raises
            // tb_describeProg_TextChanged, which writes into the description char_progSel picks.
            // In the other order, moving from program 1 to program 2 would copy program 2's text
            // into describ_prog1.
            switch (programSel)
            {
                case CASE_PROGRAM1:
                    char_progSel = PROGRAM_FRAME1;
                    tb_describeProg.Text = describ_prog1;
                    break;
                case CASE_PROGRAM2:
                    char_progSel = PROGRAM_FRAME2;
                    tb_describeProg.Text = describ_prog2;
                    break;
                case CASE_PROGRAM3:
                    char_progSel = PROGRAM_FRAME3;
                    tb_describeProg.Text = describ_prog3;
                    break;
                case CASE_PROGRAM4:
                    char_progSel = PROGRAM_FRAME4;
                    tb_describeProg.Text = describ_prog4;
                    break;
            }
            // Rebuilds the grid for the chosen program; a text matching no case leaves
            // char_progSel as it was.
            preset_lstProgram();
            load_lstProgram();
        }

        private void cmb_weekDay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Maps the combo text to the day bit that find_lstProgram tests; after the rebuild,
            // only steps whose day mask contains this bit carry a P mark.
            weekDay_prog = cmb_weekDay.Text;

            switch (weekDay_prog)
            {
                case CASE_SUNDAY:
                    char_weekDayProg = PROGRAM_SUNDAY;
                    break;
                case CASE_MONDAY:
                    char_weekDayProg = PROGRAM_MONDAY;
                    break;
                case CASE_TUESDAY:
                    char_weekDayProg = PROGRAM_TUESDAY;
                    break;
                case CASE_WEDNESDAY:
                    char_weekDayProg = PROGRAM_WEDNESDAY;
                    break;
                case CASE_THURSDAY:
                    char_weekDayProg = PROGRAM_THURSDAY;
                    break;
                case CASE_FRIDAY:
                    char_weekDayProg = PROGRAM_FRIDAY;
                    break;
                case CASE_SATURDAY:
                    char_weekDayProg = PROGRAM_SATURDAY;
                    break;
            }
            preset_lstProgram();
            load_lstProgram();
        }

        private void init_programSet()
        {
            // Leaves only the one-hour button checked and puts the program and day combos on their
            // first entries.
            rdb_10min.Checked = false;
            rdb_30min.Checked = false;
            rdb_4hour.Checked = false;
            rdb_6hour.Checked = false;
            rdb_1hour.Checked = true;

            cmb_programSel.SelectedIndex = 0;
            cmb_weekDay.SelectedIndex = 0;

            weekDay_prog = cmb_weekDay.Text;
            programSel = cmb_programSel.Text;

            // The fields are also set directly, because assigning SelectedIndex a value it already
            // has raises no SelectedIndexChanged.
            char_weekDayProg = PROGRAM_SUNDAY;
            char_progSel = PROGRAM_FRAME1;
        }

        private void preset_lstProgram()
        {
            int idx_line = 0;
            int idx_char = 0;

            // Clears the grid and adds CNT_CHANNEL rows. Each row gets a blank item text plus
            // int_progColumn blank sub-items, so it has int_progColumn + 1 cells and sub-item 0 is
            // the item text. Example: with int_progColumn at 6, cell indices 0 to 6 exist.
            ls_progSet.Items.Clear();

            for (idx_line = 0; idx_line < CNT_CHANNEL; idx_line++)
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
            // Copies the first CNT_STEP steps of str_progArr into the array for program prog and
            // channel ch. prog is compared with the numbers 1 to 4 and ch with the digits '1' to
            // '8', so char_progSel must hold a code from 1 to 4 and the channel tag must be a
            // digit; any other pair copies nothing.
            for (int idx_temp = 0; idx_temp < CNT_STEP; idx_temp++)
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
            // The reverse of save2temp: loads the chosen array's first CNT_STEP steps into
            // str_progArr, replacing what it held. With an unmatched pair, str_progArr keeps the
            // channel it had before.
            for (int idx_temp = 0; idx_temp < CNT_STEP; idx_temp++)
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
            // Marks each channel row in turn. Each find_lstProgram call loads its channel into
            // str_progArr, so afterwards str_progArr holds the last channel rather than the one
            // open in the step list.
            for (char idx_chnProg = CASE_CHANNEL1; idx_chnProg <= CASE_CHANNEL8; idx_chnProg++)
            {
                find_lstProgram(char_progSel, idx_chnProg, char_weekDayProg);
            }
        }

        private void find_lstProgram(char prog, char ch, char day)
        {
            char[] charsTemp = new char[CNT_MEMSTEP];
            int i = 0;

            // Overwrites str_progArr with this channel's steps as a side effect.
            cpy2temp(prog, ch);

            for (i = 0; i < CNT_STEP; i++)
            {
                // Any exception for a step, such as an unset step or a column beyond the row,
                // stops marking the rest of this channel's steps.
                try
                {
                    charsTemp = str_progArr[i].ToCharArray(0, str_progArr[i].Length);


                    // The step qualifies when its day mask contains every bit of day; for a single
                    // day bit, that means the day is set.
                    if ((charsTemp[IDXMEM_DAYOFWEEK] & day) == day)  
                    {
                        // Only used steps, those with status 1, are marked. The row is the
                        // channel's offset from CASE_CHANNEL1, and the column comes from the start
                        // time.
                        if (charsTemp[IDXMEM_STATUS] == 1) {
                        int parTime = parTime_progSet(charsTemp[IDXMEM_HOURSTR], charsTemp[IDXMEM_MINSTR]);
                        ls_progSet.Items[ch - CASE_CHANNEL1].SubItems[parTime].Text = "P";
                        }
                    }
                }
                catch { break; }
            }
        }

        private int parTime_progSet(char hr, char min)
        {
            // Turns a start time into a grid column: hour times PARTIME_1HOUR plus minute, divided
            // by the width of one column of the current scale. Example: a total of 150 with a
            // column width of 30 gives column 5. An unknown scale leaves the result at 1.
            Utility utility = new Utility();
            int i = 1;
            int j_hr = utility.bcd2int(hr);
            int j_min = utility.bcd2int(min);
            int j_total = (j_hr * PARTIME_1HOUR) + j_min;
            
            switch (scale_proTime)
            {
                case PROGTIME_10MIN:
                    i = j_total / PARTIME_10MIN;
                    break;
                case PROGTIME_30MIN:
                    i = j_total / PARTIME_30MIN;
                    break;
                case PROGTIME_1HOUR:
                    i = j_total / PARTIME_1HOUR;
                    break;
                case PROGTIME_4HOUR:
                    i = j_total / PARTIME_4HOUR;
                    break;
                case PROGTIME_6HOUR:
                    i = j_total / PARTIME_6HOUR;
                    break;
            }
            return i;
        }

        private void btn_lgn_Click(object sender, EventArgs e)
        {
            DtBase dtbase = new DtBase();
            string[] account;

            // Both boxes must be filled before the database is asked.
            if ((tb_usrlgn.Text == "") || (tb_passlgn.Text == ""))
            {
                MessageBox.Show("Please enter username and password!", "Warning");
                return;
            }
            // dtbase.login returns null for a failed login. Otherwise the account fields are read
            // from indices 0 to 3 as id, user, password and class.
            account = dtbase.login(tb_usrlgn.Text, tb_passlgn.Text);
            if (account == null)
            {
                MessageBox.Show("Wrong username or password!", "Warning");
                return;
            }
            id_adm = account[0];
            user_adm = account[1];
            pass_adm = account[2];
            class_adm = account[3];

            PgMain_show();
            // Only the class text "factory" shows the factory controls; every other class hides
            // them.
            if (class_adm == "factory")
            {
                factory_show();
            }
            else
            {
                factory_hide();
            }
            // The timers start only after a good login; tmr_disable stops them on exit.
            tmr_main.Enabled = true;
            tmr_com.Enabled = true;
        }

        private void btn_clrlgn_Click(object sender, EventArgs e)
        {
            tb_usrlgn.Text = "";
            tb_passlgn.Text = "";
        }

        private void tb_usrlgn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                tb_passlgn.Focus();
            }
        }

        private void tb_passlgn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the password box logs in as a click on the button would.
                btn_lgn_Click(sender, e);
            }
        }

        private void preset_login()
        {
            id_adm = "";
            user_adm = "";
            pass_adm = "";
            class_adm = "";
            // The clear handler ignores its arguments, so nulls are passed.
            btn_clrlgn_Click(null, null);
        }

        private void tmr_disable()
        {
            tmr_main.Enabled = false;
            tmr_com.Enabled = false;
        }

        private string[][] prog_arr()
        {
            // Returns the thirty-two step arrays, program 1 channels 1 to 8 first, in the order
            // name_file uses from index 8. The arrays are the fields themselves, so writes through
            // the result change the stored steps. Index k is program k / 8 + 1 and channel k % 8 +
            // 1; for example, k 13 is program 2, channel 6.
            return new string[][] { prog1Ch1, prog1Ch2, prog1Ch3, prog1Ch4, prog1Ch5, prog1Ch6, prog1Ch7, prog1Ch8,
                prog2Ch1, prog2Ch2, prog2Ch3, prog2Ch4, prog2Ch5, prog2Ch6, prog2Ch7, prog2Ch8,
                prog3Ch1, prog3Ch2, prog3Ch3, prog3Ch4, prog3Ch5, prog3Ch6, prog3Ch7, prog3Ch8,
                prog4Ch1, prog4Ch2, prog4Ch3, prog4Ch4, prog4Ch5, prog4Ch6, prog4Ch7, prog4Ch8 };
        }

        private string free_step(char ch, int idx)
        {
            // Builds an unused ten-character step: the channel tag first, the step index as a
            // character second, MSG_NONE and LEVEL_PULSE in their slots, and '\0' everywhere else.
            // Example: free_step('3', 5) starts with '3' followed by the character of code 5.
            return new string(new char[] { ch, (char)idx, '\0', '\0', '\0', MSG_NONE, '\0', LEVEL_PULSE, '\0', '\0' });
        }

        private void preset_memTemp()
        {
            string[][] arr = prog_arr();
            // Eight test arrays, one for each channel of program 1.
            string[][] test = { test1Ch1, test1Ch2, test1Ch3, test1Ch4, test1Ch5, test1Ch6, test1Ch7, test1Ch8 };

            // idx % CNT_CHANNEL gives each array's channel tag, counted from CASE_CHANNEL1. The
            // first CNT_CHANNEL arrays, which are program 1's, are also copied into the test
            // arrays of the same channel.
            for (int idx = 0; idx < arr.Length; idx++)
            {
                for (int idx_step = 0; idx_step < CNT_STEP; idx_step++)
                {
                    arr[idx][idx_step] = free_step((char)(CASE_CHANNEL1 + (idx % CNT_CHANNEL)), idx_step);
                    if (idx < CNT_CHANNEL)
                    {
                        test[idx][idx_step] = arr[idx][idx_step];
                    }
                }
            }
        }

        private void newFile()
        {
            // Restores the defaults of a new file and clears dir_temp, so the next Save asks for a
            // path; show_file runs last so the pages show the reset values.
            preset_memTemp();
            channelOut_reset();
            statTT_mem = STAT_MASTER;
            masterClk_mem = MASTER_TT;
            passwordTT = "1234";
            describ_prog1 = "Weekdays";
            describ_prog2 = "Weekdays";
            describ_prog3 = "Weekdays";
            describ_prog4 = "Weekdays";
            cmb_homProg.Text = CASE_PROGRAM1;
            dir_temp = "";
            show_file();
        }

        // the pages show what the program keeps
        private void show_file()
        {
            // Pushes the kept values into the controls: the output states, the master/slave and
            // clock-source buttons, the password box, and, through
            // cmb_programSel_SelectedIndexChanged, the description box and the grid.
            show_chnOut();
            (statTT_mem == STAT_SLAVE ? rdb_slaveTT : rdb_masterTT).Checked = true;
            (masterClk_mem == MASTER_EXT ? rdb_clockExt : (masterClk_mem == MASTER_PC ? rdb_clockPC : rdb_clockTT)).Checked = true;
            // The box is ticked only while the password still equals the default that newFile
            // sets.
            cb_dfltPass.Checked = (passwordTT == "1234");
            tb_utilPass.Text = passwordTT;
            cmb_programSel_SelectedIndexChanged(null, null);
            // An open step list is reloaded so it also shows the new data.
            if (fl_dispChannel == true)
            {
                modify_channel();
            }
        }

        private void saveFile()
        {
            string data = "";
            string[] values = { new string(channelOut_mem), statTT_mem.ToString(), masterClk_mem.ToString(), passwordTT, describ_prog1, describ_prog2, describ_prog3, describ_prog4 };

            // Without a path, the save dialog is shown and this call writes nothing; the dialog's
            // FileOk handler sets dir_temp and calls saveFile again.
            if (dir_temp == "")
            {
                sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
                sfd_tt208.ShowDialog();
                return;
            }
            string[][] arr = prog_arr();
            // Each item is written as its name, '=', its value and a line end. The first eight
            // names take their values in order; each later name takes all steps of prog_arr()[idx
            // - 8] joined with no separator. Example: idx 13 writes READCMD_PR1CH6 with the steps
            // of prog1Ch6.
            for (int idx = 0; idx < name_file.Length; idx++)
            {
                data += name_file[idx] + "=" + (idx < values.Length ? values[idx] : string.Concat(arr[idx - values.Length])) + "\r\n";
            }
            // WriteAllText replaces any existing content of the file.
            File.WriteAllText(dir_temp, data);
        }

        private void sfd_tt208_FileOk(object sender, CancelEventArgs e)
        {
            // Remembers the chosen path so later Saves write to it without asking.
            dir_temp = sfd_tt208.FileName;
            saveFile();
            // Only the New and Exit prompts set this flag, so saving from there also resets the
            // data.
            if (fl_newFile == true)
            {
                newFile();
            }
        }

        private void ofd_tt208_FileOk(object sender, CancelEventArgs e)
        {
            // Parses everything into values first and copies into the fields only after every item
            // has been read, so a rejected file leaves the current data unchanged.
            string[] values = new string[name_file.Length];
            // Fixed widths of the first four values: eight output characters, one status, one
            // clock source and four password characters. The descriptions after them run to the
            // next line end, and each step item is CNT_STEP * CNT_MEMSTEP characters long.
            int[] len_file = { 8, 1, 1, 4 };
            int pos = 0;

            try
            {
                // A file larger than SIZE_READFILE bytes is rejected before it is read.
                if (new FileInfo(ofd_tt208.FileName).Length > SIZE_READFILE)
                {
                    throw new Exception();
                }
                readData = File.ReadAllText(ofd_tt208.FileName);
                for (int idx = 0; idx < name_file.Length; idx++)
                {
                    // Each item must begin at pos with its own name followed by '='. Any other
                    // text there rejects the file, and a file that ends early fails here or in
                    // Substring, where the catch also rejects it.
                    if (string.CompareOrdinal(readData, pos, name_file[idx] + "=", 0, name_file[idx].Length + 1) != 0)
                    {
                        throw new Exception();
                    }
                    pos += name_file[idx].Length + 1;
                    // pos then moves past the value and the two-character line end. Example: for
                    // the first item, a name of n characters puts the value at n + 1 and the next
                    // name at n + 11. A description with no line end after it makes IndexOf return
                    // -1, so the length is negative and Substring throws.
                    int len = (idx < len_file.Length) ? len_file[idx] : ((idx < 8) ? readData.IndexOf("\r\n", pos, StringComparison.Ordinal) - pos : CNT_STEP * CNT_MEMSTEP);
                    values[idx] = readData.Substring(pos, len);
                    pos += len + 2;
                }
            }
            catch
            {
                MessageBox.Show("This is not a TT-208 data file!", "Warning");
                return;
            }

            // values[0] gives the eight output states, and each single-character value supplies
            // its only character.
            channelOut_mem = values[0].ToCharArray();
            statTT_mem = values[1][0];
            masterClk_mem = values[2][0];
            passwordTT = values[3];
            describ_prog1 = values[4];
            describ_prog2 = values[5];
            describ_prog3 = values[6];
            describ_prog4 = values[7];
            string[][] arr = prog_arr();
            // Cuts each step item into CNT_STEP strings of CNT_MEMSTEP characters, with step k
            // starting at k * CNT_MEMSTEP, and stores them in the matching array of prog_arr.
            for (int idx = 8; idx < name_file.Length; idx++)
            {
                for (int idx_step = 0; idx_step < CNT_STEP; idx_step++)
                {
                    arr[idx - 8][idx_step] = values[idx].Substring(idx_step * CNT_MEMSTEP, CNT_MEMSTEP);
                }
            }
            // The loaded file becomes the Save target, and show_file refreshes the pages.
            dir_temp = ofd_tt208.FileName;
            show_file();
        }

        private void export2xls()
        {
            // Writes only when the dialog returns OK.
            SaveFileDialog sfd_xls = new SaveFileDialog();

            sfd_xls.Filter = "Excel Files|*.xls|All Files|*.*";
            if (sfd_xls.ShowDialog() == DialogResult.OK)
            {
                write_xls(sfd_xls.FileName);
            }
        }

        private void write_xls(string path)
        {
            // Starts a spreadsheet application through interop and fills the active sheet of a new
            // workbook; the finally block closes and quits it whatever SaveAs does.
            Excel.Application app_xls = new Excel.Application();
            Excel.Workbook book_xls = app_xls.Workbooks.Add();
            Excel.Worksheet sheet_xls = (Excel.Worksheet)book_xls.ActiveSheet;
            string[] describ = { describ_prog1, describ_prog2, describ_prog3, describ_prog4 };
            string[][] arr = prog_arr();
            int row = 1;

            // Row 1 holds the headers: Program, Channel, then every column title of ls_progChannel
            // from column 3 on, matching the cells step_cells returns.
            sheet_xls.Cells[row, 1] = "Program";
            sheet_xls.Cells[row, 2] = "Channel";
            for (int idx_col = 0; idx_col < ls_progChannel.Columns.Count; idx_col++)
            {
                sheet_xls.Cells[row, idx_col + 3] = ls_progChannel.Columns[idx_col].Text;
            }
            for (int idx = 0; idx < arr.Length; idx++)
            {
                // At each program's first channel, a heading row gets the program name from
                // cmb_programSel and the program's description. Example: with two used steps on
                // program 1, channel 1, row 2 is the heading and rows 3 and 4 are the steps.
                if (idx % CNT_CHANNEL == 0)
                {
                    row++;
                    sheet_xls.Cells[row, 1] = cmb_programSel.Items[idx / CNT_CHANNEL];
                    sheet_xls.Cells[row, 2] = describ[idx / CNT_CHANNEL];
                }
                for (int idx_step = 0; idx_step < CNT_STEP; idx_step++)
                {
                    // Free steps are skipped. Each used step gets a row with its program and
                    // channel numbers counted from 1, followed by its cells.
                    if (arr[idx][idx_step][IDXMEM_STATUS] == 1)
                    {
                        string[] cells = step_cells(arr[idx][idx_step]);

                        row++;
                        sheet_xls.Cells[row, 1] = (idx / CNT_CHANNEL) + 1;
                        sheet_xls.Cells[row, 2] = (idx % CNT_CHANNEL) + 1;
                        for (int idx_col = 0; idx_col < cells.Length; idx_col++)
                        {
                            sheet_xls.Cells[row, idx_col + 3] = cells[idx_col];
                        }
                    }
                }
            }
            try
            {
                // A path ending in .xls, in any letter case, is saved in the xlExcel8 format; any
                // other path uses the default format.
                book_xls.SaveAs(path, path.EndsWith(".xls", StringComparison.OrdinalIgnoreCase) ? Excel.XlFileFormat.xlExcel8 : Type.Missing);
            }
            catch (Exception ex)
            {
                // A failed save is reported in a message box rather than thrown.
                MessageBox.Show(ex.Message, "Warning");
            }
            finally
            {
                // Close(false) closes the workbook without saving it again, and Quit ends the
                // application instance.
                book_xls.Close(false);
                app_xls.Quit();
            }
        }

        // a step as the cells of ls_progChannel; a free step shows its number only
        private string[] step_cells(string step)
        {
            // Twelve cells: the step number counted from 1, then blanks; the INDEX_COL constants
            // give the cell positions.
            string[] cells = { (step[IDXMEM_MEMORY] + 1).ToString(), "", "", "", "", "", "", "", "", "", "", "" };

            if (step[IDXMEM_STATUS] == 1)
            {
                // Day k, counted from Sunday, is the bit PROGRAM_SUNDAY shifted right k times, and
                // each set bit puts X in its column. Example: k 2 tests PROGRAM_SUNDAY >> 2 and
                // fills INDEX_COLSUNDAY + 2.
                for (int idx = 0; idx < 7; idx++)
                {
                    if ((step[IDXMEM_DAYOFWEEK] & (PROGRAM_SUNDAY >> idx)) != 0)
                    {
                        cells[INDEX_COLSUNDAY + idx] = "X";
                    }
                }
                // The hour and minute characters are printed as two hex digits, so a stored code
                // of 0x09 shows as 09 and 0x17 as 17.
                cells[INDEX_COLSTARTTM] = ((int)step[IDXMEM_HOURSTR]).ToString("X2") + ":" + ((int)step[IDXMEM_MINSTR]).ToString("X2");
                // Only an ON step shows an end time; a pulse shows just its start.
                if (step[IDXMEM_LEVELOUT] == LEVEL_ON)
                {
                    cells[INDEX_COLENDTM] = ((int)step[IDXMEM_HOUREND]).ToString("X2") + ":" + ((int)step[IDXMEM_MINEND]).ToString("X2");
                }
                // Any message code other than MSG_WESTMINSTER shows as CASE_MSGNONE, and any level
                // other than LEVEL_ON shows as CASE_LVLPULSE.
                cells[INDEX_COLMSG] = (step[IDXMEM_MESSAGE] == MSG_WESTMINSTER) ? CASE_MSGWEST : CASE_MSGNONE;
                cells[INDEX_COLLEVEL] = (step[IDXMEM_LEVELOUT] == LEVEL_ON) ? CASE_LVON : CASE_LVLPULSE;
            }
            return cells;
        }

        private void modify_channel()
        {
            // The channel tag comes from the text of the ls_channel row at idx_progSet, and
            // cpy2temp loads that channel of the current program into str_progArr.
            chn_select = ls_channel.Items[idx_progSet].Text;
            cpy2temp(char_progSel, chn_select[0]);
            lstProgChn_show();

            // Rebuilds the step list with one row per step, free steps included, so each row's
            // index equals its step index.
            ls_progChannel.Items.Clear();
            for (int idx = 0; idx < CNT_STEP; idx++)
            {
                ls_progChannel.Items.Add(new ListViewItem(step_cells(str_progArr[idx])));
            }
        }

        // keeps an edited step where it doesn't clash with the channel's other steps
        private void keep_step(int idx, char[] step)
        {
            string[] cells;

            // idx_lstChnEdit is set first so check_timeDay leaves this step's stored version out
            // of the comparison.
            idx_lstChnEdit = idx;
            // Only a used step is checked. A clash shows a warning and keeps nothing, so
            // str_progArr and the list keep the old step.
            if ((step[IDXMEM_STATUS] == 1) && (check_timeDay(step[IDXMEM_HOURSTR], step[IDXMEM_MINSTR], step[IDXMEM_HOUREND], step[IDXMEM_MINEND], step[IDXMEM_DAYOFWEEK], step[IDXMEM_LEVELOUT]) == false))
            {
                MessageBox.Show("The step clashes with another step of this channel!", "Warning");
                return;
            }
            // The step goes into str_progArr, save2temp then copies the channel into its store
            // array, and finally the list row is redrawn from the stored string.
            str_progArr[idx] = new string(step);
            save2temp(char_progSel, chn_select[0]);

            cells = step_cells(str_progArr[idx]);
            for (int idx_col = 0; idx_col < cells.Length; idx_col++)
            {
                ls_progChannel.Items[idx].SubItems[idx_col].Text = cells[idx_col];
            }
        }

        // the column of ls_progChannel under the mouse; idx_lstChnEdit is its step
        private int col_lstProgChn(MouseEventArgs e)
        {
            // Returns -1 when the mouse is not over a cell and leaves idx_lstChnEdit unchanged.
            // Otherwise it points idx_lstChnEdit at the row and returns the sub-item's position in
            // that row.
            ListViewHitTestInfo hit = ls_progChannel.HitTest(e.Location);

            if ((hit.Item == null) || (hit.SubItem == null))
            {
                return -1;
            }
            idx_lstChnEdit = hit.Item.Index;
            return hit.Item.SubItems.IndexOf(hit.SubItem);
        }

        private void ls_progChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Follows keyboard and mouse selection, so Delete and the time and day edits act on
            // the selected step.
            if (ls_progChannel.SelectedIndices.Count > 0)
            {
                idx_lstChnEdit = ls_progChannel.SelectedIndices[0];
            }
        }

        private void ls_progChannel_MouseClick(object sender, MouseEventArgs e)
        {
            // col_lstProgChn must run before the step is read, because it points idx_lstChnEdit at
            // the clicked row.
            int idx_col = col_lstProgChn(e);
            char[] step = str_progArr[idx_lstChnEdit].ToCharArray();

            // A day column flips that day's bit; for example, the third day column flips
            // PROGRAM_SUNDAY >> 2, and a second click restores the mask.
            if ((idx_col >= INDEX_COLSUNDAY) && (idx_col <= INDEX_COLSATURDAY))
            {
                step[IDXMEM_DAYOFWEEK] ^= (char)(PROGRAM_SUNDAY >> (idx_col - INDEX_COLSUNDAY));
            }
            else if (idx_col == INDEX_COLMSG)
            {
                // The message and level columns each toggle between their two values.
                step[IDXMEM_MESSAGE] = (step[IDXMEM_MESSAGE] == MSG_WESTMINSTER) ? MSG_NONE : MSG_WESTMINSTER;
            }
            else if (idx_col == INDEX_COLLEVEL)
            {
                step[IDXMEM_LEVELOUT] = (step[IDXMEM_LEVELOUT] == LEVEL_ON) ? LEVEL_PULSE : LEVEL_ON;
            }
            else
            {
                // Any other column, or a click that hits no cell, changes nothing.
                return;
            }
            // An edited step is marked used before keep_step checks it for clashes.
            step[IDXMEM_STATUS] = (char)1;
            keep_step(idx_lstChnEdit, step);
        }

        private void ls_progChannel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int idx_col = col_lstProgChn(e);
            // The hour of the time being edited sits at idx_time and its minute at idx_time + 1,
            // for the start and end time alike.
            int idx_time = (idx_col == INDEX_COLENDTM) ? IDXMEM_HOUREND : IDXMEM_HOURSTR;
            Utility utility = new Utility();
            Set_Time set_time = new Set_Time();
            char[] step;

            // Only the start-time column, or the end-time column of an ON step, opens the time
            // dialog.
            if ((idx_col != INDEX_COLSTARTTM) && ((idx_col != INDEX_COLENDTM) || (str_progArr[idx_lstChnEdit][IDXMEM_LEVELOUT] != LEVEL_ON)))
            {
                return;
            }
            step = str_progArr[idx_lstChnEdit].ToCharArray();
            // The dialog opens with the step's current time as whole numbers; on a change the new
            // values are stored back through int2bcd.
            set_time.hour = utility.bcd2int(step[idx_time]);
            set_time.min = utility.bcd2int(step[idx_time + 1]);
            set_time.ShowDialog();

            // A cancelled dialog leaves the step as it was.
            if (set_time.fl_change == true)
            {
                step[idx_time] = utility.int2bcd(set_time.hour);
                step[idx_time + 1] = utility.int2bcd(set_time.min);
                step[IDXMEM_STATUS] = (char)1;
                keep_step(idx_lstChnEdit, step);
            }
        }

        private void btn_delProgChn_Click(object sender, EventArgs e)
        {
            // Replaces the selected step with a free step that keeps the same channel tag and
            // index. keep_step checks clashes only when the status is 1, then stores the step and
            // redraws its row.
            keep_step(idx_lstChnEdit, free_step(chn_select[0], idx_lstChnEdit).ToCharArray());
        }

        private void btn_cpyProgChn_Click(object sender, EventArgs e)
        {
            // Clone copies the array of step strings, so later edits of str_progArr leave the copy
            // unchanged; Paste becomes available once something has been copied.
            str_progCpy = (string[])str_progArr.Clone();
            btn_pasteProgChn.Enabled = true;
        }

        private void btn_pasteProgChn_Click(object sender, EventArgs e)
        {
            // Each copied step gets chn_select in place of its first character, so steps copied
            // from another channel take the tag of the channel now open.
            for (int idx = 0; idx < CNT_STEP; idx++)
            {
                str_progArr[idx] = chn_select + str_progCpy[idx].Substring(1);
            }
            // The pasted steps are stored for the current program, and the list is rebuilt from
            // them.
            save2temp(char_progSel, chn_select[0]);
            modify_channel();
        }

        private void btn_bckProgChn_Click(object sender, EventArgs e)
        {
            // Returns to the grid unless a used step has no day.
            refresh_lstProgChn();
        }

        // back from a channel's steps to the grid; a step with no day holds the user on the list
        private void refresh_lstProgChn()
        {
            // Starts true, so navigation goes ahead when no step list is open.
            fl_editOk = true;
            if (fl_dispChannel == true)
            {
                // The first used step with an empty day mask stops the return, leaving the list
                // open and fl_editOk false.
                for (int idx = 0; idx < CNT_STEP; idx++)
                {
                    if ((str_progArr[idx][IDXMEM_STATUS] == 1) && (str_progArr[idx][IDXMEM_DAYOFWEEK] == 0))
                    {
                        fl_editOk = false;
                        MessageBox.Show("Step " + (idx + 1) + " has no day: set its days or delete it.", "Warning");
                        return;
                    }
                }
                // Otherwise the channel is stored, the grid page is shown and rebuilt with its P
                // marks, and fl_dispChannel is cleared.
                save2temp(char_progSel, chn_select[0]);
                lstProgSet_show();
                preset_lstProgram();
                load_lstProgram();
                fl_dispChannel = false;
            }
        }

        private bool check_timeMid(int val_time, int val_time2, int val_start, int val_end)
        {
            // Tests every value from val_time up to, but not including, val_time2, and returns
            // false at the first one inside val_start to val_end, end excluded; false therefore
            // means the two half-open ranges overlap. Example: 470 to 490 against 480 to 540 stops
            // at 480. An empty new range returns true.
            for (int idx_cmp = val_time; idx_cmp < val_time2; idx_cmp++)
            {
                if ((idx_cmp >= val_start) && (idx_cmp < val_end))
                {
                    return false;
                }
            }
            return true;
        }
    }
}
