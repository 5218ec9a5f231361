/*
 * Runs the call-outs perinperiotemphelp and perinperimosinstae through their hooks with xUnit,
 * each theory once per class name. A test loads its call-out with Host.Load, calls one phase's
 * hooks in the host's order and checks that each answer lets the host go on, that ref values and
 * the dictionary come back unchanged, and that no message is recorded. Two reflection tests cover
 * every Hashtable overload against its Dictionary form and every _ErrHdlr method. Parallel runs
 * are off because each test sets HttpContext.Current.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

// The call-outs report through HttpContext.Current, which each test sets.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace perinmtnperi_.Tests
{
    public class CallOutTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test case, so this runs before every test and gives
        /// it its own manager and HttpContext.Current.
        /// </summary>
        private readonly SessionManager oSessionManager = Host.Host.NewSession();

        /// <summary>
        /// Reads the live entry list of this test's manager, so it still works after a test removes
        /// the manager from the session or clears the context.
        /// </summary>
        private List<string[]> Messages
        {
            get { return ((MessageList)oSessionManager.GetMessageObject()).Entries; }
        }

        #region "           FillMessageObject           "
        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void FillMessageObjectAddsOneEntryToTheSessionMessageList(string sClassName)
        {
            ((IIlboCallOut)Host.Host.Load(sClassName)).FillMessageObject("label", "ILBO0004", "text");

            string[] sEntry = Assert.Single(Messages);
            // MessageList keeps AddMessage's order, so this shows the call-out passing the error
            // number, the text, the label as method, an empty detail and "5" as severity.
            Assert.Equal(new[] { "ILBO0004", "text", "label", "", "5" }, sEntry);
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void FillMessageObjectWithoutSessionManagerOrContextRecordsNothing(string sClassName)
        {
            IIlboCallOut oCallOut = (IIlboCallOut)Host.Host.Load(sClassName);
            // The first call finds a session without a manager, the second no context at all; both
            // must return without throwing and add nothing.
            HttpContext.Current.Session.Remove("SessionManager");
            oCallOut.FillMessageObject("label", "ILBO0004", "text");
            HttpContext.Current = null;
            oCallOut.FillMessageObject("label", "ILBO0004", "text");

            Assert.Empty(Messages);
        }
        #endregion

        #region "           Jobs            "
        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void Construction(string sClassName)
        {
            IILBO oILBO = Host.Host.Load(sClassName);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            ISessionManager ISManager = oSessionManager;
            IContext ISMContext = null;

            // Same order as Host.Construct; void hooks pass by not throwing, and the last check
            // shows no hook swapped the session manager through its ref parameter.
            Assert.True(oILBO.Constructor_Start(ref htContextItems));
            oILBO.AddViewInfo_Start(ref htContextItems);
            oILBO.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            oILBO.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Assert.True(oILBO.Constructor_After_AddViewInfo(ref htContextItems));
            oILBO.InitializeControls_Start(ref htContextItems);
            oILBO.InitializeControls_End(ref htContextItems);
            Assert.True(oILBO.Constructor_After_InitializeControls(ref htContextItems));
            Assert.True(oILBO.Constructor_End(ref htContextItems));
            Assert.Same(oSessionManager, ISManager);
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void PreProcessing(string sClassName)
        {
            IILBO oILBO = Host.Host.Load(sClassName);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();

            // Each round is one && chain, so a false answer skips the rest of that round and fails
            // the assertion.
            Assert.True(oILBO.PreProcess1_Start(ref htContextItems) && oILBO.PreProcess1() && oILBO.PreProcess1_End(ref htContextItems));
            Assert.True(oILBO.PreProcess2_Start(ref htContextItems) && oILBO.PreProcess2() && oILBO.PreProcess2_After_ExecuteService(ref htContextItems) && oILBO.PreProcess2_End(ref htContextItems));
            Assert.True(oILBO.PreProcess3_Start(ref htContextItems) && oILBO.PreProcess3() && oILBO.PreProcess3_After_ExecuteService(ref htContextItems) && oILBO.PreProcess3_End(ref htContextItems));
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void ScreenData(string sClassName)
        {
            IILBO oILBO = Host.Host.Load(sClassName);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            string sTabName = "main";
            string sTaskName = "save";
            XmlNode nodeScreenInfo = Node();

            oILBO.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oILBO.GetScreenData(sTabName, nodeScreenInfo);
            oILBO.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oILBO.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oILBO.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oILBO.UpdateScreenData(sTabName, nodeScreenInfo);
            oILBO.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            oILBO.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            oILBO.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            oILBO.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            // Concatenation treats null as empty, so this passes when each of the three URLs is ""
            // or null.
            Assert.Equal("", oILBO.GetDisplayURL_Start(ref sTabName) + oILBO.GetDisplayURL(sTabName) + oILBO.GetDisplayURL_End(ref sTabName));
            oILBO.ResetControls_Start(ref htContextItems);
            oILBO.ResetControls();
            oILBO.ResetControls_End(ref htContextItems);
            // XmlDocument writes an empty element with a space before "/>", so this is how the
            // unchanged node from Node() prints.
            Assert.Equal(new[] { "main", "save", "<screen><tab name=\"main\" /></screen>" }, new[] { sTabName, sTaskName, nodeScreenInfo.OuterXml });
            Assert.Empty(Messages);
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void DataAndContext(string sClassName)
        {
            IILBO oILBO = Host.Host.Load(sClassName);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            string sControlID = "BTN1";
            string sLinkID = "main";
            string sDataItemName = "BTN1";
            Int64 nInstance = 1;
            string sValue = "1";
            string sContextName = "TabName";
            object sContextValue = "main";
            string sVariable = "UserName";

            // ?? stops at the first non-null answer, so this passes only when all three are null,
            // and a failure may leave later hooks uncalled.
            Assert.Null(oILBO.GetControl_Start(ref htContextItems, ref sControlID) ?? oILBO.GetControl(sControlID) ?? oILBO.GetControl_End(ref htContextItems, ref sControlID));
            Assert.Equal(new Int64[] { 1, 1, 1 }, new[] { oILBO.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems), oILBO.GetDataItemInstances(sLinkID, sDataItemName), oILBO.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems) });
            Assert.Equal("", oILBO.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems) + oILBO.GetDataItem(sLinkID, sDataItemName, nInstance) + oILBO.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems));
            oILBO.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            oILBO.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            oILBO.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Assert.Null(oILBO.GetContextValue_Start(ref sContextName, ref htContextItems) ?? oILBO.GetContextValue_End(ref sContextName, ref htContextItems));
            // The plain GetContextValue must answer a boxed true for "TabName", while its _Start
            // and _End hooks answer null.
            Assert.Equal(true, oILBO.GetContextValue(sContextName));
            oILBO.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            oILBO.SetContextValue(sContextName, sContextValue);
            oILBO.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Assert.Null(oILBO.GetVariable(sVariable) ?? oILBO.GetVariable(ref sVariable, ref htContextItems));
            // Every ref value must come back exactly as given, and the dictionary must stay empty.
            Assert.Equal(new object[] { "BTN1", "main", "BTN1", 1L, "1", "TabName", "main", "UserName" }, new object[] { sControlID, sLinkID, sDataItemName, nInstance, sValue, sContextName, sContextValue, sVariable });
            Assert.Empty(htContextItems);
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void TheTask(string sClassName)
        {
            IILBO oILBO = Host.Host.Load(sClassName);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            IContext ISMContext = null;
            ISessionManager ISManager = oSessionManager;
            IMessage IMsg = oSessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            string sServiceName = "save";
            bool bServiceResult = false;
            // One slot per out argument, so each hook's target URL is checked on its own; all six
            // must be empty strings.
            string[] sTargetURL = new string[6];

            Assert.True(oILBO.PerformTask("BTN1", "click", "", out sTargetURL[0]));
            Assert.True(oILBO.PerformTask_Start("BTN1", "click", "", out sTargetURL[1], ref htContextItems));
            Assert.True(oILBO.PerformTask_After_Context("BTN1", "click", "", out sTargetURL[2], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oILBO.PerformTask_Before_ExecuteService("BTN1", "click", "", out sTargetURL[3], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oILBO.ExecuteService_Start(ref sServiceName) && oILBO.ExecuteService_End(ref sServiceName));
            Assert.True(oILBO.PerformTask_After_ExecuteService("BTN1", "click", "", out sTargetURL[4], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oILBO.PerformTask_End("BTN1", "click", "", out sTargetURL[5], ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.All(sTargetURL, s => Assert.Equal("", s));
            // bServiceResult starts false here, unlike Host.Task's true, so staying false shows
            // the two hooks that take it by ref leave it alone.
            Assert.False(bServiceResult);
            Assert.Same(oSessionManager.GetMessageObject(), IMsg);
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void TheAsynchronousTask(string sClassName)
        {
            IILBO oILBO = Host.Host.Load(sClassName);
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            VWRequestState reqState = new VWRequestState();
            IAsyncResult ar = null;
            IContext ISMContext = null;
            ISessionManager ISManager = oSessionManager;
            IMessage IMsg = oSessionManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            bool bServiceResult = false;

            // EndExecuteService_End may reassign ar, but only the bool answers and bServiceResult
            // are checked.
            Assert.True(oILBO.BeginPerformTask_Start(null, reqState, ref htContextItems));
            Assert.True(oILBO.BeginPerformTask_After_Context(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oILBO.BeginPerformTask_Before_ExecuteService(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oILBO.BeginExecuteService_Start(null, reqState));
            Assert.True(oILBO.BeginPerformTask_After_ExecuteService(null, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oILBO.BeginPerformTask_End(null, reqState, ref htContextItems));
            Assert.True(oILBO.EndPerformTask_Start(ar));
            Assert.True(oILBO.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(oILBO.EndExecuteService_End(ref ar));
            Assert.True(oILBO.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(oILBO.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.False(bServiceResult);
        }
        #endregion

        #region "           Rules across the hooks          "
        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void DictionaryAndHashtableFormsAnswerTheSame(string sClassName)
        {
            object oCallOut = Host.Host.Load(sClassName);
            MethodInfo[] oMethods = oCallOut.GetType().GetMethods();
            MethodInfo[] oHashtableForms = oMethods.Where(m => m.GetParameters().Any(p => p.ParameterType == typeof(Hashtable).MakeByRefType())).ToArray();

            Assert.NotEmpty(oHashtableForms);
            foreach (MethodInfo oHashtableForm in oHashtableForms)
            {
                // Hashtable by ref becomes Dictionary<string, object> by ref and all else stays;
                // with no such overload GetMethod gives null and Arguments throws, failing the
                // test.
                Type[] oTypes = oHashtableForm.GetParameters().Select(p => p.ParameterType == typeof(Hashtable).MakeByRefType() ? typeof(Dictionary<string, object>).MakeByRefType() : p.ParameterType).ToArray();
                MethodInfo oDictionaryForm = oCallOut.GetType().GetMethod(oHashtableForm.Name, oTypes);
                object[] oHashtableArgs = Arguments(oHashtableForm);
                object[] oDictionaryArgs = Arguments(oDictionaryForm);

                // Invoke writes ref values back into the argument arrays, so the second check
                // compares the strings, numbers and flags each form hands back from equal starting
                // values.
                Assert.Equal(oDictionaryForm.Invoke(oCallOut, oDictionaryArgs), oHashtableForm.Invoke(oCallOut, oHashtableArgs));
                Assert.Equal(oDictionaryArgs.Where(a => a is string || a is Int64 || a is bool), oHashtableArgs.Where(a => a is string || a is Int64 || a is bool));
            }
        }

        [Theory]
        [InlineData("perinperiotemphelp")]
        [InlineData("perinperimosinstae")]
        public void ErrorHandlersLeaveTheExceptionAndPassThrough(string sClassName)
        {
            object oCallOut = Host.Host.Load(sClassName);
            MethodInfo[] oHandlers = oCallOut.GetType().GetMethods().Where(m => m.Name.EndsWith("_ErrHdlr")).ToArray();

            Assert.NotEmpty(oHandlers);
            foreach (MethodInfo oHandler in oHandlers)
            {
                object[] oArgs = Arguments(oHandler);
                // Single needs exactly one Exception argument; the same check after Invoke shows
                // the handler did not replace it through a ref parameter.
                Exception ex = (Exception)oArgs.Single(a => a is Exception);
                Type oReturn = oHandler.ReturnType;
                // Expected pass-through answer by return type: true for bool, "" for string, 1 for
                // Int64, else null, which Invoke also gives for a void handler.
                object oPassThrough = oReturn == typeof(bool) ? true : oReturn == typeof(string) ? "" : oReturn == typeof(Int64) ? (object)1L : null;

                Assert.Equal(oPassThrough, oHandler.Invoke(oCallOut, oArgs));
                Assert.Same(ex, oArgs.Single(a => a is Exception));
            }
            Assert.Empty(Messages);
        }
        #endregion

        /// <summary>
        /// A new document on each call, so no two hooks or tests share a node.
        /// </summary>
        private static XmlNode Node()
        {
            XmlDocument oScreen = new XmlDocument();
            oScreen.LoadXml("<screen><tab name=\"main\"/></screen>");
            return oScreen.DocumentElement;
        }

        /// <summary>
        /// Arguments for a hook found by reflection: plain values for strings, numbers, flags,
        /// tables, nodes and exceptions, null for the host's collaborators.
        /// </summary>
        private static object[] Arguments(MethodInfo oMethod)
        {
            // By-ref parameters are filled by their element type; object gets "x" like string.
            // Types match exactly, so any other type, such as a collaborator interface, an
            // AsyncCallback or VWRequestState, gets null.
            return oMethod.GetParameters().Select(p =>
            {
                Type oType = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                return oType == typeof(string) || oType == typeof(object) ? "x"
                    : oType == typeof(Int64) ? 1L
                    : oType == typeof(bool) ? false
                    : oType == typeof(Hashtable) ? new Hashtable()
                    : oType == typeof(Dictionary<string, object>) ? new Dictionary<string, object>()
                    : oType == typeof(XmlNode) ? Node()
                    : oType == typeof(Exception) ? new Exception("x")
                    : (object)null;
            }).ToArray();
        }
    }
}
