/*
 * Drives the CLSSetting and CLSGetting command calls against a unit served by Rig over a socat pty
 * pair, and checks what each call returns, writes or falls back to. Tests that need the unit open
 * the static frmMain.serialPort1 through Rig.Open, and the using block closes it again when the
 * rig is disposed. The other tests run with that port closed, so reads fail and yield their
 * fallbacks, and save-file mode is checked through the strSaveCmd array alone.
 */
using Xunit;

namespace GPRS_Utility.Tests
{
    /// <summary>The protocol layer on the program's own port: the calls no screen uses yet, then its rules.</summary>
    public class ProtocolTests
    {
        /// <summary>
        /// xUnit builds a new ProtocolTests instance for each test, so these objects and the
        /// IsSaveFile flag set in one test do not carry into another.
        /// </summary>
        readonly CLSSetting set = new CLSSetting();
        readonly CLSGetting get = new CLSGetting();
        /// <summary>
        /// Receives each call's raw reply text; the descriptions test checks its tail.
        /// </summary>
        string r;

        [Fact]
        public void SettingsNoScreenUsesYet_AreWrittenToTheUnitAndReadBack()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                string s1, s2, s3;
                uint u1, u2, u3, u4, u5, u6, u7, u8, u9, u10, u11, u12;
                int i1, i2;

                // The type field "21" reads back as 0x21 (33), so it travels as hex; in save-file
                // mode the same value is written as its binary digits, 100001.
                Assert.True(set.set04PhoInfo(3, "0912345678", "21", out r));
                Assert.True(get.getPhoInfo(3, out s1, out u1, out r));
                Assert.Equal("0912345678", s1);
                Assert.Equal(0x21u, u1);

                // Only index 2 of the six gift numbers changes; the others stay 0 from the state
                // the rig starts with.
                Assert.True(set.set08GiftDiffNum(2, 150, 1, out r));
                uint[] nums, enables;
                Assert.True(get.getAllGiftDiffNum(out nums, out enables, out r));
                Assert.Equal(new uint[] { 0, 0, 150, 0, 0, 0 }, nums);
                Assert.Equal(1u, enables[2]);

                Assert.True(set.set19DIType(1, 2, 1, 0, 30, 5, out r));
                Assert.True(get.getDIType(1, out u1, out u2, out u3, out u4, out u5, out r));
                Assert.Equal(new uint[] { 2, 1, 0, 30, 5 }, new[] { u1, u2, u3, u4, u5 });

                Assert.True(set.set74MailFrom("unit@example.com", out r));
                Assert.True(set.set76MailSvrIP("", "mail.example.com", 587, out r));
                Assert.True(get.getMailSvrIP(out s1, out s2, out u1, out r));
                Assert.Equal(new[] { "", "mail.example.com", "587" }, new[] { s1, s2, u1.ToString() });
                // The null third argument reads back as an empty string, the same as the explicit
                // empty second one.
                Assert.True(set.set78GPRS_APN("internet", "", null, out r));
                Assert.True(get.getGPRS_APN(out s1, out s2, out s3, out r));
                Assert.Equal(new[] { "internet", "", "" }, new[] { s1, s2, s3 });

                Assert.True(set.set80ModbusDev(1, "Meter", 9600, 7, 1, 2, 3, 4, 5, 6, 7, 8, 0, 1, out r));
                Assert.True(get.getModbusDev(1, out s1, out u1, out u2, out u3, out u4, out u5, out u6, out u7, out u8, out u9, out u10, out u11, out u12, out r));
                Assert.Equal("Meter", s1);
                Assert.Equal(new uint[] { 9600, 7, 1, 2, 3, 4, 5, 6, 7, 8, 0, 1 }, new[] { u1, u2, u3, u4, u5, u6, u7, u8, u9, u10, u11, u12 });
                Assert.True(set.set81ModbusAIO(1, 0, 2, 12, 1, -5, 100, out r));
                Assert.True(get.getModbusAIO(1, 0, 2, out u1, out u2, out i1, out i2, out r));
                Assert.Equal(new[] { 12, 1, -5, 100 }, new[] { (int)u1, (int)u2, i1, i2 });

                // Once the password has changed, the old one no longer matches, so repeating the
                // call with 1234 must fail.
                Assert.True(set.set03NewPassword("1234", "5678", out r));
                Assert.False(set.set03NewPassword("1234", "0000", out r));
                Assert.True(get.getPassword(out s1, out r));
                Assert.Equal("5678", s1);

                Assert.True(set.setDefaultSettings(out r));
                Assert.True(get.getMailFrom(out s1, out r));
                Assert.Equal("", s1);
                Assert.False(get.getLanguage(out u1, out r));

                // After setResetGT530 the login flag set just before reads back false.
                Assert.Equal(1, set.set98IsLoginFlag(1, out r));
                Assert.True(set.setResetGT530(out r));
                bool loggedIn;
                Assert.True(get.getIsLoginFlag(out loggedIn, out i1, out r));
                Assert.False(loggedIn);
            }
        }

        [Fact]
        public void SaveFileMode_KeepsEachCommandInItsSlot_WithoutTheUnit()
        {
            // In save mode, each set call stores its command text in strSaveCmd at a fixed index
            // instead of sending it, so no rig or open port is needed.
            set.IsSaveFile = true;
            Assert.True(set.set00MachineID("GT0002", out r));
            Assert.True(set.set04PhoInfo(1, "0912", "21", out r));
            Assert.True(set.set13Counters(1, 1, 55, out r));
            Assert.True(set.set29DIDescriptionU(2, 1, "Tür", out r));
            Assert.True(set.set81ModbusAIO(2, 1, 3, 12, 1, -5, 100, out r));
            Assert.True(set.set78GPRS_APN("", "user", null, out r));
            Assert.True(set.set77GPRS_DNS("", null, out r));
            Assert.True(set.set73Rcpto(1, "", out r));
            Assert.Equal("@STAN;GT0002", set.strSaveCmd[0]);
            Assert.Equal("@PHO1;0912;100001", set.strSaveCmd[5]);
            Assert.Equal("@CN1;1;55", set.strSaveCmd[20]);
            Assert.Equal("@DINU2;Tür", set.strSaveCmd[37]);
            Assert.Equal("@MAIO2;1;3;12;1;-5;100", set.strSaveCmd[233]);
            // Here the empty and the null arguments both become (-CLR), while the DNS command
            // below writes null as nothing after the last semicolon.
            Assert.Equal("@APN;(-CLR);user;(-CLR)", set.strSaveCmd[98]);
            Assert.Equal("@DNS;(-CLR);", set.strSaveCmd[97]);
            Assert.Null(set.strSaveCmd[75]);
            // The delete commands ignore save mode and go to the (closed) port.
            Assert.False(set.DeleteEventRD(out r));
        }

        [Fact]
        public void Descriptions_HexUtf16AndPlainText_RoundTrip()
        {
            using (var rig = new Rig())
            {
                rig.Open();
                string text;
                Assert.True(set.set10Language(1, out r));
                Assert.True(set.set29DIDescriptionU(0, 1, "Tür Ω", out r));
                // With language 1 the unit holds the description as a hex string of UTF-16 code
                // units, not the text itself; Ask returns the reply from its status field on.
                Assert.Equal("OK;1;5400FC0072002000A903", rig.Ask("@DINU0"));
                Assert.True(get.getDIDescriptionU(0, out text, out r));
                Assert.Equal("Tür Ω", text);
                Assert.True(set.set49EventMsgU(5, 1, "Überlauf", out r));
                Assert.True(get.getEventMsgU(5, out text, out r));
                Assert.Equal("Überlauf", text);

                // With language 0, the U calls send plain text, and a semicolon inside the text
                // still survives the round trip.
                Assert.True(set.set10Language(0, out r));
                Assert.True(set.set39DODescriptionU(1, 0, "Pump;A", out r));
                Assert.True(get.getDODescriptionU(1, out text, out r));
                Assert.Equal("Pump;A", text);

                Assert.True(set.set29DIDescription(2, "Door;A", out r));
                Assert.True(get.getDIDescription(2, out text, out r));
                Assert.Equal("Door;A", text);
                // The plain read leaves the unit's whole reply in r, ending with the status, flag
                // and text.
                Assert.EndsWith(";OK;0;Door;A", r);

                // A cleared event message comes back as the literal (-CLR) marker, while an unset
                // unicode DI description gives null.
                Assert.True(get.getEventMsgU(9, out text, out r));
                Assert.Equal("(-CLR)", text);
                Assert.True(get.getDIDescriptionU(7, out text, out r));
                Assert.Null(text);

                // A description or message never set is answered ER: the read still succeeds, with no text.
                Assert.True(get.getDIDescription(6, out text, out r));
                Assert.Null(text);
                Assert.EndsWith(";ER", r);
                Assert.True(get.getDODescription(0, out text, out r));
                Assert.Null(text);
                Assert.True(get.getEventMsg(13, out text, out r));
                Assert.Null(text);
            }
        }

        [Fact]
        public void FailedReads_GiveTheirFallbacks()
        {
            // No rig is opened here, so the shared port is closed, every read fails, and the out
            // parameters hold their fallback values.
            string ip, dn;
            uint port, atta, mail;
            int pin, puk, state;
            Assert.False(get.getMailSvrIP(out ip, out dn, out port, out r));
            Assert.Equal(25u, port);
            Assert.False(get.getFileSize(out atta, out mail, out r));
            Assert.Equal(new uint[] { 2000, 4010 }, new[] { atta, mail });
            Assert.False(get.getSPIC(out pin, out puk, out r));
            Assert.Equal(new[] { -1, -1 }, new[] { pin, puk });
            // The one-output getSPIC falls back to -2, unlike the -1 pair of the two-output form.
            Assert.False(get.getSPIC(out state, out r));
            Assert.Equal(-2, state);
        }

        [Fact]
        public void LoginAndPinResults_TellRightWrongAndNoAnswerApart()
        {
            // The extra state line is appended after the lines of unit-state.txt.
            using (var rig = new Rig("@SIM;1;4321;12345678;3;10"))
            {
                rig.Open();
                int pinCode;
                // getLogin returns -1 for a wrong password, 1 for the right one and, once the port
                // is closed, -2 for no answer.
                Assert.Equal(-1, get.getLogin("9999", out pinCode, out r));
                Assert.Equal(1, get.getLogin("1234", out pinCode, out r));
                Assert.Equal(1, pinCode);
                // setCPIN returns 0 for a wrong PIN and 1 for the right one; repeating the right
                // PIN gives -1, the same value it returns with the port closed.
                Assert.Equal(0, set.setCPIN("1111", null, out r));
                Assert.Equal(1, set.setCPIN("4321", null, out r));
                Assert.Equal(-1, set.setCPIN("4321", null, out r));
                // Debug off reads until the unit falls silent.
                Assert.True(set.set99Debug(0, out r));
                // Closing the static port makes every later call in this test go unanswered.
                frmMain.serialPort1.Close();
                Assert.False(set.set99Debug(0, out r));
                Assert.Equal(-2, get.getLogin("1234", out pinCode, out r));
                Assert.Equal(-1, set.setCPIN("4321", null, out r));
            }
        }
    }
}
