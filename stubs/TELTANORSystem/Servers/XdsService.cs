// Stand-in for the XDS service: the user's settings, kept in a file per user, and master-file
// downloads read from stubs/data. It answers through the registered IXDSCallBack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TELTANORSystem.MasterfileRetriever;
using TELTANORSystem.TELTANORNetBase;

namespace TELTANORSystem.Servers
{
    public static class XdsService
    {
        public class KeyField
        {
            public string Name;
            public int Start;
            public int Length;
        }

        /// <summary>The settings of one user: lines "section|key|value".</summary>
        internal class SettingsStore
        {
            private readonly Dictionary<string, string> _values = new Dictionary<string, string>();
            private string _file;

            internal void Load(string user)
            {
                _file = StandIn.LocalFile("settings", user + ".settings");
                _values.Clear();
                if (File.Exists(_file))
                    foreach (string[] p in File.ReadAllLines(_file).Select(l => l.Split('|')).Where(p => p.Length == 3))
                        _values[p[0] + "|" + p[1]] = p[2];
            }

            internal string Get(string section, string key)
            {
                if (_file == null)
                    Load(TELTANORClass.UserName);
                return _values.TryGetValue(section + "|" + key, out string value) ? value : null;
            }

            internal void Set(string section, string key, string value)
            {
                if (_file == null)
                    Load(TELTANORClass.UserName);
                _values[section + "|" + key] = value;
            }

            internal void Clear() { _values.Clear(); }

            internal void Save() { File.WriteAllLines(_file, _values.Select(v => v.Key + "|" + v.Value)); }

            internal SettingsEntryNET[] Entries => _values.Select(v => new SettingsEntryNET
            { Section = v.Key.Split('|')[0], Key = v.Key.Split('|')[1], Value = v.Value }).ToArray();
        }

        internal static readonly SettingsStore Settings = new SettingsStore();
        private static List<Dictionary<string, string>> _districts;
        private static readonly List<string[]> _updates = new List<string[]>();
        private static readonly List<string> _requested = new List<string>();
        private static readonly Dictionary<string, List<Dictionary<string, string>>> _masterFiles = new Dictionary<string, List<Dictionary<string, string>>>();

        internal static void GetSettings(string user)
        {
            Settings.Load(user);
            TELTANORGlobal.XDSCallBack.XDS_CB_DoneGettingSettings(typeof(XdsService), Settings.Entries);
        }

        internal static void AddSettingsUpdate(string section, string key, string value, string description)
        {
            _updates.Add(new[] { section, key, value, description });
        }

        /// <summary>Applies the queued updates; one with empty section and key and "True" clears all the user's settings.</summary>
        internal static void UpdateSettings()
        {
            foreach (string[] u in _updates)
            {
                if (u[0] == "" && u[1] == "" && u[3] == "True")
                    Settings.Clear();
                else
                    Settings.Set(u[0], u[1], u[2]);
            }
            _updates.Clear();
            Settings.Save();
            TELTANORGlobal.XDSCallBack?.XDS_CB_DoneUpdatingSettings(typeof(XdsService));
        }

        internal static void AddMasterFile(string name)
        {
            if (!_requested.Contains(name))
                _requested.Add(name);
        }

        internal static void GetRequestedMasterFiles()
        {
            foreach (string name in _requested)
            {
                _masterFiles[name] = StandIn.Table(name + ".txt");
                TELTANORGlobal.XDSCallBack.XDS_CB_MFStatus(typeof(XdsService), name);
            }
            _requested.Clear();
            TELTANORGlobal.XDSCallBack.XDS_CB_DoneGettingMF(typeof(XdsService));
        }

        /// <summary>One object of the record's type per downloaded row, its properties filled by column name, keyed by the key fields.</summary>
        internal static Dictionary<string, IMasterfileRetriever> RecordsByKey(string masterFile, List<KeyField> keys, Type recordType)
        {
            Dictionary<string, IMasterfileRetriever> result = new Dictionary<string, IMasterfileRetriever>();
            foreach (Dictionary<string, string> row in _masterFiles[masterFile])
            {
                IMasterfileRetriever record = (IMasterfileRetriever)Activator.CreateInstance(recordType);
                foreach (KeyValuePair<string, string> field in row)
                    recordType.GetProperty(field.Key)?.SetValue(record, field.Value);
                string key = string.Concat(keys.Select(k => row[k.Name].PadRight(k.Start - 1 + k.Length).Substring(k.Start - 1, k.Length)));
                result[key] = record;
            }
            return result;
        }

        /// <summary>The district's name from the district master, read once (the caption asks on every resize).</summary>
        internal static string DistrictName(string no, string year)
        {
            _districts = _districts ?? StandIn.Table("GLDSYS.DISTRICT.txt");
            Dictionary<string, string> row = _districts.FirstOrDefault(r => r["No"] == no && r["YrNo"] == year);
            return row == null ? "" : row["Name"];
        }
    }
}
