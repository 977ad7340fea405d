using System;
using System.Collections.Specialized;
using BelneLia.ASWXL.Collections;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// Summary description for DragDropData.
	/// </summary>
	[Serializable] // must be serializable to be placed in DragDropEventArgs
	public class DragDropData
	{
		private StringCollection _fields = new StringCollection();
		/// <summary>
		/// The Fields used indicate some selection of nodes in a collection
		/// </summary>
		public StringCollection Fields { get { return _fields; } }

		/// <summary>
		/// Selection order of simulation objects is kept by this map, so drop handlers can read it.
		/// </summary>
		private GuidToObjectMap _oc = new GuidToObjectMap();
		/// <summary>
		/// GUIDMap provides a map of GUID values to objects.  The objects are organized by GUID
		/// </summary>
		/// <remarks> GUIDMap is used to notes objects that are selected in a collection so when dragging you
		/// can tell the order in which object were selected</remarks>
		public GuidToObjectMap SimulationGuidMap { get { return _oc; } }

		public DragDropData() {
		}
	}
}
