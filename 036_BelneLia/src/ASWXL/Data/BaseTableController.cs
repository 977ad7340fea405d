/*
 * Base for table controllers that keep a reference to their owning data controller and turn event
 * subscriptions on and off at set points in their life. Normal construction and the end of
 * deserialization both run Initialize, which enables events. Dispose, the finalizer and
 * IDisposable.Dispose disable them. SuspendNotifies is a counter: the step from zero to a positive
 * value disables events, and the return to zero enables them again. Field persistence in both
 * directions goes through PersistAssist.
 */
using System;
using System.Runtime.Serialization;

using log4net;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	///   Class representing a dynamic simulation workbook table.
	/// </summary>
	[Persistable(Flags=PersistType.DeclaredOnly), Serializable, CallTrace(CallTraceOptions.Both)]
	public abstract class BaseTableController : CallTraceObject, ISerializable, IDisposable, IDeserializationCallback
	{
		protected static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType);

		///
		/// Public Constructors
		///

		public BaseTableController( ASWXLDataController owner )
		{
			PersistAssist.Initialize(this);

			_owner = owner;
			Initialize();
		}

		/// <summary>
		/// The deserializing constructor does not run Initialize;
		/// IDeserializationCallback.OnDeserialization runs it once the object graph is complete.
		/// </summary>
		protected BaseTableController( SerializationInfo info, StreamingContext context )
		{
			PersistAssist.Deserialize(this, info, context);
		}

		~BaseTableController()
		{
			Dispose();
		}

		protected virtual void Initialize()
		{
			EnableEvents();
		}

		protected virtual void Dispose()
		{
			DisableEvents();
		}

		protected virtual void EnableEvents()
		{
		}

		protected virtual void DisableEvents()
		{
		}


		///
		/// Public Methods
		///

		public virtual void PostRestoreInitialize()
		{
		}

		void IDisposable.Dispose()
		{
			Dispose();
			// Suppressing finalization keeps the finalizer from running Dispose a second time.
			System.GC.SuppressFinalize(this);
		}

		void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context)
		{
			PersistAssist.Serialize(this, info, context);
		}

		void IDeserializationCallback.OnDeserialization( object sender)
		{
			Initialize();
		}


		///
		/// Private Properties
		///

		// Data_Owner

		[Persistable]
		private ASWXLDataController _owner;

	
		public ASWXLDataController Owner
		{
			get { return _owner; }
		}


		///
		///  Private Member Variables
		///

		private int _suspendNotifies;


		/// Public Properties
		///
		
		///	SuspendNotifies

		public int SuspendNotifies
		{
			get { return _suspendNotifies; }
			set 
			{
				if (_suspendNotifies != value)
				{
					if (_suspendNotifies == 0 && value > 0)
					{
						DisableEvents();
					}
					// Negative values are clamped to zero, so an extra decrement still enables
					// events: from 1, setting -1 stores 0 and calls EnableEvents.
					_suspendNotifies = value < 0 ? 0 : value;
					if (_suspendNotifies == 0)
					{
						EnableEvents();
					}
				}
			}
		}
	}
}
