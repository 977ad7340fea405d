using System;
using System.Collections;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// A builder for timespan objects.
	/// </summary>
	public class TimespanBuilder : IdentityAuditableBuilder, ITimespanBuilder
	{
		//	Logger
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TimespanBuilder));

		DateTime changeTime;
		int userID;
		readonly IRepository repository;
		int versionID;
		ItemChangeLogState changeLogEntryState = ItemChangeLogState.UseDefault;
		IChangeLogAuditInformation changeLogAuditInfo;

		readonly ArrayList elements = new ArrayList();
		bool isSingleTimesliceMode = false;

		/// <summary>
		/// Instantiates a TimespanBuilder.
		/// </summary>
		/// <param name="repository"></param>
		public TimespanBuilder(IRepository repository) : base(null)
		{
			this.repository = repository;
			this.changeTime = DateTime.UtcNow;

			// Single timeslice mode is read once here; later controller changes are not picked up
			// by this property.
			if (this.repository is RepositoryBase)
			{
				IRepositoryController ctrl = ((RepositoryBase)this.repository).Controller;
				if (ctrl != null)
				{
					this.isSingleTimesliceMode = (((RepositoryControllerBase) ctrl).TimesliceMode == TimesliceMode.SingleTimeslice);
				}
			}
		}

		/// <summary>
		/// The state of the approval.
		/// </summary>
		/// <exception cref="InvalidOperationException">When an invalid state is assigned. <see cref="ChangeLogEntryState"/></exception>
		public ItemChangeLogState ChangeLogEntryState
		{
			get
			{
				return this.changeLogEntryState;
			}
			set
			{
				// Only Audit, UseDefault, Approved and Changed are accepted.
				if (value == ItemChangeLogState.Audit ||
					value == ItemChangeLogState.UseDefault ||
					value == ItemChangeLogState.Approved ||
					value == ItemChangeLogState.Changed)
				{
					this.changeLogEntryState = value;
				}
				else
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, "TimespanBuilder", "ChangeLogEntryState",
						new InvalidOperationException("The ChangeLogEntryState can only be set to 'Audit', 'UseDefault', 'Approved' and 'Changed'."));
				}
			}
		}

		/// <summary>
		/// Provide additional Audit Information.
		/// </summary>
		public IChangeLogAuditInformation ChangeLogAuditInformation
		{
			get
			{
				return this.changeLogAuditInfo;
			}
			set
			{
				this.changeLogAuditInfo = value;
			}
		}

		/// <summary>
		/// Points to the time the builder was instantiated.
		/// </summary>
		public DateTime ChangeTime
		{
			get
			{
				return this.changeTime;
			}
		}

		/// <summary>
		/// Returns the userID of the user that called the operation
		/// </summary>
		public int UserID
		{
			get
			{
				// Zero means not yet loaded; it is fetched once and cached. A non-RepositoryBase
				// repository makes the cast throw.
				if (this.userID == 0)
				{
					this.userID = ((RepositoryBase)this.Repository).GetUserID();
				}
				return this.userID;
			}
		}

		/// <summary>
		/// Clear all the previously captured data.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			// The version ID and timeslice mode survive Clear; only the change log state and
			// elements are reset.
			this.changeLogEntryState = ItemChangeLogState.UseDefault;
			elements.Clear();
		}

		/// <summary>
		/// Adds an element to the timespan.
		/// </summary>
		/// <param name="element">The element to add.</param>
		public void Add(ITimespanElementBuilder element)
		{
			elements.Add(element);
		}

		/// <summary>
		/// Gets the TimespanElements.
		/// </summary>
		public ITimespanElementBuilder[] TimespanElements
		{
			get
			{
				ITimespanElementBuilder[] builders = new ITimespanElementBuilder[elements.Count];
				elements.CopyTo(builders, 0);
				return builders;
			}
		}
		
		/// <summary>
		/// Gets or sets the version ID of the timespan being built.
		/// </summary>
		public int VersionID
		{
			set
			{
				versionID = value;
			}
			get
			{
				return versionID;
			}
		}

		/// <summary>
		/// Gets the TimesliceMode from the repositoryController.
		/// </summary>
		public TimesliceMode TimesliceMode
		{
			get
			{
				if (this.repository != null)
				{
					if (this.repository is RepositoryBase)
					{
						IRepositoryController ctrl = ((RepositoryBase)this.repository).Controller;
						if (ctrl != null)
						{
							if (ctrl is RepositoryControllerBase)
							{
								return ((RepositoryControllerBase)ctrl).TimesliceMode;
							}
						}
					}
				}
				// Falls back to TimeAware whenever no RepositoryBase with a
				// RepositoryControllerBase controller is present.
				return TimesliceMode.TimeAware;
			}
		}
		/// <summary>
		/// The repository this builder has been associated to.
		/// </summary>
		public IRepository Repository
		{
			get
			{
				return this.repository;
			}
		}

		/// <summary>
		/// Creates an IIdentity from this builder.
		/// </summary>
		/// <returns>The constructed IIdentity object.</returns>
		public override IIdentity Create()
		{
			return new Timespan(this, new TimespanElement[0]);
		}

		/// <summary>
		/// The type constructed by this builder.
		/// </summary>
		public override Type CreatedType
		{
			get
			{
				return typeof(Timespan);
			}
		}

		/// <summary>
		/// Sets the current version ID.
		/// </summary>
		public void SetupCurrentVersionID()
		{

			RepositoryBase repository = this.repository as RepositoryBase;
			if (repository != null)
			{
				this.versionID = repository.CurrentVersion;
			}
		}

		/// <summary>
		/// Returns the timespan element at a specified time.
		/// </summary>
		/// <param name="t">The point of time</param>
		/// <returns>The timespan element.</returns>
		public ITimespanElementBuilder At(DateTime t)
		{
			int i = 0;
			foreach (ITimespanElementBuilder builder in elements)
			{
				// A lone MinValue-to-MaxValue element in the last position is skipped unless it is
				// also the first element.
				if (builder.TimeBegin <= t && builder.TimeEnd > t && (i == 0 || i < (elements.Count - 1) || builder.TimeBegin != DateTime.MinValue || builder.TimeEnd != DateTime.MaxValue))
				{
					return builder;
				}
				i++;
			}
			return null;
		}

		/// <summary>
		/// Returns the elements of the builder that are relevant for a specified timespan identifier (all elements that intersect this interval).
		/// </summary>
		/// <param name="timespanIdentifier">The timespan identifier.</param>
		/// <param name="markAsChanged">flag to indicate if timespan has been changed.</param>
		/// <returns>An array of timespan element builder.</returns>
		public ITimespanElementBuilder[] GetTimespanElements(ITimespanElementIdentifier timespanIdentifier, bool markAsChanged)
		{
			ArrayList alreadyTimespanBuilder = new ArrayList();
			foreach (ITimespanElementBuilder builder in elements)
			{
				// Selects elements that overlap the half-open interval; elements that only touch a
				// boundary are excluded.
				if (builder.TimeEnd > timespanIdentifier.TimeBegin && builder.TimeBegin < timespanIdentifier.TimeEnd)
				{
					if (markAsChanged)
					{
						((TimespanElementBuilder)builder).ElementHasBeenChanged = true;
					}
					alreadyTimespanBuilder.Add(builder);
				}
			}
			return (ITimespanElementBuilder[])alreadyTimespanBuilder.ToArray(typeof(ITimespanElementBuilder));
		}

		/// <summary>
		/// Adds a new timespan element.
		/// </summary>
		/// <param name="originalTimespanBuilder">Original TimespanElement, the element to be extended.</param>
		/// <param name="timeBegin">Begin Time</param>
		/// <param name="timeEnd">End Time</param>
		/// <param name="tsElements">List of Timespan elements.</param>
		private void AddElement(ITimespanElementBuilder originalTimespanBuilder, DateTime timeBegin, DateTime timeEnd, SortedList tsElements)
		{
			// The clone keeps non-timed data but starts with cleared timed data and stamps of this
			// builder's change time and user.
			TimespanElementBuilder copyOfTimespan = (TimespanElementBuilder)originalTimespanBuilder.Clone();
			copyOfTimespan.ClearTimedData();
			copyOfTimespan.TimeBegin = timeBegin;
			copyOfTimespan.TimeEnd = timeEnd;
			copyOfTimespan.TimeLastChanged = this.ChangeTime;
			copyOfTimespan.UserIDLastChanged = this.UserID;
			elements.Add(copyOfTimespan);
			// SortedList throws on a duplicate key, so two added elements with the same begin time
			// fail here.
			tsElements.Add(copyOfTimespan.TimeBegin, copyOfTimespan);
		}

		/// <summary>
		/// Gets an array of all timepsan element identifier in the builder.
		/// </summary>
		public ITimespanElementIdentifier[] TimespanElementIdentifiers
		{
			get
			{
				ITimespanElementIdentifier[] elementIdentifiers = new ITimespanElementIdentifier[elements.Count];
				int i = 0;
				foreach (ITimespanElementBuilder builder in elements)
				{
					elementIdentifiers[i++] = new TimespanElementIdentifier(builder.TimeBegin, builder.TimeEnd);
				}
				return elementIdentifiers;
			}
		}

		/// <summary>
		/// Clears all the data in TimespanElement Builder.
		/// </summary>
		public virtual void ClearUnresolvedData()
		{
			foreach (TimespanElementBuilder element in elements)
			{
				element.ClearUnresolvedData();
			}
		}

		/// <summary>
		/// Resolves all the builders.
		/// </summary>
		/// <param name="resolveContext">Context in which resolution will occur.</param>
		/// <returns>Status describing the outcome of the resolution.</returns>
		public IBuilderResolveStatus ResolveBuilder(IResolveContext resolveContext)
		{
			BuilderResolveStatus builderResolveStatus = new BuilderResolveStatus();
			foreach (TimespanElementBuilder element in elements)
			{
				element.ResolveBuilder(builderResolveStatus, resolveContext);
			}

			return builderResolveStatus;
		}

		/// <summary>
		/// Gets the flag that indicates if the timeslice mode of the datastore is set to ‘SimpleDefinition’.
		/// </summary>
		public bool IsSingleTimesliceMode
		{
			get { return this.isSingleTimesliceMode; }
		}

		/// <summary>
		/// Splits the timespan of the builder into two timespan at the specified point of time.
		/// </summary>
		/// <param name="splitTime">The point of time where to split the timespan.</param>
		/// <returns>True if the timespan has been split, false otherwise.</returns>
		public bool SplitAt(DateTime splitTime)
		{
			if (!this.IsSingleTimesliceMode)
			{
				bool isSplit = false;
				// Iterates a copy because inserting into elements inside the loop would break
				// enumeration.
				object[] function_array = elements.ToArray();
				foreach (TimespanElementBuilder myElement in function_array)
				{
					// A split time on an element boundary leaves the element unsplit; only strict
					// interior points split.
					if (myElement.TimeBegin < splitTime
						&& myElement.TimeEnd > splitTime)
					{
						TimespanElementBuilder newElement = (TimespanElementBuilder)myElement.Clone();
						newElement.TimeBegin = splitTime;
						newElement.ElementHasBeenChanged = true;
						myElement.TimeEnd = splitTime;
						myElement.ElementHasBeenChanged = true;
						// The new right half is inserted right after the original so the list
						// stays ordered by time.
						int index = elements.IndexOf(myElement);
						if (index < elements.Count - 1)
						{
							elements.Insert(index + 1, newElement);
						}
						else
						{
							elements.Add(newElement);
						}
						isSplit = true;
					}
				}
				return isSplit;
			}
			else
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, "TimespanBuilder", "SplitAt",
					new InvalidOperationException("Cannot split the definition because the datastore is configured for single timeslice mode."));
			}
		}

		/// <summary>
		/// Deletes the timespan of the builder from a specified point of time.
		/// All elements beginning after the point of time are removed.
		/// </summary>
		/// <param name="deleteTime">The point of time where to delete the timespan of the builder.</param>
		/// <returns>True if the timespan has been deleted, false otherwise. (At least one timespan element has been modified or removed)</returns>
		public bool DeleteAt(DateTime deleteTime)
		{
			bool isDeleted = false;
			ArrayList deletedElements = null;
			foreach (TimespanElementBuilder myElement in elements)
			{
				if (myElement.TimeEnd > deleteTime)
				{
					// An element that straddles the delete time is cut to end there; those
					// starting at or after it are removed.
					if (myElement.TimeBegin < deleteTime)
					{
						myElement.TimeEnd = deleteTime;
						myElement.ElementHasBeenChanged = true;
					}
					else
					{
						if (deletedElements == null)
							deletedElements = new ArrayList();
						deletedElements.Add(myElement);
					}
					isDeleted = true;
				}
			}
			// Removal is deferred because elements cannot be changed while enumerating them.
			if (deletedElements != null && deletedElements.Count > 0)
			{
				foreach (TimespanElementBuilder element in deletedElements)
				{
					elements.Remove(element);
				}
			}
			return isDeleted;
		}

		/// <summary>
		/// Changes the time of the element. The overlapping parts will be cut.
		/// </summary>
		/// <param name="element">The element to be changed.</param>
		/// <param name="newTimeBegin">The new begin time.</param>
		/// <param name="newTimeEnd">The new end time.</param>
		/// <returns>True if the times of one or more elements has been changed, false otherwise.</returns>
		public bool ChangeTimes(TimespanElementBuilder element, DateTime? newTimeBegin, DateTime? newTimeEnd)
		{
			bool isChanged = false;
			int changedElementIndex = elements.IndexOf(element);
			if (changedElementIndex >= 0)
			{
				if (newTimeBegin == null)
				{
					newTimeBegin = element.TimeBegin;
				}
				if (newTimeEnd == null)
				{
					newTimeEnd = element.TimeEnd;
				}
				// The new range must still overlap the element's current range; otherwise nothing
				// changes and false is returned.
				if (newTimeBegin < element.TimeEnd && newTimeEnd > element.TimeBegin)
				{
					isChanged = true;
					ArrayList deletedElements = null;
					int i = 0;
					foreach (TimespanElementBuilder myElement in elements)
					{
						if (i < changedElementIndex)
						{
							// Earlier elements that start at or after the new begin are fully
							// covered and removed.
							if (myElement.TimeBegin >= newTimeBegin)
							{
								if (deletedElements == null)
									deletedElements = new ArrayList();
								deletedElements.Add(myElement);
							}
							else if (myElement.TimeEnd > newTimeBegin
								|| (i == changedElementIndex - 1
								&& myElement.TimeEnd != newTimeBegin
								))
							{
								myElement.TimeEnd = (DateTime)newTimeBegin;
								myElement.ElementHasBeenChanged = true;
							}
						}
						else if (i > changedElementIndex)
						{
							// Later elements that end at or before the new end are fully covered
							// and removed.
							if (myElement.TimeEnd <= newTimeEnd)
							{
								if (deletedElements == null)
									deletedElements = new ArrayList();
								deletedElements.Add(myElement);
							}
							else if (myElement.TimeBegin < newTimeEnd
								|| (i == changedElementIndex + 1
								&& myElement.TimeBegin != newTimeEnd
								))
							{
								myElement.TimeBegin = (DateTime)newTimeEnd;
								myElement.ElementHasBeenChanged = true;
							}
						}
						else
						{
							// direct changed element
							myElement.TimeBegin = (DateTime)newTimeBegin;
							myElement.TimeEnd = (DateTime)newTimeEnd;
							myElement.ElementHasBeenChanged = true;
						}
						i++;
					}
					if (deletedElements != null && deletedElements.Count > 0)
					{
						foreach (TimespanElementBuilder deletedElement in deletedElements)
						{
							elements.Remove(deletedElement);
						}
					}
				}
			}
			return isChanged;
		}

		/// <summary>
		/// Merges the timespan element of the builder with the element on its left side, if there is such an element.
		/// </summary>
		/// <param name="element">The element to be merged.</param>
		/// <returns>True if the element has been merged, false otherwise.</returns>
		public bool MergeLeft(TimespanElementBuilder element)
		{
			bool ret = false;
			int index = elements.IndexOf(element);
			if (index > 0)
			{
				TimespanElementBuilder leftSibling = elements[index - 1] as TimespanElementBuilder;
				// The element takes over the neighbour's begin time; the neighbour's data is
				// discarded.
				element.TimeBegin = leftSibling.TimeBegin;
				element.ElementHasBeenChanged = true;
				elements.RemoveAt(index - 1);
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Merges the timespan element of the builder with the element on its right side, if there is such an element.
		/// </summary>
		/// <param name="element">The element to be merged.</param>
		/// <returns>True if the element has been merged, false otherwise.</returns>
		public bool MergeRight(TimespanElementBuilder element)
		{
			bool ret = false;
			int index = elements.IndexOf(element);
			if (index >= 0 && index < elements.Count - 1)
			{
				TimespanElementBuilder rightSibling = elements[index + 1] as TimespanElementBuilder;
				// The element takes over the neighbour's end time; the neighbour's data is
				// discarded.
				element.TimeEnd = rightSibling.TimeEnd;
				element.ElementHasBeenChanged = true;
				elements.RemoveAt(index + 1);
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Deletes the first element of the timespan.
		/// </summary>
		/// <returns>True if the element has been deleted, false oterwise.</returns>
		public bool DeleteFirst()
		{
			bool ret = false;
			// The last remaining element is never deleted, so a timespan keeps at least one
			// element.
			if (elements.Count > 1)
			{
				elements.RemoveAt(0);
				ret = true;
			}
			return ret;
		}

		/// <summary>
		/// Deletes the last element of the timespan.
		/// </summary>
		/// <returns>True if the element has been deleted, false oterwise.</returns>
		public bool DeleteLast()
		{
			bool ret = false;
			// As with DeleteFirst, a single remaining element is kept.
			if (elements.Count > 1)
			{
				elements.RemoveAt(elements.Count - 1);
				ret = true;
			}
			return ret;
		}
	}
}
