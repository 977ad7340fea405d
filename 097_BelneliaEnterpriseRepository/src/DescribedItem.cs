namespace Belnelia.Enterprise.Repository {
	using System;
	using System.Security.Permissions;
	using System.Data;
	using log4net;
	using System.Runtime.Serialization;

	/// <summary>
	/// A class that provides description behaviors.
	/// </summary>
	public abstract class DescribedItem : RepositoryItem, IDescribedItem {

		#region member variables

		static readonly ILog diagnosticLog = LogManager.GetLogger (typeof(DescribedItem));
		private readonly string description;
		#endregion


		#region constructor

		/// <summary>
		/// Creates an object with the passed in parameters
		/// </summary>
		/// <param name="builder">The data instantiation attributes</param>
		public DescribedItem(IDescribedItemBuilder builder) : base(builder) {
			// base(builder) runs before this check, so a null builder may already fail in the base
			// constructor before this logged exception is reached.
			if(builder == null)
				throw LogHelper.Throwing (
					diagnosticLog, log4net.Core.Level.Info, null,
					"Constructor", new ArgumentNullException("builder"));

			// Copy out the data from the builder
			this.description = builder.Description;


		}

		#endregion constructor


		#region object serialization

		/// <summary>
		/// deserializes the labelled object
		/// </summary>
		/// <param name="info">the serialization info required for de-serialization</param>
		/// <param name="context">the streaming context</param>
		protected DescribedItem(SerializationInfo info, StreamingContext context) : base(info, context) {
			// now go deserialize describedItem
			this.description = info.GetString("description");
		}

		/// <summary>
		/// Serializes the Object into the SerializationInfo.
		/// </summary>
		/// <param name="info">
		/// The SerializationInfo to add the date into
		/// </param>
		/// <param name="context">
		/// The streaming context with information about who the info is being passed to
		/// </param>
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context) {
			// have RepositoryItem serialize first
			base.GetObjectData(info,context);

			// Serialize implementation here
			info.AddValue("description", description);
		}
		#endregion object serialization

		#region implementation

		/// <summary>
		/// Fill the Datarow with this objects information
		/// </summary>
		/// <param name="dataRow">The dataRow to populate.</param>
		public override void FillDataRow(DataRow dataRow) {
			// Base columns are filled first; the description is written only when the table has a
			// "Description" column, so narrower tables are left untouched.
			base.FillDataRow(dataRow);

			// fill in the description
			if(dataRow.Table.Columns.Contains("Description")) {
				dataRow["Description"] = this.Description;
			}
		}

		/// <summary>
		/// Returns the Description of the item held in the RepositoryItem.
		/// </summary>
		/// <value>The Description for the <see cref="RepositoryItem"/></value>
		public string Description {
			get { return description;}
		}		

		#endregion implementation

		#region compare method overrides

		/// <summary>
		/// Specialized comparison method.  Note this compares the
		/// passed in 'this', which really gets the baseline item first.
		/// </summary>
		/// <param name="crBuilder">holds the comparison results, and comparedItem</param>
		/// <param name="baseItemIsNew">is this a comparison of a newly created item (against DB)</param>
		/// <param name="reportOnlyDifferences">should only differences be reported, or everything</param>
		protected override void DoCompareTo(CompareResultsBuilder crBuilder, bool baseItemIsNew, bool reportOnlyDifferences) {

			// first call base, to do the Identity comparisons
			base.DoCompareTo(crBuilder, baseItemIsNew, reportOnlyDifferences);

			// get the comparing item
			object comparingItemProperty = null;
			IDescribedItem compItem = null;
			// A compared item that lacks a description is compared as null, so a non-null
			// description on this side reports as a difference.
			if(crBuilder.ComparedItem.Item is IDescribedItem)
				compItem = (IDescribedItem) crBuilder.ComparedItem.Item;

			if(compItem != null)
				comparingItemProperty = compItem.Description;

			// Compare description Property
			ComparePropertyValue(crBuilder, null, "Description", // not localized
				description, comparingItemProperty, baseItemIsNew, reportOnlyDifferences);

		} /* end of DoCompareTo */
			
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

			// Null and empty descriptions pass; a 256-character description fails, while exactly
			// 255 passes.
			if(!string.IsNullOrEmpty(this.description) && this.description.Length>255) {

				IIdentifier identifier = null;
				// Without a factory the item builds its own identifier for the exception.
				if(factory != null)
					identifier = factory.CreateIdentifier(this);
				else
					identifier = this.CreateIdentifier();

				string msg = string.Format("Description property has to be 255 characters or less.", new object[] { });

				ValidationException vex = new ValidationException(identifier, "Description Property Length", msg);
				retVal = false;
				// With no listener the failure is reported only through the false return; the
				// default listener throws instead, so the return is never reached.
				if(listener != null)
					listener.RaiseEvent(vex, this);
				retVal = false;
			}

			return retVal;
		}
		#endregion compare method overrides
		
		}
}
