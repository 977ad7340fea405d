/*
 * Serves as the abstract base for controllers held by an ASWXLDataController owner, whose marked
 * state is written and restored through PersistAssist. Initialize runs from the regular
 * constructor after the owner is stored, before any derived constructor body. It also runs from
 * OnDeserialization once the deserialized graph is complete.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Office.Interop.Excel;

namespace BelneLia.ASWXL.Data
{
	[Serializable()]
	[Persistable(Flags=PersistType.DeclaredOnly)]
	public abstract class BaseDataController : ISerializable, 
		System.IDisposable, IDeserializationCallback
	{
		[Persistable()]
		private ASWXLDataController _owner;

		protected BaseDataController(ASWXLDataController owner)
		{
			PersistAssist.Initialize(this);
			_owner = owner;

			Initialize();
		}		

		protected abstract void Initialize();
		protected abstract void Dispose();

		~BaseDataController()
		{
			Dispose();
		}

		protected ASWXLDataController Owner
		{
			get { return _owner; }
		}
		
		#region ISerializable
		protected BaseDataController(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Deserialize(this, info, context);		
		}

		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Serialize(this, info, context);
		}

		void IDeserializationCallback.OnDeserialization(object sender)
		{
			Initialize();
		}
		#endregion ISerializable

		/// <summary>
		/// Suppressing finalization here keeps the finalizer from calling Dispose a second time.
		/// </summary>
		void IDisposable.Dispose()
		{
			Dispose();
			GC.SuppressFinalize(this);
		}		
	}
}
