using System;
using System.Collections;
using System.Security.Permissions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A Timespan defines a object, that is duarble over a period of time.
	/// The data of a timespan-object are structured into non-ovelapping elements, that are
	/// defined by a TimeBegin and a TimeEnd. Changing existing elements is only possible,
	/// if the last change of the object would have permitted that.
	/// </summary>
	[Serializable()]
	public class Timespan : IdentityAuditable
	{
		/// <summary>
		/// The query processor used to get historical versions of this timespan.
		/// </summary>
		IRepositoryQueryProcessor queryProcessor;

		/// <summary>
		/// The version ID with which this object was loaded. This can either be a snapshot or a system version.
		/// </summary>
		private readonly int versionID;

		/// <summary>
		/// An array of TimespanElements that constitute the repository object.
		/// </summary>
		TimespanElement[] elements;

		/// <summary>
		/// Is the Repository using the Timeslice Mode - "SimlpleDefinition"?
		/// </summary>
		bool isSingleTimesliceMode;

		// Logger
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(Timespan));

		/// <summary>
		/// Instantiates a Timespan object based on builder and element arrays.
		/// </summary>
		/// <param name="builder">The builder that provides the initial values of the timespan.</param>
		/// <param name="elements">The TimespanElements to be held by the object.</param>
		public Timespan(TimespanBuilder builder, TimespanElement[] elements) : base(builder)
		{
			// A null array is rejected here; an empty array is allowed and is what
			// TimespanBuilder.Create passes.
			if (elements == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new ArgumentNullException("elements"));
			}
			this.elements = elements;
			this.queryProcessor = builder.Repository;
			this.isSingleTimesliceMode = builder.IsSingleTimesliceMode;
			this.versionID = builder.VersionID;
		}

		#region Serialization
		/// <summary>
		/// Photo Constructor with the information
		/// required to serialize this instance.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		protected Timespan(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The query processor is not serialized; OnDeserialization must be called to set it
			// again.
			elements = (TimespanElement[])info.GetValue("elements", typeof(TimespanElement[])); ;
			this.versionID = info.GetInt32("versionID");
			this.isSingleTimesliceMode = info.GetBoolean("isSingleTimesliceMode");
		}

		/// <summary>
		/// Implements serialization for this object.
		/// </summary>
		/// <param name="info">SerializationInfo</param>
		/// <param name="context">StreamingContext</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("elements", this.elements);
			info.AddValue("versionID", this.versionID);
			info.AddValue("isSingleTimesliceMode", this.isSingleTimesliceMode);
		}

		/// <summary>
		/// Handler for Deserialization
		/// </summary>
		/// <param name="repo">Repository associated with this object.</param>
		/// <param name="sender">Sender</param>
		public virtual void OnDeserialization(IRepository repo, System.Object sender)
		{
			this.queryProcessor = repo;

		}
		#endregion


		/// <summary>
		/// The VersionID this item was loaded with from the database. This is either the VersionID of a snapshot or 0 the system version.
		/// </summary>
		public int VersionID
		{
			get
			{
				return versionID;
			}
		}

		/// <summary>
		/// Returns the element of the timespan at a specified point of time.
		/// </summary>
		/// <param name="t">A point of time</param>
		/// <returns>The element of the time interval contains the point of time.</returns>
		public ITimespanElement At(DateTime t)
		{
			for (int i = 0; i < elements.Length; i++)
			{
				// Periods are half-open: an element covers TimeBegin and excludes TimeEnd, so at a
				// shared boundary the later element is returned.
				if (elements[i].TimeBegin <= t && elements[i].TimeEnd > t)
				{
					return elements[i];
				}
			}
			return null;
		}

		/// <summary>
		/// The query processor used to get historical versions of this timespan.
		/// </summary>
		public IRepositoryQueryProcessor QueryProcessor
		{
			get
			{
				return this.queryProcessor;
			}
		}

		/// <summary>
		/// Gets the elements of the timespan.
		/// </summary>
		internal TimespanElement[] Elements
		{
			get
			{
				// A shallow copy: the array can be changed by callers, but the elements are
				// shared.
				return (TimespanElement[])elements.Clone();
			}
		}

		/// <summary>
		/// Get or set the timeslice mode of the datastore. 
		/// </summary>
		public bool IsSingleTimesliceMode
		{
			get { return this.isSingleTimesliceMode; }
			set { this.isSingleTimesliceMode = value; }
		}

		/// <summary>
		/// Compares the elements of this timespan with another timespan and returns all changes in the form of timespan-changes. 
		/// </summary>
		/// <param name="newTimespan">The timespan that contains the data after the change.</param>
		/// <returns>An ordered sequence of ITimespanElementChange objects that descripte the changes of the timespan.</returns>
		public ITimespanElementChange[] CompareHistory(Timespan newTimespan)
		{
			// With no old elements, everything in the new timespan is reported as one change with
			// no old element.
			if (elements.Length == 0)
			{
				return new TimespanElementChange[] { new TimespanElementChange(null, (ITimespanElement[])newTimespan.Elements.Clone()) };
			}
			else if (newTimespan.Elements.Length == 0)
			{
				// all timsepan elements deleted.
				ITimespanElementChange[] deletedAllChanges = new ITimespanElementChange[elements.Length];
				ITimespanElement[] emptyElements = new ITimespanElement[0];
				for (int i = 0; i < elements.Length; i++)
				{
					deletedAllChanges[i] = new TimespanElementChange(elements[i], emptyElements);
				}
				return deletedAllChanges;
			}
			else
			{
				ArrayList changes = new ArrayList();
				ArrayList newElements = new ArrayList();
				// One enumerator is shared across all old elements; each old element takes the new
				// elements up to its end and leaves the first later one to the next old element.
				System.Collections.IEnumerator newEnum = newTimespan.Elements.GetEnumerator();
				bool hasNew = newEnum.MoveNext();
				foreach (TimespanElement myElement in elements)
				{
					bool isUnchanged = true;
					// New elements ending at or before this old element's end are gathered as its
					// successors.
					while (hasNew && ((ITimespanElement)newEnum.Current).TimeEnd <= myElement.TimeEnd)
					{
						TimespanElement element = (TimespanElement)newEnum.Current;
						if (element.TimeBegin == myElement.TimeBegin
							&& element.TimeEnd == myElement.TimeEnd
							&& !myElement.TimespanEquals(element)
							)
						{
							// A new element with the same bounds but different content marks this
							// old element changed; only unchanged elements are added to the
							// result.
							isUnchanged = false;
						}

						newElements.Add(newEnum.Current);
						hasNew = newEnum.MoveNext();
					}
					if (isUnchanged)
					{
						changes.Add(new TimespanElementChange(myElement, newElements));
					}
					newElements.Clear();
				}

				while (hasNew)
				{
					// all remaining elements are part of a new definition
					newElements.Add(newEnum.Current);
					hasNew = newEnum.MoveNext();
				}
				if (newElements.Count > 0)
				{
					changes.Add(new TimespanElementChange(null, newElements));
				}

				ITimespanElementChange[] allChanges = new ITimespanElementChange[changes.Count];
				changes.CopyTo(allChanges, 0);
				return allChanges;
			}
		}

		/// <summary>
		/// Tests whether another timespan object is equal to this one (excluding the definition-values).
		/// </summary>
		/// <param name="other">Another timespan object.</param>
		/// <returns>True if the objects are equal (excluding the definition), other false.</returns>
		public bool TimespanEquals(Timespan other)
		{
			// Compares identity and audit fields only; the element definitions are not compared.
			return (ID == other.ID
				&& Guid == other.Guid
				&& Name == other.Name
				&& VersionID == other.VersionID
				&& TimeCreated == other.TimeCreated
				&& UserIDCreated == other.UserIDCreated);
		}

		/// <summary>
		/// Validate the consistency of the definition data.
		/// </summary>
		/// <param name="queryProcessor">Query Processor</param>
		/// <param name="identifierFactory">Identifier Factor</param>
		/// <param name="listener">Validation Event Listener</param>
		/// <returns>Valid Flag</returns>
		public bool Validate(IQueryProcessor queryProcessor, IIdentifierFactory identifierFactory, IValidationEventListener listener)
		{
			bool ret = true;

			// all timespan elements must be valid
			foreach (TimespanElement element in this.elements)
			{
				if (!element.ValidateElement(queryProcessor, identifierFactory, listener))
				{
					ret = false;
				}
			}

			return ret;
		}

	}
}
