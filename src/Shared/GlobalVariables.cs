/*
 * Static fields here hold the application's shared state: socket proxies and callbacks for two
 * servers, flags that server handlers set and waiting code polls, the current fiscal-year dates,
 * and timestamped status logs. GlobalMethods.ProcessGLServerCommands and ProcessFileCheck write
 * the flags and dates. ServerResponse spins with Application.DoEvents until a passed flag turns
 * true, so that flag must be false before the request it waits on.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TELTANORSystem.TELTANORNetBase;
using GalneNex.Sockets;
using GalneNex.Forms;
using TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures;
using TELTANORSystem.MasterfileRetriever;
using TELTANORSystem.TELTANORDataManager;

namespace GalneNex.Shared
{
    /// <summary>
    /// Holds the variables shared by all forms of the application.
    /// </summary>
    static class GlobalVariables
    {
        /// <summary>
        /// Cleared by the LinkNode retrieval and timeout handlers once a reply or a timeout
        /// arrives.
        /// </summary>
        internal static bool __IsProcessing;
        internal static bool __Initializing;
        internal static TELTANORSystem.Databases.GLDSYS.DISTRICT __objDistrict;

        internal static System.Drawing.Color __settingsTreeBackColor;
        internal static System.Drawing.Color __settingsTreeForeColor;
        internal static bool __settingsTreeBold;
        internal static bool __settingsReceived;
        /// <summary>
        /// Set true by ProcessFileCheck and by any GL command other than 01 or 36.
        /// </summary>
        internal static bool __ServerResponse;
        /// <summary>
        /// False when the file-check reply status is 4 or is not numeric; true otherwise.
        /// </summary>
        internal static bool __ValidFile;
        /// <summary>
        /// Filled from a command 36 reply: fy_no from characters 0-1, then each date from eight
        /// yyyyMMdd characters, e.g. "0320240115" gives year 3 and 15 January 2024.
        /// </summary>
        internal static GlobalVariables.AppDatesType __appDateCurFY;

        internal static TELTANORSocketProxy __js01SocketProxy;
        internal static ServerTaskInfo __js01TaskInfo;
        internal static TELTANORSocketProxy __gl01SocketProxy;
        internal static ServerTaskInfo __gl01TaskInfo;
        internal static int __milestone = 0;

        internal static Dictionary<string, IMasterfileRetriever> __dctDistrict = new Dictionary<string, IMasterfileRetriever>();
        internal static bool __readyToShowForm = false;

        internal struct AppDatesType
        {
            public System.Int32 __fy_no;
            public System.DateTime __App_date;
            public System.DateTime __fy_date_beg;
            public System.DateTime __fy_date_end;
        }

        internal static TELTANORStartup __qStartup = new TELTANORStartup();


        internal static FrmMain __frmMain = new FrmMain();
        internal static FrmReport __frmReport = new FrmReport();
        internal static MyXDSCallBack __xdsCallBack = new MyXDSCallBack();
        internal static string __presetSystem = "REPFIN";
        internal static ProcessPreset __preset = null;
        internal static string __retMsg = null;
        internal static string __VAR_TELTANOR_DATA = null;
        internal static string __AppDisplayName = "Operator Interface";
        /// <summary>
        /// AddToStatus adds each timestamped entry to __ALLStatus, and also to the APY, VND, CUS or
        /// PAY list when the screen type matches.
        /// </summary>
        internal static List<string> __APYStatus = new List<string>();
        internal static List<string> __VNDStatus = new List<string>();
        internal static List<string> __PAYStatus = new List<string>();
        internal static List<string> __CUSStatus = new List<string>();
        internal static List<string> __ALLStatus = new List<string>();
        internal static MySocketCallBack __js01SCB = new MySocketCallBack();
        internal static MyServerStatusCallBack __js01SSCB = new MyServerStatusCallBack();
        internal static MyServerStatusCallBack __gl01SSCB = new MyServerStatusCallBack();
        /// <summary>
        /// Its Records buffers are what ProcessLinkNodeRetrieval splits into 100-character link
        /// records.
        /// </summary>
        internal static MySocketCallBack __gl01SCB = new MySocketCallBack();
    }
}
