using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// Builder of one element of an item's timeline. Every element builder belongs to a
	/// <see cref="TimespanBuilder"/> that holds the item's identity and all its elements;
	/// Create builds the <see cref="Timespan"/> and one element from each element builder.
	/// </summary>
	[Serializable]
	public abstract partial class TimespanElementBuilder : RepositoryItemBuilder, ITimespanElementBuilder
	{
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TimespanElementBuilder));

		private readonly IRepository repository;
		private TimespanBuilder timespanBuilder;
		private DateTime timeBegin = DateTime.MinValue;
		private DateTime timeEnd = DateTime.MaxValue;
		private DateTime timeLastChanged;
		private int userIDLastChanged;
		private bool elementHasBeenChanged;

		/// <summary>
		/// A new item: a timeline of its own holding this one element from the beginning to the end of time.
		/// </summary>
		protected TimespanElementBuilder(IRepository repository) : base(repository)
		{
			this.repository = repository;
			this.timespanBuilder = new TimespanBuilder(repository);
			this.timespanBuilder.Add(this);
		}

		/// <summary>
		/// A copy of another element of the same timeline; it is not added to the timeline.
		/// </summary>
		protected TimespanElementBuilder(TimespanElementBuilder source) : base(source)
		{
			this.repository = source.repository;
			this.timespanBuilder = source.timespanBuilder;
			this.timeBegin = source.timeBegin;
			this.timeEnd = source.timeEnd;
			this.timeLastChanged = source.timeLastChanged;
			this.userIDLastChanged = source.userIDLastChanged;
		}

		public DateTime TimeBegin
		{
			get { return timeBegin; }
			set { timeBegin = value; }
		}

		public DateTime TimeEnd
		{
			get { return timeEnd; }
			set { timeEnd = value; }
		}

		public DateTime TimeLastChanged
		{
			get { return timeLastChanged; }
			set { timeLastChanged = value; }
		}

		public int UserIDLastChanged
		{
			get { return userIDLastChanged; }
			set { userIDLastChanged = value; }
		}

		/// <summary>
		/// Set when the element's times or data were changed through its timeline.
		/// </summary>
		public bool ElementHasBeenChanged
		{
			get { return elementHasBeenChanged; }
			set { elementHasBeenChanged = value; }
		}

		/// <summary>
		/// The timeline this element belongs to.
		/// </summary>
		/// <summary>
		/// The timeline this element builder belongs to.
		/// </summary>
		public TimespanBuilder TimespanBuilder
		{
			get { return timespanBuilder; }
		}

		public ITimespanBuilder Timespan
		{
			get { return timespanBuilder; }
		}

		/// <summary>
		/// The version of the repository the timeline was read from.
		/// </summary>
		public int VersionID
		{
			get { return timespanBuilder.VersionID; }
			set { timespanBuilder.VersionID = value; }
		}

		public ItemChangeLogState ChangeLogEntryState
		{
			get { return timespanBuilder.ChangeLogEntryState; }
			set { timespanBuilder.ChangeLogEntryState = value; }
		}

		public IChangeLogAuditInformation ChangeLogAuditInformation
		{
			get { return timespanBuilder.ChangeLogAuditInformation; }
			set { timespanBuilder.ChangeLogAuditInformation = value; }
		}

		/// <summary>
		/// The begin time the element is created with; derived builders may move it.
		/// </summary>
		public virtual DateTime AdjustTimeBegin(DateTime beginTime)
		{
			return beginTime;
		}

		/// <summary>
		/// The end time the element is created with; derived builders may move it.
		/// </summary>
		public virtual DateTime AdjustTimeEnd(DateTime endTime)
		{
			return endTime;
		}

		/// <summary>
		/// The time at which a change to item is made; by default the requested time.
		/// </summary>
		protected virtual DateTime ValidateItemTime(ITimespanElement item, DateTime modifyTime)
		{
			return modifyTime;
		}

		/// <summary>
		/// A copy of this element builder, in the same timeline.
		/// </summary>
		/// <summary>
		/// Takes the data of an item to change it from a time on. With timesFixed the item's own
		/// times are kept.
		/// </summary>
		protected internal virtual ITimespanElementBuilder ModifyAt(ITimespanElement item, DateTime modifyTime, bool timesFixed)
		{
			Copy(item);
			if (!timesFixed)
			{
				TimeBegin = AdjustTimeBegin(ValidateItemTime(item, modifyTime));
			}
			return this;
		}

		/// <summary>
		/// Sets the writable properties named in the list to their values.
		/// </summary>
		protected virtual void GetInitialValues(Dictionary<string, object> valueList)
		{
			foreach (KeyValuePair<string, object> entry in valueList)
			{
				System.Reflection.PropertyInfo property = GetType().GetProperty(entry.Key);
				if (property != null && property.CanWrite)
				{
					property.SetValue(this, entry.Value, null);
				}
			}
		}

		/// <summary>
		/// Adds a ReflectedProperty for each property at the end of a dotted property name.
		/// </summary>
		protected virtual void DescribeProperty(ArrayList propertyList, string propertyName)
		{
			Type type = GetType();
			System.Reflection.PropertyInfo property = null;
			foreach (string name in propertyName.Split('.'))
			{
				property = type.GetProperty(name);
				if (property == null)
				{
					throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "DescribeProperty", new ArgumentException("Invalid Property Name. '" + type.Name + "." + name + "'"));
				}
				type = property.PropertyType;
			}
			foreach (System.Reflection.PropertyInfo p in type.GetProperties())
			{
				propertyList.Add(new ReflectedProperty(p.Name, p.PropertyType, p.CanRead, p.CanWrite));
			}
		}

		/// <summary>
		/// Finds a referenced item by type and ID through the repository, as the element current at
		/// this builder's begin time. An ID of 0 means no reference and gives null.
		/// </summary>
		protected object Find(Type itemType, int itemID)
		{
			if (itemID == 0)
			{
				return null;
			}
			object obj = QueryProcessor == null ? null : QueryProcessor.Find(itemType, itemID);
			if (obj == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Find", new QueryEvaluationException(new TypeQualifiedIdentifier(itemType, itemID)));
			}
			ITimespanElement element = obj is ITimespanElement ? ((ITimespanElement)obj).At(timeBegin) : null;
			return element != null ? element : obj;
		}

		public abstract ITimespanElementBuilder Clone();

		/// <summary>
		/// Creates the element that builder describes, in timespan.
		/// </summary>
		public abstract ITimespanElement CreateElement(Timespan timespan, ITimespanElementBuilder builder);

		/// <summary>
		/// Clears the data that may differ from one element of the timeline to the next.
		/// </summary>
		public virtual void ClearTimedData()
		{
			timeBegin = DateTime.MinValue;
			timeEnd = DateTime.MaxValue;
			elementHasBeenChanged = false;
		}

		/// <summary>
		/// Called on a copied element, to take new identifiers for what it holds.
		/// </summary>
		protected virtual void CopiedElementInitialize()
		{
		}

		/// <summary>
		/// A new unique ID for an item of itemType, from the repository's generator for that type.
		/// </summary>
		protected int CreateID(Type itemType)
		{
			IUniqueIDGeneratorFactory factory = repository as IUniqueIDGeneratorFactory;
			IUniqueIDGenerator generator = factory == null ? null : factory.GetUniqueIDGenerator(itemType);
			if (generator == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "CreateID", new NoUniqueIDGeneratorException());
			}
			return generator.CreateID();
		}

		/// <summary>
		/// Gives new IDs to the parts of the element that have none.
		/// </summary>
		protected virtual void CreateIDs()
		{
		}

		/// <summary>
		/// Drops data that references items not yet resolved.
		/// </summary>
		public virtual void ClearUnresolvedData()
		{
		}

		internal new void ResolveBuilder(BuilderResolveStatus resolveStatus, IResolveContext resolveContext)
		{
			base.ResolveBuilder(resolveStatus, resolveContext);
		}

		/// <summary>
		/// Clears the identity, the timeline and the timed data: one element over all time.
		/// </summary>
		public override void Clear()
		{
			base.Clear();
			timespanBuilder = new TimespanBuilder(repository);
			timespanBuilder.Add(this);
			ClearTimedData();
		}

		/// <summary>
		/// Copies the item: identity, and the timeline with one element per element of the item.
		/// This builder takes the data of the element current now, or else the last one.
		/// </summary>
		public override void Copy(IIdentity identity)
		{
			base.Copy(identity);
			ITimespanElement element = identity as ITimespanElement;
			if (element != null)
			{
				timeBegin = element.TimeBegin;
				timeEnd = element.TimeEnd;
			}
			timespanBuilder.SetIdentity(identity.ID, identity.Guid, identity.Name);
		}

		/// <summary>
		/// Adds the columns of the element times to the table.
		/// </summary>
		public override void CreateDataTable(DataTable dataTable, IQuery query)
		{
			base.CreateDataTable(dataTable, query);
			if (query == null)
			{
				dataTable.Columns.Add(new DataColumn("BeginTime", typeof(DateTime)));
				dataTable.Columns.Add(new DataColumn("EndTime", typeof(DateTime)));
			}
		}

		/// <summary>
		/// Adds this element to a timeline that does not yet hold it.
		/// </summary>
		public void AddTimespan()
		{
			foreach (ITimespanElementBuilder element in timespanBuilder.TimespanElements)
			{
				if (element == this)
				{
					return;
				}
			}
			timespanBuilder.Add(this);
		}

		/// <summary>
		/// Builds the item: the timeline with the identity of this builder, and one element per element builder,
		/// each after its CreateIDs.
		/// Returns the element current now, else the last one.
		/// </summary>
		public override IIdentity Create()
		{
			timespanBuilder.SetIdentity(ID, Guid, Name);
			ITimespanElementBuilder[] builders = timespanBuilder.TimespanElements;
			TimespanElement[] elements = new TimespanElement[builders.Length];
			Timespan timespan = new Timespan(timespanBuilder, elements);
			for (int i = 0; i < builders.Length; i++)
			{
				// Parts new since the last save (class values, node sets...) get their IDs from the
				// repository's generators before the element is made; an item with no repository has none.
				if (((TimespanElementBuilder)builders[i]).repository != null)
				{
					((TimespanElementBuilder)builders[i]).CreateIDs();
				}
				elements[i] = (TimespanElement)((TimespanElementBuilder)builders[i]).CreateElement(timespan, builders[i]);
			}
			ITimespanElement current = timespan.At(DateTime.UtcNow);
			if (current == null && elements.Length > 0)
			{
				current = elements[elements.Length - 1];
			}
			if (current == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Create", new InvalidOperationException("The timespan has no elements."));
			}
			return (IIdentity)current;
		}
	}
}
