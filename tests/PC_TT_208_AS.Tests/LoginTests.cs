using System;
using System.IO;
using System.Windows.Forms;
using PC_TT_208_AS.Page;
using Xunit;

namespace PC_TT_208_AS.Tests
{
    /// <summary>
    /// logins go through the account file, so "user" and "factory" must keep the passwords used
    /// here.
    /// </summary>
    public class LoginTests
    {
        [Fact]
        public void UserLogsInToTheMainPageWithoutTheFactoryButton()
        {
            using (App app = new App())
            {
                // "user" is not of the factory class, so the factory button stays hidden.
                app.Login("user", "user1234");

                Assert.Empty(app.Warnings);
                Assert.True(app.Get<Panel>("pnl_main").Visible);
                Assert.False(app.Get<Panel>("pnl_login").Visible);
                Assert.False(app.Get<Button>("btn_factory").Visible);
                Assert.True(app.Get<Timer>("tmr_main").Enabled);
                Assert.True(app.Get<Timer>("tmr_com").Enabled);
            }
        }

        [Fact]
        public void FactoryClassShowsTheFactoryButton()
        {
            using (App app = new App())
            {
                app.Login("factory", "factory1234");

                Assert.True(app.Get<Button>("btn_factory").Visible);
            }
        }

        [Fact]
        public void EmptyOrWrongLoginIsRefused()
        {
            using (App app = new App())
            {
                app.Login("user", "");
                app.Login("user", "wrong");

                // an empty password and a wrong one give different warnings, and neither sets
                // id_adm.
                Assert.Equal(new[] { "Please enter username and password!", "Wrong username or password!" }, app.Warnings);
                Assert.True(app.Get<Panel>("pnl_login").Visible);
                Assert.Equal("", app.Get<string>("id_adm"));
            }
        }

        [Fact]
        public void ExitStandsOnTheLoginPageAgain()
        {
            using (App app = new App())
            {
                app.Login("user", "user1234");
                // exit clears id_adm and the username box and stops tmr_main, but not tmr_com.
                app.Click("ms_exit_Click");

                Assert.True(app.Get<Panel>("pnl_login").Visible);
                Assert.Equal("", app.Get<string>("id_adm"));
                Assert.Equal("", app.Get<TextBox>("tb_usrlgn").Text);
                Assert.False(app.Get<Timer>("tmr_main").Enabled);
            }
        }

        [Fact]
        public void ChangedPasswordHoldsForTheNextLogin()
        {
            // changing the password rewrites account.txt beside the test binary. Keep its text and
            // write it back in finally, or the other tests can no longer log in with user1234.
            string accounts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "account.txt");
            string kept = File.ReadAllText(accounts);
            try
            {
                using (App app = new App())
                {
                    app.Login("user", "user1234");
                    // the answer must be in place before the click that opens the dialog.
                    app.Answer = dialog =>
                    {
                        App.Get<TextBox>(dialog, "tb_oldPass").Text = "user1234";
                        App.Get<TextBox>(dialog, "tb_newPass").Text = "new5678";
                        App.Get<TextBox>(dialog, "tb_cfmPass").Text = "new5678";
                        App.Call(dialog, "btn_okPass_Click", null, EventArgs.Empty);
                    };
                    app.Click("ms_changePass_Click");
                    Assert.Equal("new5678", app.Get<string>("pass_adm"));
                    app.Click("ms_exit_Click");

                    app.Login("user", "user1234");
                    // exit first asks to save the changes, and then the old password is refused.
                    Assert.Equal(new[] { "Do you want to save the changes you made?", "Wrong username or password!" }, app.Warnings);
                    app.Login("user", "new5678");
                    Assert.True(app.Get<Panel>("pnl_main").Visible);
                }
            }
            finally
            {
                File.WriteAllText(accounts, kept);
            }
        }

        [Fact]
        public void ChangePasswordRefusesWrongCurrentEmptyOrDifferingNew()
        {
            // the dialog is built directly with id_adm and pass_adm, so no login is needed.
            using (App app = new App())
            using (Change_Pass dialog = new Change_Pass { id_adm = "1", pass_adm = "user1234" })
            {
                // each row trips one refusal in turn: wrong current password, empty new one, new
                // ones that differ.
                foreach (string[] typed in new[] { new[] { "wrong", "a", "a" }, new[] { "user1234", "", "" }, new[] { "user1234", "a", "b" } })
                {
                    App.Get<TextBox>(dialog, "tb_oldPass").Text = typed[0];
                    App.Get<TextBox>(dialog, "tb_newPass").Text = typed[1];
                    App.Get<TextBox>(dialog, "tb_cfmPass").Text = typed[2];
                    App.Call(dialog, "btn_okPass_Click", null, EventArgs.Empty);
                }

                Assert.Equal(new[] { "The current password is wrong!", "Please enter the new password!", "The new passwords differ!" }, app.Warnings);
                // no row gets through, so fl_change stays false.
                Assert.False(dialog.fl_change);
            }
        }
    }
}
