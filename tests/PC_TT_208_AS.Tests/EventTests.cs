using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace PC_TT_208_AS.Tests
{
    public class EventTests
    {
        const int MON = 2, START = 8, END = 9, MESSAGE = 10, OUTPUT = 11;

        static MouseEventArgs At(App app, int step, int column)
        {
            Rectangle cell = app.Get<ListView>("ls_progChannel").Items[step].SubItems[column].Bounds;
            return new MouseEventArgs(MouseButtons.Left, 1, cell.X + (cell.Width / 2), cell.Y + (cell.Height / 2), 0);
        }

        // Event Setting, then a double click on channel n of the grid
        static void OpenChannel(App app, int channel)
        {
            app.Get<ListView>("ls_channel").Items[channel - 1].Focused = true;
            app.Click("ls_channel_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            app.Click("ls_channel_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
        }

        static void Toggle(App app, int step, int column) => app.Click("ls_progChannel_MouseClick", At(app, step, column));

        static void SetTime(App app, int step, int column, int hour, int min)
        {
            app.Answer = dialog =>
            {
                App.Get<NumericUpDown>(dialog, "num_hour").Value = hour;
                App.Get<NumericUpDown>(dialog, "num_min").Value = min;
                App.Call(dialog, "btn_okTime_Click", null, EventArgs.Empty);
            };
            app.Click("ls_progChannel_MouseDoubleClick", At(app, step, column));
        }

        // a Level ON step from start to end, then Monday, which check_timeDay may refuse
        static void LevelOnMonday(App app, int step, int hour, int min, int hour_end, int min_end)
        {
            SetTime(app, step, START, hour, min);
            Toggle(app, step, OUTPUT);
            SetTime(app, step, END, hour_end, min_end);
            Toggle(app, step, MON);
        }

        static string Cell(App app, int step, int column) => app.Get<ListView>("ls_progChannel").Items[step].SubItems[column].Text;

        [Fact]
        public void StepSetOnADayShowsInTheGridAndIsUploaded()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Connect();
                app.Click("btn_progSet_Click");
                OpenChannel(app, 2);
                SetTime(app, 0, START, 8, 0);
                Toggle(app, 0, MON);
                Toggle(app, 0, MESSAGE);
                Assert.Equal(new[] { "1", "", "X", "08:00", "2. Westminster", "1. Pulse" }, new[] { Cell(app, 0, 0), Cell(app, 0, 1), Cell(app, 0, MON), Cell(app, 0, START), Cell(app, 0, MESSAGE), Cell(app, 0, OUTPUT) });

                app.Click("btn_bckProgChn_Click");
                app.Get<ComboBox>("cmb_weekDay").SelectedIndex = 1;
                Assert.Equal("P", app.Get<ListView>("ls_progSet").Items[1].SubItems[8].Text);
                Assert.Equal(" ", app.Get<ListView>("ls_progSet").Items[0].SubItems[8].Text);

                SerialTests.Transfer(app, "ms_upProg1_Click");
                unit.Wait("WRCH02 program 1 channel 2 step 1: Mon 08:00 pulse, Westminster");
            }
        }

        [Fact]
        public void ClashingStepsAreRefused()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Click("btn_progSet_Click");
                OpenChannel(app, 1);

                // pulse on pulse
                SetTime(app, 0, START, 8, 0);
                Toggle(app, 0, MON);
                Toggle(app, 1, MON);
                SetTime(app, 1, START, 8, 0);
                Assert.Equal("00:00", Cell(app, 1, START));

                // level over level
                LevelOnMonday(app, 2, 9, 0, 10, 0);
                LevelOnMonday(app, 3, 9, 30, 11, 0);
                Assert.Equal("", Cell(app, 3, MON));

                // a span covering another
                LevelOnMonday(app, 4, 12, 0, 12, 30);
                LevelOnMonday(app, 5, 11, 0, 13, 0);
                Assert.Equal("", Cell(app, 5, MON));

                Assert.Equal(3, app.Warnings.FindAll(text => text == "The step clashes with another step of this channel!").Count);
                Assert.Equal("12:00-12:30", Cell(app, 4, START) + "-" + Cell(app, 4, END));
            }
        }

        [Fact]
        public void DeleteFreesAStepAndCopyPastesIntoAnotherChannel()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Click("btn_progSet_Click");
                OpenChannel(app, 1);
                SetTime(app, 0, START, 6, 15);
                Toggle(app, 0, 1);
                SetTime(app, 1, START, 7, 0);
                Toggle(app, 1, 1);
                app.Get<ListView>("ls_progChannel").Items[1].Selected = true;
                app.Click("ls_progChannel_SelectedIndexChanged");
                app.Click("btn_delProgChn_Click");
                Assert.Equal('\0', app.Get<string[]>("prog1Ch1")[1][6]);
                Assert.Equal("", Cell(app, 1, START));

                app.Click("btn_cpyProgChn_Click");
                app.Click("btn_bckProgChn_Click");
                app.Get<ComboBox>("cmb_programSel").SelectedIndex = 2;
                OpenChannel(app, 5);
                app.Click("btn_pasteProgChn_Click");

                Assert.Equal("5" + app.Get<string[]>("prog1Ch1")[0].Substring(1), app.Get<string[]>("prog3Ch5")[0]);
                Assert.Equal("06:15", Cell(app, 0, START));
            }
        }

        [Fact]
        public void StepWithNoDayHoldsTheUserOnTheList()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                app.Click("btn_progSet_Click");
                OpenChannel(app, 1);
                SetTime(app, 2, START, 10, 0);
                app.Click("btn_home_Click");

                Assert.Equal(new[] { "Step 3 has no day: set its days or delete it." }, app.Warnings);
                Assert.True(app.Get<ListView>("ls_progChannel").Visible);
                Assert.True(app.Get<Panel>("pnl_ProgSet").Visible);
            }
        }
    }
}
