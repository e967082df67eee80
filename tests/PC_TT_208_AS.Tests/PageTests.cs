/*
 * Tests the settings pages of the main form through a logged-in App, using a simulated Unit on the
 * serial link wherever a sent command must be checked. The radio choices are uploaded, reset by
 * newFile and brought back by a download. The password box rejects bad input, and the default
 * checkbox resets it. Clock, program, manual play/stop and sync turn the on-screen values into the
 * text lines the Unit records. The output level decides whether the length field shows, and
 * pressing send buttons without a link only warns.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace PC_TT_208_AS.Tests
{
    // Unit Setting and Basic Setting
    public class PageTests
    {
        /// <summary>
        /// Shared Enter key event, passed to tb_utilPass_KeyDown so that the Enter path can be
        /// checked next to the OK button.
        /// </summary>
        static readonly KeyEventArgs ENTER = new KeyEventArgs(Keys.Enter);

        [Fact]
        public void UnitSettingChoicesAreUploadedAndComeBackWithDownload()
        {
            // The Unit is created before the App so that it already exists when Connect runs; the
            // nested usings dispose the App first, then the Unit.
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                // The link must be up before a transfer, since send buttons only warn without it
                // (see SendWithoutLinkWarns).
                app.Connect();
                app.Get<RadioButton>("rdb_ncCh3").Checked = true;
                app.Get<RadioButton>("rdb_slaveTT").Checked = true;
                app.Get<RadioButton>("rdb_clockPC").Checked = true;
                // Transfer returns only once fl_comSend has cleared, so all three commands should
                // already be recorded when Wait is called.
                SerialTests.Transfer(app, "ms_upProg1_Click");

                // Only the third of the eight places reads NC, matching rdb_ncCh3 as the one
                // channel switched.
                unit.Wait("WRCOUT NO NO NC NO NO NO NO NO");
                unit.Wait("WRSTAT slave");
                unit.Wait("WRMCLK PC master");

                // newFile puts the choices back to their defaults, which the rdb_masterTT check
                // proves, so the later asserts can only pass if the download restored them.
                app.Call("newFile");
                Assert.True(app.Get<RadioButton>("rdb_masterTT").Checked);
                SerialTests.Transfer(app, "ms_downProg1_Click");
                Assert.True(app.Get<RadioButton>("rdb_ncCh3").Checked);
                Assert.True(app.Get<RadioButton>("rdb_slaveTT").Checked);
                Assert.True(app.Get<RadioButton>("rdb_clockPC").Checked);
            }
        }

        [Fact]
        public void UnitPasswordTakesFourDigitsOnlyAndDefaultPuts1234Back()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                TextBox tb_utilPass = app.Get<TextBox>("tb_utilPass");
                app.Get<CheckBox>("cb_dfltPass").Checked = false;

                // The change button opens the box for editing; "12a4" fails the four-digit check,
                // gives exactly one warning and leaves the stored password at "1234".
                app.Click("btn_utilChngPass_Click");
                tb_utilPass.Text = "12a4";
                app.Click("btn_utilOkPass_Click");
                Assert.Equal(new[] { "Numeric only, 4 digit" }, app.Warnings);
                Assert.Equal("1234", app.Get<string>("passwordTT"));

                tb_utilPass.Text = "4321";
                // Enter is accepted like the OK button: it stores the new value and locks the box
                // again.
                app.Click("tb_utilPass_KeyDown", ENTER);
                Assert.Equal("4321", app.Get<string>("passwordTT"));
                Assert.False(tb_utilPass.Enabled);

                app.Click("btn_utilChngPass_Click");
                tb_utilPass.Text = "9999";
                // A second press of the change button while editing drops the typed "9999" and
                // shows the stored value again.
                app.Click("btn_utilChngPass_Click");
                Assert.Equal("4321", tb_utilPass.Text);
                Assert.Equal("4321", app.Get<string>("passwordTT"));

                // Checking the default box alone resets both the stored value and the text box.
                app.Get<CheckBox>("cb_dfltPass").Checked = true;
                Assert.Equal("1234", app.Get<string>("passwordTT"));
                Assert.Equal("1234", tb_utilPass.Text);
            }
        }

        [Fact]
        public void BasicSettingCommandsCarryTheValuesOnTheScreen()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();

                app.Get<RadioButton>("rdb_srcManual").Checked = true;
                // The clock command is expected to take its time from the two spinners, so 8 and
                // 30 appear as 08:30:00 in WRTIME.
                app.Get<DateTimePicker>("dtp_curTime").Value = new DateTime(2027, 3, 4);
                app.Get<NumericUpDown>("num_homHour").Value = 8;
                app.Get<NumericUpDown>("num_homMin").Value = 30;
                app.Click("tmr_main_Tick");
                app.Click("btn_homSetClock_Click");
                unit.Wait("WRTIME 2027-03-04 08:30:00 (Thu)");

                // The combo text "Program 3" is expected to reach the unit in lower case, as
                // "program 3".
                app.Get<ComboBox>("cmb_homProg").Text = "Program 3";
                app.Click("btn_homProg_Click");
                unit.Wait("WRPROG program 3");

                // These values map into the PLAYON line: channel 3, message index 1 as
                // Westminster, output index 1 as level ON, and length 5 as 5 min.
                app.Get<NumericUpDown>("num_manualCh").Value = 3;
                app.Get<ComboBox>("cmb_manualMsg").SelectedIndex = 1;
                app.Get<ComboBox>("cmb_manualOut").SelectedIndex = 1;
                app.Get<NumericUpDown>("num_manualLenght").Value = 5;
                app.Click("btn_manualPlay_Click");
                unit.Wait("PLAYON channel 3, Westminster, level ON, 5 min");
                app.Click("btn_manualStop_Click");
                unit.Wait("PLAYOF stopped");

                // After the tab switch, the sync button turns on and sends WRTIME; only the date
                // is passed to Wait, since the time in the command isn't known in advance.
                app.Get<TabControl>("tabControl1").SelectedIndex = 1;
                app.Click("btn_homSync_Click");
                Assert.Equal("Sync ON", app.Get<Button>("btn_homSync").Text);
                unit.Wait("WRTIME " + DateTime.Now.ToString("yyyy-MM-dd"));
                // A tick is run so that lbl_syncDtTime shows the synced date in dd/MM/yyyy form.
                app.Click("tmr_main_Tick");
                Assert.Equal(DateTime.Now.ToString("dd/MM/yyyy"), app.Get<Label>("lbl_syncDtTime").Text);
                Assert.True(app.Get<Label>("lbl_syncPc").Visible);
                Assert.Empty(app.Warnings);
            }
        }

        [Fact]
        public void LengthShowsOnlyForLevelOn()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Get<TabControl>("tabControl1").SelectedIndex = 2;
                ComboBox cmb_manualOut = app.Get<ComboBox>("cmb_manualOut");

                // Output index 1 is level ON, as in the play test above; index 0 must hide both
                // the length spinner and its label.
                cmb_manualOut.SelectedIndex = 1;
                Assert.True(app.Get<NumericUpDown>("num_manualLenght").Visible);
                cmb_manualOut.SelectedIndex = 0;
                Assert.False(app.Get<NumericUpDown>("num_manualLenght").Visible);
                Assert.False(app.Get<Label>("lbl_lenghtMan").Visible);
            }
        }

        [Fact]
        public void SendWithoutLinkWarns()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                // With no Connect call, each button adds the same connect-first warning, and sync
                // stays OFF.
                app.Click("btn_homSetClock_Click");
                app.Click("btn_homSync_Click");

                Assert.Equal(new[] { "Please connect to TT-208 first!", "Please connect to TT-208 first!" }, app.Warnings);
                Assert.Equal("Sync OFF", app.Get<Button>("btn_homSync").Text);
            }
        }
    }
}
