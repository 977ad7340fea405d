namespace Belnelia.Enterprise.Repository {
	using System.Security.Permissions;
	using System.Data;
	using System;
	using System.Runtime.Serialization;

	/// <summary>
	/// Class that provides a description RepositoryItem specialization.
	/// </summary>
	[Serializable()]
	public abstract class DescribedTimespanElement : AuditedTimespanElement, IDescribedItem {

		#region member variables

		private readonly String description;

		#endregion


		#region Constructor
		/// <summary>
		/// Constructs the object with the provided data information.
		/// </summary>
		/// <param name="timespan">The timespan for this item, should be the same that's on the TimespanElementBuilder.</param>
		/// <param name="builder">A RepositoryItemBuilder instance.</param>
		/// <param name="describedBuilder">A <see cref="IDescribedItemBuilder"></see></param>
		protected DescribedTimespanElement(Timespan timespan, IAuditedTimespanElementBuilder builder, IDescribedItemBuilder describedBuilder) : base(timespan, builder) {
			// A null described builder leaves the description null, not empty, which then matters
			// for equality and comparison.
			if(describedBuilder != null) {
				this.description = describedBuilder.Description;
			}
		}

		#endregion Constructor

		#region Deserialization Methods

		/// <summary>
		/// deserializes the object and sets up the member variables
		/// </summary>
		/// <param name="info">The serialization information that contains the labels and values for deserialization</param>
		/// <param name="context">The streaming context of the call</param>
		protected DescribedTimespanElement (SerializationInfo info, StreamingContext context) : base(info, context) {
			// A missing "description" entry throws here, so GetObjectData must keep writing that
			// key.
			description = info.GetString("description");
		}

		#endregion Deserialization Methods

		/// <summary>
		/// Serializes the Object into the SerializationInfo.
		/// </summary>
		/// <param name="info">
		/// The SerializationInfo to add the date into
		/// </param>
		/// <param name="context">
		/// The streaming context with information about who the info is being passed to
		/// </param>
		[SecurityPermissionAttribute(SecurityAction.Demand,SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			base.GetObjectData(info,context);
			info.AddValue("description", description);
		}

		#region Implementation Methods

		/// <summary>
		/// Provides the description of the RepositoryItem.
		/// </summary>
		/// <value>This is the item description</value>
		public string Description {
			get { return this.description;}
		}

		/// <summary>
		/// Validates the object.
		/// </summary>
		/// <param name="factory">The IIdentifier factory for generating identifiers to be
		/// used by the validation listener.</param>
		/// <param name="listener">The validation listener for handling the validation</param>
		/// <returns>Returns a <see cref="bool"/> of true if it passes validation.</returns>
		public override bool Validate(
					IIdentifierFactory factory,
					IValidationEventListener listener /* = null */) {

			// call the base class's validate
			bool retVal = base.Validate(factory, listener);

			// Same 255-character limit as DescribedItem; null or empty descriptions pass.
			if(!string.IsNullOrEmpty(this.description) && this.description.Length > 255) {

				IIdentifier identifier = null;
				if(factory != null)
					identifier = factory.CreateIdentifier(this);
				else
					identifier = this.CreateIdentifier();

				string msg = string.Format("Description property has to be 255 characters or less.", new object[] {});

				ValidationException vex = new ValidationException(identifier, "Description Property Length", msg);
				retVal = false;
				// Listener behaviour decides the outcome: the default listener throws, while a
				// collecting listener lets false be returned.
				if(listener != null)
					listener.RaiseEvent(vex, this);
				retVal = false;
			}

			return retVal;
		}

		#endregion Implementation Methods

		/// <summary>
		/// Fills the DataTable row with the RepositoryItem Data
		/// </summary>
		/// <param name="dataRow">A <see cref="DataRow"/> to fill with the information of this RepositoryItem.</param>
		public override void FillDataRow(DataRow dataRow) {
			base.FillDataRow(dataRow);

			// fill in the description
			if(dataRow.Table.Columns.Contains("Description")) {
				dataRow["Description"] = this.description;
			}
		}

			
		#region compare methods

		/// <summary>
		/// crBuilder.ComparingItem will be equal to compItem, which this method is being called on
		/// </summary>
		/// <param name="crBuilder">Compare results builder which has the comparing item and comparison results.</param>
		/// <param name="baseItemIsNew">has the db compare been done.</param>
		/// <param name="reportOnlyDifferences">Should all the compares be shown or just differences.</param>
		protected override void DoCompareTo(
			CompareResultsBuilder crBuilder,
			bool baseItemIsNew,
			bool reportOnlyDifferences) {

			base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

			// get the comparing item
			object reqItemProperty = null;
			IDescribedItem compItem = null;
			// Items without IDescribedItem compare against a null description.
			if(crBuilder.ComparedItem.Item is IDescribedItem)
				compItem = (IDescribedItem) crBuilder.ComparedItem.Item;
			
			if(compItem != null)
				reqItemProperty = compItem.Description;
			
			// compare the description
			this.ComparePropertyValue(crBuilder, null, "Description",
				this.Description, reqItemProperty, baseItemIsNew, reportOnlyDifferences);
		}
		
		/// <summary>
		/// Determines equality of DescribedTimespanElement's.
		/// </summary>
		/// <param name="other">the other TimespanElement, must be a DescribedTimespanElement</param>
		/// <returns>
		///		<c>true</c> if the other element is a DescribedTimespanElement with the same description
		///		and the inherited timespan data is equal; otherwise <c>false</c>.
		/// </returns>
		protected override bool TimespanDataEquals(TimespanElement other) {
			// Elements of another type are never equal, even when the base timespan data matches.
			if (!(other is DescribedTimespanElement))
				return false;
			// String equality here treats null and empty as different descriptions.
			return(
				((DescribedTimespanElement)other).description == this.description
				&& base.TimespanDataEquals(other));
		}


		#endregion compare methods
	}
}
