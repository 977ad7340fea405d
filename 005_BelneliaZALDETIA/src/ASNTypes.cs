using System;
using System.Runtime.InteropServices;

namespace Belnelia.ZALDETIA
{
	//raised by solvers with the messages of a solve
	public delegate void ASNMessageEventHandler(object sender, ASNMessageEventArgs e);

	//delegate used to handle solver notifications from C++ (index, event id, FIMessages pointer)
	[UnmanagedFunctionPointer(CallingConvention.Cdecl, CharSet=CharSet.Auto)]
	internal delegate void ASNSolveDelegate(uint index, int eventid, uint messages);

	//value type of an attribute seen from .NET
	public enum AttributeType
	{
		Empty,
		Integer,
		Real,
		String
	}

	//value type held by an FIAttribute; Empty to String follow the t codes of FIAttribute.toXml
	public enum FIAttributeType
	{
		Empty = 0,
		Integer = 1,
		Real = 2,
		String = 3,
		Stream = 4,
		Null = 5
	}

	//services a document, node or solver can hand out; the value is passed to native code as the solver type
	public enum ServiceType
	{
		Node,
		SequentialModularSolve,
		ApplicationUnknown
	}

	//kinds of native references tracked per document
	public enum ASNReferenceType
	{
		Iterator,
		Reference,
		Collection,
		ColIterator,
		Attribute,
		AttrCursor,
		Solver,
		Messages,
		Filter,
		RefSink,
		ColSink,
		SolveSink
	}

	//data notifications sent by native collections and references
	public enum ASNDataEvent
	{
		Deleted,
		DataChanged
	}

	//solver notifications; the ids match FISolver.HandleNotify (0 solved, 1 failed, 2 message)
	public enum ASNSolveEvent
	{
		Solved = 0,
		Failed = 1,
		Message = 2
	}

	//which attributes an XML description carries
	public enum XmlAttributes
	{
		All,
		Include
	}

	//severity of a solver message, as reported by native code
	public enum MessageSeverity
	{
		SystemError
	}

	//what a message filter does with the messages it matches
	public enum Filter
	{
	}

	//where a message filter applies
	public enum FilterDestination
	{
	}
}
