using System;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	/// <summary>
	/// One row of the data definitions list: a definition given either by name
	/// (ConfigureByName) or by dynamic definition text with an optional item identifier.
	/// SampleRate is in milliseconds; zero or less means none.
	/// </summary>
	public class DataDefinitionInfo
	{
		private readonly int id;

		public DataDefinitionInfo(int id)
		{
			this.id = id;
			this.Name = "";
			this.DynamicDefinition = "";
			this.ItemIdentifier = "";
		}

		public int ID
		{
			get { return id; }
		}

		public bool ConfigureByName { get; set; }
		public string Name { get; set; }
		public string DynamicDefinition { get; set; }
		public string ItemIdentifier { get; set; }
		public int SampleRate { get; set; }
	}
}
