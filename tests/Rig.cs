using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using UnitStandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GPRS_Utility.Tests
{
    /// <summary>
    /// The unit's stand-in on a fresh socat pty pair (state from tests/unit-state.txt plus extra
    /// lines), and the program's main window as Program.Main creates it. Message boxes are closed
    /// as they open, answered with Answer, and their text kept in Messages.
    /// </summary>
    public sealed class Rig : IDisposable
    {
        public readonly Unit Unit;
        public readonly string Port;
        public frmMain Main;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        readonly string dir;
        readonly Process socat;
        readonly System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };

        public Rig(params string[] state)
        {
            dir = Path.Combine(Path.GetTempPath(), "gprs-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Port = Path.Combine(dir, "tty");
            File.WriteAllLines(Path.Combine(dir, "state.txt"),
                File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "unit-state.txt")).Concat(state));
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + Port + ".unit") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port + ".unit"); i++)
                Thread.Sleep(50);
            Unit = new Unit(Path.Combine(dir, "state.txt"));
            new Thread(() => { try { Unit.Serve(Port + ".unit"); } catch (IOException) { } }) { IsBackground = true }.Start();
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.DialogResult = Answer;
                }
            };
            closer.Start();
        }

        /// <summary>Opens the main window with the stand-in's path typed into its port box.</summary>
        public frmMain Start()
        {
            Main = new frmMain();
            Main.Show();
            Pump();
            ((ToolStrip)Main.Controls.Find("tspMain", true)[0]).Items["tsp_cboPort"].Text = Port;
            return Main;
        }

        /// <summary>Logs in through the login button and frmLogin, as a user does.</summary>
        public void Login(string password = "1234")
        {
            if (Main == null)
                Start();
            Tool("tsp_btnLogin").PerformClick();
            Pump();
            frmLogin login = Application.OpenForms.OfType<frmLogin>().Last();
            Find<TextBox>(login, "txtPwd").Text = password;
            Click(login, "btnLogin");
        }

        public ToolStripItem Tool(string name)
        {
            return ((ToolStrip)Main.Controls.Find("tspMain", true)[0]).Items[name];
        }

        /// <summary>Clicks a screen's button on the main window and returns the screen it opened.</summary>
        public T Open<T>(string button) where T : Form
        {
            Tool(button).PerformClick();
            Pump();
            return Application.OpenForms.OfType<T>().LastOrDefault();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
            Pump();
        }

        /// <summary>The stand-in's answer to a command, from its status field on.</summary>
        public string Ask(string command)
        {
            return string.Join(";", Unit.Handle(command).Split(';').Skip(2));
        }

        public static void Pump()
        {
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Open()
        {
            frmMain.serialPort1.PortName = Port;
            frmMain.serialPort1.Open();
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMain)).ToList())
                f.Dispose();
            if (frmMain.serialPort1.IsOpen)
                frmMain.serialPort1.Close();
            if (Main != null)
                Main.Dispose();
            closer.Dispose();
            socat.Kill();
            socat.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
