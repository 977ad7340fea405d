namespace Belnelia.Enterprise.Repository {
	/// <summary>
	///  Class to hold common field value information.
	/// </summary>
	public class ItemFieldValues {
		/// <summary>
		/// The array size is fixed; AddFieldValue throws for an index outside 0 to count - 1.
		/// </summary>
		public ItemFieldValues (int count) {
			values = new object[count];
		}

		public void AddFieldValue ( int index, object fieldValue ) {
			values[index] = fieldValue;
		}

		public object[] Values {
			get {
				return this.values;
			}
		}

		private object [] values;
	}
}
