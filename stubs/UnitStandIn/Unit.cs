// Stand-in for the GPRS telemetry unit (a device that can't be had here). It answers the serial
// protocol of shared/device-protocol.md from its own state: what was set over the line, or read
// from its state file at start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace UnitStandIn
{
    public class Unit
    {
        const int PinTries = 3;
        static readonly string[] Plain = { "@STAN", "@SIMNUM", "@LANG", "@STR", "@SETBAT", "@ADAY", "@ALERT5", "@HEVT",
            "@MFROM", "@MCSET", "@SVRIP", "@DNS", "@APN", "@IOSCAN", "@AUTH", "@SFILE", "@MSUBJ", "@AIPHY" };
        static readonly string[] Glued = { "@CN", "@CTALM", "@PHO", "@DIS", "@RCPTO", "@MDEV", "@MAIO" };

        readonly object gate = new object();
        readonly Dictionary<string, string[]> settings = new Dictionary<string, string[]>();
        // Descriptions by kind and channel ("DIN0", "DON1", "EVT2"), kept as the bytes the unit holds.
        readonly Dictionary<string, byte[]> notes = new Dictionary<string, byte[]>();
        readonly List<string[]> reports = new List<string[]>();
        readonly List<string[]> events = new List<string[]>();
        string password = "", version = "", csq = "99";
        string[] battery = { "0", "0", "0" }, nextReport, lastOpen;
        readonly string[] inputs = { "0", "0", "0", "0", "0", "0" }, outputs = { "0", "0" };
        bool loggedIn;
        int pinState, pinTries = PinTries, pukTries = 10, sequence;
        string simPin = "", puk = "";
        TimeSpan clockOffset = TimeSpan.Zero;

        public Unit(string stateFile)
        {
            foreach (string line in File.ReadAllLines(stateFile))
            {
                string l = line.Trim();
                if (l.Length > 0 && !l.StartsWith("#"))
                    Apply(l, true);
            }
        }

        /// <summary>Answers one command line (without its CR) with one reply line (without CR LF).</summary>
        public string Handle(string line)
        {
            lock (gate)
            {
                string reply = Apply(line, false);
                string id = settings.ContainsKey("@STAN") ? settings["@STAN"][0] : "0";
                return id + ";" + (++sequence) + ";" + reply;
            }
        }

        /// <summary>Reads commands ended by CR from the pty end and writes each reply ended by CR LF.</summary>
        public void Serve(string ptyPath)
        {
            using (var input = new FileStream(ptyPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (var output = new FileStream(ptyPath, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                var line = new StringBuilder();
                int c;
                while ((c = input.ReadByte()) >= 0)
                {
                    if (c == '\n')
                        continue;
                    if (c != '\r')
                    {
                        line.Append((char)c);
                        continue;
                    }
                    byte[] reply = Encoding.ASCII.GetBytes(Handle(line.ToString()) + "\r\n");
                    line.Clear();
                    output.Write(reply, 0, reply.Length);
                    output.Flush();
                }
            }
        }

        string Apply(string line, bool fromFile)
        {
            int split = line.IndexOf(';');
            string name = split < 0 ? line : line.Substring(0, split);
            string rest = split < 0 ? null : line.Substring(split + 1);
            string[] f = rest == null ? new string[0] : rest.Split(';');
            if (fromFile && StateLine(name, f))
                return "OK";
            switch (name)
            {
                case "@LOGIN":
                    loggedIn = f.Length == 1 && f[0] == password;
                    return (loggedIn ? "OK;" : "NO;") + pinState;
                case "@ISLOGIN":
                    if (f.Length == 0)
                        return "OK;" + (loggedIn ? 1 : 0) + ";" + pinState;
                    loggedIn = f[0] == "1";
                    return "OK";
                case "@DEBUG":
                case "@TMAIL":
                    return "OK";
                case "@SPIC":
                    return "OK;" + pinTries + ";" + pukTries;
                case "@ISCPIN":
                    return "OK;" + pinState;
                case "@CPIN":
                    return Cpin(f);
                case "@PASS":
                    if (f.Length == 0)
                        return "OK;" + password;
                    if (f.Length != 2 || f[0] != password)
                        return "NO";
                    password = f[1];
                    return "OK";
                case "@MRPWQ2M3P6":
                    loggedIn = false;
                    return "OK";
                case "@MST2HPZU8F":
                    settings.Clear();
                    notes.Clear();
                    return "OK";
                case "@FVER":
                    return "OK;" + version;
                case "@BAT":
                    return "OK;" + string.Join(";", battery);
                case "@SIG":
                    return "OK;" + csq;
                case "@DIV":
                    return "OK;" + string.Join(";", inputs.Concat(outputs));
                case "@DOC0":
                case "@DOC1":
                    if (f.Length != 1 || (f[0] != "ON" && f[0] != "OFF"))
                        return "ER";
                    outputs[name[4] - '0'] = f[0] == "ON" ? "1" : "0";
                    return "OK";
                case "@TIME":
                    return Time(f);
                case "@NPTTM":
                    return nextReport == null ? "ER" : "OK;" + string.Join(";", nextReport);
                case "@LSTRTM":
                    return lastOpen == null ? "ER" : "OK;" + string.Join(";", lastOpen);
                case "@ARPT":
                    return Records(reports, f);
                case "@RDEVT":
                    return Records(events, f);
                case "@ACTV":
                    return "OK;" + string.Join(";", Enumerable.Range(0, 6).Select(i => Field("@CN" + i, 1, "0")));
                case "@ACTALM":
                    return "OK;" + string.Join(";", Enumerable.Range(0, 6).Select(i => Field("@CTALM" + i, 0, "0") + "-" + Field("@CTALM" + i, 1, "0")));
            }
            string kind = name.Length > 4 ? name.Substring(1, 3) : "";
            if ((kind == "DIN" || kind == "DON" || kind == "EVT") && (name[4] == 'E' || name[4] == 'U') && name.Length > 5)
                return Note(kind + name.Substring(5), name[4] == 'U', rest);
            return Setting(name, f);
        }

        bool StateLine(string name, string[] f)
        {
            switch (name)
            {
                case "@PASS": password = f[0]; return true;
                case "@SIM":
                    pinState = int.Parse(f[0]); simPin = f[1]; puk = f[2];
                    pinTries = int.Parse(f[3]); pukTries = int.Parse(f[4]);
                    return true;
                case "@FVER": version = f[0]; return true;
                case "@BAT": battery = f; return true;
                case "@SIG": csq = f[0]; return true;
                case "@DI": Array.Copy(f, inputs, 6); return true;
                case "@NPTTM": nextReport = f; return true;
                case "@LSTRTM": lastOpen = f; return true;
                case "@ARPT": reports.Add(f); return true;
                case "@RDEVT": events.Add(f); return true;
            }
            return false;
        }

        string Cpin(string[] f)
        {
            if (pinState == 0 || f.Length == 0)
                return "NO";
            if (f.Length == 1)
            {
                if (f[0] == simPin)
                {
                    pinState = 0;
                    pinTries = PinTries;
                    return "OK";
                }
                if (--pinTries <= 0)
                {
                    pinTries = 0;
                    pinState = 2;
                }
                return "ER";
            }
            if (f[0] != puk)
            {
                pukTries = Math.Max(0, pukTries - 1);
                return "ER";
            }
            simPin = f[1];
            pinState = 0;
            pinTries = PinTries;
            return "OK";
        }

        string Time(string[] f)
        {
            if (f.Length == 0)
                return "OK;" + (DateTime.Now + clockOffset).ToString("yyyyMMdd;HHmmss", CultureInfo.InvariantCulture);
            DateTime set;
            if (f.Length < 2 || !DateTime.TryParseExact(f[0] + f[1], "yyyyMMddHHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out set))
                return "ER";
            clockOffset = set - DateTime.Now;
            return "OK";
        }

        static string Records(List<string[]> list, string[] f)
        {
            int n;
            if (f.Length == 1 && f[0] == "(-CLR)")
            {
                list.Clear();
                return "OK";
            }
            if (f.Length != 1 || !int.TryParse(f[0], out n) || n < 0 || n > list.Count)
                return "ER";
            if (n == 0)
                return "OK;0;" + list.Count;
            return "OK;" + n + ";" + string.Join(";", list[n - 1]);
        }

        string Note(string key, bool hex, string text)
        {
            byte[] bytes;
            if (text != null)
            {
                notes[key] = hex ? Enumerable.Range(0, text.Length / 2).Select(i => Convert.ToByte(text.Substring(i * 2, 2), 16)).ToArray()
                                 : Encoding.ASCII.GetBytes(text);
                return "OK";
            }
            if (!notes.TryGetValue(key, out bytes))
                return "ER";
            if (hex && Field("@LANG", 0, "0") == "1")
                return "OK;1;" + string.Concat(bytes.Select(b => b.ToString("X2")));
            return "OK;0;" + Encoding.ASCII.GetString(bytes);
        }

        string Setting(string name, string[] f)
        {
            string prefix = Glued.FirstOrDefault(g => name.StartsWith(g) && name.Length > g.Length && char.IsDigit(name[g.Length]));
            if (prefix == null && !Plain.Contains(name))
                return "ER";
            if ((prefix == "@RCPTO" || prefix == "@MDEV") && f.Length == 1 && f[0] == "")
                f = new string[0];
            string key = name;
            if (prefix == "@MAIO")
            {
                if (f.Length < 2)
                    return "ER";
                key = name + ";" + f[0] + ";" + f[1];
                if (f.Length == 2)
                    f = new string[0];
            }
            if (f.Length == 0)
                return settings.ContainsKey(key) ? "OK;" + string.Join(";", settings[key]) : "ER";
            settings[key] = f.Select(v => v == "(-CLR)" ? "" : v).ToArray();
            return "OK";
        }

        string Field(string key, int index, string unset)
        {
            string[] v;
            return settings.TryGetValue(key, out v) && v.Length > index ? v[index] : unset;
        }
    }
}
