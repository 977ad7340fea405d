/*
 * A serializable subtype of SimulationCollection that adds no state or behavior of its own: every
 * constructor forwards its arguments unchanged to the matching base constructor, and the class
 * carries the Persistable and TypeConverter attributes shown above it.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace BelneLia.ASWXL.Collections
{
	/// <summary>
	/// Summary description for ASWXLSimulationCollection.
	/// </summary>
	[Serializable]
	[Persistable(Flags=PersistType.DeclaredOnly)]
	[System.ComponentModel.TypeConverter(typeof(SimulationCollectionConverter))]
	public class ASWXLSimulationCollection: SimulationCollection
	{
		/// <summary>
		/// Private deserialization constructor; .NET serialization looks for this exact signature
		/// through reflection, and the base class restores all contents.
		/// </summary>
		ASWXLSimulationCollection(SerializationInfo info, StreamingContext context):base(info,context)
		{
			
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ASWXLSimulationCollection()
		{
			
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ASWXLSimulationCollection(int capacity):base(capacity)
		{
            
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ASWXLSimulationCollection(SimulationCollection collection):base(collection)
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		public ASWXLSimulationCollection(ISimulation[] array):base(array)
		{
            
		}
		
	}
}
