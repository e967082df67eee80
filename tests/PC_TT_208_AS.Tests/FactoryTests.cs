using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace PC_TT_208_AS.Tests
{
    public class FactoryTests
    {
        [Fact]
        public void TestButtonsReachTheUnit()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("factory", "factory1234");
                app.Connect();
                app.Click("btn_factory_Click");

                app.Click("btn_ts1Version_Click");
                app.Click("btn_ts1i2cEeprom_Click");
                app.Pump(() => app.Get<TextBox>("tb_ts1i2cEeprom").Text == "OK");
                Assert.Equal("TT-208 stand-in 1.0", app.Get<TextBox>("tb_ts1Version").Text);
                Assert.Equal("OK", app.Get<TextBox>("tb_ts1UsbCom").Text);

                app.Get<RadioButton>("rdb_tChO_ch8").Checked = true;
                unit.Wait("TSCOUT off off off off off off off ON");
                app.Get<RadioButton>("rdb_tChO_ch1").Checked = true;
                unit.Wait("TSCOUT ON off off off off off off off");
                app.Get<RadioButton>("rdb_tcrt_On").Checked = true;
                unit.Wait("TSCTRL ON");
                app.Get<RadioButton>("rdb_tSync_Hg").Checked = true;
                unit.Wait("TSSYNC HIGH");
                app.Click("btn_ts3West_Click");
                unit.Wait("TSWEST Westminster chime");
                app.Click("btn_ts3Buzzer_Click");
                unit.Wait("TSBUZZ buzzer");

                // the port fails: a warning and the link ends
                app.Get<SerialPort>("comLine").Close();
                app.Click("btn_ts1Version_Click");
                Assert.Single(app.Warnings);
                Assert.False(app.Get<bool>("fl_comConnect"));
            }
        }

        [Fact]
        public void MemoryTestJudgesWhatComesBackAndStopsWhenThePortFails()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("factory", "factory1234");
                app.Connect();
                app.Click("btn_ts4Start_Click");
                app.Pump(() => app.Get<Label>("lbl_ts4JdgVer").Text == "OK");

                Assert.Equal("OK", app.Get<Label>("lbl_ts4JdgWr").Text);
                Assert.Equal("OK", app.Get<Label>("lbl_ts4JdgRd").Text);
                Assert.Equal(160, unit.Count("WRCH0"));
                Assert.Equal(app.Get<string[]>("test1Ch2")[40], app.Get<string[]>("prog1Ch2")[40]);

                app.Click("btn_ts4Reset_Click");
                Assert.Equal("-", app.Get<Label>("lbl_ts4JdgVer").Text);

                // the unit gives back other than the pattern: NG
                app.Click("btn_ts4Start_Click");
                app.Pump(() => app.Get<Label>("lbl_ts4JdgWr").Text == "OK");
                app.Get<string[]>("test1Ch1")[5] = SerialTests.Step('1', 5, 0x7F, 23, 59);
                app.Pump(() => app.Get<Label>("lbl_ts4JdgVer").Text != "-");
                Assert.Equal("NG", app.Get<Label>("lbl_ts4JdgVer").Text);

                // the port is closed: a warning, the link ends and no label says OK
                app.Click("btn_ts4Reset_Click");
                app.Get<SerialPort>("comLine").Close();
                app.Click("btn_ts4Start_Click");
                app.Click("tmr_com_Tick");
                Assert.Single(app.Warnings);
                Assert.False(app.Get<bool>("fl_comConnect"));
                Assert.Equal("-", app.Get<Label>("lbl_ts4JdgWr").Text);
            }
        }

        [Fact]
        public void PresetLeavesTheUnitAtFactorySettingsWithEveryLabelOK()
        {
            using (Unit unit = new Unit())
            using (App app = new App())
            {
                app.Login("factory", "factory1234");
                app.Connect();
                app.Get<RadioButton>("rdb_slaveTT").Checked = true;
                app.Set("passwordTT", "4321");
                app.Get<string[]>("prog4Ch8")[79] = SerialTests.Step('8', 79, 0x7F, 23, 59);
                SerialTests.Transfer(app, "ms_upAll_Click");

                app.Click("btn_factory_Click");
                app.Get<TabControl>("tbc_factory").SelectedIndex = 1;
                app.Click("btn_presetFac_Click");
                Assert.False(app.Get<Button>("btn_presetFac").Enabled);
                app.Pump(() => !app.Get<bool>("fl_comSend"));

                Assert.Equal("WRSTAT master", unit.Last("WRSTAT"));
                Assert.Equal("WRPASS 1234", unit.Last("WRPASS"));
                Assert.Equal("WRCOUT NO NO NO NO NO NO NO NO", unit.Last("WRCOUT"));
                Assert.Equal("WRMCLK TT master", unit.Last("WRMCLK"));
                Assert.Equal("WRPROG program 1", unit.Last("WRPROG"));
                Assert.Equal("WRCH08 program 4 channel 8 step 80: free", unit.Last("WRCH08 program 4 channel 8 step 80"));
                foreach (string label in new[] { "lbl_preCout", "lbl_preStat", "lbl_preMclk", "lbl_preProgI", "lbl_prePass", "lbl_preMChn" })
                {
                    Assert.Equal("OK", app.Get<Label>(label).Text);
                }
                Assert.True(app.Get<Label>("lbl_presetStat").Visible);

                app.Click("ms_disconnect_Click");
                app.Click("btn_testNewItem_Click");
                Assert.Equal("-", app.Get<Label>("lbl_preMChn").Text);
            }
        }
    }
}
