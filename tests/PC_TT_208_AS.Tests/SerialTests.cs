/*
 * Tests the serial link between the App and a simulated Unit: connect and disconnect, no unit
 * present, a pulled cable, a program upload and download, a lost reply asked again, and a unit
 * that stops answering. Step builds the step string that the tests plant in arrays such as
 * prog2Ch3 and compare after a download. Transfer clicks a menu handler and then pumps until
 * fl_comSend clears. Tests that must break into a transfer partway poll idx_comSend instead.
 */
using System.Diagnostics;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace PC_TT_208_AS.Tests
{
    public class SerialTests
    {
        // a set step of channel ch at index idx: days, start, message, status, level, end
        public static string Step(char ch, int idx, int days, int hour, int min, bool west = false, bool level = false, int hour_end = 0, int min_end = 0)
        {
            // The result is ten characters. Times are packed with one decimal digit per hex digit:
            // hour 7 gives 0*16+7 = 0x07, and minute 45 gives 4*16+5 = 69 = 0x45. The flags become
            // 2 for true and 1 for false, and the seventh character is always 1.
            return "" + ch + (char)idx + (char)days + (char)(hour / 10 * 16 + hour % 10) + (char)(min / 10 * 16 + min % 10) + (char)(west ? 2 : 1)
                + '\u0001' + (char)(level ? 2 : 1) + (char)(hour_end / 10 * 16 + hour_end % 10) + (char)(min_end / 10 * 16 + min_end % 10);
        }

        /// <summary>
        /// The caller must have connected first, or the handler only warns and fl_comSend may never
        /// be set.
        /// </summary>
        internal static void Transfer(App app, string handler)
        {
            app.Click(handler);
            app.Pump(() => !app.Get<bool>("fl_comSend"));
        }

        [Fact]
        public void ConnectFindsTheUnitAndDisconnectEndsTheLink()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();

                Assert.Empty(app.Warnings);
                Assert.True(app.Get<Label>("lbl_connect").Visible);
                // Connect is expected to choose Unit.LINK as comLine's port.
                Assert.Equal(Unit.LINK, app.Get<SerialPort>("comLine").PortName);
                unit.Wait("RDCONN connected");

                app.Click("ms_disconnect_Click");
                Assert.False(app.Get<Label>("lbl_connect").Visible);
                Assert.False(app.Get<SerialPort>("comLine").IsOpen);

                // the cable is pulled: a warning, and the link ends
                app.Connect();
                unit.Pull();
                // The test waits for the link-loss warning before checking that the connect label
                // has gone.
                app.Pump(() => app.Warnings.Count > 0, 5);
                Assert.False(app.Get<Label>("lbl_connect").Visible);
            }
        }

        [Fact]
        public void ConnectWithNoUnitWarns()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();

                Assert.Equal(new[] { "Please connect to TT-208 first!" }, app.Warnings);
                Assert.False(app.Get<bool>("fl_comConnect"));
                Assert.False(app.Get<Label>("lbl_connect").Visible);
            }
        }

        [Fact]
        public void UploadedProgramComesBackWithDownloadAndLeavesTheOthersAlone()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();
                // Index 10 appears in the unit's text as step 11, so the unit numbers steps from
                // one.
                string step = Step('3', 10, 0x0D, 7, 45, true, true, 8, 15);
                app.Get<string[]>("prog2Ch3")[10] = step;
                Transfer(app, "ms_upProg2_Click");

                unit.Wait("WRCH03 program 2 channel 3 step 11: Wed Thu Sat 07:45-08:15 level ON, Westminster");
                // Only program 2 is written: the unit gets no program 1 lines, but 640 WRCH0 lines
                // in total.
                Assert.Equal(0, unit.Count("WRCH01 program 1"));
                Assert.Equal(640, unit.Count("WRCH0"));
                Assert.False(app.Get<ProgressBar>("pgb_sendCom").Visible);

                // After newFile, a marker step is planted in program 1, so that the program 2
                // download must restore prog2Ch3[10] and leave prog1Ch1[0] as it is.
                app.Call("newFile");
                string mine = Step('1', 0, 0x40, 6, 0);
                app.Get<string[]>("prog1Ch1")[0] = mine;
                Transfer(app, "ms_downProg2_Click");

                Assert.Equal(step, app.Get<string[]>("prog2Ch3")[10]);
                Assert.Equal(mine, app.Get<string[]>("prog1Ch1")[0]);
                Assert.Equal(640, unit.Count("RDCH0"));
            }
        }

        [Fact]
        public void LostReplyIsAskedAgain()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();
                app.Click("ms_upProg1_Click");
                // The pump stops once idx_comSend reaches 3, after WRSTAT has gone out. The short
                // sleep lets the reply arrive, and ReadExisting discards it, so the app must send
                // WRSTAT again: two WRSTAT lines, but still one WRMCLK.
                app.Pump(() => app.Get<int>("idx_comSend") == 3);
                unit.Wait("WRSTAT");
                System.Threading.Thread.Sleep(50);
                app.Get<SerialPort>("comLine").ReadExisting();
                app.Pump(() => !app.Get<bool>("fl_comSend"));

                Assert.Equal(2, unit.Count("WRSTAT"));
                Assert.Equal(1, unit.Count("WRMCLK"));
                Assert.Empty(app.Warnings);
            }
        }

        [Fact]
        public void UnitThatStopsAnsweringEndsTheTransferWithAWarning()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();
                app.Click("ms_dowAll_Click");
                // The unit stops partway through the download. The transfer must still end, with
                // one warning, and fl_comConnect false shows that the link was dropped.
                app.Pump(() => app.Get<int>("idx_comSend") == 2);
                unit.Stop();
                app.Pump(() => !app.Get<bool>("fl_comSend"));

                Assert.Equal(new[] { "TT-208 does not answer!" }, app.Warnings);
                Assert.False(app.Get<bool>("fl_comConnect"));
            }
        }
    }
}
