/*
 * Implements a screen callout class in which every method except FillMessageObject does no work
 * and returns a fixed value. Those values are true for most boolean methods, null for controls,
 * variables and most context lookups, an empty string for data items and URLs, and 1 for instance
 * counts. Most methods that take a context collection come as a pair of overloads, one for
 * Dictionary<string, object> and one for Hashtable, with identical bodies. On failure most methods
 * record the call through FillMessageObject under an ILBO code and rethrow a wrapping Exception;
 * the PerformTask methods return false instead, and the constructor methods rethrow without
 * recording. The class holds no fields, so the order in which its methods are called does not
 * change any result.
 */
using System;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.Web.Core;
using Ramco.VW.RT.Web.Controls;
using System.Collections;
using System.Collections.Generic;
using Ramco.VW.RT.State;

namespace perinmtnperi_
{
    /// <summary>
    /// Declares no fields, so each call stands alone and nothing carries over between methods.
    /// Anything a method needs must arrive through its parameters, through the htContextItems
    /// collection, or through the HTTP session that FillMessageObject reads.
    /// </summary>
    public class perinperiotemphelp : IILBO, IContext, IIlboCallOut
    {
        #region "           APIs Implemented from IILBO         "
        /// <summary>
        /// Returns null for every sControlID, so a caller that uses the result without a null check
        /// will throw. The message text here begins with ep_ui_prf, while the matching methods
        /// further down begin with the class name, so the two groups show under different prefixes
        /// in recorded messages.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // Records the failing call under code ILBO0004, with the requested control ID
                // quoted inside the method text so the message shows which ID was asked for.
                // FillMessageObject catches its own errors, so the rethrow on the next line runs
                // even when recording fails.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                // Wrapping copies the message and keeps the original as InnerException, but the
                // thrown type is now plain Exception. A catch for a specific exception type
                // further up therefore will not match, and the original stack trace survives only
                // inside InnerException.
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns the empty string, not null, for every link, data item and instance number, so a
        /// caller reading any item gets a value it can use as a string without a null check.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, Int64 nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                // nInstance is an Int64 joined into the text through its ToString, so instance 3
                // reads nInstance = 3 without quotes, while the two string arguments are quoted; a
                // null string joins as nothing, giving sLinkID = "".
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Discards the value: the try body is an empty statement, so no data item changes and
        /// nothing is recorded on a normal call.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, Int64 nInstance, string sValue)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                // The value being written is quoted into the recorded text, so the message shows
                // exactly what the caller tried to store. Code ILBO0007 covers every SetDataItem
                // variant in this class.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Neither reads nor changes the tab name or the screen XML node; the node comes back to
        /// the caller exactly as it was passed.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                // Building this text reads nodeScreenInfo.OuterXml, so it needs a non-null node;
                // with a null node the concatenation throws NullReferenceException before
                // FillMessageObject is reached, and that exception leaves the method instead of
                // the wrapped one.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns null for every variable name. Code ILBO0008 marks GetVariable failures here and
        /// in the two ref overloads further down.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Reports success with an empty target URL for every control and event. sTargetURL is
        /// assigned before the try so that every normal return leaves the out parameter definitely
        /// assigned, as the compiler requires.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Reports exactly one instance for any link and data item, which matches GetDataItem
        /// returning an empty string for it: a caller that walks the reported count makes a single
        /// pass and reads one empty value.
        /// </summary>
        public Int64 GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true without doing any work. PreProcess2 and PreProcess3 below behave the same
        /// way and differ only in their message text and codes, ILBO0011, ILBO0012 and ILBO0013.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Same behaviour as PreProcess1; a failure would be recorded under ILBO0012.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Same behaviour as PreProcess1; a failure would be recorded under ILBO0013.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Leaves every control as it is. Code ILBO0002 is shared with the six ResetControls
        /// methods below, so only the ep_ui_prf prefix in the method text tells this one apart in a
        /// recorded message.
        /// </summary>
        public void ResetControls()
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Adds nothing to nodeScreenInfo, so the caller gets the node back unchanged. Like
        /// UpdateScreenData, its message text reads OuterXml and so needs a non-null node.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Does nothing with the tab, the task name or the node. The recorded text for ILBO0017
        /// quotes both names and the node's full OuterXml, so a large node produces an equally
        /// large message.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns the empty string for every tab name, never null.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// sContextValue is an object, so it joins the text through its ToString and without
        /// quotes; a null value leaves nothing after the equals sign.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns a boxed true for every context name, unlike GetContextValue_Start, _End and
        /// _ErrHdlr further down, which return null. A caller casting the result to bool gets true,
        /// while a cast to any other type throws InvalidCastException.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }

        #region "       New APIs Implemented from IILBO     "
        /// <summary>
        /// Returns true and leaves htContextItems as passed. Because the parameter is ref, a body
        /// that assigned a new collection to it would replace the caller's variable itself, not
        /// only its contents.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // No FillMessageObject call comes before this rethrow, so a failure in any of the
                // eight constructor methods leaves no session message and shows only through the
                // thrown exception.
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// C# overload resolution picks this overload when the argument is declared as Hashtable.
        /// Nothing forwards one overload to the other, so any change made to one of the pair has to
        /// be repeated in its twin.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true without touching htContextItems; it takes the same argument as
        /// Constructor_Start and records nothing on failure.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hashtable twin of the method above, with the same body and the same unrecorded rethrow.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged; its catch wraps and rethrows like the other
        /// constructor methods.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hashtable twin of the method above.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true and leaves the collection as passed; it is the last of the four Constructor
        /// names and, like them, records nothing before rethrowing.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hashtable twin of Constructor_End with an identical body.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message, ex);
            }
        }

        //------------- InitializeControls ----------------------------------
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            // Runs no setup. All six InitializeControls methods use the same text,
            // InitializeControls() without any suffix, and code ILBO0001, so a recorded failure
            // does not say which of them raised it.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : InitializeControls()", "ILBO0001", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin with the same empty body and the same message text and code.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : InitializeControls()", "ILBO0001", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Empty like InitializeControls_Start; a failure is recorded with text and code identical
        /// to the Start methods.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : InitializeControls()", "ILBO0001", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of InitializeControls_End.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : InitializeControls()", "ILBO0001", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Takes the exception from the failed step by ref but neither reads nor replaces it, so
        /// the caller's exception variable is unchanged on return. The catch variable is named exxx
        /// because a local cannot reuse the name of the parameter exx in the same method.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                ;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : InitializeControls()", "ILBO0001", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        /// <summary>
        /// Hashtable twin; it has the same exx parameter and therefore the same exxx name in its
        /// catch.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                ;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : InitializeControls()", "ILBO0001", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        //------------- InitializeControls ----------------------------------

        //------------- ResetControls ----------------------------------
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            // Empty like ResetControls above. The text ResetControls() and code ILBO0002 are
            // shared by all six ResetControls methods, so the recorded message cannot tell Start,
            // End and ErrHdlr apart.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ResetControls()", "ILBO0002", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of ResetControls_Start.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ResetControls()", "ILBO0002", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// No work; it records under ILBO0002 with the same text as the Start methods if its body
        /// ever throws.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ResetControls()", "ILBO0002", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of ResetControls_End.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ResetControls()", "ILBO0002", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Leaves the ref exception exx untouched, so the caller still holds the original error
        /// after this returns; the catch uses exxx to avoid clashing with the parameter name.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                ;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : ResetControls()", "ILBO0002", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        /// <summary>
        /// Hashtable twin of ResetControls_ErrHdlr.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                ;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : ResetControls()", "ILBO0002", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        //------------- ResetControls ----------------------------------

        //------------- AddViewInfo ------------------------------------
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            // Empty. Every AddViewInfo method records under ILBO0003 with the text AddViewInfo(),
            // and none of the arguments appear in that text.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of AddViewInfo_Start.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Takes the session manager and context by ref, so a body could swap the caller's
        /// references; this one reads neither of them and changes neither.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of AddViewInfo_After_Context with the same unused session manager and
        /// context.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Same parameters as AddViewInfo_After_Context and the same empty body.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of AddViewInfo_End.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// The exception comes last, after the session manager and context; it is not read, so the
        /// caller's exx stays as it was.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
                ;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        /// <summary>
        /// Hashtable twin of AddViewInfo_ErrHdlr.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
                ;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : AddViewInfo()", "ILBO0003", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        //------------- AddViewInfo ------------------------------------

        //------------- GetControl ----------------------------------
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            // Returns null whatever sControlID holds. The ID is passed by ref, so a body could
            // rewrite the ID the caller goes on to use, but this one leaves it unchanged. Here the
            // context collection comes first, before the ID.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin; it also returns null.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns null like GetControl_Start; the failure text quotes the control ID under code
        /// ILBO0004.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetControl_End.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns null even when called with an exception, and leaves that exception as it was, so
        /// the caller still has the original error to act on.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetControl_ErrHdlr.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        //------------- GetControl ----------------------------------

        //------------- GetDataItem ----------------------------------
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Dictionary<string, object> htContextItems)
        {
            // Returns the empty string. Unlike the GetControl methods, the item coordinates come
            // first and the context collection last, so a new overload added here has to follow
            // this order.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetDataItem_Start.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns the empty string; all three ref coordinates are left as the caller passed them.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetDataItem_End.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns the empty string on the error path too, so a caller that uses this result gets
        /// an empty value rather than null after a failure.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetDataItem_ErrHdlr.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        //------------- GetDataItem ----------------------------------

        //------------- GetDataItemInstances ----------------------------------
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            // Returns one instance for any link and data item, the same count the interface method
            // GetDataItemInstances gives.
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetDataItemInstances_Start.
        /// </summary>
        public Int64 GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns 1; failures are recorded under ILBO0006 with both names quoted.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetDataItemInstances_End.
        /// </summary>
        public Int64 GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Also returns 1 on the error path, so the count seen after a failure is the same as after
        /// success.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetDataItemInstances_ErrHdlr.
        /// </summary>
        public Int64 GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception exxx)
            {
                FillMessageObject("perinperiotemphelp : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", exxx.Message);
                throw (new Exception(exxx.Message, exxx));
            }
        }
        //------------- GetDataItemInstances ----------------------------------

        //------------- SetDataItem ----------------------------------
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
            // sValue is ref, so a body could rewrite the value before the caller stores it; this
            // one passes it through untouched.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of SetDataItem_Start.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Empty; it takes the same four ref coordinates and value as SetDataItem_Start.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// The exception parameter here is named ex, so the catch can use exx; the incoming ex is
        /// left unchanged.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of SetDataItem_ErrHdlr.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- SetDataItem ----------------------------------

        //------------- GetVariable ----------------------------------
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
        {
            // This overload shares its name with the interface GetVariable above and differs only
            // in its ref parameters and context collection; it also returns null, but records
            // under the class-name prefix instead of ep_ui_prf.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of the ref GetVariable overload.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- GetVariable ----------------------------------

        //------------- PerformTask ----------------------------------
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
        {
            // Assigned before the try because the catch also ends with a normal return. An
            // assignment made only inside the try would not count as definite in the catch, and
            // the compiler would reject the return false there.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                // Unlike the other methods, the PerformTask methods turn a failure into a false
                // return: the exception is recorded under ILBO0009 and then dropped, so the caller
                // sees only false and an empty sTargetURL.
                return false;
            }
        }
        /// <summary>
        /// Hashtable twin of PerformTask_Start, with the same reset of sTargetURL and the same
        /// false return on failure.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Receives the context, session manager, message object, screen launcher and data broker
        /// by ref and reads none of them. Failures still go through FillMessageObject, which looks
        /// up its own message object from the session rather than using IMsg.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable twin of PerformTask_After_Context.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true with the same parameters as PerformTask_After_Context; the return value and
        /// the empty sTargetURL are the only things it hands back to its caller.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable twin of PerformTask_Before_ExecuteService.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// bServiceResult arrives by ref and is neither read nor changed, so the service outcome
        /// stays as the caller had it; the method returns true whatever that outcome was.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable twin of PerformTask_After_ExecuteService.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Same parameters as PerformTask_After_ExecuteService, including an unused bServiceResult,
        /// and returns true.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable twin of PerformTask_End.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Returns true even though it is called with an exception, and leaves ex untouched;
        /// sTargetURL is still reset to empty first.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable twin of PerformTask_ErrHdlr.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        //------------- PerformTask ----------------------------------

        //------------- UpdateScreenData -----------------------------
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Empty. All UpdateScreenData methods record under ILBO0010 with text that reads
            // nodeScreenInfo.OuterXml, so they need a non-null node on the failure path.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// The tab name and node arrive by ref, but the empty body changes neither, so the caller
        /// keeps both as passed.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of UpdateScreenData_Inside_SelectCase_TabName.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Empty, with the same parameters as UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of UpdateScreenData_End.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Leaves ex unchanged and does no recovery; its own failure would be recorded under the
        /// same ILBO0010 text as the other UpdateScreenData methods.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of UpdateScreenData_ErrHdlr.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- UpdateScreenData -----------------------------

        //------------- PreProcess1 ----------------------------------
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            // Returns true. PreProcess1 has only Start, End and ErrHdlr methods, while PreProcess2
            // and PreProcess3 also have an After_ExecuteService step.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess1_Start.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true; it records under ILBO0011 on failure.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess1_End.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true even with an exception passed in, and leaves ex as it was.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess1_ErrHdlr.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess1()", "ILBO0011", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- PreProcess1 ----------------------------------

        //------------- PreProcess2 ----------------------------------
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            // Returns true; the four PreProcess2 names each come in a Dictionary and a Hashtable
            // overload.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess2_Start.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true with htContextItems unchanged; it records under ILBO0012 like the rest of
        /// PreProcess2.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess2_After_ExecuteService.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true without work.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess2_End.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true and leaves the ref exception unchanged.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess2_ErrHdlr.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess2()", "ILBO0012", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- PreProcess2 ----------------------------------

        //------------- PreProcess3 ----------------------------------
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            // Returns true; PreProcess3 mirrors PreProcess2 step for step, with code ILBO0013.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess3_Start.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true with the collection unchanged.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess3_After_ExecuteService.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true without work.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess3_End.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true and leaves ex unchanged.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of PreProcess3_ErrHdlr.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : PreProcess3()", "ILBO0013", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- PreProcess3 ----------------------------------

        //------------- GetContextValue ------------------------------
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            // Returns null for every name, whereas the interface GetContextValue returns true, so
            // the two paths give different results for the same context name.
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin; it also returns null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns null; failures are recorded under ILBO0014 with the name quoted.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetContextValue_End.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns null on the error path and leaves ex untouched.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetContextValue_ErrHdlr.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- GetContextValue ------------------------------

        //------------- SetContextValue ---------------------------------
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            // sContextValue is a ref object, so a body could replace the value the caller goes on
            // to store; this one leaves it as passed.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of SetContextValue_Start.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Empty; a failure is recorded under ILBO0015 with the value joined through its ToString.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Leaves both the value and ex unchanged.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of SetContextValue_ErrHdlr.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- SetContextValue ------------------------------

        //------------- GetScreenData -----------------------------
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            // Adds nothing to the screen node. All GetScreenData methods record under ILBO0016
            // with text that needs a non-null node.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetScreenData_Start.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Empty, with the same parameters as GetScreenData_Start.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetScreenData_End.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Leaves ex and the node unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Hashtable twin of GetScreenData_ErrHdlr.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- GetScreenData -----------------------------

        //------------- GetTaskData -----------------------------
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            // The GetTaskData methods take no context collection, so each of _Start, _End and
            // _ErrHdlr exists once, with no Hashtable twin.
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Empty; it records under ILBO0017 with both names and the node's OuterXml.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Leaves ex unchanged; like the other two GetTaskData methods, it takes no context
        /// collection.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
                ;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- GetTaskData -----------------------------

        //------------- GetDisplayURL ----------------------------------
        public string GetDisplayURL_Start(ref string sTabName)
        {
            // Returns the empty string; the GetDisplayURL methods take only the tab name by ref
            // and have single overloads.
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns the empty string for every tab.
        /// </summary>
        public string GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns the empty string even on the error path, and leaves ex unchanged.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- GetDisplayURL ----------------------------------

        //------------- ExecuteService ----------------------------------
        public bool ExecuteService_Start(ref string sServiceName)
        {
            // Returns true. Code ILBO0019 is used only by the three ExecuteService methods, which
            // have no matching method among the interface methods at the top.
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true; sServiceName is ref but stays as passed.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        /// <summary>
        /// Returns true even when called with an exception, and leaves that exception unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperiotemphelp : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
                throw (new Exception(exx.Message, exx));
            }
        }
        //------------- ExecuteService ----------------------------------

        #endregion

        #endregion

        #region "           Support Methods             "
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // Looks up the session manager stored under the key SessionManager in the current HTTP
            // session, asks it for its message object and adds one message. The empty catch
            // swallows every exception, so a failure while recording never replaces the caller's
            // own rethrow.
            try
            {
                // With no current HTTP context, reading Session throws NullReferenceException;
                // with no entry under the key, the cast yields null and the next line throws; with
                // an entry of another type, the cast throws InvalidCastException. All three land
                // in the empty catch, and no message is recorded.
                ISessionManager ISManager = (ISessionManager)System.Web.HttpContext.Current.Session["SessionManager"];
                IMessage IMsg = ISManager.GetMessageObject();
                // Passes the error code, then the exception message, then the method text,
                // followed by an empty string and the literal "5". For example, a failing
                // GetVariable("x") adds code ILBO0008 with method text ep_ui_prf :
                // GetVariable(sVariable = "x").
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, "", "5");
            }
            catch (Exception)
            {

            }
        }
        #region "       New APIs Implemented from IILBO     "
        /// <summary>
        /// The asynchronous Begin and End methods have no try block, so anything added to them that
        /// throws reaches the caller with no recorded message. Those that take a context collection
        /// accept only Dictionary, and every one of them returns true.
        /// </summary>
        public bool BeginPerformTask_Start(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading the callback or the request state.
        /// </summary>
        public bool BeginPerformTask_End(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Receives only the IAsyncResult and returns true without reading it.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Takes the same context, session and result arguments as PerformTask_End, except for the
        /// out URL; none is read, and bServiceResult is left as passed.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true; the callback, request state and all the ref objects are left untouched.
        /// </summary>
        public bool BeginPerformTask_After_Context(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems,
                                                    ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
                                                    ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Same parameters as BeginPerformTask_After_Context and the same true result.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems,
                                                    ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
                                                    ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true regardless of bServiceResult, which it neither reads nor changes.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems,
                                                        ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
                                                        ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true and leaves the ref exception unchanged, so the caller still holds the
        /// original error.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true with the context, session manager, message object, launcher and data broker
        /// all unread.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext,
                                                    ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading the exception, which stays as the caller passed it.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Takes no context collection or service name and returns true.
        /// </summary>
        public bool BeginExecuteService_Start(System.AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }

        /// <summary>
        /// ar is ref, so a body could replace the result handle the caller holds; this one does
        /// not, and it returns true.
        /// </summary>
        public bool EndExecuteService_End(ref System.IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Returns true and leaves ex unchanged.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(System.AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Both ar and ex are ref and neither is changed; it returns true.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref System.IAsyncResult ar, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true without reading bServiceResult or any of the ref objects, so the caller's
        /// values are the same after the call.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(System.AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems,
                                                            ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg,
                                                            ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        #endregion
        #endregion

    }
}
