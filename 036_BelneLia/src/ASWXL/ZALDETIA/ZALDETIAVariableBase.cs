/*
 * Abstract base for simulation variables, supplying defaults that subclasses override: most
 * virtual members return null, false or an empty string, so a bare subclass reports no attributes,
 * children or properties. Each variable holds its owning simulation, an id taken from that
 * simulation, and a GUID. Children asks the subclass to fill the child table before returning it.
 * The property-grid hooks return the overridable Properties set. Connection calls are forwarded to
 * the owner's HoldVariable.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Reflection;
using BelneLia.CydaRa;

namespace BelneLia.ASWXL.ZALDETIA
{
	/// <summary>
    /// Base class for all simulation variables. This provides a common implementation to all
	/// sub-classes.
	/// </summary>
	[TypeConverter(typeof(ZALDETIAVariableTypeConverter))]
	public abstract class ZALDETIAVariableBase: 
		IVariable,
		IObject,
		ICustomTypeDescriptor,
		IComparable
	{
		/// <summary>
		/// Read once, when the class is first initialized, from the UI culture of whichever thread
		/// triggers that.
		/// </summary>
		static protected readonly IFormatProvider _format = Thread.CurrentThread.CurrentUICulture;

		[Persistable]
		protected ZALDETIASimulation _owner;		// Simulation that own this variable
		protected VariableCollection _vartable;	
		[Persistable]
		protected int _uid;
		[Persistable]
		protected Guid _guid = Guid.NewGuid();

		protected ZALDETIAVariableBase(ZALDETIASimulation owner) 
		{
			_owner = owner;
			// The owner is dereferenced here, so it must not be null; each variable takes its id
			// from the owner's counter.
			_uid = owner.NextUniqueID();
		}

		/// <summary>
		/// Leaves _owner null and _uid zero, but the field initializer still assigns a new GUID;
		/// the connection methods below check for the missing owner.
		/// </summary>
		protected ZALDETIAVariableBase() 
		{
		}

		~ZALDETIAVariableBase()
		{
		}

        public virtual IList Children
        {
            get
            {
                // Refilled on every read, so the returned list reflects the subclass's current
                // children; with the base no-op it returns whatever _vartable already holds.
                PopulateChildren();
                return _vartable;
            }
        }

		/// <summary>
		///	Return the rank of this node. If the rank is greater than 0, this node is
		///	is a subvariable.
		/// </summary>
        public virtual int Rank
		{
			get { return 0; }
		}

		/// <summary>
		/// Returns 'true' if this node has children. 
		/// </summary>
        public virtual bool HasChildren
		{
			get { return false; }
		}

        public virtual bool HasAttributeValue(string attr)
		{
			return false;
		}

        public virtual object GetAttributeValue(string attr)
		{
			return null;
		}

        public virtual bool SetAttributeValue(string attr, object value)
		{
			return false;
		}

        public virtual object GetCacheAttribute(string attr)
		{
			return null;
		}

        public virtual bool SetCacheAttribute(string attr, object value)
		{
			return false;
		}
        
		/// <summary>
		/// CxsNode interopt for ZALDETIAVariableBase
		/// </summary>
		internal virtual CxsNode GetThis()
		{
			return null;
		}

        protected virtual PropertyDescriptorCollection Properties
		{
			get { return null; }
		}

        protected virtual void PopulateChildren()
		{
		}

        internal virtual void Connect()
		{
		}

        internal virtual void Disconnect(bool disposing)
		{
		}

		public TypeConverter GetConverter()
		{
			// Passing true makes TypeDescriptor skip this object's own ICustomTypeDescriptor
			// methods, so these delegations do not call back into themselves.
			return TypeDescriptor.GetConverter(this, true);
		}

		public EventDescriptorCollection GetEvents(Attribute[] attributes)
		{
			return TypeDescriptor.GetEvents(this, attributes, true);
		}

		EventDescriptorCollection ICustomTypeDescriptor.GetEvents() 
		{
			return TypeDescriptor.GetEvents(this, true);
		}

		public string GetComponentName()
		{
			return TypeDescriptor.GetComponentName(this, true);
		}

		/// <summary>
		/// Property descriptors are always resolved against this variable itself.
		/// </summary>
		public object GetPropertyOwner(PropertyDescriptor pd)
		{
			return this;
		}

		public AttributeCollection GetAttributes()
		{
			return TypeDescriptor.GetAttributes(this, true);
		}

		public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
		{
			// The attribute filter is ignored; both GetProperties overloads return the same set,
			// which is null unless a subclass overrides Properties.
			return Properties;
		}

        PropertyDescriptorCollection ICustomTypeDescriptor.GetProperties()
		{
			return Properties;
		}

		public object GetEditor(Type editorBaseType)
		{
			return TypeDescriptor.GetEditor(this, editorBaseType, true);
		}

		public PropertyDescriptor GetDefaultProperty()
		{
			return TypeDescriptor.GetDefaultProperty(this, true);
		}

		public EventDescriptor GetDefaultEvent()
		{
			return TypeDescriptor.GetDefaultEvent(this, true);
		}

		public string GetClassName()
		{
			return TypeDescriptor.GetClassName(this, true);
		}

		/// <summary>
		///	Return true if this node has children.
		/// </summary>
		public bool CanHaveChildren
		{
			get 
			{
				// Derived from Rank, not from HasChildren, so with the base Rank of 0 this is
				// false.
				return Rank != 0;
			}
		}

		public object GetValue(object columnID) 
		{
			return null;
		}

		public void SetValue(object columnID)
		{
		}

		/// <summary>
		///	Return the guid of this object.
		/// </summary>
        [Browsable(false)]
		public Guid InstanceGuid 
		{
			get { return _guid; }
		}

		public event VariableChangedEventHandler Changed;

		protected bool HasChangedEventHandlers 
		{
			get 
			{
				return Changed != null;
			}
		}

		protected void OnChanged(string attr)
		{
			// Raising is a no-op when nobody has subscribed; attr names what changed in the event
			// arguments.
			if (Changed != null)
			{
				Changed(this, new VariableChangeEventArgs(attr));
			}
		}

		object IVariable.GetPropertyValue(string property)
		{
			return null;
		}

		void IVariable.SetPropertyValue(string property, object value)
		{
		}

		bool IVariable.HasPropertyOptionList(string property)
		{
			return false;
		}

		string IVariable.GetPropertyOptionList(string property)
		{
			return String.Empty;
		}

		internal virtual string Path 
		{
			get { return ((IVariable)this).Path; }
			set { ((IVariable)this).Path = value; }
		}

		internal ZALDETIASimulation ZALDETIASimulation 
		{
			get { return _owner; }
		}

		/// <summary>
		/// Returns the simulation that own this variable
		/// </summary>
		[Browsable(false)]
		public ISimulation Simulation 
		{
			get { return _owner; }
		}

		[Browsable(false)]
		int IVariable.UniqueID 
		{
			get { return _uid; }
		}

		string IVariable.Path
		{
			get { return Path; }
			set { Path = value; }
		}

		void IVariable.AddConnection()
		{
			if (ZALDETIASimulation != null)
			{
				// True asks the owner to hold this variable; RemoveConnection passes false to
				// release it.
				ZALDETIASimulation.HoldVariable(this, true);
			}
		}

		void IVariable.RemoveConnection()
		{
			if (ZALDETIASimulation != null)
			{
				ZALDETIASimulation.HoldVariable(this, false);
			}
		}

		/// <summary>
		/// the strategy used:
		///	- equality takes precedence
		///	- otherwise by hash code
		///	- other kinds of objects come after this one
		/// </summary>
		/// <param name="obj">the other object to compare</param>
		/// <returns>comparison result</returns>
		public int CompareTo(object obj)
		{
			if (obj is ZALDETIAVariableBase)
			{
				// Equals is checked first, so a variable compares as 0 with itself even though its
				// hash difference would also be zero.
				if (this.Equals((ZALDETIAVariableBase)obj))
					return 0;

				// The other's hash minus this one: with this hash 5 and the other 9, delta is 4
				// and the result is 1.
				int delta = ((ZALDETIAVariableBase)obj).GetHashCode() - this.GetHashCode();
				// Distinct variables with equal hashes return -1 from either side, so their order
				// is not consistent.
				if (delta == 0)
					return -1;

				return (delta > 0) ? 1 : -1;
			}

			// Any object that is not a variable, including null, makes this variable sort first.
			return -1;
		}
    }
}
