/*
 * Shows a borderless, centred splash with the program's name on a cornsilk background, and closes
 * it on the first tick of a timer started in the constructor.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PC_TT_208_AS.Page
{
    // the splash shown while the program starts; it closes by itself
    public class Intro : Form
    {
        Timer tmr_intro = new Timer();

        public Intro()
        {
            Label lbl_intro = new Label();
            lbl_intro.Dock = DockStyle.Fill;
            lbl_intro.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold);
            lbl_intro.Text = "PC Setting Software\nTT-208";
            lbl_intro.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lbl_intro);

            BackColor = Color.Cornsilk;
            ClientSize = new Size(360, 160);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            // Interval is in milliseconds, so the first tick comes about one second after the form
            // is built.
            tmr_intro.Interval = 1000;
            tmr_intro.Tick += tmr_intro_Tick;
            tmr_intro.Start();
        }

        private void tmr_intro_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps the timer from raising another tick on a form that is closing.
            tmr_intro.Stop();
            Close();
        }
    }
}
