/*
 * Menu handlers that start program transfers with a TT-208 over the serial port, and also show the
 * version dialog, prompt on close and dispose the form. Each transfer handler runs only when
 * fl_comConnect is set. It writes "STPRTC\r\n", pauses, and sets the shared fields progSel_cmd,
 * fl_comSend, type_comSend and idx_memProgram. It then writes a bare line ending and pauses again,
 * leaving the exchange to be driven from those fields. Upload handlers use COMSEND_WR and download
 * handlers use COMSEND_RD.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using PC_TT_208_AS.Page;

namespace PC_TT_208_AS {
	public partial class Form_Main : Form {

		private void ms_upProg1_Click(object sender, EventArgs e) {
			if(fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				// Thread.Sleep blocks the UI thread for one second, and the transfer fields are
				// assigned only after this pause.
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME1;

				fl_comSend = true;
				type_comSend = COMSEND_WR;

				// idx_memProgram is zero-based, so frame 1 maps to 0 and frame 4 to 3.
				idx_memProgram = 0;

				// This bare line ending is written only after all four fields are set, so they
				// already hold the new request when it goes out.
				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		private void ms_upProg2_Click(object sender, EventArgs e) {
			if(fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME2;

				fl_comSend = true;
				type_comSend = COMSEND_WR;

				idx_memProgram = 1;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		private void ms_upProg3_Click(object sender, EventArgs e) {
			if (fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME3;

				fl_comSend = true;
				type_comSend = COMSEND_WR;

				idx_memProgram = 2;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		private void ms_upProg4_Click(object sender, EventArgs e) {
			if (fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME4;

				fl_comSend = true;
				type_comSend = COMSEND_WR;

				idx_memProgram = 3;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		/// <summary>
		/// Downloads every frame at once: progSel_cmd is PROGRAM_ALL, the type is a read, and the
		/// index starts at 0.
		/// </summary>
		private void ms_dowAll_Click(object sender, EventArgs e) {
			if (fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_ALL;

				fl_comSend = true;
				type_comSend = COMSEND_RD;

				idx_memProgram = 0;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}


		private void ms_downProg1_Click(object sender, EventArgs e) {
			if(fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME1;

				fl_comSend = true;
				type_comSend = COMSEND_RD;

				idx_memProgram = 0;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		private void ms_downProg2_Click(object sender, EventArgs e) {
			if (fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME2;

				fl_comSend = true;
				type_comSend = COMSEND_RD;

				idx_memProgram = 1;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		private void ms_downProg3_Click(object sender, EventArgs e) {
			if (fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME3;

				fl_comSend = true;
				type_comSend = COMSEND_RD;

				idx_memProgram = 2;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}

		private void ms_downProg4_Click(object sender, EventArgs e) {
			if (fl_comConnect) {
				comLine.Write("STPRTC\r\n");
				Thread.Sleep(1000);

				progSel_cmd = PROGRAM_FRAME4;

				fl_comSend = true;
				type_comSend = COMSEND_RD;

				idx_memProgram = 3;

				comLine.Write("\r\n");

				Thread.Sleep(500);
			}
			else {
				MessageBox.Show("Please connect to TT-208 first!", "Warning");
			}
		}


		/// <summary>
		/// Shows the version page modally, which blocks this form until the dialog closes.
		/// </summary>
		private void ms_versioon_Click(object sender, EventArgs e) {
			Page.Version frm_build = new Page.Version();
			frm_build.ShowDialog();
		}

		private void Form_Main_FormClosing(object sender, FormClosingEventArgs e) {
			
			// The save question appears only when id_adm is non-empty.
			if (id_adm != "") {
				DialogResult result = MessageBox.Show("Do you want to save the changes you made?", "Confirmation", MessageBoxButtons.YesNo);
				// Yes only opens the save dialog with a .dat filter; the dialog result is not
				// read, and closing goes ahead whatever is chosen.
				if (result == DialogResult.Yes) {
					
					sfd_tt208.Filter = "Data Files|*.dat|All Files|*.*";
					sfd_tt208.ShowDialog();
				}
			}
		}

		protected override void Dispose(bool disposing) {
			// Managed components are released only on an explicit dispose, not from a finalizer,
			// before the base form cleans up.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
