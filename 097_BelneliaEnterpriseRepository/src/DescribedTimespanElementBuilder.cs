namespace Belnelia.Enterprise.Repository {
	/// <summary>
	/// Builder for timespan elements that carry a description.
	/// </summary>
	public abstract class DescribedTimespanElementBuilder: AuditedTimespanElementBuilder, IDescribedItemBuilder {


		#region fields
		/// <summary>
		/// Starts empty, so items built without setting a description get an empty string rather
		/// than null.
		/// </summary>
		private string description = string.Empty;
		#endregion

		#region constructor / destructor
		
		/// <summary>
		/// Constructs the instance and adds the builder to the builder factory stack held in the repository.
		/// </summary>
		/// <param name="repository">The repository which receives and holds the builder until described by the activation parameter.</param>
		public DescribedTimespanElementBuilder(IRepository repository) : base (repository) {
		}

		/// <summary>
		/// Constructs the builder and initializes with the builder's values
		/// </summary>
		/// <param name="builder">The builder whose properties will be used in initializing this instance.</param>
		public DescribedTimespanElementBuilder(DescribedTimespanElementBuilder builder) : base(builder) {
			// A null source builder throws NullReferenceException, though the base constructor
			// sees it first.
			description = builder.Description;
		}
		#endregion constructor



		#region overriden methods from AuditedTimespanElementBuilder
		/// <summary>
		/// Clears the timed data within this builder.
		/// </summary>
		public override void ClearTimedData() {
			// Description counts as timed data, so clearing returns it to empty along with the
			// base fields.
			this.description = string.Empty;
			base.ClearTimedData ();
		}

		/// <summary>
		/// Copies data from a persistent item into the builder.
		/// </summary>
		/// <param name="item">The item to copy.</param>
		public override void Copy(IIdentity item) {
			base.Copy (item);
			// Copying from an item without a description leaves the current builder value in
			// place.
			if (item is IDescribedItem) {
				this.description = ((IDescribedItem)item).Description;
			}
		}
		#endregion overriden methods from AuditedTimespanElementBuilder



		#region IDescribedItemBuilder Members

		/// <summary>
		/// <see cref="IDescribedItemBuilder.Description"/>
		/// </summary>
		public string Description {
			get {
				return this.description;
			}
			set {
				this.description = value;
			}
		}
		#endregion
	}
}
