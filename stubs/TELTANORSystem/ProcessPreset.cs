// Stand-in for the vendor framework's report presets ("bulk tags"): the values of a report's
// entry controls, kept in the user's settings store under the report's preset key.
using System;
using System.Windows.Forms;
using TELTANORSystem.Servers;

namespace TELTANORSystem.TELTANORDataManager
{
    public class ProcessPreset
    {
        private readonly Control _owner;

        public ProcessPreset(Control owner) { _owner = owner; }

        public void SaveBulkTags(string system, string report, string option, string sequence)
        {
            string section = Section(system, report, option, sequence);
            Walk(_owner, c =>
            {
                if (c is TextBoxBase || c is ComboBox) XdsService.Settings.Set(section, c.Name, c.Text);
                else if (c is DateTimePicker d) XdsService.Settings.Set(section, c.Name, d.Value.ToString("yyyyMMdd"));
                else if (c is CheckBox k) XdsService.Settings.Set(section, c.Name, k.Checked.ToString());
            });
            XdsService.Settings.Save();
        }

        public void GetBulkTags(string system, string report, string option, string sequence)
        {
            string section = Section(system, report, option, sequence);
            Walk(_owner, c =>
            {
                string value = XdsService.Settings.Get(section, c.Name);
                if (value == null) return;
                if (c is TextBoxBase || c is ComboBox) c.Text = value;
                else if (c is DateTimePicker d && DateTime.TryParseExact(value, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out DateTime date)
                         && date >= d.MinDate && date <= d.MaxDate) d.Value = date;
                else if (c is CheckBox k) k.Checked = value == "True";
            });
        }

        private static string Section(string system, string report, string option, string sequence) =>
            "PRESET_" + system + "_" + report + "_" + option + "_" + sequence;

        /// <summary>The owner's entry controls: named, single-line if a text box, editable, not inside a nested user control.</summary>
        private static void Walk(Control parent, Action<Control> action)
        {
            foreach (Control c in parent.Controls)
            {
                if (c.Name != "" && !(c is TextBoxBase t && (t.ReadOnly || t.Multiline)))
                    action(c);
                if (!(c is UserControl))
                    Walk(c, action);
            }
        }
    }
}
