// Stand-in for the application server: commands 02/01-02/09 (files, environment, shell
// commands) and 03/01 (report job submit) on the main socket, done for real on this machine.
// Shell commands run with /bin/sh and find the job scheduler stand-ins (js, sj) on the PATH.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures;
using TELTANORSystem.TELTANORNetBase;

namespace TELTANORSystem.Servers
{
    internal sealed class AppServer : StandInServer
    {
        private string _writeFile;
        private bool _writeAppend;
        private List<string> _writeLines;

        internal override void Process(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            socket.Status?.NotifyStartProgress(socket);
            try
            {
                switch (c.CMD + "/" + c.OPT)
                {
                    case "02/01": Write(socket, c); break;
                    case "02/02": Read(socket, c); break;
                    case "02/03": Delete(socket, c); break;
                    case "02/05": SendRecords(socket, c, new[] { Translate(c.Data.Trim()) }, true, 256); break;
                    case "02/06": Environment(socket, c); break;
                    case "02/07": FileInfo(socket, c); break;
                    case "02/08": Execute(socket, c); break;
                    case "02/09": socket.Reply(c, "03", "", 0, File.Exists(c.Data.Trim()) || Directory.Exists(c.Data.Trim()) ? "01" : "00"); break;
                    case "03/01": SubmitReport(socket, c); break;
                    default: socket.Reply(c, "04", "Unknown command " + c.CMD + "/" + c.OPT); break;
                }
            }
            catch (Exception ex)
            {
                socket.Reply(c, "04", ex.Message);
            }
            finally
            {
                socket.Status?.NotifyCloseProgress(socket);
            }
        }

        private static void Delete(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            string path = c.Data.Trim();
            if (!File.Exists(path))
            {
                socket.Reply(c, "04", "File not found");
                return;
            }
            File.Delete(path);
            socket.Reply(c, "03", "Deleted");
        }

        /// <summary>Sends the lines as records of one width, then 03 (or 04 when the work failed).</summary>
        private static void SendRecords(TELTANORSocketProxy socket, ServerCommandInfo c, IList<string> lines, bool ok, int minSize)
        {
            int size = Math.Max(minSize, lines.Count == 0 ? 0 : lines.Max(l => l.Length));
            socket.Reply(c, "01", "");
            for (int i = 0; i < lines.Count; i++)
            {
                socket.Reply(c, "02", lines[i].PadRight(size), size);
                socket.Status?.NotifyProgress(socket, (i + 1) * 100 / lines.Count, "Record " + (i + 1) + " of " + lines.Count);
            }
            socket.Reply(c, ok ? "03" : "04", ok ? "OK" : "Failed", size);
        }

        /// <summary>Start (01) names the file, data (02) carries Count records of RecLen, Done (03) writes it and answers once.</summary>
        private void Write(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            switch (c.Status)
            {
                case "01":
                    _writeFile = c.Data.TrimEnd();
                    _writeAppend = c.MessParm_2_1 == "01";
                    _writeLines = new List<string>();
                    break;
                case "02":
                    for (int i = 0; i < c.Count; i++)
                        _writeLines.Add(c.Data.PadRight((i + 1) * c.RecLen).Substring(i * c.RecLen, c.RecLen).TrimEnd());
                    break;
                case "03":
                    if (_writeAppend)
                        File.AppendAllLines(_writeFile, _writeLines);
                    else
                        File.WriteAllLines(_writeFile, _writeLines);
                    socket.Reply(c, "03", "Written " + _writeLines.Count + " lines");
                    break;
            }
        }

        private static void Read(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            string path = c.Data.Trim();
            if (!File.Exists(path))
                socket.Reply(c, "04", "File not found");
            else
                SendRecords(socket, c, File.ReadAllLines(path), true, 256);
        }

        /// <summary>Expands ~ and $VARS; a directory name keeps (or gets) its trailing "/".</summary>
        internal static string Translate(string name)
        {
            string path = name.StartsWith("~") ? System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + name.Substring(1) : name;
            path = Regex.Replace(path, @"\$\{?(\w+)\}?", m => System.Environment.GetEnvironmentVariable(m.Groups[1].Value) ?? "");
            if ((path.EndsWith("/") || Directory.Exists(path)) && !path.EndsWith("/"))
                path += "/";
            return path;
        }

        /// <summary>Status 01 gets a variable (record: status 10 + value 256); 02 sets "NAME=value".</summary>
        private static void Environment(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            string name = c.Data.Trim();
            if (c.Status == "02" && name.Contains("="))
                System.Environment.SetEnvironmentVariable(name.Substring(0, name.IndexOf('=')), name.Substring(name.IndexOf('=') + 1));
            string value = System.Environment.GetEnvironmentVariable(name.Split('=')[0]);
            if (value == null)
                socket.Reply(c, "04", "Not set");
            else
                SendRecords(socket, c, new[] { "OK".PadRight(10) + value.PadRight(256) }, true, 266);
        }

        private static void FileInfo(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            string path = c.Data.Trim();
            if (!File.Exists(path))
            {
                socket.Reply(c, "04", "File not found");
                return;
            }
            FileInfo fi = new FileInfo(path);
            string[] lines = File.ReadAllLines(path);
            string[] owner = Shell("stat -c '%U %G %A' '" + path.Replace("'", "'\\''") + "'", out _).FirstOrDefault()?.Split(' ') ?? new[] { "", "", "" };
            string record = path.PadRight(256).Substring(0, 256) + "OK".PadRight(10) + "OK".PadRight(10) + "OK".PadRight(10) + "OK".PadRight(10)
                + fi.CreationTime.ToString("yyyyMMddHHmmss") + fi.LastWriteTime.ToString("yyyyMMddHHmmss") + fi.LastAccessTime.ToString("yyyyMMddHHmmss")
                + owner[0].PadRight(32) + owner[1].PadRight(32) + owner[2].PadRight(10).Substring(0, 10)
                + (lines.Length == 0 ? 0 : lines.Max(l => l.Length)).ToString().PadLeft(10) + lines.Length.ToString().PadLeft(10)
                + "0".PadLeft(10) + fi.Length.ToString().PadLeft(10) + "".PadRight(26);
            SendRecords(socket, c, new[] { record }, true, 478);
        }

        /// <summary>Data [0,250) names the redirect file, [250,500) is the command. The output goes to that name with
        /// the extension ".std" (the name given may be the script the command runs), comes back as records, and the
        /// file is removed unless MessParm_2_2 asks to leave it.</summary>
        private static void Execute(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            string data = c.Data.PadRight(500);
            string redirect = Path.ChangeExtension(data.Substring(0, 250).Trim(), ".std");
            List<string> output = Shell(data.Substring(250, 250).Trim(), out int exitCode);
            if (c.MessParm_2_1 == "01")
            {
                File.WriteAllLines(redirect, output);
                if (c.MessParm_2_2 != "01")
                    File.Delete(redirect);
            }
            SendRecords(socket, c, c.MessParm_2_3 == "01" ? output : new List<string>(), exitCode == 0, 256);
        }

        /// <summary>Runs a command with /bin/sh (given on its standard input), the scheduler stand-ins on the PATH; returns its standard output.</summary>
        internal static List<string> Shell(string command, out int exitCode)
        {
            ProcessStartInfo psi = new ProcessStartInfo("/bin/sh") { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true };
            psi.EnvironmentVariables["PATH"] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bin") + ":" + System.Environment.GetEnvironmentVariable("PATH");
            using (System.Diagnostics.Process p = System.Diagnostics.Process.Start(psi))
            {
                p.ErrorDataReceived += (s, e) => { };
                p.BeginErrorReadLine();
                p.StandardInput.WriteLine(command);
                p.StandardInput.Close();
                List<string> lines = p.StandardOutput.ReadToEnd().Split('\n').Select(l => l.TrimEnd('\r')).ToList();
                p.WaitForExit();
                exitCode = p.ExitCode;
                if (lines.Count > 0 && lines[lines.Count - 1] == "")
                    lines.RemoveAt(lines.Count - 1);
                return lines;
            }
        }

        /// <summary>A report job (03/01): the feed's job name and parameters become a job script that js submits;
        /// the answer (option "00") is the "Job #nnnnn" line and the job script, in 128-character entries.</summary>
        private static void SubmitReport(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            string feed = c.Data.PadRight(76);
            List<string> entries = feed.Substring(0, 30).Trim().Split(new[] { ".!" }, StringSplitOptions.RemoveEmptyEntries).ToList();
            entries.Add("DIST=" + feed.Substring(38, 2) + " SITE=" + feed.Substring(40, 4) + " YEAR=" + feed.Substring(44, 2) + " LEN=" + feed.Substring(72, 4));
            string data = feed.Substring(76);
            for (int i = 0; i < data.Length; i += 128)
                entries.Add(data.Substring(i, Math.Min(128, data.Length - i)));
            string script = Path.Combine(Path.GetTempPath(), entries[0] + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jcl");
            File.WriteAllLines(script, new[] { "#!/bin/sh" }.Concat(entries.Select(e => "echo '" + e.Replace("'", "'\\''") + "'")));
            string job = Shell("js -au " + c.TaskInfo.Task_Module + " -t \"" + entries[0] + "\" " + script, out int exitCode).FirstOrDefault(l => l.StartsWith("Job #"));
            if (exitCode != 0 || job == null)
                socket.Reply(c, "04", "", 0, "", "00");
            else
                socket.Reply(c, "03", string.Concat(new[] { job }.Concat(entries).Select(e => e.PadRight(128))), 0, "", "00");
        }
    }

    /// <summary>Stand-in for the finance server: command 36 answers the fiscal year of the given year from fiscalyears.txt.</summary>
    internal sealed class FinanceServer : StandInServer
    {
        internal override void Process(TELTANORSocketProxy socket, ServerCommandInfo c)
        {
            Dictionary<string, string> fy = c.CMD != "36" ? null : StandIn.Table("fiscalyears.txt").FirstOrDefault(r => r["Year"] == c.Data.Trim());
            if (fy == null)
                socket.Reply(c, "04", null);
            else
                socket.Reply(c, "03", fy["FyNo"].PadLeft(2, '0') + fy["AppDate"] + fy["FyBegin"] + fy["FyEnd"]);
        }
    }
}
