using System;
using System.Runtime.InteropServices;
using BelneLia.Hydraulics.PropertyUtilities;
using BelneLia.Hydraulics.NetworkPlugins;

namespace BelneLia.Hydraulics.Framework
{
	/// <summary>
	/// Wrapper class to isolate delegate coms interop sensitive issue within a class
	/// This class delgates events using function pointer to .NET events via delegates of a specified event
	/// </summary>
	public class COMDelegateHelper  : ICOMDelegateHelper
	{

		/// <summary>
		/// BStr marshaling hands the native callback COM strings; the first argument carries back
		/// the caller's own instance pointer.
		/// </summary>
		public delegate void COMMessageUpdateHandler (IntPtr targetInstance, SolverMessageTypeEnum MsgType, [MarshalAs(UnmanagedType.BStr)]string MsgCategory, [MarshalAs(UnmanagedType.BStr)]string MsgText);
		/// <summary>
		/// The delegate is held in a field so the native function stays wrapped for as long as this
		/// helper lives.
		/// </summary>
		COMMessageUpdateHandler mMsgUpdateWrapper;


		public delegate void COMTraceUpdateHandler (IntPtr targetInstance, [MarshalAs(UnmanagedType.BStr)]string traceMsg);
		COMTraceUpdateHandler mTraceUpdateWrapper;
		
		public delegate void COMStatusUpdateHandler (IntPtr targetInstance, ISolverStatus sStatus);
		COMStatusUpdateHandler mStatusUpdateWrapper;			

		IntPtr mMsgTargetInstance;
		IntPtr mTraceTargetInstance;
		IntPtr mStatusTargetInstance;		

		/// <summary>
		/// Sets the messageupdate event callback function
		/// </summary>
		/// <param name="theSolver"></param>
		/// <param name="classPtr"></param>
		/// <param name="theMsgFunctPtr"></param>
		/// <returns></returns>
		public bool SetMessageUpdateCallback(ISolver theSolver, IntPtr classPtr, IntPtr theMsgFunctPtr)
		{
			bool retval;
			
			retval = false;
			// The instance pointer is stored first, so later callbacks pass it back to the native
			// side unchanged.
			mMsgTargetInstance = classPtr;

			Delegate functDelegate = Marshal.GetDelegateForFunctionPointer (theMsgFunctPtr, typeof (COMMessageUpdateHandler));
			if(functDelegate != null){
				mMsgUpdateWrapper =  functDelegate as COMMessageUpdateHandler;
				// The solver calls a managed method here, which forwards to the native pointer,
				// keeping native signatures out of the solver interface.
				theSolver.MessageUpdate = new MessageUpdateHandler(MessageUpdateWrapper);
				retval=true;
			}
			return retval;
		}
		private void MessageUpdateWrapper( SolverMessageTypeEnum MsgType, string MsgCategory, string MsgText )
		{
			// Guards against a message arriving before a native callback has been wrapped.
			if(mMsgUpdateWrapper != null)
				mMsgUpdateWrapper(mMsgTargetInstance, MsgType, MsgCategory, MsgText);
		}


		/// <summary>
		/// Sets the traceupdate event callback function
		/// </summary>
		/// <param name="theSolver"></param>
		/// <param name="classPtr"></param>
		/// <param name="theTraceFuncPtr"></param>
		/// <returns></returns>
		public bool SetTraceUpdateCallback(ISolver theSolver, IntPtr classPtr, IntPtr theTraceFuncPtr)
		{
			bool retval;
			
			retval = false;
			mTraceTargetInstance = classPtr;

			Delegate functDelegate = Marshal.GetDelegateForFunctionPointer (theTraceFuncPtr, typeof (COMTraceUpdateHandler));
			if(functDelegate != null){
				mTraceUpdateWrapper =  functDelegate as COMTraceUpdateHandler;
				// Assigning replaces any handler the solver already had, so only one trace target
				// is served at a time.
				theSolver.TraceUpdate = new TraceUpdateHandler(TraceUpdateWrapper);
				retval=true;
			}
			return retval;
		}
		private void TraceUpdateWrapper( string traceMsg )
		{
			if(mTraceUpdateWrapper != null)
				mTraceUpdateWrapper(mTraceTargetInstance, traceMsg);
		}


		/// <summary>
		/// Sets the statusupdate event callback function
		/// </summary>
		/// <param name="theSolver"></param>
		/// <param name="classPtr"></param>
		/// <param name="theStatusFuncPtr"></param>
		/// <returns></returns>
		public bool SetStatusUpdateCallback(ISolver theSolver, IntPtr classPtr, IntPtr theStatusFuncPtr)
		{
			bool retval;
			
			retval = false;
			mStatusTargetInstance = classPtr;

			Delegate functDelegate = Marshal.GetDelegateForFunctionPointer (theStatusFuncPtr, typeof (COMStatusUpdateHandler));
			if(functDelegate != null){
				mStatusUpdateWrapper =  functDelegate as COMStatusUpdateHandler;
				// Assigning replaces any previous status handler; the status object is passed to
				// the native side as an interface.
				theSolver.SolverStatusUpdate = new SolverStatusHandler(StatusUpdateWrapper);
				retval=true;
			}
			return retval;
		}
		private void StatusUpdateWrapper(ISolverStatus sStatus)
		{
			if(mStatusUpdateWrapper != null)
				mStatusUpdateWrapper(mStatusTargetInstance, sStatus);
		}

	}
}
