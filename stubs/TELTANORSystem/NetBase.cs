// Stand-in for the vendor framework's TELTANORNetBase: session, start-up, sockets, settings,
// progress and status, printing and exception reporting. Written from the project's callers;
// the servers these classes talk to are the in-process stand-ins in Servers/.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TELTANORSystem.ConstantsAndStructures;
using TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures;
using TELTANORSystem.MasterfileRetriever;
using TELTANORSystem.Servers;

namespace TELTANORSystem.TELTANORNetBase
{
    public interface ITerminator
    {
        void TerminateApplication(object sender, string reason);
    }

    public interface IServerStatus
    {
        void NotifyClient(object sender, string Msg);
        void NotifyCloseProgress(object sender);
        void NotifyStartProgress(object sender);
        void NotifyProgress(object sender, int percentage, string MSG);
    }

    public enum ServerRequestStatus { Completed, Failed }

    public interface ISocketCallback
    {
        void SCK_CB_ErrorInfo(object sender, ref int lngErrorNum, string strErrorInformation);
        void SCK_CB_ProcessCommand(object sender, ref TELTANORSocketProxy.MessageHeaderNET MH, string strInfo, ServerRequestStatus ServerReqStatus);
        void SCK_CB_ServerTimedOut(object sender);
    }

    /// <summary>One setting of the user's settings as XDS delivers it.</summary>
    public class SettingsEntryNET
    {
        public string Section;
        public string Key;
        public string Value;
    }

    public interface IXDSCallBack
    {
        void XDS_CB_BadSessionID(object sender);
        void XDS_CB_DoneGettingMF(object sender);
        void XDS_CB_DoneGettingSettings(object sender, SettingsEntryNET[] settingsEntry);
        void XDS_CB_DoneUpdatingSettings(object sender);
        void XDS_CB_MFStatus(object sender, string currFileName);
        void XDS_CB_RequestSettingsStatus(object sender);
    }

    /// <summary>The signed-in session, as the control center hands it out.</summary>
    public static class TELTANORClass
    {
        public static string UserName => ControlCenter.User("UserName");
        public static string UserDiNo => ControlCenter.User("UserDiNo");
        public static string UserYear => ControlCenter.User("UserYear");
        public static string UserSite => ControlCenter.User("UserSite");
        public static string Server => ControlCenter.User("Server");
        public static string UserDiName => XdsService.DistrictName(UserDiNo, UserYear);
        public static Form MainForm { get; private set; }

        public static void RegisterMainForm(ref Form mainForm) { MainForm = mainForm; }
        public static void TELTANORCloseQCC() { ControlCenter.Disconnect(); }
        public static string GetServerPortFromModuleName(string app, string module, string defaultPort) => ControlCenter.Module(app, module, "PORT") ?? defaultPort;
        public static string GetServerIPFromModuleName(string app, string module, string defaultServer) => ControlCenter.Module(app, module, "SERVER") ?? defaultServer;
        public static string ProcessRequestForUSERSEC(string id, int start, int length)
        {
            string record = ControlCenter.UserSecurity(UserName, id);
            return record.Length < start ? "" : record.Substring(start - 1, Math.Min(length, record.Length - start + 1));
        }
    }

    /// <summary>Application-wide services: command line, progress window, status log, icons, callbacks.</summary>
    public static class TELTANORGlobal
    {
        private static Form _progress;
        private static readonly List<string> _status = new List<string>();
        private static readonly Dictionary<string, Icon> _icons = new Dictionary<string, Icon>();

        public static Dictionary<string, string> CmdLineDictionary { get; set; } = new Dictionary<string, string>();
        public static string ApplicationFriendlyName { get; set; } = "";
        internal static ITerminator Terminator { get; private set; }
        internal static IXDSCallBack XDSCallBack { get; private set; }
        internal static ISocketCallback SocketCallBack { get; private set; }
        internal static IServerStatus StatusCallBack { get; private set; }

        public static void RegisterTerminator(ITerminator terminator) { Terminator = terminator; }
        public static void RegisterXDSCallBack(IXDSCallBack callBack) { XDSCallBack = callBack; }
        public static void RegisterSocketCallBack(ISocketCallback callBack) { SocketCallBack = callBack; }
        public static void RegisterClientServerStatusCallBack(IServerStatus callBack) { StatusCallBack = callBack; }
        public static string GetTELTANORStringRes(string key) => ControlCenter.User(key);

        public static void ShowProgress(string title, string msg, int pct)
        {
            if (_progress == null || _progress.IsDisposed)
            {
                _progress = new Form { Text = title, Size = new Size(360, 110), FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, ShowInTaskbar = false };
                _progress.Controls.Add(new Label { Name = "msg", Location = new Point(10, 10), Size = new Size(330, 20) });
                _progress.Controls.Add(new ProgressBar { Name = "bar", Location = new Point(10, 35), Size = new Size(330, 20) });
                _progress.Show();
            }
            _progress.Text = title;
            _progress.Controls["msg"].Text = msg;
            ((ProgressBar)_progress.Controls["bar"]).Value = Math.Max(0, Math.Min(100, pct));
            AddStatus(1, title + ": " + msg);
            Application.DoEvents();
        }

        public static void CloseProgress()
        {
            if (_progress != null && !_progress.IsDisposed)
                _progress.Close();
            _progress = null;
        }

        public static void UpdateProgressIcon(Icon icon)
        {
            if (_progress != null && !_progress.IsDisposed)
                _progress.Icon = icon;
        }

        public static void AddStatus(int level, string msg)
        {
            _status.Add(DateTime.Now.ToString("HH:mm:ss") + " [" + level + "] " + msg);
        }

        public static void ShowStatus(string title)
        {
            Form form = new Form { Text = title, Size = new Size(600, 400), StartPosition = FormStartPosition.CenterScreen };
            ListBox list = new ListBox { Dock = DockStyle.Fill, Name = "lstStatus" };
            list.Items.AddRange(_status.ToArray());
            form.Controls.Add(list);
            form.Show();
        }

        /// <summary>The framework's icon art is not available here: every name gets a blank placeholder icon.</summary>
        public static Icon GetTELTANORIcon(string name)
        {
            if (!_icons.ContainsKey(name))
            {
                const int size = 24;
                int xor = size * size * 4, and = (size + 31) / 32 * 4 * size;
                MemoryStream ms = new MemoryStream();
                BinaryWriter w = new BinaryWriter(ms);
                w.Write((short)0); w.Write((short)1); w.Write((short)1);
                w.Write((byte)size); w.Write((byte)size); w.Write((short)0); w.Write((short)1); w.Write((short)32);
                w.Write(40 + xor + and); w.Write(22);
                w.Write(40); w.Write(size); w.Write(size * 2); w.Write((short)1); w.Write((short)32);
                w.Write(0); w.Write(xor + and); w.Write(0L); w.Write(0L);
                w.Write(new byte[xor]);
                w.Write(Enumerable.Repeat((byte)0xFF, and).ToArray());
                ms.Position = 0;
                _icons[name] = new Icon(ms);
            }
            return _icons[name];
        }
    }

    public static class TELTANORCommandLineParser
    {
        public static Dictionary<string, string> GetCmdLineKeyPairs { get; private set; } = new Dictionary<string, string>();

        /// <summary>Parses "key=value,key=value"; false when a pair has no key.</summary>
        public static bool ParseCmdLineString(string cmdLine)
        {
            Dictionary<string, string> pairs = new Dictionary<string, string>();
            foreach (string pair in cmdLine.Split(','))
            {
                int eq = pair.IndexOf('=');
                if (eq <= 0)
                    return false;
                pairs[pair.Substring(0, eq).Trim()] = pair.Substring(eq + 1);
            }
            GetCmdLineKeyPairs = pairs;
            return true;
        }
    }

    public static class TELTANORExceptionManager
    {
        public static string GetExceptionDetail(Exception ex)
        {
            string detail = "";
            for (Exception e = ex; e != null; e = e.InnerException)
                detail += e.GetType().FullName + ": " + e.Message + Environment.NewLine + e.StackTrace + Environment.NewLine;
            return detail;
        }

        public static void LogException(Exception ex, bool showMessage)
        {
            string file = StandIn.LocalFile("logs", "exceptions.log");
            File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + TELTANORGlobal.ApplicationFriendlyName + Environment.NewLine + GetExceptionDetail(ex) + Environment.NewLine);
            if (showMessage)
                MessageBox.Show("The exception was logged to " + file, "Exception");
        }

        /// <summary>The e-mail service is not available here: the report is written to a local outbox folder.</summary>
        public static void EmailException(Exception ex)
        {
            string file = StandIn.LocalFile("outbox", "exception_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".txt");
            File.WriteAllText(file, "To: support" + Environment.NewLine + "Subject: " + TELTANORGlobal.ApplicationFriendlyName + " exception (" + TELTANORClass.UserName + ")" +
                Environment.NewLine + Environment.NewLine + GetExceptionDetail(ex));
        }
    }

    public class TELTANORStartup
    {
        public static TELTANORSocketProxy ClientSocket { get; private set; }

        /// <summary>Signs in through the control center.</summary>
        public static void TELTANORStartUp(bool UseQCCFont, int iconIndex)
        {
            ControlCenter.SignIn();
        }

        public static void SetupQCC()
        {
            ControlCenter.Connect();
        }

        /// <summary>Opens the client socket to the application server, with the callbacks registered now.</summary>
        public void SetupComms(ServerTaskInfo taskInfo, string system, string menu)
        {
            ClientSocket = new TELTANORSocketProxy(TELTANORGlobal.SocketCallBack, TELTANORGlobal.StatusCallBack, StandInServers.For("CLIENT")) { TaskInfo = taskInfo };
        }

        public static void GetSettings(string user, string app, string module, string section)
        {
            XdsService.GetSettings(user);
        }
    }

    public class TELTANORSocketProxy
    {
        /// <summary>Header of a server reply.</summary>
        public class MessageHeaderNET
        {
            public string strCmd = "";
            public string strOption = "";
            public string strStatus = "";
            public string strNum_Recs = "0";
            public string strRec_Size = "0";
            public string strParm2_1 = "";
        }

        private readonly ISocketCallback _callBack;
        private readonly StandInServer _server;

        internal TELTANORSocketProxy(ISocketCallback callBack, IServerStatus status, StandInServer server)
        {
            _callBack = callBack; Status = status; _server = server;
        }

        public ServerTaskInfo TaskInfo { get; set; }
        public string ServerDataType => "ASCII";
        internal IServerStatus Status { get; }

        public static TELTANORSocketProxy GetAdditionalSocket(string name, ServerTaskInfo taskInfo, string server, string port, ISocketCallback callBack)
        {
            return new TELTANORSocketProxy(callBack, TELTANORGlobal.StatusCallBack, StandInServers.For(name)) { TaskInfo = taskInfo };
        }

        /// <summary>Hands the packet to the server; its answers come back through this socket's callback.</summary>
        public void SendCommand(ServerCommandInfo command)
        {
            _server.Process(this, command);
        }

        internal void Reply(ServerCommandInfo command, string status, string info, int recSize = 0, string parm2_1 = "", string option = null)
        {
            MessageHeaderNET header = new MessageHeaderNET
            {
                strCmd = command.CMD, strOption = option ?? command.OPT, strStatus = status,
                strNum_Recs = status == "02" ? "1" : "0", strRec_Size = recSize.ToString(), strParm2_1 = parm2_1
            };
            _callBack.SCK_CB_ProcessCommand(this, ref header, info, status == "04" ? ServerRequestStatus.Failed : ServerRequestStatus.Completed);
        }
    }

    /// <summary>Adds the standard status strip (user, district, year, site, server, date, time, mode, user security).</summary>
    public class TELTANORStatusStripManager
    {
        private readonly Form _form;
        private ToolStripStatusLabel _userSec;

        public TELTANORStatusStripManager(Form form) { _form = form; }

        public void SetUpStatusStrips(bool user, bool district, bool year, bool site, bool server, bool date, bool time, bool mode, bool userSec,
            TELTANOREnumerations.TELTANORStatusStripMode stripMode, TELTANOREnumerations.DATA_FORM_MODE dataMode)
        {
            StatusStrip strip = new StatusStrip { Name = "TELTANORStatusStrip" };
            void Add(bool show, string text) { if (show) strip.Items.Add(new ToolStripStatusLabel(text) { BorderSides = ToolStripStatusLabelBorderSides.Right }); }
            Add(user, "User: " + TELTANORClass.UserName);
            Add(district, "Dist: " + TELTANORClass.UserDiNo);
            Add(year, "Yr: " + TELTANORClass.UserYear);
            Add(site, "Site: " + TELTANORClass.UserSite);
            Add(server, "Server: " + TELTANORClass.Server);
            Add(date, DateTime.Now.ToString("MM/dd/yyyy"));
            Add(time, DateTime.Now.ToString("HH:mm"));
            Add(mode, stripMode + " / " + dataMode);
            if (userSec)
                strip.Items.Add(_userSec = new ToolStripStatusLabel("") { Name = "UserSec" });
            _form.Controls.Add(strip);
        }

        public void setUsersecString(string userSec)
        {
            if (_userSec != null)
                _userSec.Text = userSec;
        }
    }

    /// <summary>No printer here: the form is saved as a PNG file and the user is told where.</summary>
    public static class TELTANORFormPrinter
    {
        public static void PrintForm(Form form, bool wholeWindow, bool tellUser)
        {
            Rectangle area = Rectangle.Intersect(wholeWindow ? form.Bounds : form.RectangleToScreen(form.ClientRectangle), SystemInformation.VirtualScreen);
            string file = StandIn.LocalFile("prints", form.Name + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".png");
            using (Bitmap picture = new Bitmap(Math.Max(1, area.Width), Math.Max(1, area.Height)))
            {
                using (Graphics screen = Graphics.FromImage(picture))
                    screen.CopyFromScreen(area.Location, Point.Empty, area.Size);
                picture.Save(file, ImageFormat.Png);
            }
            if (tellUser)
                MessageBox.Show("The screen was printed to " + file, "Print Screen");
        }
    }

    public static class CoreRoutines
    {
        public static void SetupFormCaption(Form form, string title, string info, string system)
        {
            form.Text = title + "  [" + info + "]  " + system;
        }

        public static string GetFixedLengthString(object value, int length, char pad, bool leftJustify)
        {
            string text = Convert.ToString(value) ?? "";
            if (text.Length > length)
                text = text.Substring(0, length);
            return leftJustify ? text.PadRight(length, pad) : text.PadLeft(length, pad);
        }
    }

    /// <summary>Keeps a form's size and place in the user's settings store.</summary>
    public static class SaveCustomSettings
    {
        public static void SaveFormSettings(ref Form form, string section = "")
        {
            string s = "FORM_" + form.Name + section;
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            XdsService.Settings.Set(s, "Left", r.Left.ToString());
            XdsService.Settings.Set(s, "Top", r.Top.ToString());
            XdsService.Settings.Set(s, "Width", r.Width.ToString());
            XdsService.Settings.Set(s, "Height", r.Height.ToString());
            XdsService.Settings.Set(s, "WindowState", form.WindowState == FormWindowState.Maximized ? "Maximized" : "Normal");
            XdsService.Settings.Save();
        }

        public static void LoadFormSettings(ref Form form, int width, int height, string section = "")
        {
            string s = "FORM_" + form.Name + section;
            if (int.TryParse(XdsService.Settings.Get(s, "Left"), out int left) && int.TryParse(XdsService.Settings.Get(s, "Top"), out int top))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Location = new Point(left, top);
            }
            form.Size = new Size(int.TryParse(XdsService.Settings.Get(s, "Width"), out int w) ? w : width,
                                 int.TryParse(XdsService.Settings.Get(s, "Height"), out int h) ? h : height);
            if (XdsService.Settings.Get(s, "WindowState") == "Maximized")
                form.WindowState = FormWindowState.Maximized;
        }
    }

    /// <summary>Front end to the XDS data service: master files and user settings.</summary>
    public static class QSSXDSProxy
    {
        public static void ADDMF(string masterFile, string key) { XdsService.AddMasterFile(masterFile); }
        public static void GetRequestedMF() { XdsService.GetRequestedMasterFiles(); }

        /// <summary>Describes up to two key fields (name, start, length) of a master-file record.</summary>
        public static List<XdsService.KeyField> SetListDisplay(string field1, int start1, int length1, string format1, string fill1,
            string field2, int start2, int length2, string format2, string fill2, string separator)
        {
            List<XdsService.KeyField> keys = new List<XdsService.KeyField>();
            if (field1 != "") keys.Add(new XdsService.KeyField { Name = field1, Start = start1, Length = length1 });
            if (field2 != "") keys.Add(new XdsService.KeyField { Name = field2, Start = start2, Length = length2 });
            return keys;
        }

        public static void SetupMF(string masterFile, string recordName, ref Dictionary<string, object> refdctMF, string UseGlobalIndx, string AssumeNotDeleted,
            string SeekEqual, string SipCde1, string ReturnErrInfo, string UseLock)
        {
            refdctMF["MasterFile"] = masterFile;
            refdctMF["RecordName"] = recordName;
            refdctMF["AssumeNotDeleted"] = AssumeNotDeleted;
        }

        public static Dictionary<string, IMasterfileRetriever> ReturnMFAsObjectDictionary(Dictionary<string, object> dctMF, IMasterfileRetriever record, string serverDataType)
        {
            return XdsService.RecordsByKey((string)dctMF["MasterFile"], (List<XdsService.KeyField>)dctMF["KeyFieldsNET"], record.GetType());
        }

        public static string SettingValue(string section, string key, string defaultValue = null) => XdsService.Settings.Get(section, key) ?? defaultValue;

        public static void AddSettingsUpdate(string section, string key, string value, string description, bool applicationLevel)
        {
            XdsService.AddSettingsUpdate(section, key, value, description);
        }

        public static void UpdateSettings() { XdsService.UpdateSettings(); }
    }
}
