using System;

namespace Belnelia.BELRELIO.Services
{
	/// <summary>
	/// Summary description for iAppItemInfo.
	/// </summary>
	public interface IAppItemInfo
	{
		#region Properties
				
		/// <summary>
		///	Class that identifies the type of the Item
		/// </summary>
		Type ObjectType
		{
			// Type that identifies the kind of item; ObjectSubType narrows it further.
			get;
		}

		string ObjectSubType
		{
			get;
		}

		/// <summary>
		/// The unique identifier of the item
		/// </summary>
		int ID
		{
			get;
		}

		/// <summary>
		/// The Name identifier of the item
		/// </summary>
		string Name
		{
			get;
		}

		/// <summary>
		/// String used to describe the Item
		/// </summary>
		string Description
		{
			get;
		}
		/// <summary>
		/// The collection of the value/value/arrays that describe which values the AppItemInfoObject caches
		/// </summary>
		IItemValue[] ItemValues
		{
			// These values are the ones the item info object holds in its cache.
			get;
		}
		#endregion
	}
}
