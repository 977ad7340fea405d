using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.Serialization;
using log4net;
using BelneLia.ASWXL;
namespace BelneLia.ASWXL {
	/// <summary>
	/// Wrapper around an Excel worksheet.
	/// </summary>
	[Serializable]
	[Persistable(Flags=PersistType.DeclaredOnly)]
	public class Worksheet : ISerializable, IDisposable, IDeserializationCallback {

		// log4net logger
		static private readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

		private Microsoft.Office.Interop.Excel.Worksheet _Worksheet;
		[Persistable]
		private Workbook _owner;
		[Persistable]
		private string _name = string.Empty;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="sheet">The target sheet</param>
		/// <param name="owner">The owning Workbook object</param>
		public Worksheet(Microsoft.Office.Interop.Excel.Worksheet sheet, Workbook owner) {
			if(sheet == null)
				throw new ArgumentNullException("Worksheet");
			if(owner == null)
				throw new ArgumentNullException("owner");
			_Worksheet = sheet;
			_owner = owner;
			// This records the starting name that CheckRename compares against.
			_name = GetProperty("Name") as string;
		}
		// Serialization Constructor
		protected Worksheet(SerializationInfo info, StreamingContext context) {
			PersistAssist.Deserialize(this, info, context);
			// OnDeserialization needs the owner to look the sheet up again, so a missing owner
			// fails here.
			if(_owner == null)
				throw new SerializationException(Global.GetString("WorksheetNotRestored", Global.TgtResStr.exception, this));
		}

		~Worksheet() {
			// Only the reference is dropped here; OnInvalidObject is not raised on the finalizer thread.
			_Worksheet = null;
		}


		public object GetProperty(string name) {
			return GetProperty(name, null);
		}
		/// <summary>
		/// Gets a Worksheet property
		/// </summary>
		/// <param name="name">Name of the property</param>
		/// <param name="args">Property Indicies</param>
		/// <returns>The value of the property</returns>
		public object GetProperty(string name, params object[] args) {
			if(Log.IsVerboseEnabled(log)) {
				Log.Verbose(log, Global.GetString("GetPropOnWSheet", Global.TgtResStr.log, this));
			}
			if(_Worksheet == null) {
				if(log.IsDebugEnabled) {
					log.Debug(Global.GetString("GetPropNullWSheet", Global.TgtResStr.log, this, name, typeof(Microsoft.Office.Interop.Excel.Worksheet).Name));
				}
			} else {
				try {
					return typeof(Microsoft.Office.Interop.Excel.Worksheet).InvokeMember(name,
						BindingFlags.GetProperty,
						null,
						_Worksheet,
						args
					);
				} catch(COMException ce) {
					if(log.IsWarnEnabled) {
						log.Warn(Global.GetString("FailGetPropOnWSheet", Global.TgtResStr.log, this, name));
					}
					if(log.IsDebugEnabled) {
						Log.WriteException(log, ce);
					}
					// Excel being unreachable drops the sheet and returns null. An unknown member
					// also returns null. Other COM errors propagate, and any non-COM failure is
					// logged and returns null.
					if(ce.ErrorCode == HResults.RPC_SERVER_UNAVAILABLE) {
						//the worksheet has been invalidated
						Invalidate();
					} else if(ce.ErrorCode != HResults.DISP_E_MEMBERNOTFOUND) {
						//re-throw it
						throw ce;
					}
				} catch(Exception e) {
					if(log.IsWarnEnabled) {
						log.Warn(Global.GetString("FailGetPropOnWSheet", Global.TgtResStr.log, this), e);
					}
					if(log.IsDebugEnabled) {
						Log.WriteException(log, e);
					}
				}
			}
			// A null result can mean no sheet, a failed read or a real null value. Callers cannot
			// tell these apart.
			return null;
		}
		/// <summary>
		/// A property whose real value is null also yields the default.
		/// </summary>
		public object GetPropertyDefault(string name, object DefaultValue) {
			object value = GetProperty(name, null);
			if(value == null) {
				return DefaultValue;
			} else {
				return value;
			}
		}
		public object GetPropertyDefault(string name, object DefaultValue, params object[] args) {
			object value = GetProperty(name, args);
			if(value == null) {
				return DefaultValue;
			} else {
				return value;
			}
		}

		public void SetProperty(string name, object value) {
			// The value is wrapped so it reaches InvokeMember as the single argument.
			SetProperty(name, new object[] {value});
		}
		/// <summary>
		/// Sets a Worksheet property
		/// </summary>
		/// <param name="name">Name of the property</param>
		/// <param name="args">Value of the property and/or indicies</param>
		public void SetProperty(string name, params object[] args) {
			if(Log.IsVerboseEnabled(log)) {
				Log.Verbose(log, Global.GetString("GetPropOnWSheet", Global.TgtResStr.log, this, name));
			}
			if(_Worksheet == null) {
				if(log.IsDebugEnabled) {
					log.Debug(Global.GetString("SetPropNullWSheet", Global.TgtResStr.log, this));
				}
			} else {
				try {
					typeof(Microsoft.Office.Interop.Excel.Worksheet).InvokeMember(name,
						BindingFlags.SetProperty,
						null,
						_Worksheet,
						args
					);
				} catch(COMException ce) {
					if(log.IsWarnEnabled) {
						log.Warn(Global.GetString("FailSetPropOnWSheet", Global.TgtResStr.log, this, name));
					}
					if(log.IsDebugEnabled) {
						Log.WriteException(log, ce);
					}
					if(ce.ErrorCode == HResults.RPC_SERVER_UNAVAILABLE) {
						//the worksheet has been invalidated
						Invalidate();
					} else if(ce.ErrorCode != HResults.DISP_E_MEMBERNOTFOUND) {
						//re-throw it
						throw ce;
					}
				} catch(Exception e) {
					if(log.IsWarnEnabled) {
						log.Warn(Global.GetString("FailSetPropOnWSheet", Global.TgtResStr.log, this, name), e);
					}
					if(log.IsDebugEnabled) {
						Log.WriteException(log, e);
					}
				}
			}
		}

		/// <summary>
		/// Sets/Gets the name of the sheet
		/// </summary>
		public string Name {
			get {
				Validate();
				CheckRename();
				return _name;
			}
			set {
				// This compares against the cached name, which may be stale until CheckRename
				// runs.
				if(value != _name) {
					Validate();
					if(_Worksheet != null) {
						SetProperty("Name", value);
						// The cached name is taken from the sheet after setting, not from the
						// requested value.
						string v = GetProperty("Name") as string;
						string o = _name;
						_name = v;
						_owner.Application.RaiseWorkbookSheetRename(new WorkbookSheetRenameEventArgs(_owner, _Worksheet, o, v));
					}
				}
			}
		}

		/// <summary>
		/// Gets the underlying Excel Worksheet object
		/// </summary>
		/// <remarks>AVOID USE OF THIS METHOD IF POSSIBLE! For debugging/testing only!</remarks>
		public object UnderlyingObject {
			get {
				return _Worksheet;
			}
		}

		/// <summary>
		/// Validates the Worksheet by calling an innocuous method
		/// </summary>
		private void Validate() {
			if(_Worksheet != null) {
				try {
					// Reading Type is a cheap probe. A COM error other than server-unavailable
					// leaves the sheet in place, while any other exception drops it.
					Microsoft.Office.Interop.Excel.XlSheetType type = _Worksheet.Type;
				} catch(COMException ce) {
					if(ce.ErrorCode == HResults.RPC_SERVER_UNAVAILABLE) {
						//the worksheet has been invalidated
						Invalidate();
					}
				} catch(InvalidComObjectException) {
					//no point in logging this
					Invalidate();
				} catch {
					Invalidate();
				}
			}
		}
		/// <summary>
		/// Invalidates the Worksheet to prevent multiple calls
		/// </summary>
		private void Invalidate() {
			// The reference is cleared before the event fires, so OnInvalidObject is raised at
			// most once.
			if(_Worksheet != null) {
				_Worksheet = null;
				if(OnInvalidObject != null) {
					OnInvalidObject(this, new EventArgs());
				}
			}
		}
		/// <summary>
		/// Gets whether the Worksheet is valid
		/// </summary>
		public bool IsValid {
			get {
				Validate();
				return _Worksheet != null;
			}
		}
		/// <summary>
		/// Raised when the Worksheet is invalid
		/// </summary>
		public event EventHandler OnInvalidObject;
		/// <summary>
		/// Raised when the sheet has been renamed
		/// <para>This event is also raised from <see cref="BelneLia.ASWXL.Application"/></para>
		/// </summary>
		public event WorkbookSheetRenameEventHandler NameChange {
			add {
				// Handlers are attached to the owner's Application, not to this object.
				_owner.Application.SheetRename += value;
			}
			remove {
				_owner.Application.SheetRename -= value;
			}
		}
		/// <summary>
		/// Forces the SheetRename event to trigger
		/// </summary>
		internal void RaiseRename(string oldName, string newName) {
			if(log.IsInfoEnabled) {
				log.Info(Global.GetString("SheetNameChanged", Global.TgtResStr.log, this, oldName, newName));
			}
			_owner.Application.RaiseWorkbookSheetRename(new WorkbookSheetRenameEventArgs(_owner, _Worksheet, oldName, newName));
		}
		/// <summary>
		/// Checks for a rename event, suppressing this would cause the Workbook to not send these events
		/// </summary>
		internal void CheckRename() {
			if(_Worksheet != null) {
				string v = GetProperty("Name") as string;
				// No event is raised until a previous name has been recorded. While _name is
				// empty, it is not updated either.
				if((_name.Length > 0) && (v != _name)) {
					string o = _name;
					_name = v;
					//rename happened
					RaiseRename(o, v);
				}
			}
		}

		#region • ISerializable Implementation •
		void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context) {
			PersistAssist.Serialize(this, info, context);
			// The Excel sheet itself is not stored. Only its current name goes under this key.
			// Reading Name first validates and checks for a rename, so it may raise a rename event
			// during serialization.
			PersistAssist.SerializeValue("_Worksheet", Name, info, context);
		}
		#endregion ISerializable

		#region • IDisposable Implementation •
		void IDisposable.Dispose() {
			Invalidate();
			//suppress GC finalizer
			GC.SuppressFinalize(this);
		}
		#endregion IDisposable

		#region • IDeserializationCallback Implementation •
		public void OnDeserialization(object sender) {
			//owner has been deserialized, so we can set _Worksheet now
			_Worksheet = _owner.UnderlyingObject.Sheets.get_Item(_name) as Microsoft.Office.Interop.Excel.Worksheet;
			if(_Worksheet == null)
				throw new SerializationException(Global.GetString("SheetNotRestored", Global.TgtResStr.exception, this));
		}
		#endregion IDeserializationCallback
	}
}
