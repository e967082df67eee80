/*
 * Checks that a new App shows only the login panel, with the main panel and the menu strip hidden.
 */
using Xunit;

namespace PC_TT_208_AS.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartsOnTheLoginPage()
        {
            using (App app = new App())
            {
                Assert.True(app.Get<System.Windows.Forms.Panel>("pnl_login").Visible);
                Assert.False(app.Get<System.Windows.Forms.Panel>("pnl_main").Visible);
                Assert.False(app.Get<System.Windows.Forms.MenuStrip>("ms_progtime").Visible);
            }
        }
    }
}
