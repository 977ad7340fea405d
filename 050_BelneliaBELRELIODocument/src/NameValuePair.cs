namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// Immutable name and value pair; the name is not checked for null here.
	/// </summary>
	public class NameValuePair : INameValuePair
	{
		#region Fields

		private readonly string name;
		private readonly object val;
        
		#endregion

		#region Methods

		/// <summary>
		/// Initializes a new instance of the <see cref="NameValuePair"/> class.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <param name="value">The value.</param>
		public NameValuePair(string name, object value)
		{
			this.name = name;
			this.val = value;
		}
        
		#endregion

		#region Properties

		/// <summary>
		/// Get the Name
		/// </summary>
		public string Name
		{
			get { return this.name; }
		}
        
		/// <summary>
		/// Gets the Value.
		/// </summary>
		public object Value
		{
			get { return this.val; }
		}

		#endregion
	}
}
