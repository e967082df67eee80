using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PC_TT_208_AS;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PC_TT_208_AS.Tests
{
    // Form_Main started as the program starts it, driven through its own handlers and timer ticks
    public class App : IDisposable
    {
        const BindingFlags ALL = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;
        public Form_Main Form;
        public List<string> Warnings = new List<string>();
        public Action<Form> Answer;
        System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 20 };

        public App()
        {
            watch.Tick += Watch_Tick;
            watch.Start();
            Form = new Form_Main();
            Form.Show();
        }

        public static T Get<T>(object target, string name) => (T)target.GetType().GetField(name, ALL).GetValue(target);
        public static void Set(object target, string name, object value) => target.GetType().GetField(name, ALL).SetValue(target, value);
        public static object Call(object target, string name, params object[] args) => target.GetType().GetMethod(name, ALL).Invoke(target, args);

        public T Get<T>(string name) => Get<T>(Form, name);
        public void Set(string name, object value) => Set(Form, name, value);
        public object Call(string name, params object[] args) => Call(Form, name, args);

        // a handler as the user's click calls it
        public void Click(string handler, EventArgs e = null) => Call(handler, Form, e ?? EventArgs.Empty);

        // while a handler runs: a message box is noted and closed, another dialog is handed to Answer once
        void Watch_Tick(object sender, EventArgs e)
        {
            watch.Stop();
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
            {
                if (dialog.GetType().Name == "MessageBoxForm")
                {
                    Warnings.Add(Get<string>(dialog, "msgbox_text"));
                    dialog.Close();
                }
                else if (Answer != null)
                {
                    Action<Form> answer = Answer;
                    Answer = null;
                    answer(dialog);
                }
            }
            watch.Start();
        }

        public void Type(string control, string text) => Get<Control>(control).Text = text;

        public void Login(string user, string pass)
        {
            Type("tb_usrlgn", user);
            Type("tb_passlgn", pass);
            Click("btn_lgn_Click");
        }

        // ticks tmr_com until done() holds
        public void Pump(Func<bool> done, int seconds = 60)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed.TotalSeconds < seconds, "timed out");
                Click("tmr_com_Tick");
                Thread.Sleep(1);
            }
        }

        // Communication -> Connect, then the timers' ticks until the scan ends
        public void Connect()
        {
            Click("ms_connect_Click");
            for (int tick = 0; Get<bool>("fl_scanCom"); tick++)
            {
                Assert.True(tick < 20, "the scan did not end");
                Click("tmr_main_Tick");
                for (int com = 0; (com < 30) && Get<bool>("fl_scanCom"); com++)
                {
                    Thread.Sleep(3);
                    Click("tmr_com_Tick");
                }
            }
        }

        public void Dispose()
        {
            watch.Dispose();
            Set("id_adm", "");
            Form.Close();
            Form.Dispose();
        }
    }

    // the TT-208 stand-in of stubs/, linked as /dev/ttyUSB0; Lines holds what it printed
    public class Unit : IDisposable
    {
        public const string LINK = "/dev/ttyUSB0";
        public List<string> Lines = new List<string>();
        Process process;

        public Unit()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "tt208.py"))) root = Path.GetDirectoryName(root);
            process = Process.Start(new ProcessStartInfo("python3", "-u " + Path.Combine(root, "stubs", "tt208.py") + " " + LINK)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (Lines) Lines.Add(e.Data); };
            process.BeginOutputReadLine();
            Wait(line => line.StartsWith("TT-208 stand-in on"));
        }

        // the first line since the last Wait that matches
        public string Wait(Func<string, bool> match, int seconds = 10)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                lock (Lines)
                {
                    string line = Lines.FirstOrDefault(match);
                    if (line != null) return line;
                }
                Thread.Sleep(5);
            }
            lock (Lines) Assert.Fail("no such line from the stand-in: " + string.Join(" | ", Lines.Skip(Math.Max(0, Lines.Count - 5))));
            return null;
        }

        public string Wait(string start) => Wait(line => line.StartsWith(start));

        public string Last(string start)
        {
            lock (Lines) return Lines.Last(line => line.StartsWith(start));
        }

        public int Count(string start)
        {
            lock (Lines) return Lines.Count(line => line.StartsWith(start));
        }

        // the unit stops answering
        public void Stop() => Process.Start("kill", "-STOP " + process.Id).WaitForExit();

        // the cable is pulled
        public void Pull() => Process.Start("kill", "-TERM " + process.Id).WaitForExit();

        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
            if (File.Exists(LINK) || new FileInfo(LINK).Attributes.HasFlag(FileAttributes.ReparsePoint)) File.Delete(LINK);
        }
    }
}
