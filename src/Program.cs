/*
 * Starts the Windows Forms application: it attaches the settings and master-file handlers, fills
 * the command-line dictionary, registers the main form and callbacks with the TELTANOR framework,
 * and sets up communications. Startup is a sequence of requests, each followed by a wait loop that
 * pumps messages with Application.DoEvents until a handler sets a flag in GlobalVariables:
 * __settingsReceived after GetSettings, and __readyToShowForm after the master-file request.
 * Between these, a second socket is opened to the finance server and GetAppDates asks it for
 * dates. Any failure to connect or to load the district record ends the process before the main
 * form is shown.
 */
using System;
using System.Windows.Forms;
using GalneNex.Shared;
using TELTANORSystem.TELTANORNetBase;

namespace GalneNex
{
	class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string[] cmdArgs)
		{
			// The handlers are attached before GetSettings and GetRequestedMF are called, because
			// the wait loops below only end when these handlers set their flags.
			GlobalVariables.__xdsCallBack.DoneGettingSettings += _XDSCallBack_DoneGettingSettings;
			GlobalVariables.__xdsCallBack.DoneGettingMF += _XDSCallBack_DoneGettingMF;
			GlobalVariables.__xdsCallBack.MFStatus += _XDSCallBack_MFStatus;
			// Application.ThreadException receives exceptions left unhandled on the Windows Forms
			// thread and passes them to ThreadExceptionHandler.
			Application.ThreadException += ThreadExceptionHandler;
			
			TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Initializing...", 10);

			// With arguments, they are parsed into the dictionary. With none, the default keys in
			// the else branch are added instead.
			if (cmdArgs.Length != 0)
			{
				// The arguments are joined with no separator, so the spaces between them are lost:
				// the arguments "desc=My" and "Report" join to "desc=MyReport".
				if (TELTANORCommandLineParser.ParseCmdLineString(string.Join("", cmdArgs)))
				{
					TELTANORGlobal.CmdLineDictionary = TELTANORCommandLineParser.GetCmdLineKeyPairs;

					//special handling if the desc parameter is passed - used in Executive
					if (TELTANORGlobal.CmdLineDictionary.ContainsKey("launchtype") && TELTANORGlobal.CmdLineDictionary.ContainsKey("desc"))
					{
						// ToLower makes the launchtype check accept both "g" and "G".
						TELTANORGlobal.CmdLineDictionary.TryGetValue("launchtype", out string launchtype);
						if (launchtype.ToLower() == "g")
						{
							// Example: the joined text "launchtype=g,desc=Pay run,x=1" has "desc="
							// at index 13, so the value starts at 18. The next comma is at 25,
							// giving a length of 25-13-5 = 7 and the value "Pay run".
							try
							{
								// The old entry is removed first because Dictionary.Add throws on
								// an existing key. If the rebuild throws, the empty catch leaves
								// "desc" removed.
								TELTANORGlobal.CmdLineDictionary.Remove("desc");
								// Rebuilds "desc" from the raw joined arguments, taking the text
								// between "desc=" and the next comma, or the end when no comma
								// follows it.
								TELTANORGlobal.CmdLineDictionary.Add("desc", string.Join("", cmdArgs).Substring(string.Join("", cmdArgs).IndexOf("desc=") + 5,
									(string.Join("", cmdArgs) + ",").IndexOf(",", string.Join("", cmdArgs).IndexOf("desc=")) - string.Join("", cmdArgs).IndexOf("desc=") - 5));
							}
							catch (Exception) { }
						}
					}
				}
			}
			else
			{
				// These are the keys that GetCmdLineValue and other lookups read. PORT and SID
				// come from the string resources, and the rest start empty.
				TELTANORGlobal.CmdLineDictionary.Add("PORT", TELTANORGlobal.GetTELTANORStringRes("PORT"));
				TELTANORGlobal.CmdLineDictionary.Add("SID", TELTANORGlobal.GetTELTANORStringRes("SID"));
				TELTANORGlobal.CmdLineDictionary.Add("input-file", "");
				TELTANORGlobal.CmdLineDictionary.Add("group", "");
				TELTANORGlobal.CmdLineDictionary.Add("modid", "");
				TELTANORGlobal.CmdLineDictionary.Add("launchtype", "");
				TELTANORGlobal.CmdLineDictionary.Add("modopt", "");
				TELTANORGlobal.CmdLineDictionary.Add("target", "");
				TELTANORGlobal.CmdLineDictionary.Add("input-File-orig", "");
				TELTANORGlobal.CmdLineDictionary.Add("desc", "");
			}

			// RegisterMainForm takes the form by ref, so it is copied into a local first.
			Form mainForm = GlobalVariables.__frmMain;
			TELTANORClass.RegisterMainForm(ref mainForm);
			TELTANORGlobal.RegisterTerminator(GlobalVariables.__frmMain);
			TELTANORGlobal.RegisterXDSCallBack(GlobalVariables.__xdsCallBack);
			TELTANORGlobal.RegisterSocketCallBack(GlobalVariables.__js01SCB);
			TELTANORGlobal.RegisterClientServerStatusCallBack(GlobalVariables.__js01SSCB);
			TELTANORGlobal.ApplicationFriendlyName = "GalneNex";

			TELTANORGlobal.UpdateProgressIcon(TELTANORGlobal.GetTELTANORIcon("icoQSSSESSADMIN24"));
			TELTANORStartup.TELTANORStartUp(UseQCCFont: false, iconIndex: 9);

			TELTANORStartup.SetupQCC();
			// The status line is added only when at least one form is already open.
			if (Application.OpenForms.Count > 0)
				TELTANORGlobal.AddStatus(1, "Setup communication to TELTANORControlCenter");

			//setup our monitor for important events from QCC - for this module it will be just communications from our module
			GlobalVariables.__js01TaskInfo.Task_App = "QCC";
			GlobalVariables.__js01TaskInfo.Task_Module = "QJS";
			GlobalVariables.__js01TaskInfo.Task_Task = "GENERAL";
			// Communications with QCC are set up using the js01 task info set just above, so those
			// fields must be assigned first.
			GlobalVariables.__qStartup.SetupComms(GlobalVariables.__js01TaskInfo, "QSYSTEM", "JOBMENU");
			Application.DoEvents();

			TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Requesting settings to XDS..", 20);
			// This flag makes the settings handler show "Done getting settings" once and then
			// clear the flag.
			GlobalVariables.__Initializing = true;
			Application.DoEvents();

			TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Waiting for settings..", 40);
			TELTANORStartup.GetSettings(TELTANORClass.UserName, "QFINANCE", "RPTFIN", "GENERAL");
			// There is no timeout: startup stays in this loop until
			// _XDSCallBack_DoneGettingSettings sets the flag. DoEvents lets that handler run.
			while (!GlobalVariables.__settingsReceived)
				Application.DoEvents();

			Application.DoEvents();
			TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Received Settings..", 50);

			//get user security information
			TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Requesting UserSec from XDS..", 60);
			// The QCC client socket becomes the js01 proxy and is given the js01 task info. After
			// that, the gl01 callbacks are registered.
			GlobalVariables.__js01SocketProxy = TELTANORStartup.ClientSocket;
			GlobalVariables.__js01SocketProxy.TaskInfo = GlobalVariables.__js01TaskInfo;
			TELTANORGlobal.RegisterSocketCallBack(GlobalVariables.__gl01SCB);
			TELTANORGlobal.RegisterClientServerStatusCallBack(GlobalVariables.__gl01SSCB);

			//get this module port and server - 
			string port = TELTANORClass.GetServerPortFromModuleName("QFINANCE", "RPTFIN", GlobalMethods.GetCmdLineValue("PORT"));
			// The port and server are looked up for the QFINANCE/RPTFIN module. The port lookup is
			// passed the PORT value from the command-line dictionary.
			string server = TELTANORClass.GetServerIPFromModuleName("QFINANCE", "RPTFIN", TELTANORClass.Server);
			GlobalVariables.__gl01TaskInfo.Task_App = "GLD";
			GlobalVariables.__gl01TaskInfo.Task_Module = "GLD";
			GlobalVariables.__gl01TaskInfo.Task_Task = "GENERAL";

			try
			{
				// Without this connection GetAppDates below cannot ask for the dates, so a
				// failure shuts the program down.
				GlobalVariables.__gl01SocketProxy = TELTANORSocketProxy.GetAdditionalSocket("FINSOCKET", GlobalVariables.__gl01TaskInfo, server, port, GlobalVariables.__gl01SCB);
				GlobalVariables.__gl01SocketProxy.TaskInfo = GlobalVariables.__gl01TaskInfo;
			}
			catch (Exception ex)
			{
				// Environment.Exit(0) ends the process here, so no later startup step runs.
				MessageBox.Show("Unable to connect to the finance server: " + ex.Message + System.Environment.NewLine + "Shutting down...");
				System.Environment.Exit(0);
			}

			//initialize certain things needed for the app
			GetAppDates();
			// This only sends the request. The records arrive in _XDSCallBack_DoneGettingMF, which
			// the loop below waits for.
			LoadMasterFiles();

			// Stores the server value of TELTANOR_DATA with trailing spaces removed, or an empty
			// string when the call fails.
			Setup_VAR_TELTANOR_DATA("TELTANOR_DATA", "A", false);
			
			// Startup waits here until the master-file callback sets this flag; both of its paths
			// set it, and a failure to load the master shuts the program down instead.
			while (!GlobalVariables.__readyToShowForm)
				Application.DoEvents();

			// Application.Run shows the main form and runs its message loop until the form closes.
			Application.Run(GlobalVariables.__frmMain);
		}

		/// <summary>
		/// The name and value travel in the data-transfer object. Server_SetGet_Env receives it by
		/// ref and, when it returns true, its ProcessReturnValue holds the result.
		/// </summary>
		private static void Setup_VAR_TELTANOR_DATA(string varname, string varvalue, bool SetVar)
		{
			PRDProcessServerCalls.ServerFileInfo ServerDataTransferObj = new PRDProcessServerCalls.ServerFileInfo();

			ServerDataTransferObj.ExecuteCommand = varname;
			ServerDataTransferObj.ExecuteCommandValue = varvalue;

			if (PRDProcessServerCalls.Server_SetGet_Env(ref ServerDataTransferObj, false))
				GlobalVariables.__VAR_TELTANOR_DATA = ServerDataTransferObj.ProcessReturnValue.TrimEnd();
			else
				GlobalVariables.__VAR_TELTANOR_DATA = "";
		}

		/// <summary>
		/// Attaches ProcessGLServerCommands, clears the response flag, and sends command 36/01/00
		/// with the user year over the gl01 socket. It then lets GlobalMethods.ServerResponse check
		/// the flag by ref. The handler is detached only when that call returns true; otherwise it
		/// stays attached.
		/// </summary>
		internal static void GetAppDates()
		{
			//get dates necessary to display the grading periods in the UI
			GlobalVariables.__gl01SCB.NotifyProcessCommand += GlobalMethods.ProcessGLServerCommands;
			// The flag is reset before sending, so the check starts from false for this request.
			GlobalVariables.__ServerResponse = false;
			GlobalVariables.__gl01SocketProxy.SendCommand(new TELTANORSystem.ConstantsAndStructures.TELTANORDataStructures.ServerCommandInfo(GlobalVariables.__gl01SocketProxy.TaskInfo, "36", "01", "00", "N", TELTANORSystem.TELTANORNetBase.TELTANORClass.UserYear));
			//now wait for a response from the server
			if (GlobalMethods.ServerResponse(BooToCheckFor: ref GlobalVariables.__ServerResponse))
				GlobalVariables.__gl01SCB.NotifyProcessCommand -= GlobalMethods.ProcessGLServerCommands;
		}

		/// <summary>
		/// The district master is queued with ADDMF, and GetRequestedMF then requests every queued
		/// file in one call.
		/// </summary>
		internal static void LoadMasterFiles()
		{
			QSSXDSProxy.ADDMF("GLDSYS.DISTRICT", " ");
			//now issue the request for the actual master files
			QSSXDSProxy.GetRequestedMF();
		}
		/// <summary>
		/// The exception is always logged locally first. The user can then choose to email it and
		/// view its details. Answering No to the close prompt leaves the program running. The empty
		/// catch keeps a failure inside this handler from raising another exception.
		/// </summary>
		private static void ThreadExceptionHandler(object sender, System.Threading.ThreadExceptionEventArgs e)
		{
			try
			{
				System.Exception ex = e.Exception;
				string strException = TELTANORExceptionManager.GetExceptionDetail(ex);
				string Emessage = "An exception has occurred in the program. " + System.Environment.NewLine +
							System.Environment.NewLine + "Would you like to let TELTANOR know about this?" + System.Environment.NewLine + System.Environment.NewLine;
				// log it locally
				TELTANORExceptionManager.LogException(ex, false);

				if (MessageBox.Show(Emessage, "", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
				{
					TELTANORExceptionManager.EmailException(ex);

					if (MessageBox.Show("Would you like to see the exception information?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
						MessageBox.Show("Exception Information:" + System.Environment.NewLine + System.Environment.NewLine + strException + System.Environment.NewLine, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}

				if (MessageBox.Show("Would you like to close the program? (Recommended)", "", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
					System.Environment.Exit(0);
			}
			catch (Exception)
			{}
		}

		/// <summary>
		/// Both paths load the same district master and set __readyToShowForm. The "PRDAPY" branch
		/// repeats the steps below and then returns early.
		/// </summary>
		private static void _XDSCallBack_DoneGettingMF(object sender, System.EventArgs e)
		{
			// Only one master file is requested, so count is 1 on both paths.
			int count = 0;
			int rcount = 0;
			int pct = 0;
			System.Collections.Generic.Dictionary<string, object> dctLU = new System.Collections.Generic.Dictionary<string, object>();
			//process received master files before we process any request.
			string Key;
			string InputFile = GlobalMethods.GetCmdLineValue("input-file");
			if (InputFile == "PRDAPY")
			{
				//we only deal with this master file
				count = 1;
				try
				{
					TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Master files received. processing master files..", 90);
					
					dctLU.Clear();
					// dctLU is cleared and given a KeyFieldsNET entry before SetupMF, which takes
					// the dictionary by ref.
					dctLU.Add("KeyFieldsNET", QSSXDSProxy.SetListDisplay("No", 1, 2, "", "00", "YrNo", 1, 2, "", "00", ""));
					
					QSSXDSProxy.SetupMF("GLDSYS.DISTRICT", "DISTRICT1",
						refdctMF: ref dctLU,
						UseGlobalIndx: "No",
						AssumeNotDeleted: "No",
						SeekEqual: "Yes",
						SipCde1: "YrNo",
						ReturnErrInfo: "No",
						UseLock: "Yes"
					);

					System.Windows.Forms.Application.DoEvents();

					// __dctDistrict is built from dctLU, using a new DISTRICT object as the record
					// type and the js01 socket's ServerDataType.
					GlobalVariables.__dctDistrict = QSSXDSProxy.ReturnMFAsObjectDictionary(dctLU, new TELTANORSystem.Databases.GLDSYS.DISTRICT(), GlobalVariables.__js01SocketProxy.ServerDataType);
					System.Windows.Forms.Application.DoEvents();

					Key = TELTANORClass.UserDiNo + TELTANORClass.UserYear;

					rcount = rcount + 1;
					// This is integer arithmetic: rcount 1 and count 1 give (1/1)*100 = 100.
					pct = (rcount / count) * 100;
					TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, string.Format("Received {0} of {1} master files..", rcount, count), pct);
					Application.DoEvents();

					//we should be able to access the following info
					if (!GlobalVariables.__dctDistrict.ContainsKey(Key))
					{
						// {0:00} pads a number to two digits, so a district of 5 shows as "05".
						MessageBox.Show("This district/year : " + string.Format("{0:00}", TELTANORClass.UserDiNo) + "/" + string.Format("{0:00}", TELTANORClass.UserYear) + " does not exist in District Master " +
							System.Environment.NewLine + "Shutting down...");
						System.Environment.Exit(0);
					}
					else
					{
						GlobalVariables.__objDistrict = (TELTANORSystem.Databases.GLDSYS.DISTRICT)GlobalVariables.__dctDistrict[Key];
					}
				}
				catch (Exception ex)
				{
					MessageBox.Show("Unable to load the District Master: " + ex.Message + System.Environment.NewLine + "Shutting down...");
					System.Environment.Exit(0);
				}
				// Setting this flag ends Main's wait and lets the form run. The Exit calls above
				// end the process before this line is reached.
				GlobalVariables.__readyToShowForm = true;
				return;
			}
			
			//we only deal with this master file
			count = 1;
			try
			{
				TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Master files received. processing master files..", 90);

				dctLU.Clear();
				dctLU.Add("KeyFieldsNET", QSSXDSProxy.SetListDisplay("No", 1, 2, "", "00", "YrNo", 1, 2, "", "00", ""));

				QSSXDSProxy.SetupMF("GLDSYS.DISTRICT", "DISTRICT1",
					refdctMF: ref dctLU,
					UseGlobalIndx: "No",
					AssumeNotDeleted: "No",
					SeekEqual: "Yes",
					SipCde1: "YrNo",
					ReturnErrInfo: "No",
					UseLock: "Yes"
				);

				System.Windows.Forms.Application.DoEvents();

				GlobalVariables.__dctDistrict = QSSXDSProxy.ReturnMFAsObjectDictionary(dctLU, new TELTANORSystem.Databases.GLDSYS.DISTRICT(), GlobalVariables.__js01SocketProxy.ServerDataType);
				System.Windows.Forms.Application.DoEvents();

				Key = TELTANORClass.UserDiNo + TELTANORClass.UserYear;

				// As in the branch above, rcount 1 of count 1 gives a progress of 100.
				rcount = rcount + 1;
				pct = (rcount / count) * 100;
				TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, string.Format("Received {0} of {1} master files..", rcount, count), pct);
				Application.DoEvents();

				//we should be able to access the following info
				if (!GlobalVariables.__dctDistrict.ContainsKey(Key))
				{
					MessageBox.Show("This district/year : " + string.Format("{0:00}", TELTANORClass.UserDiNo) + "/" + string.Format("{0:00}", TELTANORClass.UserYear) + " does not exist in District Master " +
						System.Environment.NewLine + "Shutting down...");
					System.Environment.Exit(0);
				}
				else
				{
					GlobalVariables.__objDistrict = (TELTANORSystem.Databases.GLDSYS.DISTRICT)GlobalVariables.__dctDistrict[Key];
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show("Unable to load the District Master: " + ex.Message + System.Environment.NewLine + "Shutting down...");
				System.Environment.Exit(0);
			}
			
			// Setting this flag ends Main's final wait loop.
			GlobalVariables.__readyToShowForm = true;
		}

		/// <summary>
		/// Reads three display settings into GlobalVariables, then sets __settingsReceived. An
		/// exception stops the reading at that point, so later settings keep their previous values,
		/// but the flag is still set.
		/// </summary>
		private static void _XDSCallBack_DoneGettingSettings(object sender, GalneNex.Sockets.MyXDSCallBack.DoneGettingSettingsEventArgs args)
		{
			int current = 0;
			try
			{
				string strval = QSSXDSProxy.SettingValue("GENERAL", "MainTreeForeColor");
				current += 1;
				// A null or "0" value selects the default colour. Any other value is parsed as a
				// signed ARGB integer: "-16777216" is 0xFF000000, which is opaque black.
				if (!(strval == null || strval == "0"))
					GlobalVariables.__settingsTreeForeColor = System.Drawing.Color.FromArgb(int.Parse(strval));
				else
					GlobalVariables.__settingsTreeForeColor = System.Drawing.Color.Black;

				strval = QSSXDSProxy.SettingValue("GENERAL", "MainTreeBackColor");
				current += 1;
				if (!(strval == null || strval == "0"))
					GlobalVariables.__settingsTreeBackColor = System.Drawing.Color.FromArgb(int.Parse(strval));
				else
					GlobalVariables.__settingsTreeBackColor = System.Drawing.Color.White;

				// The third argument supplies "True" as the default. Only the exact text "True"
				// turns bold on.
				strval = QSSXDSProxy.SettingValue("GENERAL", "MainTreeBold", "True");
				current += 1;
				if (strval == "True")
					GlobalVariables.__settingsTreeBold = true;
				else
					GlobalVariables.__settingsTreeBold = false;
			}
			catch (System.Exception) {}
			
			// The flag is true only during startup, so this progress message is shown once.
			if (GlobalVariables.__Initializing)
			{
				TELTANORGlobal.ShowProgress(GlobalVariables.__AppDisplayName, "Done getting settings", 45);
				GlobalVariables.__Initializing = false;
			}

			// This flag ends the wait loop that follows GetSettings in Main.
			GlobalVariables.__settingsReceived = true;
		}
		
		private static void _XDSCallBack_MFStatus(object sender, GalneNex.Sockets.MyXDSCallBack.MFStatusHandlerEventArgs args)
		{
		}

	}
}
