/*
 * Implements the IILBO, IContext and IIlboCallOut contracts for one screen by giving each host
 * call a fixed answer: null controls and variables, empty data item and URL strings, an instance
 * count of 1, and true on the normal path of every bool member. Around each host operation sit
 * hook families named _Start, _End, _ErrHdlr and a few intermediate stages, most offered as a
 * Dictionary<string, object> overload and a Hashtable overload that behave alike. When a
 * synchronous body throws, its catch reports a method label, an ILBO error code and the message
 * through FillMessageObject, then rethrows a new Exception that wraps the original. The
 * PerformTask_* hooks report and return false instead, the Constructor hooks rethrow without
 * reporting, and the asynchronous hooks have no try at all. FillMessageObject is the only member
 * that touches shared state: it reaches the session's message object through the current HTTP
 * context and swallows its own failures.
 */
using System;
using Ramco.VW.RT.Web.Core;
using System.Collections.Generic;
using Ramco.VW.RT.State;
using System.Web;
using Ramco.VW.RT.Web.Controls;
using System.Collections;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;

namespace perinmtnperi_
{
	/// <summary>
	/// Declares no fields, so an instance carries no state from one call to the next. Each member
	/// works only from its arguments and, when it reports an error, from the current HTTP session.
	/// </summary>
	public class perinperimosinstae : IILBO, IContext, IIlboCallOut
	{
		#region IContext Members

		/// <summary>
		/// Answers every control lookup with null, whatever sControlID names. A caller that uses
		/// the result therefore has to allow for a missing control.
		/// </summary>
		public IControl GetControl(string sControlID)
		{
			try
			{
                return null;
			}
			catch (Exception ex)
			{
                // Reports under ILBO0004 with a label that quotes the requested ID, so "btnSave"
                // yields ep_ui_prf : GetControl(sControlID = "btnSave"). The IContext members use
                // the ep_ui_prf prefix, while the hook methods further down label their messages
                // with perinperimosinstae, so a search of the message list needs both prefixes.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				// Rethrows as a plain Exception that carries the same message, with the original
				// exception as InnerException. A caller that catches a specific exception type
				// will no longer match it and has to look at InnerException for the original type
				// and stack trace.
				throw new Exception(ex.Message , ex);
			}
		}
		
		/// <summary>
		/// Returns an empty string for any link, data item and instance rather than null, so a
		/// caller can compare or concatenate the result without a null check.
		/// </summary>
		public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{

                // nInstance is appended as decimal text without quotes, so instance 3 shows as
                // nInstance = 3. The string arguments around it are wrapped in escaped quotes,
                // which keeps an empty link ID visible as sLinkID = "".
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
		
		/// <summary>
		/// Takes the value and keeps nothing. A later GetDataItem for the same link, item and
		/// instance still returns an empty string, whatever was set here.
		/// </summary>
		public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
		{
			try
			{
			}
			catch (Exception ex)
			{
                // The report repeats sValue verbatim inside quotes, so the value the caller tried
                // to store ends up in the session message list next to the error text.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Makes no change to nodeScreenInfo or its child nodes. The caller sees the XML tree
		/// exactly as it passed it in.
		/// </summary>
		public void UpdateScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}	
			catch (Exception ex)
			{
                // The report embeds nodeScreenInfo.OuterXml, which is the node's complete markup
                // including all descendants. A large screen node therefore produces a long
                // message, and this error path reads the node itself.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Resolves no global variables: every name, including an empty one, gets null.
		/// </summary>
		public IGlobalVariable GetVariable(string sVariable)
		{
			try
			{
                return null;

			}
			catch (Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Reports success for every control and event combination without sending the caller
		/// anywhere: the result is true and the out URL is empty.
		/// </summary>
		public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
		{
			// Set before the try because C# requires an out parameter to be definitely assigned
			// before the method returns normally. Assigning it first covers the return inside the
			// try and any later return path.
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                // Reports under ILBO0009 and then rethrows. The PerformTask_* hooks further down
                // handle the same code differently: they report and return false rather than
                // throw.
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

		/// <summary>
		/// Reports exactly one instance for every link and data item, so a caller that loops up to
		/// this count handles a single instance.
		/// </summary>
		public long GetDataItemInstances(string sLinkID, string sDataItemName)
		{
			try
			{
                return 1;

			}
			catch (Exception ex)
			{
                // ILBO0006 marks instance-count failures here and in all six
                // GetDataItemInstances_* hooks, so the code alone does not say which of them
                // failed.
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Returns true unconditionally. PreProcess2 and PreProcess3 do the same, so no
		/// pre-processing stage can report false from its normal path.
		/// </summary>
		public bool PreProcess1()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                // Each PreProcess stage has its own code, ILBO0011, ILBO0012 and ILBO0013 in
                // order, and the matching _Start, _After_ExecuteService, _End and _ErrHdlr hooks
                // reuse them. A report therefore names the stage but not the hook.
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		public bool PreProcess2()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		public bool PreProcess3()
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message , ex);
			}	
		}


		#endregion
		
		/// <summary>
		/// Has nothing to reset, so the call completes without any effect on controls or session
		/// data.
		/// </summary>
		public void ResetControls()
		{
			try
			{
			}
			catch (Exception ex)
			{
                // Shares code ILBO0002 with the ResetControls_* hooks, but its label uses the
                // ep_ui_prf prefix instead of the class name.
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Writes nothing into nodeScreenInfo, so the screen data the caller collects from this
		/// object is whatever the node already held.
		/// </summary>
		public void GetScreenData(string sTabName, System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
                // ILBO0016 is the GetScreenData code here and in the six GetScreenData_* hooks.
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Like GetScreenData, adds nothing to nodeScreenInfo for the given tab and task. sTaskName
		/// is only used if the report below is built.
		/// </summary>
		public void GetTaskData(string sTabName,string sTaskName,System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
                // The report quotes the tab and task names and the node's full OuterXml under
                // ILBO0017.
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
		
		/// <summary>
		/// Returns an empty URL for every tab name, including null or empty names.
		/// </summary>
		public string GetDisplayURL(string sTabName)
		{
			try
			{
                return "";
			}
			catch (Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Discards the name and value pair. GetContextValue does not read anything stored here and
		/// returns true for the same name.
		/// </summary>
		public void SetContextValue(string sContextName, object sContextValue)
		{
			try
			{
			}
			catch (Exception ex)
			{
                // sContextValue is joined as an object, so C# calls its ToString. A null value
                // contributes nothing and yields sContextValue = ), and there are no quotes around
                // the value, unlike the name before it.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Returns the boxed Boolean true for every context name, whereas GetContextValue_Start,
		/// _End and _ErrHdlr return null. A caller that casts the result must expect a bool from
		/// this method.
		/// </summary>
		public object GetContextValue(string sContextName)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Each Constructor hook returns true and leaves htContextItems as passed. The ref modifier
		/// lets a hook replace the caller's collection reference outright, and none of these bodies
		/// does so.
		/// </summary>
		public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				// Constructor hooks rethrow without calling FillMessageObject, so a failure here
				// adds no entry to the session message list and reaches the caller only as the
				// wrapping Exception.
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Hashtable twin of the Dictionary overload above, with the same body. The two overloads
		/// have to be changed together to keep their behaviour the same.
		/// </summary>
		public bool Constructor_Start(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Runs the same way as Constructor_Start: true, no change to htContextItems, and a rethrow
		/// without reporting.
		/// </summary>
		public bool Constructor_After_AddViewInfo( ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}
		 
		/// <summary>
		/// Hashtable form of Constructor_After_AddViewInfo, identical in behaviour.
		/// </summary>
		public bool Constructor_After_AddViewInfo( ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Returns true and leaves the collection alone, matching the other Constructor stages.
		/// </summary>
		public bool Constructor_After_InitializeControls( ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}
	
		/// <summary>
		/// Hashtable form of Constructor_After_InitializeControls, identical in behaviour.
		/// </summary>
		public bool Constructor_After_InitializeControls( ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}


		/// <summary>
		/// Last Constructor stage. Like the others it returns true, and its catch rethrows without
		/// a session message.
		/// </summary>
		public bool Constructor_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}
		/// <summary>
		/// Hashtable form of Constructor_End, identical in behaviour.
		/// </summary>
		public bool Constructor_End(ref Hashtable htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message , ex);
			}
		}

		#region InitializeControls
        /// <summary>
        /// InitializeControls_Start, _End and _ErrHdlr all report under ILBO0001 with the same
        /// InitializeControls() label. A message therefore does not show which stage raised it.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
		{
			try
            {
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of InitializeControls_Start. It leaves htContextItems unchanged, as the
        /// Dictionary overload does.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Performs no initialization work and leaves the collection as the Start stage left it.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of InitializeControls_End, identical in behaviour.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Receives the exception being handled as exx, by ref. The body neither reads nor replaces
        /// it, so the caller's exception stays as it was. The catch variable is named ex, which
        /// keeps it distinct from the incoming exx.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : InitializeControls()", "ILBO0001", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of InitializeControls_ErrHdlr. The incoming exx is likewise left
        /// unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : InitializeControls()", "ILBO0001", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }		
		#endregion
		#region ResetControls
        /// <summary>
        /// ResetControls_Start, _End and _ErrHdlr report under ILBO0002 with one shared
        /// ResetControls() label, the same code the interface method ResetControls uses.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
            }
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of ResetControls_Start, with no effect on htContextItems.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves the collection untouched, so whatever the Start stage or the caller put there
        /// passes through.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of ResetControls_End, identical in behaviour.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves the incoming exx as passed. It is neither reported nor cleared by this handler.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : ResetControls()", "ILBO0002", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of ResetControls_ErrHdlr, identical in behaviour.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : ResetControls()", "ILBO0002", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		#endregion
		#region AddViewInfo
        /// <summary>
        /// All AddViewInfo stages report under ILBO0003 with the label AddViewInfo().
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}      
        /// <summary>
        /// Hashtable form of AddViewInfo_Start, with no effect on htContextItems.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives the session manager and context by ref. Assigning either would change the
        /// caller's own references, and this body assigns neither, so both reach later stages
        /// unchanged.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
            {
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of AddViewInfo_After_Context. It also leaves ISManager and ISMContext as
        /// passed.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Takes the same session manager and context as the After_Context stage and, like it,
        /// reads and replaces nothing.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
		{
			try
			{
				
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of AddViewInfo_End, identical in behaviour.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
            try
            {

            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Gets the exception as exx alongside the session objects. None of them is read, reported
        /// or reassigned.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of AddViewInfo_ErrHdlr, identical in behaviour.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : AddViewInfo()", "ILBO0003", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
		#endregion
        /// <summary>
        /// Returns null like GetControl. htContextItems is neither read nor written, and
        /// sControlID, though passed by ref, keeps its value.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
		{
			try
			{
                return null;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetControl_Start, also returning null.
        /// </summary>
        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null, so a caller that takes this stage's result as the control gets none.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
		{
			try
			{
                return null;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetControl_End, identical in behaviour.
        /// </summary>
        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves exx untouched. The incoming exception is not reported, so only a
        /// failure inside this handler reaches FillMessageObject.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
		{
			try
			{
                return null;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetControl_ErrHdlr, identical in behaviour.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetControl(sControlID = \"" + sControlID + "\")", "ILBO0004", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns an empty string. The ref key parameters sLinkID, sDataItemName and nInstance are
        /// not reassigned, so they reach later stages exactly as passed.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
		{
			try
			{
                return "";
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetDataItem_Start, also returning an empty string.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Gives the same empty string as the Start stage and GetDataItem, so the three never
        /// disagree for a given item.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetDataItem_End, identical in behaviour.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Ignores exx and returns an empty string, so the handled exception does not change the
        /// value returned.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
		{
			try
			{
				return "";
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetDataItem_ErrHdlr, identical in behaviour.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO0005", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1, as GetDataItemInstances does. All six hooks in this family agree on that
        /// count, and changing one without the others would leave them inconsistent.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetDataItemInstances_Start, also returning 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Returns 1 regardless of which link or data item is named.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return 1;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetDataItemInstances_End, identical in behaviour.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns 1 and leaves exx untouched, so the count stays 1 even on the error path.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hashtable form of GetDataItemInstances_ErrHdlr, identical in behaviour.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO0006", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        
        /// <summary>
        /// Stores nothing, and sValue, though passed by ref, is left as is, so the value the caller
        /// supplied is what any later stage sees.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of SetDataItem_Start, identical in behaviour.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Keeps nothing, so no value set through this family can be read back through GetDataItem.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of SetDataItem_End, identical in behaviour.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Here the incoming exception is named ex and the catch variable exx, the reverse of the
        /// InitializeControls, ResetControls, AddViewInfo, GetControl, GetDataItem and
        /// GetDataItemInstances handlers. The report uses exx, the failure raised inside this
        /// handler, not the incoming ex.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of SetDataItem_ErrHdlr, with the same ex/exx naming.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO0007", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        
        /// <summary>
        /// Overloads the interface GetVariable through ref parameters and an extra collection. The
        /// compiler tells the two apart by signature, and both return null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
		{
			try
			{
                return null;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
				throw new Exception(ex.Message , ex);
			}

		}
        /// <summary>
        /// Hashtable form of the ref GetVariable overload, also returning null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO0008", ex.Message);
                throw new Exception(ex.Message, ex);
            }

        }

        /// <summary>
        /// Returns true with an empty target URL. Unlike the other hook families, a failure here is
        /// reported under ILBO0009 and turned into a false result instead of an exception, so
        /// callers must check the return value.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				// Returns false rather than rethrowing. The exception ends here and survives only
				// as the session message, while the out URL keeps the empty string assigned above
				// the try.
				return false ;
			}
		}
        /// <summary>
        /// Hashtable form of PerformTask_Start, with the same report-and-return-false handling.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the host's context, session manager, message object, screen launcher and data
        /// broker by ref. None of them is used or replaced, and the result is true with an empty
        /// URL.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}
        /// <summary>
        /// Hashtable form of PerformTask_After_Context, identical in behaviour.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true without reading any of the service objects passed in, and assigns an empty
        /// out URL as every PerformTask hook does.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
				return false;
			}
		}
        /// <summary>
        /// Hashtable form of PerformTask_Before_ExecuteService, identical in behaviour.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// bServiceResult arrives by ref and is neither read nor overwritten, so the caller's own
        /// service result stands. This hook still returns true on its normal path whatever that
        /// result is.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
			}
		}
        /// <summary>
        /// Hashtable form of PerformTask_After_ExecuteService, identical in behaviour.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true with an empty URL, so the task always ends in place without a redirect
        /// target from this hook.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
		{
			sTargetURL = "";
			try
			{
                return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
			}
		}
        /// <summary>
        /// Hashtable form of PerformTask_End, identical in behaviour.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Ignores the incoming ex and returns true, so the handled exception is neither reported
        /// nor propagated by this handler.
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
                // Reports exx, a failure inside this handler, and then returns false. The incoming
                // ex appears in neither the report nor the result.
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }
        /// <summary>
        /// Hashtable form of PerformTask_ErrHdlr, identical in behaviour.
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
                FillMessageObject("perinperimosinstae : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO0009", exx.Message);
                return false;
            }
        }

        /// <summary>
        /// UpdateScreenData_Start, _Inside_SelectCase_TabName, _End and _ErrHdlr all leave sTabName
        /// and nodeScreenInfo unchanged and report under ILBO0010.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}	
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of UpdateScreenData_Start, identical in behaviour.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }


        /// <summary>
        /// Takes the same arguments as the Start and End stages and does nothing with the tab name,
        /// so no tab gets special handling.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}	
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of UpdateScreenData_Inside_SelectCase_TabName, identical in behaviour.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Makes no change to the node, so the XML the caller passed in is also what it holds after
        /// this stage.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				
			}	
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of UpdateScreenData_End, identical in behaviour.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves ex untouched. Only a failure raised inside this handler, held in exx, reaches
        /// FillMessageObject.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}	
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of UpdateScreenData_ErrHdlr, identical in behaviour.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO0010", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
		
        /// <summary>
        /// Returns true and does not read the context items.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess1_Start, identical in behaviour.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true, consistent with PreProcess1 and its Start stage.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PreProcess1()", "ILBO0011", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess1_End, identical in behaviour.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess1()", "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and does not rethrow ex, so an exception handed in is neither reported nor
        /// passed on by this handler.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : PreProcess1()", "ILBO0011", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess1_ErrHdlr, identical in behaviour.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : PreProcess1()", "ILBO0011", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true and leaves htContextItems as passed.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
                return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess2_Start, identical in behaviour.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Only PreProcess2 and PreProcess3 have an After_ExecuteService stage in this class. Like
        /// the rest, it returns true without reading its collection.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hashtable form of PreProcess2_After_ExecuteService, identical in behaviour.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, closing the PreProcess2 hooks with the same result as every earlier stage.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
                return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess2_End, identical in behaviour.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, and the incoming ex goes unreported.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess2_ErrHdlr, identical in behaviour.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : PreProcess2()", "ILBO0012", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// Returns true without touching htContextItems.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
		{
			try
			{
                return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess3_Start, identical in behaviour.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, matching PreProcess2_After_ExecuteService.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Hashtable form of PreProcess3_After_ExecuteService, identical in behaviour.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true, so PreProcess3 gives the same result from every hook.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return true;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess3_End, identical in behaviour.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
                return true;
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of PreProcess3_ErrHdlr, identical in behaviour.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : PreProcess3()", "ILBO0013", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns null for every name, unlike GetContextValue, which returns true. htContextItems
        /// is not consulted, so an entry already present there under sContextName is not returned.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
            }
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetContextValue_Start, also returning null.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns null whatever the Start stage produced, because it reads neither its arguments
        /// nor the collection.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
		{
			try
			{
				return null;
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetContextValue_End, identical in behaviour.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns null and leaves ex untouched.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
				return null;
            }
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of GetContextValue_ErrHdlr, identical in behaviour.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO0014", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }
        /// <summary>
        /// sContextValue is an object passed by ref, so a hook could replace it with a value of any
        /// type. This body leaves it, and the pair is not added to htContextItems.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of SetContextValue_Start, identical in behaviour.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Stores nothing, so neither the collection nor any later GetContextValue call reflects
        /// the value.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of SetContextValue_End, identical in behaviour.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Leaves ex as passed. The report uses exx and, like every SetContextValue report, prints
        /// the value unquoted through ToString.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
			{
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of SetContextValue_ErrHdlr, identical in behaviour.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO0015", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Adds nothing to nodeScreenInfo, and the by-ref node reference is not replaced.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetScreenData_Start, identical in behaviour.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes no screen data, so the node keeps only what the caller put in it.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Hashtable form of GetScreenData_End, identical in behaviour.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Leaves ex and the node as passed and reports only a failure of its own.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
		{
			try
            {
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}
        /// <summary>
        /// Hashtable form of GetScreenData_ErrHdlr, identical in behaviour.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref System.Xml.XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception exx)
            {
                FillMessageObject("perinperimosinstae : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO0016", exx.Message);
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The GetTaskData, GetDisplayURL and ExecuteService hooks take no context collection, so
        /// each has a single overload. This one leaves the tab, task and node unchanged.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
		{
			try
			{
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
        /// <summary>
        /// Like the Start stage, leaves sTabName, sTaskName and nodeScreenInfo as passed.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Ignores ex. The report under ILBO0017 covers only an exception raised inside this
        /// handler.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
		{
			try
            {
			}
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO0017", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}

		/// <summary>
		/// Returns an empty URL, matching GetDisplayURL for every tab.
		/// </summary>
		public string GetDisplayURL_Start(ref string sTabName)
		{
			try
			{
                return "";
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}
		/// <summary>
		/// Returns the same empty URL whatever the Start stage produced.
		/// </summary>
		public string GetDisplayURL_End(ref string sTabName)
		{
			try
            {
                return "";
			}
			catch (Exception ex)
			{
                FillMessageObject("perinperimosinstae : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", ex.Message);
				throw new Exception(ex.Message , ex);
			}
		}

		/// <summary>
		/// Returns an empty URL and leaves ex as passed, so the error path yields the same value as
		/// the normal one.
		/// </summary>
		public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
			try
			{
                return "";
            }
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO0018", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}

        /// <summary>
        /// Returns true for any service name, including an empty one. The name is passed by ref and
        /// left unchanged.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // ILBO0019 is used only by the ExecuteService hooks, and the label quotes the
                // service name.
                FillMessageObject("perinperimosinstae : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }
        /// <summary>
        /// Returns true, matching ExecuteService_Start.
        /// </summary>
        public bool ExecuteService_End(ref string sServiceName)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                FillMessageObject("perinperimosinstae : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true and leaves ex untouched, so the handled exception does not change the
        /// result.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
		{
			try
			{
                return true;
            }
			catch (Exception exx)
			{
                FillMessageObject("perinperimosinstae : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO0019", exx.Message);
				throw new Exception(exx.Message , exx);
			}
		}

        #region Message

        /// <summary>
        /// Adds one error entry to the message object of the current session. Every catch block
        /// that reports calls this before it rethrows or returns false.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The try covers the whole lookup so that any failure while reporting is swallowed. An
            // exception escaping from here would replace the one the calling catch block is about
            // to rethrow.
            try
            {

                // Reads the entry stored under SessionManager in the current HTTP session. With no
                // current request or no session this line throws NullReferenceException. A missing
                // entry casts to null and fails on the next line, and an entry of another type
                // throws InvalidCastException. The empty catch absorbs all of these.
                ISessionManager sessionManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage messageObject = sessionManager.GetMessageObject();
                // Passes the error code and text, sMethod as the source label, an empty string and
                // the literal "5". Those last two values are the same for every code.
                messageObject.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            }
            catch (Exception) { }
		}

		#endregion

        /// <summary>
        /// The asynchronous hooks have no try/catch and so never report anything. cb and reqState
        /// are neither invoked nor stored, and only Dictionary overloads exist for these hooks.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }
        /// <summary>
        /// Returns true without calling cb, so this stage starts no operation that would need a
        /// completion callback.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }
        /// <summary>
        /// Takes only the IAsyncResult and does not read ar or its AsyncState.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            return true;
        }
        /// <summary>
        /// Leaves bServiceResult and the host objects as passed and returns true whatever the
        /// service result was.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }
        /// <summary>
        /// Returns true without reading the context, session manager, message object, launcher or
        /// broker passed in.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }
        /// <summary>
        /// Returns true and replaces none of the ref host objects, so the caller keeps its own
        /// references.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }
        /// <summary>
        /// Like EndPerformTask_End, leaves bServiceResult untouched and returns true.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }
        /// <summary>
        /// Ignores ex and returns true. Unlike PerformTask_ErrHdlr, this handler has no catch, so
        /// an exception raised inside it would propagate unwrapped.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }
        /// <summary>
        /// Returns true and does not read ar.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }
        /// <summary>
        /// Returns true and leaves ex as passed, matching EndPerformTask_ErrHdlr.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }
        /// <summary>
        /// Starts nothing and does not call cb. It returns true straight away.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }
        /// <summary>
        /// ar is passed by ref and left as is, so the caller's IAsyncResult reference does not
        /// change.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            return true;
        }
        /// <summary>
        /// Returns true and leaves ex untouched.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }
        /// <summary>
        /// Returns true, leaving both ar and ex as passed.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }
        /// <summary>
        /// Returns true without reading bServiceResult or any of the host objects.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }
	}
}
