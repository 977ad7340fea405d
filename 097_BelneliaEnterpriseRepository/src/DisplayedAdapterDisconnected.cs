namespace Belnelia.Enterprise.Repository {
	using System;

	/// <summary>
	/// A repository created from data in an Adapter, for use in archiving or transporting.
	/// </summary>
	public class DisplayedAdapterDisconnected : RepositoryAdapterDisconnected {
		#region Constructor
		/// <summary>
		/// Creates a repository from the adapter
		/// </summary>
		/// <param name="initialRepo">the repository to add items into</param>
		/// <param name="originalAdapter">the repository adapter to get data from</param>
		public DisplayedAdapterDisconnected(IRepository initialRepo, IRepositoryAdapter originalAdapter) :
			base(initialRepo, originalAdapter) {

			// Here, we need to set the unique generator for the Id's of the Display_Information
			// table.  We need to do this because it was being blind-copy inserted with preset id's.
			// filter for only Displayed Items

			// the original adapter and the initial repository must not be null.
			if(originalAdapter != null && initialRepo != null) {
				// the earlier instances filled highest unique IDs.  Utilize
				// the instances, if they exist.
				bool addIDGenNeeded = false;
				// Generators are keyed by the interface's full type name, matching the key used
				// when adding below.
				System.String keystring = typeof(IDisplayInformation).FullName;


				IUniqueIDGenerator uGen = null;
				// An existing generator is reused; only one fetched from the adapter is added,
				// which avoids a duplicate-key error.
				if(uniqueIDGens.Contains(keystring)) {
					uGen = (IUniqueIDGenerator)uniqueIDGens[keystring];
				}
				else {
					// attempt to get the unique id generator
					uGen = ((IUniqueIDGeneratorFactory)originalAdapter).GetUniqueIDGenerator(typeof(IDisplayInformation));
					addIDGenNeeded = true;
				}

				// the uGen can return null, and thus have a null reference exception later,
				if (uGen != null && uGen.NeedsInitialization) {
					// The largest existing display id seeds the generator, so new ids do not
					// collide with the preset ids copied in; with no displayed items the seed is
					// 0.
					int max = 0;
					// use the repository: since the initial one will not exist for a new revision
					// but this will be called in that case.
					foreach(IRepositoryItemCollection iric in initialRepo.Collections) {
						if (typeof(IDisplayedItem).IsAssignableFrom(iric.ItemType)) {
							// use a generic iter
							foreach(object obj in iric) {
								// must break unless the sequence (which it should be, given
								// the writing of the backup file).
								if(!(obj is DisplayedItem))
									break;
								DisplayedItem item = (DisplayedItem) obj;
								if(item.DisplayInformationID > max) {
									max = item.DisplayInformationID;
								}
							}
						}
					}

					uGen.UpdateMaxValue(max); // will always update
				}

				if(uGen != null) {
					// need to add to our list.
					if(addIDGenNeeded) {
						uniqueIDGens.Add(typeof(IDisplayInformation).FullName, uGen);
									
					}
				}
			}
		}
		#endregion Constructor
	}
}
