using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace GPRS_Utility.Tests
{
    /// <summary>One test a job, through the program's own windows against the unit's stand-in.</summary>
    public class JobTests
    {
        /// <summary>
        /// The eight toolbar buttons that frmMain.SetFun enables or disables together; the login
        /// button is left out because it stays usable while logged out.
        /// </summary>
        static readonly string[] Screens = { "tsp_btnBAT", "tsp_btnCSQ", "tsp_btnCounters", "tsp_btnDI", "tsp_btnRecords", "tsp_btnSysEvtMsg", "tsp_btnTime", "tsp_btnCommands" };

        /// <summary>
        /// Distinct collapses the eight Enabled values, so Assert.Single fails if the buttons
        /// disagree, for example one enabled and seven disabled; otherwise it returns the state
        /// they all share.
        /// </summary>
        static bool ScreensEnabled(Rig rig)
        {
            bool[] enabled = Screens.Select(s => rig.Tool(s).Enabled).Distinct().ToArray();
            Assert.Single(enabled);
            return enabled[0];
        }

        [Fact]
        public void Start_OpensTheMainWindowWithTheScreensDisabled()
        {
            frmMain main = null;
            // The program's private static Main is found by reflection and run on its own STA
            // thread, since Windows Forms needs a single-threaded apartment and Main blocks until
            // its window closes.
            var program = new Thread(() => typeof(frmMain).Assembly.GetType("GPRS_Utility.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            // Polls the open forms up to 200 times, sleeping 50 ms after each miss, so the window
            // has about ten seconds to appear.
            for (int i = 0; i < 200 && main == null; i++, Thread.Sleep(50))
                main = Application.OpenForms.OfType<frmMain>().FirstOrDefault();
            Assert.NotNull(main);
            ToolStripItem[] items = null;
            // The toolbar is read through Invoke because its controls belong to the program's
            // thread, not the test's.
            main.Invoke(new Action(() => items = ((ToolStrip)main.Controls.Find("tspMain", true)[0]).Items.Cast<ToolStripItem>().ToArray()));
            Assert.Equal("Login", items.Single(t => t.Name == "tsp_btnLogin").Text);
            Assert.All(items.Where(t => Screens.Contains(t.Name)), t => Assert.False(t.Enabled));
            main.Invoke(new Action(main.Close));
            // Closing the main window must end Main, so the thread has to finish within ten
            // seconds.
            Assert.True(program.Join(10000));
        }

        [Fact]
        public void Login_RightPasswordEnablesTheScreens_WrongOneIsRefused_EmptyOneIsAskedFor()
        {
            using (var rig = new Rig())
            {
                rig.Login("");
                Assert.Equal("Please enter the password.", rig.Messages.Last());
                Assert.False(frmMain.serialPort1.IsOpen);
                Assert.Equal("GT0001;1;OK;1;85;4100", rig.Unit.Handle("@BAT"));

                rig.Login("9999");
                Assert.Equal("The password is incorrect.", rig.Messages.Last());
                Assert.False(frmMain.serialPort1.IsOpen);
                Assert.Equal("COM Port Closed", rig.Main.tsplblPortStatus.Text);
                Assert.False(ScreensEnabled(rig));

                rig.Login("1234");
                Assert.Equal("Logged in to the unit.", rig.Messages.Last());
                Assert.True(ScreensEnabled(rig));
                Assert.Equal("Logout", rig.Main.tsp_btnLogin.Text);
                Assert.Equal("OK;1;0", rig.Ask("@ISLOGIN"));
            }
        }

        [Fact]
        public void SimPin_WrongPinLowersTheTries_RightPinEnablesTheScreens()
        {
            using (var rig = new Rig("@SIM;1;4321;12345678;3;10"))
            {
                rig.Login();
                frmPINCode pin = Application.OpenForms.OfType<frmPINCode>().Single();
                Assert.False(ScreensEnabled(rig));
                Assert.Equal("3", Rig.Find<TextBox>(pin, "txtPINRemain").Text);

                Rig.Find<MaskedTextBox>(pin, "mskPINCode").Text = "1111";
                rig.Click(pin, "btnPINOK");
                Assert.Equal("2", Rig.Find<TextBox>(pin, "txtPINRemain").Text);
                Assert.Equal("The code is wrong.", rig.Messages.Last());
                Assert.Equal("OK;2;10", rig.Ask("@SPIC"));

                Rig.Find<MaskedTextBox>(pin, "mskPINCode").Text = "4321";
                rig.Click(pin, "btnPINOK");
                Assert.True(ScreensEnabled(rig));
                Assert.Equal("OK;0", rig.Ask("@ISCPIN"));
                Assert.True(frmMain.serialPort1.IsOpen);
            }
        }

        [Fact]
        public void Logout_ClearsTheUnitsLoginFlagAndClosesThePort()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                // With the port open, the login button's handler calls logout, which clears the
                // unit's login flag before it closes the port.
                rig.Tool("tsp_btnLogin").PerformClick();
                Assert.Equal("OK;0;0", rig.Ask("@ISLOGIN"));
                Assert.False(frmMain.serialPort1.IsOpen);
                Assert.False(ScreensEnabled(rig));
                Assert.Equal("Login", rig.Main.tsp_btnLogin.Text);
            }
        }

        [Fact]
        public void Battery_ShowsStatusLevelAndVoltage()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmBAT bat = rig.Open<frmBAT>("tsp_btnBAT");
                Assert.Equal(new[] { "1", "85", "4100" }, new[] { "lblBATStatus", "lblBATLevel", "lblBATVol" }.Select(n => Rig.Find<Label>(bat, n).Text));
                Assert.Equal("The battery was read.", rig.Main.tsplblCmdStatus.Text);
            }
        }

        [Fact]
        public void Signal_ShowsThePercentAndLightsTheBarsForIt()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmCSQStrength csq = rig.Open<frmCSQStrength>("tsp_btnCSQ");
                Assert.Equal("62%", Rig.Find<TextBox>(csq, "txtLevel").Text);
                Color[] bars = Enumerable.Range(1, 5).Select(i => Rig.Find<TextBox>(csq, "txtSignal" + i).BackColor).ToArray();
                // Colours are compared by ARGB because Color equality also compares names, so a
                // known colour and the same value built from numbers are not equal.
                Assert.All(bars.Take(4), c => Assert.Equal(Color.FromArgb(192, 255, 192).ToArgb(), c.ToArgb()));
                Assert.Equal(Color.White.ToArgb(), bars[4].ToArgb());
            }
        }

        [Fact]
        public void Commands_SendsTheTypedCommandAndAppendsTheReply()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmCommands commands = rig.Open<frmCommands>("tsp_btnCommands");
                Rig.Find<TextBox>(commands, "txtSendStr").Text = "@SIG";
                rig.Click(commands, "btnSend");
                // Only the end of the reply is checked, because the station id and sequence number
                // in front of it depend on how many commands came before.
                Assert.EndsWith(";OK;20\r\n", Rig.Find<TextBox>(commands, "txtRecStr").Text);
            }
        }

        [Fact]
        public void Counters_ReadShowsValuesDigitsAndEnables_SetWritesThem_NonNumericIsRefused()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmCounters counters = rig.Open<frmCounters>("tsp_btnCounters");
                // Counter boxes are numbered from 1 while the unit's @CN commands count from 0, so
                // txtCounter2 shows the value of @CN1.
                Assert.Equal(new[] { "123", "4567", "0", "89", "10", "999999" },
                    Enumerable.Range(1, 6).Select(i => Rig.Find<MaskedTextBox>(counters, "txtCounter" + i).Text));
                // Reading the LED labels from 9 down to 1 gives counter 2's value 4567 padded to
                // nine digits, with lblLed2_9 as the highest digit.
                Assert.Equal("000004567", string.Concat(Enumerable.Range(1, 9).Reverse().Select(k => Rig.Find<Label>(counters, "lblLed2_" + k).Text)));
                // Unlike the counter boxes, the enable check boxes are numbered from 0, as the @CN
                // commands are.
                Assert.Equal(new[] { true, true, false, true, false, true },
                    Enumerable.Range(0, 6).Select(i => Rig.Find<CheckBox>(counters, "chkEnbCtr" + i).Checked));

                Rig.Find<MaskedTextBox>(counters, "txtCounter2").Text = "500";
                Rig.Find<CheckBox>(counters, "chkEnbCtr2").Checked = true;
                rig.Click(counters, "btnSet");
                // @CN1 holds the enable flag and then the value, so "1;500" is an enabled counter
                // at 500.
                Assert.Equal("OK;1;500", rig.Ask("@CN1"));
                // Checking chkEnbCtr2 enables @CN2, which keeps the value 0 that txtCounter3
                // shows.
                Assert.Equal("OK;1;0", rig.Ask("@CN2"));
                Assert.Equal("The counters were set.", rig.Main.tsplblCmdStatus.Text);

                Rig.Find<MaskedTextBox>(counters, "txtCounter1").Text = "77";
                Rig.Find<MaskedTextBox>(counters, "txtCounter4").Text = "";
                rig.Click(counters, "btnSet");
                Assert.Equal("Please enter a number for every counter.", rig.Messages.Last());
                // One blank counter refuses the whole set: the 77 typed into the first box never
                // reaches @CN0.
                Assert.Equal("OK;1;123", rig.Ask("@CN0"));
            }
        }

        [Fact]
        public void DiDo_LampsFollowTheUnit_OnAndOffSwitchItsOutput()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmDI di = rig.Open<frmDI>("tsp_btnDI");
                // Red marks an input that is on and Silver one that is off, following the six
                // inputs 1,0,1,0,0,1 that the unit reports.
                Assert.Equal(new[] { Color.Red, Color.Silver, Color.Red, Color.Silver, Color.Silver, Color.Red },
                    Enumerable.Range(1, 6).Select(i => Rig.Find<Label>(di, "lblDI0" + i).BackColor));
                Assert.Equal(Color.Silver, Rig.Find<Label>(di, "lblDO1").BackColor);

                rig.Click(di, "btnDO1_ON");
                // The @DIV reply lists the six inputs and then the two outputs, so the last field
                // is the output that btnDO1_ON switches.
                Assert.Equal("OK;1;0;1;0;0;1;0;1", rig.Ask("@DIV"));
                Assert.Equal(Color.Red, Rig.Find<Label>(di, "lblDO1").BackColor);
                rig.Click(di, "btnDO1_OFF");
                Assert.Equal("OK;1;0;1;0;0;1;0;0", rig.Ask("@DIV"));
                Assert.Equal(Color.Silver, Rig.Find<Label>(di, "lblDO1").BackColor);
            }
        }

        static string[] Row(ListView list, int index)
        {
            // SubItems starts with the item's own text, so the first column is index 0.
            return list.Items[index].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void ReportRecords_ReadListsTheUnitsRecords_DeleteAllEmptiesUnitAndList()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmRecords records = rig.Open<frmRecords>("tsp_btnRecords");
                rig.Click(records, "btnRptRD_Read");
                ListView list = Rig.Find<ListView>(records, "lsvRptRD");
                Assert.Equal(2, list.Items.Count);
                // Row 1 is the second record: its number, time, and the fields that follow it.
                Assert.Equal(new[] { "2", "2026/12/14 08:00:00", "2", "130", "4570", "0", "90", "10", "999999" }, Row(list, 1));
                Assert.Equal("The report records were read.", rig.Messages.Last());

                rig.Click(records, "btnRptRD_DeleteAll");
                Assert.Equal("OK;0;0", rig.Ask("@ARPT;0"));
                Assert.Empty(list.Items);
                Assert.Equal("0", Rig.Find<Label>(records, "lblRptTotalNum").Text);
            }
        }

        [Fact]
        public void EventRecords_ReadShowsEachEventsOwnMessage_DeleteAllEmptiesUnitAndList()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmRecords records = rig.Open<frmRecords>("tsp_btnRecords");
                // The event records sit on the second tab, so that tab is selected before its
                // button is clicked.
                Rig.Find<TabControl>(records, "tabControl1").SelectedIndex = 1;
                rig.Click(records, "btnEvtRD_Read");
                ListView list = Rig.Find<ListView>(records, "listView1");
                // Each event's message is filled in from its own values, so "Battery low<n%>"
                // becomes "Battery low<15%>" and "Counter alarm<CIn>" becomes "Counter
                // alarm<CI3>".
                Assert.Equal(new[] { "Power lost", "Battery low<15%>", "Counter alarm<CI3>" }, Enumerable.Range(0, 3).Select(i => Row(list, i)[4]));
                Assert.Equal(new[] { "2", "2026/12/13 11:15:00", "2", "1" }, Row(list, 1).Take(4));
                Assert.Equal("The event records were read.", rig.Messages.Last());

                rig.Answer = DialogResult.Cancel;
                rig.Click(records, "btnEvtRD_DeleteAll");
                // Answering Cancel leaves all three of the unit's events in place.
                Assert.Equal("OK;0;3", rig.Ask("@RDEVT;0"));
                rig.Answer = DialogResult.OK;
                rig.Click(records, "btnEvtRD_DeleteAll");
                Assert.Equal("OK;0;0", rig.Ask("@RDEVT;0"));
                Assert.Empty(list.Items);
            }
        }

        [Fact]
        public void EventMessages_ShowsTheUnitsMessagesOneToFour()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmSysEvtMsg messages = rig.Open<frmSysEvtMsg>("tsp_btnSysEvtMsg");
                // The text boxes are named 0, 2, 3 and 4 but show messages 1 to 4, which the main
                // window reads from the unit before it opens this screen.
                Assert.Equal(new[] { "Power lost", "Battery low<n%>", "Door opened", "Counter alarm<CIn>" },
                    new[] { "0", "2", "3", "4" }.Select(n => Rig.Find<TextBox>(messages, "txtSysEvtMsg" + n).Text));
            }
        }

        [Fact]
        public void Time_ReadShowsClockAndReportTimes_NowAndSetWriteTheClock_UnparsedTimeIsNotSent()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                frmTime time = rig.Open<frmTime>("tsp_btnTime");
                MaskedTextBox clock = Rig.Find<MaskedTextBox>(time, "txtSMSTime");
                Assert.True(Math.Abs((DateTime.ParseExact(clock.Text, "yyyy/MM/dd HH:mm:ss", null) - DateTime.Now).TotalSeconds) < 30);
                Assert.Equal("2026/12/15 08:00:00", Rig.Find<Label>(time, "txtNextRptTimeSt").Text);
                Assert.Equal("2026/12/14 08:00:00", Rig.Find<Label>(time, "txtLastRptTime").Text);

                clock.Text = "2030/01/02 03:04:05";
                rig.Click(time, "btnSMSTmSet");
                Assert.StartsWith("OK;20300102;0304", rig.Ask("@TIME"));

                clock.Text = "2030/13/45 03:04:05";
                rig.Click(time, "btnSMSTmSet");
                // An impossible date is never sent, so the clock still shows the time set above.
                Assert.StartsWith("OK;20300102;0304", rig.Ask("@TIME"));
                Assert.Equal("The unit's time could not be set.", rig.Main.tsplblCmdStatus.Text);

                rig.Click(time, "btnSMSTmNow");
                // "Now" sets the unit's clock to the PC's time, so only today's date is compared.
                Assert.StartsWith("OK;" + DateTime.Now.ToString("yyyyMMdd"), rig.Ask("@TIME"));
            }
        }

        [Fact]
        public void ScreenOpenedWhenTheUnitNoLongerReportsALogin_ClosesAndLogsOut()
        {
            using (var rig = new Rig())
            {
                rig.Login();
                rig.Ask("@ISLOGIN;0");
                frmBAT bat = rig.Open<frmBAT>("tsp_btnBAT");
                Assert.Equal("The unit is not logged in. Please log in again.", rig.Messages.Last());
                // The closed screen may be missing, disposed or hidden, and any of these passes.
                Assert.True(bat == null || bat.IsDisposed || !bat.Visible);
                Assert.False(frmMain.serialPort1.IsOpen);
                Assert.False(ScreensEnabled(rig));
            }
        }
    }
}
