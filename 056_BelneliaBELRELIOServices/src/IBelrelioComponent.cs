using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for iBelrelioComponent.
	/// </summary>
	public interface IBelrelioComponent
	{
		#region Properties

		/// <summary>
		/// The Name of the IBelrelioComponent
		/// </summary>
		string Name
		{
			// Name for display; Guid and Identifier carry the lookup key.
			get;
		}

		/// <summary>
		/// The string that describes the BelrelioComponent
		/// </summary>
		string Description
		{
			get;
		}

		/// <summary>
		/// The Globally Unique identifier for the Component
		/// </summary>
		Guid Guid
		{
			// Identifier holds this same Guid as a string, so the two must always agree.
			get;
		}

		/// <summary>
		/// Element_Id for a given component
		/// </summary>
		int ID
		{
			// Integer element id, kept apart from the Guid.
			get;
		}

		/// <summary>
		/// String representation of the Guid
		/// </summary>
		string Identifier
		{
			get;
		}


		#endregion


	}
}
