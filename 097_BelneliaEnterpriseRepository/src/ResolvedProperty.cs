using System;
using System.Collections.Generic;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Holds the details of a single resolved item property.
	/// </summary>
	public class ResolvedProperty : IResolvedPropertyBuilder, IResolvedProperty
	{
		/// <summary>
		/// Identity fields below are only stored for callers; this class never reads them itself.
		/// </summary>
		string name;
		IIdentifier itemIdentifier;
		Type componentType;
		bool stringFormatedIdentifier;
		string[] identifierStrings;
		string subIdentifier;
		string propertyName;
		object propertyValue;
		Type referencedPropertyType;
		int calculationID;
		string resolveError;

		/// <summary>
		/// Guarded by lock(this) in AddReference, ReleaseReference and CanBeReleased; never drops
		/// below zero.
		/// </summary>
		int referenceCount;

		/// <summary>
		/// Last time the object in the repository was changed, used to detect changes in the repository object
		/// </summary>
		DateTime itemTimeLastChanged = DateTime.MinValue;

		/// <summary>
		/// Last accessed to unreferenced item, used for delteting cache.
		/// </summary>
		DateTime lastAccessed = DateTime.MinValue;

		/// <summary>
		/// Appended through AddParameter and copied out by Parameters, so callers cannot change the
		/// list through the returned array.
		/// </summary>
		List<IResolvedPropertyParameter> parameters = new List<IResolvedPropertyParameter>();

		bool isValid = true;

		/// <summary>
		/// Increments the refernece count of this property.
		/// </summary>
		/// <returns>The new reference count</returns>
		public int AddReference()
		{
			int ret;
			// The increment and the read happen under one lock so the returned count matches this
			// call's own increment.
			lock (this)
			{
				referenceCount++;
				ret = referenceCount;
			}
			return ret;
		}

		/// <summary>
		/// Decrements the refernece count of this property.
		/// </summary>
		/// <returns>The new reference count</returns>
		public int ReleaseReference()
		{
			int ret;
			lock (this)
			{
				// Releasing an unreferenced property leaves the count at zero instead of going
				// negative.
				if (referenceCount > 0)
				{
					referenceCount--;
				}

				// Stamps the moment the last reference went away; CanBeReleased measures its
				// one-minute grace period from this time.
				if (referenceCount == 0)
				{
					lastAccessed = DateTime.UtcNow;
				}

				ret = referenceCount;
			}
			return ret;
		}

		/// <summary>
		/// Indicates if reference count drops to zero and has been marked still can be reference within 60 seconds.
		/// </summary>
		/// <returns>True or False for determine to release the property.</returns>
		public bool CanBeReleased()
		{
			bool ret = false;

			lock (this)
			{
				// A property that still has references is never released, whatever its timestamp.
				if (referenceCount == 0)
				{
					DateTime now = DateTime.UtcNow;

					// MinValue means no release time was recorded (never released, or reset by
					// Touch), so the grace period starts now and the first check returns false.
					if (lastAccessed == DateTime.MinValue)
					{
						lastAccessed = now;
					}

					// Strictly more than one minute must pass: a property released at 10:00:00 can
					// first be released after 10:01:00.
					if (lastAccessed.AddMinutes(1) < now)
					{
						ret = true;
					}
				}
			}
			return ret;
		}

		#region IResolvedPropertyBuilder Members

		/// <summary>
		/// The name of this property, the qualified name of the property together with the item it is defined on.
		/// </summary>
		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
		/// <summary>
		/// The item which definition has this property.
		/// </summary>
		public IIdentifier ItemIdentifier
		{
			get
			{
				return this.itemIdentifier;
			}
			set
			{
				this.itemIdentifier = value;
			}
		}
		/// <summary>
		/// The Time the item in the database was last changed, which defines this property.
		/// </summary>
		public DateTime ItemTimeLastChanged
		{
			get
			{
				return this.itemTimeLastChanged;
			}
			set
			{
				this.itemTimeLastChanged = value;
			}
		}
		/// <summary>
		/// A flag that indicated id the identifier is supplied as strings or value parameters.
		/// </summary>
		public bool StringFormatedIdentifier
		{
			get
			{
				return this.stringFormatedIdentifier;
			}
			set
			{
				this.stringFormatedIdentifier = value;
			}
		}
		/// <summary>
		/// String version of the item IdentifierBase, provided if <see cref="StringFormatedIdentifier"/> is false.
		/// </summary>
		public string[] IdentifierStrings
		{
			get
			{
				return this.identifierStrings;
			}
			set
			{
				this.identifierStrings = value;
			}
		}
		/// <summary>
		/// The identifier of the qualified component sub instance (is empty if there is no qualification).
		/// </summary>
		public string SubIdentifier
		{
			get
			{
				return this.subIdentifier;
			}
			set
			{
				this.subIdentifier = value;
			}
		}
		/// <summary>
		/// The property name.
		/// </summary>
		public string PropertyName
		{
			get
			{
				return this.propertyName;
			}
			set
			{
				this.propertyName = value;
			}
		}
		/// <summary>
		/// Identifies the type of the component which has this property.
		/// </summary>
		public Type ComponentType
		{
			get
			{
				return this.componentType;
			}
			set
			{
				this.componentType = value;
			}
		}
		/// <summary>
		/// The type of the resolved item property.
		/// </summary>
		public Type ReferencedPropertyType
		{
			get
			{
				return this.referencedPropertyType;
			}
			set
			{
				this.referencedPropertyType = value;
			}
		}
		/// <summary>
		/// The calculated or currently resolved property value.
		/// </summary>
		public object PropertyValue
		{
			get
			{
				return this.propertyValue;
			}
			set
			{
				this.propertyValue = value;
			}
		}
		/// <summary>
		/// The ID of the definition in the database that identifies the calculation (or a negative value).<br />
		/// Only relevant for calculated propertes, otherwise this value is NA (not specified).
		/// </summary>
		public int CalculationID
		{
			get
			{
				return this.calculationID;
			}
			set
			{
				this.calculationID = value;
			}
		}
		/// <summary>
		/// True if the resolved Value is valid otherwise false.
		/// </summary>
		public bool IsValid
		{
			get
			{
				return this.isValid;
			}
			set
			{
				this.isValid = value;
			}
		}

		/// <summary>
		/// Error happened during resolving value.
		/// </summary>
		public string ResolveError
		{
			get
			{
				return this.resolveError;
			}
			set
			{
				this.resolveError = value;
				// Setting any non-null error also clears IsValid; setting null leaves IsValid
				// unchanged, so a cleared error does not restore validity.
				if(value != null)
					this.isValid = false;
			}
		}
		/// <summary>
		/// Resets reference count mark.
		/// </summary>
		public void Touch()
		{
			// Restarts the grace period without taking the lock; the next CanBeReleased call
			// stamps the current time again.
			lastAccessed = DateTime.MinValue;
		}

		/// <summary>
		/// Aadd a resolved parameter of this property.
		/// </summary>
		/// <param name="parameter">The resolved parameter to add.</param>
		public void AddParameter(IResolvedPropertyParameter parameter)
		{
			parameters.Add(parameter);
		}
		/// <summary>
		/// The list of resolved parameters used to compute a resolved calculation.
		/// </summary>
		public IResolvedPropertyParameter[] Parameters
		{
			get
			{
				// Returns a snapshot; parameters added later do not appear in arrays handed out
				// earlier.
				return this.parameters.ToArray();
			}
		}
		/// <summary>
		/// Creates a resolved property.
		/// </summary>
		/// <returns>The created resolved property.</returns>
		public IResolvedProperty CreateResolvedProperty()
		{
			// The builder and the built property are the same instance, so later builder changes
			// remain visible through the returned property.
			return this;
		}

		/// <summary>
		/// Compares the last time the repository item was updated, and if the times doesnt match the item has been changed.
		/// </summary>
		/// <param name="item">The item to compare to</param>
		/// <returns>True if the item has changed since the resolved property was updated, otherwise false</returns>
		public bool HasItemChanged(IRepositoryItem item)
		{
			bool ret = false;
			// Items that are not audited timespans are always reported as unchanged.
			if(item is IAuditedTimespanElement)
			{
				DateTime lastModified = DateTime.MinValue;
				IAuditedTimespanElement auditedItem = (IAuditedTimespanElement)item;
				// The item's change time is the latest TimeLastChanged over all elements; with no
				// elements it stays MinValue.
				foreach(IAuditedTimespanElement element in ((ITimespanElement)auditedItem).Elements)
				{
					if(element.TimeLastChanged > lastModified)
						lastModified = element.TimeLastChanged;
				}
				// Any difference, earlier or later, counts as a change.
				if(ItemTimeLastChanged != lastModified)
					ret = true;
			}
			return ret;
		}

		#endregion
	}
}
