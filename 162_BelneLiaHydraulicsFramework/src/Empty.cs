/*
 * Shared constants: fixed numeric, boolean and pointer values, and the type names used for pipes
 * and valves. HydraulicPhase passes emptyDouble when it creates its mass flow rate value.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.Hydraulics.Framework 
{
	/// <summary>
	/// Summary description for Empty.
	/// </summary>
	[ComVisible(false)]
	public class Empty
	{
		public const int emptyInt = -32767;
		public const double emptyDouble =-32767;
		public const bool emptyBool = false;
		public static IntPtr emptyPtr = new IntPtr(emptyInt);
		public Empty(){}
	}

	[ComVisible(false)]
	public class names
	{
		public const string Pipename = "Pipe";
		public const string Valvename = "Valve";
	}

}
