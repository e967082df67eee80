using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace PC_TT_208_AS.Tests
{
    public class FileTests
    {
        [Fact]
        public void SavedScheduleClearedWithNewComesBackWholeWithOpen()
        {
            string path = Path.GetTempFileName();
            using (App app = new App())
            {
                app.Login("user", "user1234");
                string step10 = SerialTests.Step('8', 10, 0x0A, 23, 59, true, true, 23, 59);
                string step13 = SerialTests.Step('1', 13, 0x0D, 0, 0);
                app.Get<string[]>("prog4Ch8")[10] = step10;
                app.Get<string[]>("prog1Ch1")[13] = step13;
                app.Get<RadioButton>("rdb_ncCh3").Checked = true;
                app.Get<RadioButton>("rdb_slaveTT").Checked = true;
                app.Get<RadioButton>("rdb_clockExt").Checked = true;
                app.Set("passwordTT", "4321");
                app.Set("describ_prog3", "Holidays");
                app.Get<SaveFileDialog>("sfd_tt208").FileName = path;
                app.Click("sfd_tt208_FileOk", new CancelEventArgs());

                app.Click("ms_newFile_Click");
                Assert.Equal("8\n\0\0\0\u0001\0\u0001\0\0", app.Get<string[]>("prog4Ch8")[10]);
                Assert.True(app.Get<RadioButton>("rdb_noCh3").Checked);
                Assert.Equal('\u0001', app.Get<char[]>("channelOut_mem")[2]);
                Assert.Equal("1234", app.Get<string>("passwordTT"));
                Assert.Equal("Weekdays", app.Get<string>("describ_prog3"));
                Assert.Equal("", app.Get<string>("dir_temp"));

                app.Get<OpenFileDialog>("ofd_tt208").FileName = path;
                app.Click("ofd_tt208_FileOk", new CancelEventArgs());
                Assert.Equal(step10, app.Get<string[]>("prog4Ch8")[10]);
                Assert.Equal(step13, app.Get<string[]>("prog1Ch1")[13]);
                Assert.True(app.Get<RadioButton>("rdb_ncCh3").Checked);
                Assert.True(app.Get<RadioButton>("rdb_slaveTT").Checked);
                Assert.True(app.Get<RadioButton>("rdb_clockExt").Checked);
                Assert.Equal("4321", app.Get<TextBox>("tb_utilPass").Text);
                Assert.Equal("Holidays", app.Get<string>("describ_prog3"));

                app.Set("describ_prog2", "Weekend");
                app.Click("ms_save_Click");
                Assert.Contains("Describe2=Weekend\r\n", File.ReadAllText(path));
                Assert.Equal(new[] { "Do you want to save the changes you made?" }, app.Warnings);
            }
            File.Delete(path);
        }

        [Fact]
        public void ForeignOrTooLargeFileIsRefusedAndChangesNothing()
        {
            string path = Path.GetTempFileName();
            using (App app = new App())
            {
                app.Login("user", "user1234");
                string step = SerialTests.Step('1', 0, 0x40, 6, 0);
                app.Get<string[]>("prog1Ch1")[0] = step;
                app.Get<OpenFileDialog>("ofd_tt208").FileName = path;

                File.WriteAllText(path, "Channel_Out=hello\r\n");
                app.Click("ofd_tt208_FileOk", new CancelEventArgs());
                File.WriteAllText(path, new string(' ', 30001));
                app.Click("ofd_tt208_FileOk", new CancelEventArgs());

                Assert.Equal(new[] { "This is not a TT-208 data file!", "This is not a TT-208 data file!" }, app.Warnings);
                Assert.Equal(step, app.Get<string[]>("prog1Ch1")[0]);
                Assert.Equal("", app.Get<string>("dir_temp"));
            }
            File.Delete(path);
        }

        [Fact]
        public void ExportHoldsTheSetStepsAndNothingElse()
        {
            string path = Path.GetTempFileName();
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Get<string[]>("prog1Ch2")[4] = SerialTests.Step('2', 4, 0x41, 8, 5);
                app.Get<string[]>("prog3Ch7")[79] = SerialTests.Step('7', 79, 0x20, 17, 30, true, true, 18, 0);
                app.Set("describ_prog3", "Holidays");
                app.Call("write_xls", path);

                Assert.Equal(new[] {
                    "Program\tChannel\tStep\tSun\tMon\tTue\tWed\tThu\tFri\tSat\tStart Time\tEnd Time\tMessage\tControl Output",
                    "Program 1\tWeekdays\t\t\t\t\t\t\t\t\t\t\t\t",
                    "1\t2\t5\tX\t\t\t\t\t\tX\t08:05\t\t1. None\t1. Pulse",
                    "Program 2\tWeekdays\t\t\t\t\t\t\t\t\t\t\t\t",
                    "Program 3\tHolidays\t\t\t\t\t\t\t\t\t\t\t\t",
                    "3\t7\t80\t\tX\t\t\t\t\t\t17:30\t18:00\t2. Westminster\t2. Level ON",
                    "Program 4\tWeekdays\t\t\t\t\t\t\t\t\t\t\t\t" }, File.ReadAllLines(path));

                // the save fails: a warning, and the program goes on
                app.Call("write_xls", Path.Combine(path, "steps.xls"));
                Assert.Single(app.Warnings);
            }
            File.Delete(path);
        }
    }
}
