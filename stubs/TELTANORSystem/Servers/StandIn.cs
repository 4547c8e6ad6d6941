// In-process stand-ins for the servers the vendor framework talks to: the control center
// (sign-in data, user security), the XDS service (settings, master files), the application
// server and the finance server. They work on this machine, from the data files in stubs/data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures;
using TELTANORSystem.TELTANORNetBase;

namespace TELTANORSystem.Servers
{
    internal static class StandIn
    {
        /// <summary>The stand-ins' data: TELTANOR_STUBDATA, else the data folder beside this library.</summary>
        internal static string DataDir => Environment.GetEnvironmentVariable("TELTANOR_STUBDATA")
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");

        /// <summary>The client machine's own files (settings, prints, outbox, logs): TELTANOR_LOCAL, else ~/.teltanor.</summary>
        internal static string LocalFile(string folder, string name)
        {
            string dir = Path.Combine(Environment.GetEnvironmentVariable("TELTANOR_LOCAL")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".teltanor"), folder);
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        /// <summary>Rows of a '|'-separated data file whose first line names the columns.</summary>
        internal static List<Dictionary<string, string>> Table(string file)
        {
            string[] lines = File.ReadAllLines(Path.Combine(DataDir, file)).Where(l => l.Trim() != "").ToArray();
            string[] columns = lines[0].Split('|');
            return lines.Skip(1).Select(l => l.Split('|'))
                .Select(v => columns.Select((c, i) => new { c, v = i < v.Length ? v[i] : "" }).ToDictionary(x => x.c, x => x.v)).ToList();
        }
    }

    internal abstract class StandInServer
    {
        internal abstract void Process(TELTANORSocketProxy socket, ServerCommandInfo command);
    }

    internal static class StandInServers
    {
        private static readonly AppServer _app = new AppServer();
        private static readonly FinanceServer _finance = new FinanceServer();

        /// <summary>The finance server answers the "FINSOCKET" socket; the application server all others.</summary>
        internal static StandInServer For(string socketName) => socketName == "FINSOCKET" ? (StandInServer)_finance : _app;
    }

    /// <summary>The control center: the signed-in user and the user-security records.</summary>
    internal static class ControlCenter
    {
        private static Dictionary<string, string> _user;
        internal static bool Connected { get; private set; }

        internal static void SignIn()
        {
            _user = File.ReadAllLines(Path.Combine(StandIn.DataDir, "signon.txt")).Where(l => l.Contains("="))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
        }

        internal static void Connect() { Connected = true; }
        internal static void Disconnect() { Connected = false; }

        internal static string User(string key)
        {
            if (_user == null)
                SignIn();
            return _user.TryGetValue(key, out string value) ? value : "";
        }

        internal static string Module(string app, string module, string what)
        {
            string value = User(app + "." + module + "." + what);
            return value == "" ? null : value;
        }

        internal static string UserSecurity(string user, string id)
        {
            Dictionary<string, string> row = StandIn.Table("usersec.txt").FirstOrDefault(r => r["User"] == user && r["Id"] == id);
            return row == null ? "" : row["Record"];
        }
    }
}
