// Stand-in for the vendor framework's shared structures: the enums, the command packet and task
// identity, the master-file record interface and the GLDSYS DISTRICT record. Written from the
// project's callers only.
using System;

namespace TELTANORSystem.ConstantsAndStructures
{
    public static class TELTANOREnumerations
    {
        public enum TELTANORStatusStripMode { DEFAULT, SRA, VariableText_SvrDtTime, TELTANORRunMode }
        public enum DATA_FORM_MODE { MODE_NONE, NORMAL, NEW_MODE, DATA_QUERY }
        public enum TELTANORCaptionlabelPosition { Left, Top }
        public enum TELTANORDateOnErrorSpecs { Clear, StaysOnError }
        public enum TELTANORDateTimeFormat { Date, MMddyyyy }
        public enum TELTANORDatePickerStyle { Standard, Calendar }
        public enum TELTANORTextSpec { Any }
    }
}

namespace TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures
{
    /// <summary>Routing identity of the calling application, module and task.</summary>
    public struct ServerTaskInfo
    {
        public string Task_App;
        public string Task_Module;
        public string Task_Task;
    }

    /// <summary>One packet sent to a server: command, option, status, flag, data and parameters.</summary>
    public class ServerCommandInfo
    {
        public ServerCommandInfo(ServerTaskInfo taskInfo, string cmd, string opt, string status, string flag, string data)
            : this(taskInfo, cmd, opt, status, flag, data, "NONE", "NONE", 0) { }

        public ServerCommandInfo(ServerTaskInfo taskInfo, string cmd, string opt, string status, string flag, string data,
            string parm1, string parm2, int recLen, int count = 1)
        {
            TaskInfo = taskInfo; CMD = cmd; OPT = opt; Status = status; Flag = flag; Data = data ?? "";
            Parm1 = parm1; Parm2 = parm2; RecLen = recLen; Count = count;
        }

        public ServerTaskInfo TaskInfo { get; }
        public string CMD { get; }
        public string OPT { get; }
        public string Status { get; }
        public string Flag { get; }
        public string Data { get; }
        public string Parm1 { get; }
        public string Parm2 { get; }
        public int RecLen { get; }
        public int Count { get; }
        public string MessParm_2_1 { get; set; } = "00";
        public string MessParm_2_2 { get; set; } = "00";
        public string MessParm_2_3 { get; set; } = "00";
    }
}

namespace TELTANORSystem.MasterfileRetriever
{
    /// <summary>A record object built from a downloaded master file.</summary>
    public interface IMasterfileRetriever { }
}

namespace TELTANORSystem.Databases.GLDSYS
{
    /// <summary>A record of the GLDSYS district master.</summary>
    public class DISTRICT : TELTANORSystem.MasterfileRetriever.IMasterfileRetriever
    {
        public string No { get; set; } = "";
        public string YrNo { get; set; } = "";
        public string Name { get; set; } = "";
        public string Resource { get; set; } = "";
        public string SubfundLoc { get; set; } = "";
        public string Program { get; set; } = "";
    }
}
