namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Simple data structure used to describe a command defined in a <see cref="CxvUserVerbBase"/> object.
	/// </summary>
	public class CxvVerbDescriptor
	{
		/// <summary>
		/// Gets or sets the id of the verb the UI should fire when this verb is input
		/// </summary>
		public string Verb
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets the text the UI should display describing the verb.
		/// </summary>
		public string VerbDisplayName
		{
			get;
			set;
		}
		
		/// <summary>
		/// Gets or sets a value indicating whether the verb is enabled.
		/// </summary>
		public bool Enabled
		{
			get;
			set;
		}
	}
}
