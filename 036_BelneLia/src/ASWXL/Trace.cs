using System;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Sets the calltrace options
	/// </summary>
	[Flags]
	public enum CallTraceOptions
	{
		/// <summary>
		/// No call trace enabled
		/// </summary>
		None		= 0,

		/// <summary>
		/// Trace only occurs prior to the call
		/// </summary>
		PreProcess	= 1,

		/// <summary>
		/// Trace only occures after the call
		/// </summary>
		PostProcess	= 2,

		/// <summary>
		/// Traces both before and after the call.
		/// </summary>
		Both		= PreProcess|PostProcess,

		/// <summary>
		/// call back to desired default behavior - for now, always is.
		/// </summary>
		Default = Int32.MinValue,

		/// <summary>
		/// All equals Both, so Default is not part of it.
		/// </summary>
		All = Both
	}

	/// <summary>
	/// The binding flags allow the code to support both non verbose calls and verbose calls.
	/// </summary>
	[Flags]
	public enum CallTraceBindingFlags
	{
		None		= 0,
		Method		= 1,
		GetProperty	= 2,
		SetProperty	= 4,
		Property	= GetProperty | SetProperty,
		AddEvent	= 8,
		RemoveEvent = 16,
		FireEvent	= 32,
		AllEvent	= AddEvent | RemoveEvent | FireEvent
	}

	/// <summary>
	/// Process verbosity in the call trace.
	/// </summary>
	public enum ExceptionSwitchLevel 
	{
		Off			= 0,
		Message		= 1,
		Verbose		= 2,
		/// <summary>
		/// Levels are ordered, so higher values mean more verbose handling.
		/// </summary>
		DebugBreak = 3,
		// The name another version of the add-in uses.
		Break = DebugBreak
	}
}
