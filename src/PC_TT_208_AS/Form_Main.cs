/*
 * Drives a serial-connected timer unit from one form. It switches which panels and menus are
 * visible, sends one-shot factory test commands, and keeps the preset, password, clock and
 * manual-play controls in step with in-memory settings. It also runs a three-phase memory test.
 * btn_ts4Start fills the test1 tables and arms the flags. Each testMem_trans call then runs one
 * test_memCh step, which writes, then reads, then hands over to verify_testMem. The test state
 * lives in the shared fields type_comSend, idx_memIndex, idx_memChannel, idx_memProgram,
 * fl_comTest and fl_comHold. A step runs only when fl_comHold is clear, and testMem_trans sets it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PC_TT_208_AS
{
	public partial class Form_Main : Form
	{
		/// <summary>
		/// Writes the payload of one step. The table is chosen from the zero-based idx_memProgram
		/// and idx_memChannel, compared one-based, and the row comes from idx_memIndex. For
		/// example, program index 0 and channel index 2 pick prog1Ch3. Any combination outside
		/// programs 1-4 and channels 1-8 writes nothing.
		/// </summary>
		private void send_paramCh()
		{
			// This branch sends the stored program tables. Whatever goes to the port is also
			// appended to repeatCmd and repeatCmdTest, so both strings end up holding the bytes
			// that were written.
			if (fl_comSend)
			{
				if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 1)
				{
					// Remove(0, 2) drops the first two characters of the entry. In the test1 rows
					// built by btn_ts4Start these are the channel and step characters, which
					// test_memCh has already sent in the command header.
					comLine.Write(prog1Ch1[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch1[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch1[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 2)
				{
					comLine.Write(prog1Ch2[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch2[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch2[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 3)
				{
					comLine.Write(prog1Ch3[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch3[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch3[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 4)
				{
					comLine.Write(prog1Ch4[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch4[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch4[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 5)
				{
					comLine.Write(prog1Ch5[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch5[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch5[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 6)
				{
					comLine.Write(prog1Ch6[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch6[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch6[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 7)
				{
					comLine.Write(prog1Ch7[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch7[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch7[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 8)
				{
					comLine.Write(prog1Ch8[idx_memIndex].Remove(0, 2));
					repeatCmd += prog1Ch8[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog1Ch8[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 1)
				{
					comLine.Write(prog2Ch1[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch1[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch1[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 2)
				{
					comLine.Write(prog2Ch2[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch2[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch2[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 3)
				{
					comLine.Write(prog2Ch3[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch3[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch3[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 4)
				{
					comLine.Write(prog2Ch4[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch4[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch4[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 5)
				{
					comLine.Write(prog2Ch5[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch5[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch5[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 6)
				{
					comLine.Write(prog2Ch6[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch6[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch6[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 7)
				{
					comLine.Write(prog2Ch7[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch7[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch7[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 2 && idx_memChannel + 1 == 8)
				{
					comLine.Write(prog2Ch8[idx_memIndex].Remove(0, 2));
					repeatCmd += prog2Ch8[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog2Ch8[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 1)
				{
					comLine.Write(prog3Ch1[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch1[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch1[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 2)
				{
					comLine.Write(prog3Ch2[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch2[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch2[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 3)
				{
					comLine.Write(prog3Ch3[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch3[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch3[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 4)
				{
					comLine.Write(prog3Ch4[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch4[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch4[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 5)
				{
					comLine.Write(prog3Ch5[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch5[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch5[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 6)
				{
					comLine.Write(prog3Ch6[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch6[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch6[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 7)
				{
					comLine.Write(prog3Ch7[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch7[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch7[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 3 && idx_memChannel + 1 == 8)
				{
					comLine.Write(prog3Ch8[idx_memIndex].Remove(0, 2));
					repeatCmd += prog3Ch8[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog3Ch8[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 1)
				{
					comLine.Write(prog4Ch1[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch1[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch1[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 2)
				{
					comLine.Write(prog4Ch2[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch2[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch2[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 3)
				{
					comLine.Write(prog4Ch3[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch3[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch3[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 4)
				{
					comLine.Write(prog4Ch4[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch4[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch4[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 5)
				{
					comLine.Write(prog4Ch5[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch5[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch5[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 6)
				{
					comLine.Write(prog4Ch6[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch6[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch6[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 7)
				{
					comLine.Write(prog4Ch7[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch7[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch7[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memProgram + 1 == 4 && idx_memChannel + 1 == 8)
				{
					comLine.Write(prog4Ch8[idx_memIndex].Remove(0, 2));
					repeatCmd += prog4Ch8[idx_memIndex].Remove(0, 2);
					repeatCmdTest += prog4Ch8[idx_memIndex].Remove(0, 2);
				}
			}
			// This branch is independent of the fl_comSend branch, so both write if both flags are
			// set. Test tables exist for program 1 only, so with idx_memProgram above 0 this
			// branch writes nothing.
			if (fl_comTest)
			{
				if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 1)
				{
					comLine.Write(test1Ch1[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 2)
				{
					comLine.Write(test1Ch2[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 3)
				{
					comLine.Write(test1Ch3[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 4)
				{
					comLine.Write(test1Ch4[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 5)
				{
					comLine.Write(test1Ch5[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 6)
				{
					comLine.Write(test1Ch6[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 7)
				{
					comLine.Write(test1Ch7[idx_memIndex].Remove(0, 2));
				}
				else if (idx_memProgram + 1 == 1 && idx_memChannel + 1 == 8)
				{
					comLine.Write(test1Ch8[idx_memIndex].Remove(0, 2));
				}
			}
		}

		/// <summary>
		/// Runs at most one test step per call. A step needs fl_comTest set and fl_comHold clear.
		/// fl_comHold is left set after the step, so no further step runs until it is cleared
		/// again.
		/// </summary>
		private void testMem_trans()
		{
			if (fl_comTest && !fl_comHold)
			{
				// The hold is set before the step starts, so a second call arriving during this
				// step returns without writing.
				fl_comHold = true;
				try
				{
					test_memCh();
				}
				catch (Exception ex)
				{
					// Errors that test_memCh rethrows end here: the port is disconnected and the
					// message is shown. fl_comTest is not cleared on this path.
					disconnect_com();
					MessageBox.Show(ex.Message);
				}
			}
		}

		/// <summary>
		/// Performs one step of the current phase, then advances the step and channel counters.
		/// When every channel is done it moves WR to RD, or RD to VR. In VR it runs the
		/// verification and returns without advancing.
		/// </summary>
		private void test_memCh()
		{
			// The two index characters carry raw values, not digit text. For example, step 5 of
			// program index 0 is sent as char code 5 followed by char code 1.
			char[] chars_idx = new char[2];
			chars_idx[0] = (char)idx_memIndex;
			chars_idx[1] = (char)(idx_memProgram + 1);
			string str_idx = "";
			if (type_comSend == COMSEND_RD)
			{
				try
				{
					// The channel is sent one-based after a literal zero, so channel index 2 gives
					// "RDCH03". Next come the two index characters, then CRLF.
					comLine.Write("RDCH0" + (idx_memChannel + 1));
					comLine.Write(chars_idx, 0, 2);
					comLine.Write("\r\n");
					str_idx = new string(chars_idx);
					// repeatCmdTest is rebuilt from scratch here, so it holds only the read
					// command that was just written.
					repeatCmdTest = "RDCH0" + (idx_memChannel + 1) + str_idx + "\r\n";
				}
				catch
				{
					throw;
				}
			}
			else if (type_comSend == COMSEND_WR)
			{
				try
				{
					// A write step sends the header, then a space, then the payload from
					// send_paramCh, then CRLF. repeatCmdTest is built in the same order, so it
					// matches what was written.
					comLine.Write("WRCH0" + (idx_memChannel + 1));
					comLine.Write(chars_idx, 0, 2);
					comLine.Write(" ");
					str_idx = new string(chars_idx);
					repeatCmdTest = "WRCH0" + (idx_memChannel + 1) + str_idx + " ";
					send_paramCh();
					comLine.Write("\r\n");
					repeatCmdTest += "\r\n";
				}
				catch
				{
					throw;
				}
			}
			else if (type_comSend == COMSEND_VR)
			{
				// the last read step has come back: verify
				fl_comTest = false;
				// verify_testMem starts from the indices that the end of the read phase reset to
				// zero. The return skips the step advance below.
				verify_testMem();
				return;
			}
			// The progress bar gets the step index within the current channel, not overall
			// progress. progTestCom_run clamps it at 100.
			idx_memIndex++;
			progTestCom_run(type_comSend, idx_memIndex);
			// After the last step of a channel, the step index goes back to 0 and the next channel
			// starts.
			if (idx_memIndex >= CNT_STEP)
			{
				idx_memIndex = 0;
				idx_memChannel++;
			}
			// The read check comes before the write check. A write phase that ends here becomes
			// RD, and the check for RD has already been passed in this call, so it does not jump
			// straight to VR.
			if (idx_memChannel >= CNT_CHANNEL_TEST)
			{
				if (type_comSend == COMSEND_RD)
				{
					// Marks the read bar full, switches to verify and resets all three indices for
					// verify_testMem.
					progTestCom_run(type_comSend, 100);
					type_comSend = COMSEND_VR;
					idx_memIndex = 0;
					idx_memChannel = 0;
					idx_memProgram = 0;
					fl_memCh0 = false;
					lbl_ts4JdgRd.Text = "OK";
				}
				if (type_comSend == COMSEND_WR)
				{
					progTestCom_run(type_comSend, 100);
					// idx_memIndex is already 0 here because the channel only advances right after
					// the step index wraps.
					type_comSend = COMSEND_RD;
					idx_memChannel = 0;
					idx_memProgram = 0;
					fl_memCh0 = false;
					lbl_ts4JdgWr.Text = "OK";
				}
			}
		}

		/// <summary>
		/// Compares the prog1 and test1 tables of the current channel, step by step, for up to
		/// CNT_ALLTEST pairs. It stops at the first pair whose texts differ after their first two
		/// characters are removed. The verdict label is "OK" only when all CNT_ALLTEST pairs
		/// matched; otherwise it is "NG".
		/// </summary>
		private void verify_testMem()
		{
			int cnt_verify = 0;
			string str_read = "";
			string str_test = "";
			// cnt_verify is declared outside the loop so its final value shows whether the loop
			// ran to the end or stopped at a mismatch.
			for (cnt_verify = 0; cnt_verify < CNT_ALLTEST; cnt_verify++)
			{
				// Only program 1 tables are compared, whatever idx_memProgram holds.
				if (idx_memChannel + 1 == 1)
				{
					str_read = prog1Ch1[idx_memIndex].Remove(0, 2);
					str_test = test1Ch1[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 2)
				{
					str_read = prog1Ch2[idx_memIndex].Remove(0, 2);
					str_test = test1Ch2[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 3)
				{
					str_read = prog1Ch3[idx_memIndex].Remove(0, 2);
					str_test = test1Ch3[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 4)
				{
					str_read = prog1Ch4[idx_memIndex].Remove(0, 2);
					str_test = test1Ch4[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 5)
				{
					str_read = prog1Ch5[idx_memIndex].Remove(0, 2);
					str_test = test1Ch5[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 6)
				{
					str_read = prog1Ch6[idx_memIndex].Remove(0, 2);
					str_test = test1Ch6[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 7)
				{
					str_read = prog1Ch7[idx_memIndex].Remove(0, 2);
					str_test = test1Ch7[idx_memIndex].Remove(0, 2);
				}
				else if (idx_memChannel + 1 == 8)
				{
					str_read = prog1Ch8[idx_memIndex].Remove(0, 2);
					str_test = test1Ch8[idx_memIndex].Remove(0, 2);
				}
				// On a mismatch, cnt_verify stays below CNT_ALLTEST and the indices point at the
				// differing step.
				if (str_read != str_test)
				{
					break;
				}
				idx_memIndex++;
				progTestCom_run(type_comSend, idx_memIndex);
				if (idx_memIndex >= CNT_STEP)
				{
					idx_memIndex = 0;
					idx_memChannel++;
				}
				// If CNT_ALLTEST is larger than steps times channels, the comparison wraps back to
				// channel 1, step 0.
				if (idx_memChannel >= CNT_CHANNEL_TEST)
				{
					idx_memIndex = 0;
					idx_memChannel = 0;
				}
			}
			// Fills the verify bar only when the whole count passed. An NG result leaves the bar
			// at the last step reached.
			if (cnt_verify == CNT_ALLTEST)
			{
				progTestCom_run(type_comSend, 100);
				lbl_ts4JdgVer.Text = "OK";
			}
			else
			{
				lbl_ts4JdgVer.Text = "NG";
			}
		}

		/// <summary>
		/// Shows the login panel and hides the main panel together with the menu strip.
		/// </summary>
		private void PgLogin_show()
		{
			pnl_login.Visible = true;
			pnl_login.Enabled = true;
			pnl_main.Visible = false;
			pnl_main.Enabled = false;
			ms_progtime.Visible = false;
			ms_progtime.Enabled = false;
		}

		/// <summary>
		/// Shows the main panel and the menu strip, hides login, and opens on the home page.
		/// </summary>
		private void PgMain_show()
		{
			pnl_main.Visible = true;
			pnl_main.Enabled = true;
			ms_progtime.Visible = true;
			ms_progtime.Enabled = true;
			pnl_login.Visible = false;
			pnl_login.Enabled = false;
			PgHome_show();
		}

		/// <summary>
		/// The page methods share a pattern. The chosen panel is shown and enabled, and its button
		/// is disabled and painted Gold. The other panels are hidden. Their buttons are enabled and
		/// painted LightBlue, except the factory button, which is painted MidnightBlue.
		/// </summary>
		private void PgHome_show()
		{
			pnl_home.Visible = true;
			pnl_home.Enabled = true;
			btn_home.Enabled = false;
			btn_home.BackColor = Color.Gold;
			pnl_ProgSet.Visible = false;
			pnl_ProgSet.Enabled = false;
			btn_progSet.Enabled = true;
			btn_progSet.BackColor = Color.LightBlue;
			pnl_utility.Visible = false;
			pnl_utility.Enabled = false;
			btn_utility.Enabled = true;
			btn_utility.BackColor = Color.LightBlue;
			pnl_factory.Visible = false;
			pnl_factory.Enabled = false;
			btn_factory.Enabled = true;
			btn_factory.BackColor = Color.MidnightBlue;
		}

		/// <summary>
		/// Besides switching pages, this also puts the program-set area back to its list view
		/// through lstProgSet_show.
		/// </summary>
		private void PgProgSet_show()
		{
			pnl_ProgSet.Visible = true;
			pnl_ProgSet.Enabled = true;
			btn_progSet.Enabled = false;
			btn_progSet.BackColor = Color.Gold;
			lstProgSet_show();
			pnl_home.Visible = false;
			pnl_home.Enabled = false;
			btn_home.Enabled = true;
			btn_home.BackColor = Color.LightBlue;
			pnl_utility.Visible = false;
			pnl_utility.Enabled = false;
			btn_utility.Enabled = true;
			btn_utility.BackColor = Color.LightBlue;
			pnl_factory.Visible = false;
			pnl_factory.Enabled = false;
			btn_factory.Enabled = true;
			btn_factory.BackColor = Color.MidnightBlue;
		}

		private void PgUtil_show()
		{
			pnl_utility.Visible = true;
			pnl_utility.Enabled = true;
			btn_utility.Enabled = false;
			btn_utility.BackColor = Color.Gold;
			pnl_ProgSet.Visible = false;
			pnl_ProgSet.Enabled = false;
			btn_progSet.Enabled = true;
			btn_progSet.BackColor = Color.LightBlue;
			pnl_home.Visible = false;
			pnl_home.Enabled = false;
			btn_home.Enabled = true;
			btn_home.BackColor = Color.LightBlue;
			pnl_factory.Visible = false;
			pnl_factory.Enabled = false;
			btn_factory.Enabled = true;
			btn_factory.BackColor = Color.MidnightBlue;
		}

		private void PgFactory_show()
		{
			pnl_factory.Visible = true;
			pnl_factory.Enabled = true;
			btn_factory.Enabled = false;
			btn_factory.BackColor = Color.Gold;
			pnl_utility.Visible = false;
			pnl_utility.Enabled = false;
			btn_utility.Enabled = true;
			btn_utility.BackColor = Color.LightBlue;
			pnl_ProgSet.Visible = false;
			pnl_ProgSet.Enabled = false;
			btn_progSet.Enabled = true;
			btn_progSet.BackColor = Color.LightBlue;
			pnl_home.Visible = false;
			pnl_home.Enabled = false;
			btn_home.Enabled = true;
			btn_home.BackColor = Color.LightBlue;
		}

		/// <summary>
		/// Changes only whether the factory button and its row label are visible, not which page is
		/// shown.
		/// </summary>
		private void factory_show()
		{
			btn_factory.Visible = true;
			lbl_rowFactory.Visible = true;
		}

		private void factory_hide()
		{
			btn_factory.Visible = false;
			lbl_rowFactory.Visible = false;
		}

		/// <summary>
		/// Each testN_show leaves exactly one of the four test panels visible.
		/// </summary>
		private void test1_show()
		{
			pnl_test1.Visible = true;
			pnl_test2.Visible = false;
			pnl_test3.Visible = false;
			pnl_test4.Visible = false;
		}

		private void test2_show()
		{
			pnl_test2.Visible = true;
			pnl_test1.Visible = false;
			pnl_test3.Visible = false;
			pnl_test4.Visible = false;
		}

		private void test3_show()
		{
			pnl_test3.Visible = true;
			pnl_test1.Visible = false;
			pnl_test2.Visible = false;
			pnl_test4.Visible = false;
		}

		private void test4_show()
		{
			pnl_test4.Visible = true;
			pnl_test1.Visible = false;
			pnl_test2.Visible = false;
			pnl_test3.Visible = false;
		}

		/// <summary>
		/// After connecting, Connect is disabled, Disconnect and the factory tabs are enabled, and
		/// the connection label is shown. ComDisconn_show reverses each of these.
		/// </summary>
		private void ComConnect_show()
		{
			ms_connect.Enabled = false;
			ms_disconnect.Enabled = true;
			lbl_connect.Visible = true;
			tbc_factory.Enabled = true;
		}

		private void ComDisconn_show()
		{
			ms_connect.Enabled = true;
			ms_disconnect.Enabled = false;
			lbl_connect.Visible = false;
			tbc_factory.Enabled = false;
		}

		/// <summary>
		/// Shows the program-set list and its controls and hides the per-channel list.
		/// fl_dispChannel is not cleared here.
		/// </summary>
		private void lstProgSet_show()
		{
			ls_progSet.Visible = true;
			ls_progSet.Enabled = true;
			pnl_ctrProgSet.Visible = true;
			pnl_ctrProgSet.Enabled = true;
			ls_channel.Visible = true;
			ls_progChannel.Visible = false;
			ls_progChannel.Enabled = false;
			pnl_ctrProgChn.Visible = false;
			pnl_ctrProgChn.Enabled = false;
		}

		/// <summary>
		/// The reverse of lstProgSet_show. It also sets fl_dispChannel.
		/// </summary>
		private void lstProgChn_show()
		{
			ls_progChannel.Visible = true;
			ls_progChannel.Enabled = true;
			pnl_ctrProgChn.Visible = true;
			pnl_ctrProgChn.Enabled = true;
			ls_progSet.Visible = false;
			ls_progSet.Enabled = false;
			pnl_ctrProgSet.Visible = false;
			pnl_ctrProgSet.Enabled = false;
			ls_channel.Visible = false;
			fl_dispChannel = true;
		}

		/// <summary>
		/// With no focused item, FocusedItem is null and the exception is swallowed, so the channel
		/// label keeps its old text. A combo text that matches no program case also leaves the
		/// program label unchanged.
		/// </summary>
		private void show_idChnProg()
		{
			try
			{
				lbl_chnLsChn.Text = "Channel : " + ls_channel.FocusedItem.SubItems[0].Text;
			}
			catch
			{
			}
			if (cmb_programSel.Text == CASE_PROGRAM1)
			{
				lbl_ProglsChn.Text = "Program : 1";
			}
			else if (cmb_programSel.Text == CASE_PROGRAM2)
			{
				lbl_ProglsChn.Text = "Program : 2";
			}
			else if (cmb_programSel.Text == CASE_PROGRAM3)
			{
				lbl_ProglsChn.Text = "Program : 3";
			}
			else if (cmb_programSel.Text == CASE_PROGRAM4)
			{
				lbl_ProglsChn.Text = "Program : 4";
			}
		}

		/// <summary>
		/// Resets passwordTT and the text box to the built-in default and locks all password
		/// editing.
		/// </summary>
		private void dfltPass_show()
		{
			passwordTT = "1234";
			tb_utilPass.Text = "1234";
			tb_utilPass.Enabled = false;
			btn_utilChngPass.Enabled = false;
			btn_utilOkPass.Enabled = false;
		}

		/// <summary>
		/// Returns the password controls to the idle state. fl_dfltPass set to true is what
		/// btn_utilChngPass_Click reads as "not editing". OK ends up disabled and Change is enabled
		/// with the text "Change".
		/// </summary>
		private void dfltPass_hide()
		{
			btn_utilChngPass.Enabled = true;
			btn_utilOkPass.Enabled = true;
			fl_dfltPass = true;
			btn_utilChngPass.Text = "Change";
			btn_utilOkPass.Enabled = false;
		}

		private void setClock_enable()
		{
			pnl_setClock.Enabled = true;
		}

		private void setClock_disable()
		{
			pnl_setClock.Enabled = false;
		}

		/// <summary>
		/// fl_progSendCOm gates progSendCom_run, so the bar only moves while this display is shown.
		/// </summary>
		private void progSendCom_show(string text)
		{
			pgb_sendCom.Visible = true;
			pgb_sendCom.Value = 0;
			lb_warnSendCom.Visible = true;
			lb_progSend.Visible = true;
			lb_progSend.Text = text;
			fl_progSendCOm = true;
		}

		/// <summary>
		/// Besides hiding the send progress, this also clears fl_memCh0.
		/// </summary>
		private void progSendCom_hide()
		{
			pgb_sendCom.Visible = false;
			pgb_sendCom.Value = 0;
			lb_warnSendCom.Visible = false;
			lb_progSend.Visible = false;
			lb_progSend.Text = "-";
			fl_progSendCOm = false;
			fl_memCh0 = false;
		}

		/// <summary>
		/// Ignores updates while the send display is hidden. Otherwise it clamps the bar at 100.
		/// </summary>
		private void progSendCom_run(int value)
		{
			if (fl_progSendCOm)
			{
				pgb_sendCom.Value = value;
				if (pgb_sendCom.Value >= 100)
				{
					pgb_sendCom.Value = 100;
				}
			}
		}

		/// <summary>
		/// While sync is on, each call swaps the two labels between Cornsilk and LightGreen, so
		/// repeated calls make them blink. A colour that is neither one is left as it is. With sync
		/// off, both labels go back to Cornsilk and the sync label is hidden.
		/// </summary>
		private void changeColor_gbSync()
		{
			if (fl_syncTimePc)
			{
				lbl_syncPc.Visible = true;
				if (lbl_syncDtTime.BackColor == Color.Cornsilk)
				{
					lbl_syncDtTime.BackColor = Color.LightGreen;
					lbl_syncDtTime2.BackColor = Color.LightGreen;
				}
				else if (lbl_syncDtTime.BackColor == Color.LightGreen)
				{
					lbl_syncDtTime.BackColor = Color.Cornsilk;
					lbl_syncDtTime2.BackColor = Color.Cornsilk;
				}
			}
			else
			{
				lbl_syncDtTime.BackColor = Color.Cornsilk;
				lbl_syncDtTime2.BackColor = Color.Cornsilk;
				lbl_syncPc.Visible = false;
			}
		}

		/// <summary>
		/// Picks the write, read or verify bar from the phase character and clamps it at 100. Any
		/// other character updates no bar.
		/// </summary>
		private void progTestCom_run(char type, int value)
		{
			if (type == COMSEND_WR)
			{
				pgb_ts4Write.Value = value;
				if (pgb_ts4Write.Value >= 100)
				{
					pgb_ts4Write.Value = 100;
				}
			}
			else if (type == COMSEND_RD)
			{
				pgb_ts4Read.Value = value;
				if (pgb_ts4Read.Value >= 100)
				{
					pgb_ts4Read.Value = 100;
				}
			}
			else if (type == COMSEND_VR)
			{
				pgb_ts4Verify.Value = value;
				if (pgb_ts4Verify.Value >= 100)
				{
					pgb_ts4Verify.Value = 100;
				}
			}
		}

		/// <summary>
		/// Rebuilds the column headers of the program-set list as "HH:MM" times. All five known
		/// time codes give the same width, and any other code leaves the width at 0.
		/// </summary>
		private void load_lstProgSet(byte val)
		{
			int hour = 0;
			int min = 0;
			int width = 0;
			string str_hour = "";
			string str_min = "";
			switch (val)
			{
			case PROGTIME_10MIN:
				width = COLUMN_LENGHT50;
				break;
			case PROGTIME_30MIN:
				width = COLUMN_LENGHT50;
				break;
			case PROGTIME_1HOUR:
				width = COLUMN_LENGHT50;
				break;
			case PROGTIME_4HOUR:
				width = COLUMN_LENGHT50;
				break;
			case PROGTIME_6HOUR:
				width = COLUMN_LENGHT50;
				break;
			}
			int idx_col;
			// Removes up to COLUMN_10MIN columns from the front. RemoveAt throws once the list has
			// no columns left, and the loop stops there.
			for (idx_col = 0; idx_col < COLUMN_10MIN; idx_col++)
			{
				try
				{
					ls_progSet.Columns.RemoveAt(0);
				}
				catch
				{
					break;
				}
			}
			// Adds int_progColumn headers. Any failure while adding stops further columns.
			for (idx_col = 0; idx_col < int_progColumn; idx_col++)
			{
				try
				{
					// Zero-pads hours and minutes to two digits, so hour 1 and minute 5 give
					// "01:05".
					if (hour < 10)
					{
						str_hour = "0" + hour;
					}
					else
					{
						str_hour = hour.ToString();
					}
					if (min < 10)
					{
						str_min = "0" + min;
					}
					else
					{
						str_min = min.ToString();
					}
					ls_progSet.Columns.Add(str_hour + ":" + str_min, width, HorizontalAlignment.Left);
				}
				catch
				{
					break;
				}
				// In minute mode with int_progAdd set to 25, the headers run 00:00, 00:25, 00:50,
				// then 75 exceeds 59, giving 01:00. The minute restarts at 0 rather than carrying
				// the remainder.
				if (byte_difTime == TIMEBY_MIN)
				{
					min += int_progAdd;
					if (min > 59)
					{
						min = 0;
						hour++;
					}
				}
				else if (byte_difTime == TIMEBY_HOUR)
				{
					min = 0;
					hour += int_progAdd;
				}
			}
		}

		/// <summary>
		/// Opens the factory page on its first test panel.
		/// </summary>
		private void btn_factory_Click(object sender, EventArgs e)
		{
			PgFactory_show();
			test1_show();
		}

		private void btn_test1_Click(object sender, EventArgs e)
		{
			test1_show();
		}

		private void btn_test2_Click(object sender, EventArgs e)
		{
			test2_show();
		}

		private void btn_test3_Click(object sender, EventArgs e)
		{
			test3_show();
		}

		private void btn_test4_Click(object sender, EventArgs e)
		{
			test4_show();
		}

		/// <summary>
		/// Writes straight to comLine rather than through send_cmd. A write error disconnects the
		/// port and shows the message.
		/// </summary>
		private void btn_ts1Version_Click(object sender, EventArgs e)
		{
			if (fl_comConnect)
			{
				try
				{
					comLine.Write("TSVERS\r\n");
				}
				catch (Exception ex)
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
		/// Same pattern as the version test, with its own command.
		/// </summary>
		private void btn_ts1i2cEeprom_Click(object sender, EventArgs e)
		{
			if (fl_comConnect)
			{
				try
				{
					comLine.Write("TSEEPR\r\n");
				}
				catch (Exception ex)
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
		/// Sets all eight output entries to the value that the single-channel handlers give only to
		/// their selected channel, then sends the whole array.
		/// </summary>
		private void rdb_tChO_chAll_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_chAll.Checked)
			{
				channelOut_test[0] = '\u0002';
				channelOut_test[1] = '\u0002';
				channelOut_test[2] = '\u0002';
				channelOut_test[3] = '\u0002';
				channelOut_test[4] = '\u0002';
				channelOut_test[5] = '\u0002';
				channelOut_test[6] = '\u0002';
				channelOut_test[7] = '\u0002';
				test_Cout();
			}
		}

		/// <summary>
		/// Sets every entry to the value that resetchnOut_test uses, then sends the array.
		/// </summary>
		private void rdb_tChO_chOff_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_chOff.Checked)
			{
				channelOut_test[0] = '\u0001';
				channelOut_test[1] = '\u0001';
				channelOut_test[2] = '\u0001';
				channelOut_test[3] = '\u0001';
				channelOut_test[4] = '\u0001';
				channelOut_test[5] = '\u0001';
				channelOut_test[6] = '\u0001';
				channelOut_test[7] = '\u0001';
				test_Cout();
			}
		}

		/// <summary>
		/// Each single-channel handler first resets all entries, so only the chosen channel differs
		/// in the command that is sent.
		/// </summary>
		private void rdb_tChO_ch1_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch1.Checked)
			{
				resetchnOut_test();
				channelOut_test[0] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch2_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch2.Checked)
			{
				resetchnOut_test();
				channelOut_test[1] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch3_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch3.Checked)
			{
				resetchnOut_test();
				channelOut_test[2] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch4_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch4.Checked)
			{
				resetchnOut_test();
				channelOut_test[3] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch5_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch5.Checked)
			{
				resetchnOut_test();
				channelOut_test[4] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch6_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch6.Checked)
			{
				resetchnOut_test();
				channelOut_test[5] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch7_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch7.Checked)
			{
				resetchnOut_test();
				channelOut_test[6] = '\u0002';
				test_Cout();
			}
		}

		private void rdb_tChO_ch8_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tChO_ch8.Checked)
			{
				resetchnOut_test();
				channelOut_test[7] = '\u0002';
				test_Cout();
			}
		}

		/// <summary>
		/// Covers CNT_CHANNEL entries of channelOut_test.
		/// </summary>
		private void resetchnOut_test()
		{
			for (int idx = 0; idx < CNT_CHANNEL; idx++)
			{
				channelOut_test[idx] = '\u0001';
			}
		}

		/// <summary>
		/// The array is sent as a string of its raw characters, one per channel, after the command
		/// name.
		/// </summary>
		private void test_Cout()
		{
			send_cmd("TSCOUT" + new string(channelOut_test));
		}

		/// <summary>
		/// These radio handlers act only on the button that becomes checked. CheckedChanged also
		/// fires for the button that is unchecked, and that call is ignored.
		/// </summary>
		private void rdb_tcrt_On_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tcrt_On.Checked) send_cmd("TSCTRL\u0002");
		}

		private void rdb_tcrt_Off_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tcrt_Off.Checked) send_cmd("TSCTRL\u0001");
		}

		private void rdb_tSync_Hg_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tSync_Hg.Checked) send_cmd("TSSYNC\u0002");
		}

		private void rdb_tSync_Lw_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_tSync_Lw.Checked) send_cmd("TSSYNC\u0001");
		}

		private void btn_ts3West_Click(object sender, EventArgs e)
		{
			send_cmd("TSWEST");
		}

		private void btn_ts3Buzzer_Click(object sender, EventArgs e)
		{
			send_cmd("TSBUZZ");
		}

		/// <summary>
		/// Builds a known pattern into the test1 tables and arms the write phase. The next allowed
		/// testMem_trans call then starts writing at channel 1, step 0. Without a connection it
		/// only warns.
		/// </summary>
		private void btn_ts4Start_Click(object sender, EventArgs e)
		{
			// The jagged array holds references to the test1 arrays, so writing through it fills
			// those same fields.
			string[][] test = { test1Ch1, test1Ch2, test1Ch3, test1Ch4, test1Ch5, test1Ch6, test1Ch7, test1Ch8 };
			Utility utility = new Utility();

			if (fl_comConnect)
			{
				// a test pattern of set steps: every day, one each quarter of an hour
				for (int idx = 0; idx < CNT_CHANNEL; idx++)
				{
					for (int idx_step = 0; idx_step < CNT_STEP; idx_step++)
					{
						// Each entry starts with the channel and step characters that Remove(0, 2)
						// strips. The times come from the step number: step 5 gives hour 5 / 4 = 1
						// and minute (5 % 4) * 15 = 15, so 01:15. Step 7 gives 01:45.
						test[idx][idx_step] = "" + (char)(CASE_CHANNEL1 + idx) + (char)idx_step + '\u007F' + utility.int2bcd(idx_step / 4) + utility.int2bcd(idx_step % 4 * 15)
							+ MSG_NONE + '\u0001' + LEVEL_PULSE + utility.int2bcd(idx_step / 4) + utility.int2bcd(idx_step % 4 * 15);
					}
				}
				btn_ts4Reset_Click(sender, e);
				type_comSend = COMSEND_WR;
				idx_memIndex = 0;
				idx_memChannel = 0;
				idx_memProgram = 0;
				fl_comHold = false;
				// fl_comTest is set last, after the phase, indices and hold are ready.
				fl_comTest = true;
			}
			else
			{
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		/// <summary>
		/// Clearing fl_comTest stops further steps and the test branch of send_paramCh. The indices
		/// are kept, but Start resets them.
		/// </summary>
		private void btn_ts4Stop_Click(object sender, EventArgs e)
		{
			fl_comTest = false;
		}

		/// <summary>
		/// Clears the three test bars and verdict labels. Start and the new-item button both call
		/// this.
		/// </summary>
		private void btn_ts4Reset_Click(object sender, EventArgs e)
		{
			pgb_ts4Write.Value = 0;
			pgb_ts4Read.Value = 0;
			pgb_ts4Verify.Value = 0;
			lbl_ts4JdgWr.Text = "-";
			lbl_ts4JdgRd.Text = "-";
			lbl_ts4JdgVer.Text = "-";
		}

		// the factory settings (those of a new file) to the unit, through Upload All
		private void btn_presetFac_Click(object sender, EventArgs e)
		{
			// When connected, this loads the new-file settings, sets fl_comSendPreset and greys
			// out three buttons. ms_upAll_Click is called whether or not the unit is connected.
			if (fl_comConnect)
			{
				newFile();
				fl_comSendPreset = true;
				btn_presetFac.Enabled = false;
				btn_presetFac.BackColor = Color.LightGray;
				btn_preClear.Enabled = false;
				btn_preClear.BackColor = Color.LightGray;
				btn_testNewItem.Enabled = false;
				btn_testNewItem.BackColor = Color.LightGray;
			}
			ms_upAll_Click(sender, e);
		}

		/// <summary>
		/// Resets each preset result label to "-" and hides the preset status label.
		/// </summary>
		private void btn_preClear_Click(object sender, EventArgs e)
		{
			lbl_preCout.Text = "-";
			lbl_preStat.Text = "-";
			lbl_preMclk.Text = "-";
			lbl_preProgI.Text = "-";
			lbl_prePass.Text = "-";
			lbl_preMChn.Text = "-";
			lbl_presetStat.Visible = false;
		}

		/// <summary>
		/// Clears the preset results, the memory-test results and the first test panel's fields,
		/// ready for the next unit.
		/// </summary>
		private void btn_testNewItem_Click(object sender, EventArgs e)
		{
			btn_preClear_Click(sender, e);
			btn_ts4Reset_Click(sender, e);
			tb_ts1Version.Text = "-";
			tb_ts1UsbCom.Text = "-";
			tb_ts1i2cEeprom.Text = "-";
		}

		/// <summary>
		/// Sets every channel default to NO and shows the result on the radio buttons.
		/// </summary>
		private void channelOut_reset()
		{
			for (int idx = 0; idx < CNT_CHANNEL; idx++)
			{
				channelOut_mem[idx] = DEFAULTOUT_NO;
			}
			show_chnOut();
		}

		private void show_chnOut()
		{
			RadioButton[] rdb_noCh = { rdb_noCh1, rdb_noCh2, rdb_noCh3, rdb_noCh4, rdb_noCh5, rdb_noCh6, rdb_noCh7, rdb_noCh8 };
			RadioButton[] rdb_ncCh = { rdb_ncCh1, rdb_ncCh2, rdb_ncCh3, rdb_ncCh4, rdb_ncCh5, rdb_ncCh6, rdb_ncCh7, rdb_ncCh8 };

			// A channel set to NC checks its NC button. Any other value checks its NO button.
			for (int idx = 0; idx < CNT_CHANNEL; idx++)
			{
				((channelOut_mem[idx] == DEFAULTOUT_NC) ? rdb_ncCh[idx] : rdb_noCh[idx]).Checked = true;
			}
		}

		/// <summary>
		/// Each of the paired handlers writes its value only when its own button becomes checked,
		/// so unchecking the partner button changes nothing.
		/// </summary>
		private void rdb_noCh1_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh1.Checked) channelOut_mem[OUT_CHN1] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh1_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh1.Checked) channelOut_mem[OUT_CHN1] = DEFAULTOUT_NC;
		}

		private void rdb_noCh2_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh2.Checked) channelOut_mem[OUT_CHN2] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh2_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh2.Checked) channelOut_mem[OUT_CHN2] = DEFAULTOUT_NC;
		}

		private void rdb_noCh3_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh3.Checked) channelOut_mem[OUT_CHN3] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh3_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh3.Checked) channelOut_mem[OUT_CHN3] = DEFAULTOUT_NC;
		}

		private void rdb_noCh4_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh4.Checked) channelOut_mem[OUT_CHN4] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh4_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh4.Checked) channelOut_mem[OUT_CHN4] = DEFAULTOUT_NC;
		}

		private void rdb_noCh5_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh5.Checked) channelOut_mem[OUT_CHN5] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh5_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh5.Checked) channelOut_mem[OUT_CHN5] = DEFAULTOUT_NC;
		}

		private void rdb_noCh6_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh6.Checked) channelOut_mem[OUT_CHN6] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh6_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh6.Checked) channelOut_mem[OUT_CHN6] = DEFAULTOUT_NC;
		}

		private void rdb_noCh7_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh7.Checked) channelOut_mem[OUT_CHN7] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh7_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh7.Checked) channelOut_mem[OUT_CHN7] = DEFAULTOUT_NC;
		}

		private void rdb_noCh8_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_noCh8.Checked) channelOut_mem[OUT_CHN8] = DEFAULTOUT_NO;
		}

		private void rdb_ncCh8_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_ncCh8.Checked) channelOut_mem[OUT_CHN8] = DEFAULTOUT_NC;
		}

		/// <summary>
		/// The role and clock-source handlers store the chosen value in memory only. Nothing is
		/// sent from these handlers.
		/// </summary>
		private void rdb_masterTT_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_masterTT.Checked) statTT_mem = STAT_MASTER;
		}

		private void rdb_slaveTT_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_slaveTT.Checked) statTT_mem = STAT_SLAVE;
		}

		private void rdb_clockTT_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_clockTT.Checked) masterClk_mem = MASTER_TT;
		}

		private void rdb_clockExt_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_clockExt.Checked) masterClk_mem = MASTER_EXT;
		}

		private void rdb_clockPC_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_clockPC.Checked) masterClk_mem = MASTER_PC;
		}

		/// <summary>
		/// Checking the box forces the default password. Unchecking it restores the idle edit
		/// controls but keeps the password that is set.
		/// </summary>
		private void cb_dfltPass_CheckedChanged(object sender, EventArgs e)
		{
			if (cb_dfltPass.Checked)
			{
				dfltPass_show();
			}
			else
			{
				dfltPass_hide();
			}
		}

		// Change starts editing the unit password; pressed again it cancels
		private void btn_utilChngPass_Click(object sender, EventArgs e)
		{
			// fl_dfltPass true means no edit is in progress. Pressing Change clears it, unlocks
			// the text box and turns the button into Cancel.
			if (fl_dfltPass)
			{
				fl_dfltPass = false;
				tb_utilPass.Enabled = true;
				btn_utilOkPass.Enabled = true;
				btn_utilChngPass.Text = "Cancel";
			}
			else
			{
				// Cancel puts the stored password back in the box and ends the edit.
				tb_utilPass.Text = passwordTT;
				tb_utilPass.Enabled = false;
				dfltPass_hide();
			}
		}

		private void btn_utilOkPass_Click(object sender, EventArgs e)
		{
			// The password must be exactly four digits: "0123" is accepted, while "123" and "12a4"
			// are rejected and the edit stays open.
			if (System.Text.RegularExpressions.Regex.IsMatch(tb_utilPass.Text, "^[0-9]{4}$"))
			{
				passwordTT = tb_utilPass.Text;
				tb_utilPass.Enabled = false;
				dfltPass_hide();
			}
			else
			{
				MessageBox.Show("Numeric only, 4 digit", "Warning");
			}
		}

		/// <summary>
		/// Pressing Enter in the password box does the same as OK, including the digit check.
		/// </summary>
		private void tb_utilPass_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				btn_utilOkPass_Click(sender, e);
			}
		}

		/// <summary>
		/// Turning the clock option on or off only enables or disables the clock-setting panel.
		/// </summary>
		private void rdb_setClockYes_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_setClockYes.Checked) setClock_enable();
		}

		private void rdb_setClockNo_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_setClockNo.Checked) setClock_disable();
		}

		/// <summary>
		/// These two handlers only set fl_followTimePc.
		/// </summary>
		private void rdb_srcPC_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_srcPC.Checked) fl_followTimePc = true;
		}

		private void rdb_srcManual_CheckedChanged(object sender, EventArgs e)
		{
			if (rdb_srcManual.Checked) fl_followTimePc = false;
		}

		/// <summary>
		/// Sends the current-time write command with the parameters produced by param_comWr.
		/// </summary>
		private void btn_homSetClock_Click(object sender, EventArgs e)
		{
			send_cmd(cmd_comWr[IDX_CURTIME] + param_comWr(IDX_CURTIME));
		}

		private void btn_homSync_Click(object sender, EventArgs e)
		{
			if (fl_comConnect)
			{
				// Each press flips sync. The PC time is sent immediately only when turning sync
				// on. Turning it off sends nothing, and the labels reset through
				// changeColor_gbSync.
				fl_syncTimePc = !fl_syncTimePc;
				btn_homSync.Text = fl_syncTimePc ? "Sync ON" : "Sync OFF";
				if (fl_syncTimePc)
				{
					send_cmd(cmd_comWr[IDX_CURTIME] + param_time(DateTime.Now));
				}
				changeColor_gbSync();
			}
			else
			{
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		/// <summary>
		/// Sends the program write command with the parameters produced by param_comWr.
		/// </summary>
		private void btn_homProg_Click(object sender, EventArgs e)
		{
			send_cmd(cmd_comWr[IDX_PROGTT] + param_comWr(IDX_PROGTT));
		}

		private void cmb_manualMsg_SelectedValueChanged(object sender, EventArgs e)
		{
			// The Westminster case selects that message. Any other text stores MSG_NONE.
			playOn_mem[PLAYON_MESSAGE] = (cmb_manualMsg.Text == CASE_MSGWEST) ? MSG_WESTMINSTER : MSG_NONE;
		}

		private void cmb_manualOut_SelectedValueChanged(object sender, EventArgs e)
		{
			// Only LEVEL_ON shows the length controls. Any other output choice stores LEVEL_PULSE
			// and hides them.
			playOn_mem[PLAYON_OUTPUT] = (cmb_manualOut.Text == CASE_LVON) ? LEVEL_ON : LEVEL_PULSE;
			lbl_lenghtMan.Visible = (playOn_mem[PLAYON_OUTPUT] == LEVEL_ON);
			num_manualLenght.Visible = (playOn_mem[PLAYON_OUTPUT] == LEVEL_ON);
			lbl_lengthMin.Visible = (playOn_mem[PLAYON_OUTPUT] == LEVEL_ON);
		}

		private void btn_manualPlay_Click(object sender, EventArgs e)
		{
			// The combo handlers are called directly so playOn_mem reflects the current combo text
			// even if no change event fired.
			cmb_manualMsg_SelectedValueChanged(sender, e);
			cmb_manualOut_SelectedValueChanged(sender, e);
			// The numeric values go in as raw character codes, so channel 3 is sent as char code
			// 3, not as '3'.
			playOn_mem[PLAYON_CHANNEL] = (char)num_manualCh.Value;
			playOn_mem[PLAYON_LENGHT] = (char)num_manualLenght.Value;
			send_cmd("PLAYON" + new string(playOn_mem));
		}

		private void btn_manualStop_Click(object sender, EventArgs e)
		{
			// Sends the stop command, which takes no parameters.
			send_cmd("PLAYOF");
		}
	}
}
