using System;
using System.Runtime.InteropServices;

namespace BelneLia.ASWXL
{
	public delegate void CustomStatusTextHandler(string message, double time);

	public delegate void ASWXLRangeEventHandler(object sender, ASWXLRangeEventArgs e);

	public delegate void ASWXLRangeSelectEventHandler(object sender, ASWXLRangeSelectEventArgs e);

	public delegate void ASWXLSheetCalculateEventHandler(object sender, ASWXLSheetCalculateEventArgs e);

	public delegate void DragNodesEventHandler(object sender, DragNodesEventArgs e);

	public delegate void AfterDragNodesEventHandler(object sender, AfterDragNodesEventArgs e);

	/// <summary>
	/// Indicates how the excel version should be handled.
	/// </summary>
	[Flags]
	public enum CopyFlags
	{
		/// <summary>
		/// Uses the default data grid view copy on selection.
		/// </summary>
		Never			= 0,
		/// <summary>
		/// Creates a copy of otl pointers way of work
		/// </summary>
		Always			= 1,
		/// <summary>
		/// Creates a single copy on initial grid view creation
		/// </summary>
		InitialOnly		= 2,
		/// <summary>
		/// Handles all cases not covered by the default behavior.
		/// </summary>
		NotDefault		= 4
	}

	/// <summary>
	/// calculation engine
	/// </summary>
	[Flags]
	[ComVisible(true)]
	[Guid("F2D002C6-3414-3A7A-A7AE-93FBC3FA5158")]
	public enum CalculationMode
	{
		/// <summary>
		/// Batch mode
		/// </summary>
		Batch = 1,

		/// <summary>
		/// Continuous mode
		/// </summary>
		Continuous = 2,

		/// <summary>
		/// Dynamic mode
		/// </summary> 
		Dynamic = 4
	}

	/// <summary>
	/// COM-visible; the numeric values are part of the contract seen by macros.
	/// </summary>
	[ComVisible(true)]
	[Guid("E49B7190-14A5-3497-AA75-6E067471A3FF")]
	public enum CalculateState
	{
		Disconnected	= 0,
		Running			= 1,
		Stopped			= 2
	}

	/// <summary>
	/// Active Solver mode
	/// </summary>
	[ComVisible(true)]
	[Guid("5EE464DD-57B4-36D5-80AD-A638ABDDC592")]
	public enum ActiveCalculationMode
	{
		/// <summary>
		/// Batch mode
		/// </summary>
		Batch = 1,

		/// <summary>
		/// Continuous mode
		/// </summary>
		Continuous = 2,

		/// <summary>
		/// Dynamic mode
		/// </summary>
		Dynamic = 4
	}

	/// <summary>
	/// Default and All have the same value, EndUser and Developer combined.
	/// </summary>
	[Flags]
	[Guid("e6e6c52f-49a6-488c-b6b2-eea4b7639442")]
	public enum GroupAccess
	{
		None		= 0,
		EndUser		= 1,
		Developer	= 2,
		Default		= EndUser | Developer,
		All			= EndUser | Developer,
		// The name another version of the add-in uses.
		Normal		= Default
	}
}
