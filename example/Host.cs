// Example that plays the host's part: the screen runtime can't be had, so this program sets up an
// HTTP session with the stand-in session manager, loads a call-out by its class name and calls
// its hooks in the host's order, printing each hook's answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace Host
{
    /// <summary>
    /// Runs one call-out through six phases, Construct, PreProcess, ScreenData, DataAndContext,
    /// Task and AsyncTask, joined by &amp;&amp; so that the first bool hook answering false ends
    /// the run. Every hook's answer, and the ref or out values it hands back, is printed through
    /// Go, Say, Show and Values. NewSession and Load are public because the tests build their
    /// sessions and call-outs with them too.
    /// </summary>
    public static class Host
    {
        /// <summary>
        /// Serves as the tab name in the screen XML and tab hooks, as the link ID for data items,
        /// and as the value given for the "TabName" context entry.
        /// </summary>
        private const string TabName = "main";

        /// <summary>
        /// Takes the call-out's class name, a control ID, an event name and an optional error text.
        /// Returns 0 only when every phase ran to its end; a false answer or an unknown call-out
        /// gives 1. For example, "Host.exe perinperiotemphelp BTN1 click" runs all six phases with
        /// control "BTN1" and event "click".
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: Host.exe <call-out class> <control ID> <event name> [error text]");
                return 1;
            }
            // The session is made before the call-out so that HttpContext.Current already holds
            // the manager when the call-out is created and its hooks run.
            SessionManager oSessionManager = NewSession();
            // Null here means the assembly has no such type, or the type is not an IILBO; a
            // missing perinmtnperi_ assembly makes Assembly.Load throw instead.
            IILBO oILBO = Load(args[0]);
            if (oILBO == null)
            {
                Console.Error.WriteLine("unknown call-out: " + args[0]);
                return 1;
            }
            // One dictionary object goes to every phase. Each phase gets the reference by value,
            // so a hook that assigns a new dictionary through its ref parameter changes only that
            // phase's local variable; only entries added to this object reach later phases.
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            // The && chain short-circuits: if Construct gives false, no later phase is called and
            // bDone is false. ScreenData and DataAndContext always return true, so they end the
            // run only by throwing.
            bool bDone = Construct(oILBO, oSessionManager, htContextItems)
                && PreProcess(oILBO, htContextItems)
                && ScreenData(oILBO, htContextItems, args[2])
                && DataAndContext(oILBO, htContextItems, args[1])
                && Task(oILBO, oSessionManager, htContextItems, args[1], args[2])
                && AsyncTask(oILBO, oSessionManager, htContextItems);
            ((IIlboCallOut)oILBO).FillMessageObject(args[0] + " : PerformTask(sControlID = \"" + args[1] + "\",  sEventName = \"" + args[2] + "\")", "ILBO0009", args.Length > 3 ? args[3] : "The task could not be completed.");
            // The FillMessageObject call above runs whether or not the phases finished, with a
            // label built from the arguments, error number "ILBO0009" and the fourth argument or a
            // default text. Each message entry is printed with its five values joined by " | ";
            // the cast holds because SessionManager returns its own MessageList.
            foreach (string[] sEntry in ((MessageList)oSessionManager.GetMessageObject()).Entries)
            {
                Console.WriteLine("message: " + string.Join(" | ", sEntry));
            }
            return bDone ? 0 : 1;
        }

        #region "           Session and loading             "
        /// <summary>
        /// Makes HttpContext.Current a context whose session holds a new session manager under
        /// "SessionManager", and returns that manager.
        /// </summary>
        public static SessionManager NewSession()
        {
            HttpContext oContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // Attaches an in-process, writable session with ID "host" and a 20-minute timeout;
            // without it oContext.Session would be null below.
            SessionStateUtility.AddHttpSessionStateToContext(oContext, new HttpSessionStateContainer("host", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            // Each call replaces the context set before, so the newest session is the one every
            // later caller of HttpContext.Current, call-outs included, sees.
            HttpContext.Current = oContext;
            SessionManager oSessionManager = new SessionManager();
            // The tests remove this key to check that a call-out then records no message.
            oContext.Session["SessionManager"] = oSessionManager;
            return oSessionManager;
        }

        /// <summary>
        /// Loads the call-out of that class name from the perinmtnperi_ assembly; null when there
        /// is none.
        /// </summary>
        public static IILBO Load(string sClassName)
        {
            // The type name is the assembly name, a dot and the class name, so
            // "perinperiotemphelp" looks up "perinmtnperi_.perinperiotemphelp"; GetType gives null
            // for an unknown name.
            Type oType = Assembly.Load("perinmtnperi_").GetType("perinmtnperi_." + sClassName);
            // CreateInstance needs a public parameterless constructor; the as cast turns a type
            // that is not an IILBO into null rather than an exception.
            return oType == null ? null : Activator.CreateInstance(oType) as IILBO;
        }
        #endregion

        #region "           Hooks in the host's order           "
        /// <summary>
        /// Only the four Constructor hooks answer bool and can stop the run; the AddViewInfo and
        /// InitializeControls hooks between them are void and printed as "void". The AddViewInfo
        /// hooks take the session manager and a null context by ref, so a replacement made by one
        /// reaches the next within this method.
        /// </summary>
        private static bool Construct(IILBO oILBO, ISessionManager ISManager, Dictionary<string, object> htContextItems)
        {
            IContext ISMContext = null;
            if (!Go("Constructor_Start", oILBO.Constructor_Start(ref htContextItems)))
            {
                return false;
            }
            oILBO.AddViewInfo_Start(ref htContextItems);
            Say("AddViewInfo_Start", "void");
            oILBO.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Say("AddViewInfo_After_Context", "void");
            oILBO.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Say("AddViewInfo_End", "void");
            if (!Go("Constructor_After_AddViewInfo", oILBO.Constructor_After_AddViewInfo(ref htContextItems)))
            {
                return false;
            }
            oILBO.InitializeControls_Start(ref htContextItems);
            Say("InitializeControls_Start", "void");
            oILBO.InitializeControls_End(ref htContextItems);
            Say("InitializeControls_End", "void");
            return Go("Constructor_After_InitializeControls", oILBO.Constructor_After_InitializeControls(ref htContextItems))
                && Go("Constructor_End", oILBO.Constructor_End(ref htContextItems));
        }

        private static bool PreProcess(IILBO oILBO, Dictionary<string, object> htContextItems)
        {
            // Three rounds of pre-processing; only the second and third have an
            // After_ExecuteService hook. The first false answer skips every hook after it.
            return Go("PreProcess1_Start", oILBO.PreProcess1_Start(ref htContextItems))
                && Go("PreProcess1", oILBO.PreProcess1())
                && Go("PreProcess1_End", oILBO.PreProcess1_End(ref htContextItems))
                && Go("PreProcess2_Start", oILBO.PreProcess2_Start(ref htContextItems))
                && Go("PreProcess2", oILBO.PreProcess2())
                && Go("PreProcess2_After_ExecuteService", oILBO.PreProcess2_After_ExecuteService(ref htContextItems))
                && Go("PreProcess2_End", oILBO.PreProcess2_End(ref htContextItems))
                && Go("PreProcess3_Start", oILBO.PreProcess3_Start(ref htContextItems))
                && Go("PreProcess3", oILBO.PreProcess3())
                && Go("PreProcess3_After_ExecuteService", oILBO.PreProcess3_After_ExecuteService(ref htContextItems))
                && Go("PreProcess3_End", oILBO.PreProcess3_End(ref htContextItems));
        }

        /// <summary>
        /// Passes a one-tab screen through the screen, task, display URL and reset hooks, with the
        /// event name as task name. The _Start and _End hooks take tab name, task name and node by
        /// ref, so a value a hook leaves is what the plain and later hooks receive, and it is
        /// printed after that hook. Always returns true.
        /// </summary>
        private static bool ScreenData(IILBO oILBO, Dictionary<string, object> htContextItems, string sTaskName)
        {
            XmlDocument oScreen = new XmlDocument();
            oScreen.LoadXml("<screen><tab name=\"" + TabName + "\"/></screen>");
            XmlNode nodeScreenInfo = oScreen.DocumentElement;
            string sTabName = TabName;
            oILBO.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("GetScreenData_Start", "void" + Values("sTabName", sTabName));
            oILBO.GetScreenData(sTabName, nodeScreenInfo);
            Say("GetScreenData", "void");
            oILBO.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("GetScreenData_End", "void" + Values("sTabName", sTabName));
            oILBO.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("UpdateScreenData_Start", "void" + Values("sTabName", sTabName));
            oILBO.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("UpdateScreenData_Inside_SelectCase_TabName", "void" + Values("sTabName", sTabName));
            oILBO.UpdateScreenData(sTabName, nodeScreenInfo);
            Say("UpdateScreenData", "void");
            oILBO.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("UpdateScreenData_End", "void" + Values("sTabName", sTabName));
            oILBO.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Say("GetTaskData_Start", "void" + Values("sTabName", sTabName, "sTaskName", sTaskName));
            oILBO.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            Say("GetTaskData", "void");
            oILBO.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Say("GetTaskData_End", "void" + Values("sTabName", sTabName, "sTaskName", sTaskName));
            // Show quotes strings, so an empty URL prints as "" and a null one as null.
            Say("GetDisplayURL_Start", Show(oILBO.GetDisplayURL_Start(ref sTabName)) + Values("sTabName", sTabName));
            Say("GetDisplayURL", Show(oILBO.GetDisplayURL(sTabName)));
            Say("GetDisplayURL_End", Show(oILBO.GetDisplayURL_End(ref sTabName)) + Values("sTabName", sTabName));
            oILBO.ResetControls_Start(ref htContextItems);
            Say("ResetControls_Start", "void");
            oILBO.ResetControls();
            Say("ResetControls", "void");
            oILBO.ResetControls_End(ref htContextItems);
            Say("ResetControls_End", "void");
            return true;
        }

        /// <summary>
        /// Fixed inputs: the control ID doubles as data item name, instance 1, value "1", context
        /// "TabName" set to "main", variable "UserName". As in ScreenData, ref values a _Start hook
        /// leaves go on to the plain and _End hooks and are printed after each. Always returns
        /// true.
        /// </summary>
        private static bool DataAndContext(IILBO oILBO, Dictionary<string, object> htContextItems, string sControlID)
        {
            string sLinkID = TabName;
            string sDataItemName = sControlID;
            Int64 nInstance = 1;
            string sValue = "1";
            string sContextName = "TabName";
            object sContextValue = TabName;
            string sVariable = "UserName";
            Say("GetControl_Start", Show(oILBO.GetControl_Start(ref htContextItems, ref sControlID)) + Values("sControlID", sControlID));
            Say("GetControl", Show(oILBO.GetControl(sControlID)));
            Say("GetControl_End", Show(oILBO.GetControl_End(ref htContextItems, ref sControlID)) + Values("sControlID", sControlID));
            Say("GetDataItemInstances_Start", Show(oILBO.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems)) + Values("sLinkID", sLinkID, "sDataItemName", sDataItemName));
            Say("GetDataItemInstances", Show(oILBO.GetDataItemInstances(sLinkID, sDataItemName)));
            Say("GetDataItemInstances_End", Show(oILBO.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems)) + Values("sLinkID", sLinkID, "sDataItemName", sDataItemName));
            Say("GetDataItem_Start", Show(oILBO.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems)) + Values("sLinkID", sLinkID, "sDataItemName", sDataItemName, "nInstance", nInstance));
            Say("GetDataItem", Show(oILBO.GetDataItem(sLinkID, sDataItemName, nInstance)));
            Say("GetDataItem_End", Show(oILBO.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems)) + Values("sLinkID", sLinkID, "sDataItemName", sDataItemName, "nInstance", nInstance));
            oILBO.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Say("SetDataItem_Start", "void" + Values("sLinkID", sLinkID, "sDataItemName", sDataItemName, "nInstance", nInstance, "sValue", sValue));
            oILBO.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Say("SetDataItem", "void");
            oILBO.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Say("SetDataItem_End", "void" + Values("sLinkID", sLinkID, "sDataItemName", sDataItemName, "nInstance", nInstance, "sValue", sValue));
            Say("GetContextValue_Start", Show(oILBO.GetContextValue_Start(ref sContextName, ref htContextItems)) + Values("sContextName", sContextName));
            Say("GetContextValue", Show(oILBO.GetContextValue(sContextName)));
            Say("GetContextValue_End", Show(oILBO.GetContextValue_End(ref sContextName, ref htContextItems)) + Values("sContextName", sContextName));
            oILBO.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            Say("SetContextValue_Start", "void" + Values("sContextName", sContextName, "sContextValue", sContextValue));
            oILBO.SetContextValue(sContextName, sContextValue);
            Say("SetContextValue", "void");
            oILBO.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Say("SetContextValue_End", "void" + Values("sContextName", sContextName, "sContextValue", sContextValue));
            Say("GetVariable", Show(oILBO.GetVariable(sVariable)));
            Say("GetVariable (Dictionary)", Show(oILBO.GetVariable(ref sVariable, ref htContextItems)) + Values("sVariable", sVariable));
            return true;
        }

        /// <summary>
        /// Event details are empty and the service name starts as the event name. The context,
        /// manager, message list, launcher and broker are locals passed by ref through all the
        /// hooks, so one a hook replaces is what the following hooks get; context, launcher and
        /// broker start null.
        /// </summary>
        private static bool Task(IILBO oILBO, SessionManager oSessionManager, Dictionary<string, object> htContextItems, string sControlID, string sEventName)
        {
            string sEventDetails = "";
            string sTargetURL;
            string sServiceName = sEventName;
            IContext ISMContext = null;
            ISessionManager ISManager = oSessionManager;
            IMessage IMsg = oSessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            // The stand-in runs no service, so the service's result handed on is true.
            bool bServiceResult = true;
            // Each hook assigns sTargetURL through out, so every printed value is that hook's own.
            return Go("PerformTask", oILBO.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL), Values("sTargetURL", sTargetURL))
                && Go("PerformTask_Start", oILBO.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems), Values("sTargetURL", sTargetURL))
                && Go("PerformTask_After_Context", oILBO.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), Values("sTargetURL", sTargetURL))
                && Go("PerformTask_Before_ExecuteService", oILBO.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), Values("sTargetURL", sTargetURL))
                && Go("ExecuteService_Start", oILBO.ExecuteService_Start(ref sServiceName), Values("sServiceName", sServiceName))
                && Go("ExecuteService_End", oILBO.ExecuteService_End(ref sServiceName), Values("sServiceName", sServiceName))
                && Go("PerformTask_After_ExecuteService", oILBO.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), Values("sTargetURL", sTargetURL, "bServiceResult", bServiceResult))
                && Go("PerformTask_End", oILBO.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), Values("sTargetURL", sTargetURL, "bServiceResult", bServiceResult));
        }

        /// <summary>
        /// Uses a null callback, a new request state and a null async result. EndExecuteService_End
        /// takes the result by ref, so one it assigns is what the two End hooks after it receive.
        /// bServiceResult starts true, as in Task.
        /// </summary>
        private static bool AsyncTask(IILBO oILBO, SessionManager oSessionManager, Dictionary<string, object> htContextItems)
        {
            AsyncCallback cb = null;
            VWRequestState reqState = new VWRequestState();
            IAsyncResult ar = null;
            IContext ISMContext = null;
            ISessionManager ISManager = oSessionManager;
            IMessage IMsg = oSessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            bool bServiceResult = true;
            return Go("BeginPerformTask_Start", oILBO.BeginPerformTask_Start(cb, reqState, ref htContextItems))
                && Go("BeginPerformTask_After_Context", oILBO.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker))
                && Go("BeginPerformTask_Before_ExecuteService", oILBO.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker))
                && Go("BeginExecuteService_Start", oILBO.BeginExecuteService_Start(cb, reqState))
                && Go("BeginPerformTask_After_ExecuteService", oILBO.BeginPerformTask_After_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), Values("bServiceResult", bServiceResult))
                && Go("BeginPerformTask_End", oILBO.BeginPerformTask_End(cb, reqState, ref htContextItems))
                && Go("EndPerformTask_Start", oILBO.EndPerformTask_Start(ar))
                && Go("EndPerformTask_After_Context", oILBO.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker))
                && Go("EndExecuteService_End", oILBO.EndExecuteService_End(ref ar))
                && Go("EndPerformTask_After_ExecuteService", oILBO.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), Values("bServiceResult", bServiceResult))
                && Go("EndPerformTask_End", oILBO.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), Values("bServiceResult", bServiceResult));
        }
        #endregion

        #region "           Printing            "
        /// <summary>
        /// Prints a bool hook's answer; the host goes on only while it is true.
        /// </summary>
        private static bool Go(string sHook, bool bAnswer, string sValues = "")
        {
            // Prints a line such as "Constructor_Start: true" plus any values, and a stop line on
            // false; the returned answer is what the caller's && chain tests.
            Say(sHook, Show(bAnswer) + sValues);
            if (!bAnswer)
            {
                Console.WriteLine("host stops: " + sHook + " answered false");
            }
            return bAnswer;
        }

        private static void Say(string sHook, string sAnswer)
        {
            Console.WriteLine(sHook + ": " + sAnswer);
        }

        private static string Show(object oValue)
        {
            // Show(1L) gives 1, Show("") gives "" with its quotes, Show(true) gives true rather
            // than True, and null gives null.
            return oValue == null ? "null" : oValue is string ? "\"" + oValue + "\"" : oValue is bool ? oValue.ToString().ToLower() : oValue.ToString();
        }

        /// <summary>
        /// Formats name and value pairs: the out and ref values that a hook hands back.
        /// </summary>
        private static string Values(params object[] oPairs)
        {
            string sText = "";
            // Reads name then value, two at a time, so it needs an even count; an odd count reads
            // past the end and throws. Values("sTabName", "main", "nInstance", 1L) gives ";
            // sTabName = "main", nInstance = 1".
            for (int i = 0; i < oPairs.Length; i += 2)
            {
                sText += (i == 0 ? "; " : ", ") + oPairs[i] + " = " + Show(oPairs[i + 1]);
            }
            return sText;
        }
        #endregion
    }
}
