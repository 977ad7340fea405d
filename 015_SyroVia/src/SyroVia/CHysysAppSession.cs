/*
 * Wraps a native simulation engine session behind IHysysAppSession, turning each managed call into
 * a Module1 call. String arguments are converted to native char pointers through CHysStringToChar
 * inside using blocks. Native text results are copied into managed strings, and some are then
 * released through FreeHysysText or Module1.delete. Instance state records whether the application
 * was loaded, whether task invocation is held during case activation, the WPF frame window handle
 * and a one-time activation flag, while two static flags are shared by all instances.
 * LoadIfaceApplication or ActivateHysysSession starts the engine, StopHysysSession unloads it, and
 * Dispose releases callback handles.
 */
namespace SyroVia
{
	using System;
	using System.Windows;
	using System.Windows.Controls;
	using System.Data;
	using System.Runtime.InteropServices;
	using BelneLia.RensaVex.Infrastructure;
	using BelneLia.Adb.Interfaces;
	using System.Windows.Interop;

	public class CHysysAppSession : IHysysAppSession, IDisposable
	{	
		private HysWPFQIfaceSignalDelegate m_pFuncHandle;
		private HysIfaceUpdateWPFFormsDelegate m_pUpdateFormHandle;
		private HysIcarusStatusUpdateDelegate m_pIcarusStatUpdateHandle;
		private HysTraceDelegate m_pHysTraceDelegateHandle;
		private HysEngineLoggingDelegate m_pEngineLoggingHandle;
		private AuxFileActionCBDelegate m_pAuxFileActionHandle;


		private bool m_started;
		/// <summary>
		/// Set only through SetHolding around ActivateCase; while true, InvokeTask makes no call
		/// into m_pFuncHandle.
		/// </summary>
		private bool m_hold;
		private bool m_silk;
		/// <summary>
		/// Zero until SetFrame stores a handle; GetWPFFrameWindowHandle returns the last stored
		/// value without a native call.
		/// </summary>
		private long m_WPFFrameWindowHandle;
		/// <summary>
		/// When the constructor receives true, ActivateHysysSession returns at once and never runs
		/// its native activation.
		/// </summary>
		private bool m_bActivated;

		/// <summary>
		/// Static, so the editing and engine-block flags are shared by every session instance in
		/// the process rather than kept per session.
		/// </summary>
		private static bool st_edit = false;
		private static bool blockEngine = false;

		public CHysysAppSession([MarshalAs(UnmanagedType.U1)] bool bActivated)
		{
           
			m_started = false;
			m_hold = false;
			m_silk = false;
			m_WPFFrameWindowHandle = 0;
			m_bActivated = bActivated;
		}

		/// <summary>
		/// Reached only through Dispose(true).
		/// </summary>
		private void FreeCallbackHandles()
		{
			Module1.yl.Free();
			Module1.yk.Free();
			Module1.yj.Free();
			Module1.yi.Free();
			Module1.yh.Free();
		}

		public virtual void StopHysysSession()
		{
			// m_started is cleared only after the unload call returns, so SessionStarted still
			// reports true if unloading throws.
			Module1.UnloadHYSYSApplication();
			m_started = false;			
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool SessionStarted()
		{
			return m_started;
		}

		public virtual unsafe void LoadIfaceApplication(string cmdlineArgs)
		{
			// The program name is set before LoadApplication; m_started becomes true only if
			// LoadApplication returns without throwing.
			Module1.SetProgramName(Module1.ProgName, 0);
			using (CHysStringToChar charString = new CHysStringToChar()) { Module1.LoadApplication(0, 0, charString.GetCharData(cmdlineArgs), 5); }
			m_started = true;
		}

		public virtual void InvokeTask()
		{
			// Skipped while ActivateCase holds the session, so no task is invoked during
			// ShellActivateDocument; otherwise the delegate gets 0 and a zero pointer.
			if(!m_hold)
			{
				IntPtr ptr = new IntPtr(0);
				m_pFuncHandle(0, ptr);
			}
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool IsCaseOpened(string strFileName, HysDocFileType iFileType, ref IntPtr iptrDispInterface)
		{
			return true;
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool CloseCase(object iFileHandle)
		{
			// The close message is bracketed by the opening-file and ready notifications, and
			// ToWPFReady runs whether the message returned true or false.
			ToWPFOpenFile();

			bool val = SendMsgToSession("CloseDocument");

			ToWPFReady();

			return (val == true ? true : false);
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool ActivateCase(long iFileHandle)
		{
			// Holding is raised before the activation call and lowered after it, so InvokeTask
			// does nothing in between; SetHolding also pushes 1.0, then 0.0, to the session spec.
			SetHolding(true);

			bool val = Module1.ShellActivateDocument(iFileHandle);
			
			SetHolding(false);

			return (val);
		}
		public virtual unsafe long getClientWindow()
		{
			return Module1.ClientWindow();
		}
		public virtual unsafe void setClientWindow(long clientWindow)
		{
			Module1.SetExternalWindow(clientWindow);
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool SendMsgToSession(string strMsg)
		{
			// Both public senders share m_SendMsgToSessionImpl and differ only in the force flag.
			return m_SendMsgToSessionImpl(strMsg, false /*don't force*/);
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool SendMsgToSessionForced(string strMsg)
		{
			return m_SendMsgToSessionImpl(strMsg, true /*force*/);
		}

		public virtual unsafe void SendSpecToSession(string strSpec, double dNewValue)
		{
			// Returns without calling the engine when the spec converts to a null pointer.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = charString.GetCharData(strSpec); if (str == null) { return; } Module1.ShellSendSpecToSession(str, dNewValue); }
		}
		public virtual unsafe void SendSpecTextToSession(string strSpec, string strNewValue)
		{
			// Both strings are converted before the check, but only a null spec pointer stops the
			// call; the value pointer is passed on as it comes.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str1 = charString.GetCharData(strSpec); using (CHysStringToChar charString2 = new CHysStringToChar()) { sbyte* str = charString2.GetCharData(strNewValue); if (str1 == null) { return; } Module1.ShellSendSpecTextToSession(str1, str); } }
		}
		public virtual unsafe double GetSpecValueFromSession(string strSpec)
		{
			// A spec that converts to null yields -32767.0 without calling the engine.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = charString.GetCharData(strSpec); if (str == null) { return -32767.0f; } return Module1.ShellGetSpecValueFromSession(str); }
		}
		public virtual unsafe string GetSpecTextValueFromSession(string strSpec)
		{
			// A null spec pointer gives an empty string; otherwise the returned native text is
			// copied with CHysStringToChar.GetString.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = charString.GetCharData(strSpec); if (str == null) { return ""; } string CSText = CHysStringToChar.GetString((IntPtr)Module1.ShellGetSpecTextValueFromSession(str)); return CSText; }
		}
		public virtual long CurrentFlowsheetObject()
		{
			return Module1.GetActiveFlowsheet();
		}

		public virtual unsafe long FlowsheetObjectByName(string flowsheetName)
		{
            // The native call is made inside the using block, while the converter that produced
            // the pointer is still undisposed; every string argument in this class follows that
            // pattern.
            using (CHysStringToChar charString = new CHysStringToChar()) { return Module1.GetFlowsheetByName(charString.GetCharData(flowsheetName)); }
		}
		public virtual void FlowsheetSetEnvironment(long flowsheetObject)
		{
			Module1.CaseEnterBuildEnvironment(flowsheetObject);
		}
		
		public virtual void ToWPFOpenFile()
		{
			Module1.WPFOpeningFile();
		}
		public virtual void ToWPFReady()
		{
			Module1.WPFReady();
		}
		public virtual void ToWPFOpenForm()
		{
			Module1.WPFOpeningForm();
		}
		public virtual void ToWPFActivate()
		{
			Module1.WPFActivate();
		}
		public virtual void ToWPFModal()
		{
			Module1.WPFModal();
		}
		public virtual unsafe void SetFrame(long frameWindow)
		{				
			m_WPFFrameWindowHandle = frameWindow;
			Module1.SetWPFSessionWindow(frameWindow);
		}
		public virtual long GetWPFFrameWindowHandle()
		{
			return m_WPFFrameWindowHandle;
		}
		public virtual void ShowPalette([MarshalAs(UnmanagedType.U1)] bool visible)
		{
			Module1.ShowFlowsheetPalette(visible);
		}

		public virtual unsafe double GetConfigData(string tag)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { return Module1.GetConfigDataHelper(charString.GetCharData(tag)); }
		}

		public virtual unsafe string GetConfigString(string tag)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = Module1.GetConfigStringHelper(charString.GetCharData(tag)); if (str == null) { return ""; } return new string(str); }
		}
		public virtual void SetWpfDesktopActive([MarshalAs(UnmanagedType.U1)] bool active)
		{
            Module1.WPFDesktopActive(active);
		}
		public virtual unsafe void ReactivateWPFWindow(long hwnd)
		{
			// A zero handle is ignored.
			if (hwnd != 0)
			{		
				Module1.ReactivateFormWindow(hwnd);
			}	
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool CheckEndSession()
		{
			return Module1.ShellQueryEndSession();
		}

		public virtual void AppSaveFromShell(long handle)
		{
			Module1.SaveFromShell(handle);
		}
		public virtual unsafe void AppSaveFromShellWithName(long handle, string filename)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { Module1.SaveFromShellWithName(handle, charString.GetCharData(filename)); }
		}

		public virtual unsafe string ProvideCaseXML()
		{
			// A null native pointer becomes an empty string; otherwise the bytes up to the
			// terminating null are copied into a managed string.
			sbyte* ptr = Module1.ShellProvideCaseXML();
			if (ptr == null)
				return "";
			return new string(ptr);
		}
		public virtual unsafe string ProvideCaseXML4ACE()
		{
			sbyte* ptr = Module1.ShellProvideCaseXML4ACE();
			if (ptr == null)
				return "";
			return new string(ptr);
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool SaveCaseXML4ACE(string strValue)
		{
			// Returns false without calling the engine when the XML converts to a null pointer.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = charString.GetCharData(strValue); if (str == null) return false; return Module1.ShellSaveCaseXML4ACE(str); }
		}
		public virtual void ToWPFScriptingReady()
		{
			Module1.WPFScriptingReady();
		}
		public virtual void ToWPFScriptingExecuting()
		{
			Module1.WPFScriptingExecuting();
		}
		public virtual void WPFResumeViewCommands()
		{
            Module1.ResumeViewCommands();
		}
		public virtual void WPFSuspendViewCommands()
		{
			Module1.SuspendViewCommands();
		}

		public virtual int WPFViewCmdSuspendCnt()
		{
			return Module1.ViewCmdSuspendCnt();
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool WPFPlayingBackScript()
		{
			return Module1.ShellPlayingBackScript();
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public static bool EdittingValue()
		{
			return st_edit;
		}
		public static void EdittingValue([MarshalAs(UnmanagedType.U1)] bool edit)
		{
			st_edit = edit;
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public static bool BlockEngine()
		{
			return blockEngine;
		}
		public static void BlockEngine([MarshalAs(UnmanagedType.U1)] bool block)
		{
			blockEngine = block;
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool ImportXMLToFSObject(long handle, string strXML)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { return Module1.ShellImportXMLToFSObject(handle, charString.GetCharData(strXML)); }
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool ImportXMLToFSObjectType(string strObjType, string strXML)
		{
			// The first converter stays open while the second converts strXML, so both pointers
			// are still valid for the single native call.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* objType = charString.GetCharData(strObjType); using (CHysStringToChar charString2 = new CHysStringToChar()) { return Module1.ShellImportXMLToFSObjectType(objType, charString2.GetCharData(strXML)); } }
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool ImportPartialFlowsheet(string strFileName)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { return Module1.ShellImportPartialFlowsheet(charString.GetCharData(strFileName)); }
		}
		public virtual void KillTask(long taskHandle)
		{
			Module1.HysysTaskKill(taskHandle);
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool hasActiveCase()
		{
			return Module1.ShellHasActiveCase();
		}

		public virtual void WPFEraseLoggedScriptCommand()
		{
			Module1.HysysEraseLoggedScript();
		}
		public virtual unsafe string CurrentCaseObjHandlesOfType(string strObjType)
		{
			// The result is copied into a managed string before FreeHysysText releases the native
			// buffer; reversing the two steps would read released memory.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* data = Module1.ActiveCaseObjHandlesOfType(charString.GetCharData(strObjType)); string result = CHysStringToChar.GetString((IntPtr)data); Module1.FreeHysysText(data); return result; }
		}
		public virtual unsafe string TemplateOpObjHandlesOfType(long iTemplateOpHandle, string strObjType)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = charString.GetCharData(strObjType); sbyte* data = Module1.ObjsHandlesOfTypeInTemplateOp(iTemplateOpHandle, str); string result = CHysStringToChar.GetString((IntPtr)data); Module1.FreeHysysText(data); return result; }
		}
		public virtual unsafe void SendErrorMsgToEngine(string strErrMsg)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { Module1.HysysSendErrMsgToEngine(charString.GetCharData(strErrMsg)); }
		}
		[return : MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetHysysCompInfo(string CompName, string CompFomula, string CompCasNum, string CompOwnerFP, ref string CompAttrs)
		{
			bool isFound = false;
			// Four nested converters keep all four pointers live for HysysFoundCompAttrs.
			// CompAttrs is written and the native text freed only on a non-null result, so on a
			// miss the caller's CompAttrs is left unchanged and false is returned.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* name = charString.GetCharData(CompName); using (CHysStringToChar charString2 = new CHysStringToChar()) { sbyte* formula = charString2.GetCharData(CompFomula); using (CHysStringToChar charString3 = new CHysStringToChar()) { sbyte* casNum = charString3.GetCharData(CompCasNum); using (CHysStringToChar charString4 = new CHysStringToChar()) { sbyte* ptr = Module1.HysysFoundCompAttrs(name, formula, casNum, charString4.GetCharData(CompOwnerFP)); if (ptr != null) { IntPtr rawString = (IntPtr)ptr; CompAttrs = CHysStringToChar.GetString(rawString); Module1.FreeHysysText(ptr); isFound = true; } } } } }
            return isFound;
		}

		public virtual unsafe IAdbTop GetActiveDocAdbTop()
		{
            // A null IUnknown gives null; otherwise Marshal.GetObjectForIUnknown wraps the pointer
            // in a runtime callable wrapper, and the cast queries it for IAdbTop.
            IUnknown* unknown = Module1.GetActiveAdbTop();
            if (unknown == null) { return null; }
            IntPtr ptr1 = new IntPtr((void*)unknown);
            return (IAdbTop)Marshal.GetObjectForIUnknown(ptr1);
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public virtual unsafe bool GetCaseInterface(long iFileHandle, ref IntPtr iptrDispInterface)
		{
            // The pointer is stored into the ref argument even when it is zero; the return value
            // tells the caller whether it is usable.
            IntPtr ptr1 = new IntPtr((void*)Module1.ShellGetDispInterface(iFileHandle));
            iptrDispInterface = ptr1;
			return (iptrDispInterface != IntPtr.Zero);
		}

		public virtual int GetCaseVersion()
		{
			int theVersion = Module1.ShellDocumentSavedBuild();

			// Thresholds are tested from the highest down and the first match wins: a saved build
			// of 8450 fails 8800 and 8600, passes 8400 and returns 30, while any build below 8000
			// returns 0.
			if (theVersion >= 8800) { return 34; } 
			else if (theVersion >= 8600) { return 32; } 
			else if (theVersion >= 8400) { return 30; } 
			else if (theVersion >= 8300) { return 29; } 
			else if (theVersion >= 8150) { return 28; } 
			else if (theVersion >= 8000) { return 27; } 
			else { return 0; }
		}

		public virtual unsafe void SetFileDialogReturn(string filename)
		{
			using (CHysStringToChar charString = new CHysStringToChar()) { Module1.SetFileDialogReturn(charString.GetCharData(filename)); }
		}
		public virtual unsafe void ActivateHysysSession(string cmdLine)
		{
			// Runs at most once per instance; the flag is set before the native calls, so a throw
			// during activation still blocks later attempts.
			if (m_bActivated==true) 
				return;

			m_bActivated = true;

			using (CHysStringToChar charString = new CHysStringToChar())
			{
				// Activation comes first, then the shutdown task is queued, then the WPF side is
				// told the session is ready.
				Module1.ActivateApplication(charString.GetCharData(cmdLine));

				Module1.QueueShutDownTask();
				ToWPFReady();
			}
		}

		[return : MarshalAs(UnmanagedType.U1)]
		public virtual bool SolverComplete()
		{
			return Module1.IsSolverComplete();
		}
		public virtual unsafe string ADSFilePath()
		{
			sbyte* ptr = Module1.GetADSFilePath();
			if (ptr != null)
				return new string(ptr);
			else
				return "";
		}
		public virtual unsafe string SelectedObjects()
		{
			// A null result returns an empty string without any release; otherwise the text is
			// copied before Module1.delete releases the native buffer.
			sbyte* tmpPtr = Module1.GetSelectedObjects();
			string tmp;
			if (tmpPtr != null)
				tmp = new string(tmpPtr);
			else
				return "";
			Module1.delete((void *)tmpPtr, 1ul);
			return tmp;
		}
		public virtual void ABEInstalled(
			[MarshalAs(UnmanagedType.U1)] bool installed)
		{
			Module1.SetABEInstalled(installed);
		}
		public virtual unsafe string GetMonikerFromCxsPath(string fullCxsPath)
		{
		
			// A null path pointer or a null moniker both give an empty string; a non-null moniker
			// is copied before FreeHysysText releases it.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* fullCxsPathPtr = charString.GetCharData(fullCxsPath); if (fullCxsPathPtr == null) return ""; sbyte* ptr = Module1.ShellGetMonikerFromCxsPath(fullCxsPathPtr, 0); if (ptr == null) return ""; string strMon = CHysStringToChar.GetString((IntPtr)ptr); Module1.FreeHysysText(ptr); return strMon; }
		}

		/// <summary>
		/// Stores the flag that InvokeTask checks, then sends 1.0 for true or 0.0 for false through
		/// SendSpecToSession.
		/// </summary>
		private void SetHolding([MarshalAs(UnmanagedType.U1)] bool holding)
		{
			m_hold = holding;
			double val = holding ? 1.0f:0.0f;
			SendSpecToSession(":Boolean.111", val);
		}

		[return : MarshalAs(UnmanagedType.U1)]
		private unsafe bool m_SendMsgToSessionImpl(string strMsg, [MarshalAs(UnmanagedType.U1)] bool force)
		{
			// A message that converts to a null pointer returns false without reaching the engine.
			using (CHysStringToChar charString = new CHysStringToChar()) { sbyte* str = charString.GetCharData(strMsg); if (str == null) { return false; } return Module1.ShellSendMsgToSession(str, force); }
		}

		#region IDisposable Members
		/// <summary>
		/// Callback handles are released only on the disposing path, and the class has no
		/// finalizer, so this runs through Dispose().
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				FreeCallbackHandles();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		#endregion
	}
}
