namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	/// <summary>
	/// Sizes rows from whichever child entry of the document has the most child_ids.
	/// </summary>
	public class CxvSecondLevelChildCountIndexBasisDataNew : CxvChildCountIndexBasisData
	{
		public CxvSecondLevelChildCountIndexBasisDataNew(CxvChildCountIndexBasis indexBasis, ICxvViewDataContainer dataContainer) : base(indexBasis, dataContainer)
		{
        }

		protected override void RefreshChildIds()
		{
			string strChildIds = string.Empty;

			// Unlike the first-child variant, IndexBasis.ProxyRow is not consulted.
			HasProxyRow = true; // Second level index is always editable for additions

			// Attempts to ensure cover all cases query all children and pick one with largest count
			// Even in this mode its unclear if the "proxy row" is addressable for last editable row adding a new one.

			CxvPropertyWatch watch = new CxvPropertyWatch();
			string dataPath = this.DataContainer.ExpandDataPath(IndexBasis.DataPath, watch);

			if (!string.IsNullOrEmpty(dataPath))
			{
				ICxsDataWatch dataWatch = this.DataContainer.CreateCxsWatch();
				if (dataWatch != null)
				{
					// Get document child_ids
					dataWatch.AddWatch(dataPath, "child_ids");

					watch.AddWatch(dataWatch);
					object[] docChildIds = dataWatch.Values;
					string childIds = docChildIds != null ? CxsConverter.ValueToString(docChildIds[0]) : string.Empty;

					if (!string.IsNullOrEmpty(childIds))
					{
						// Some arbitrary number of entities can exist -- need to go through them one by one and find the max
						int maxChildCount = 0;

						string[] childIdArray = childIds.Split(new[] { '\n' });
						// Every child adds its own watch to the same CxvPropertyWatch, so a change
						// under any child is covered.
						foreach (string childEntryId in childIdArray)
						{
							dataWatch = DataContainer.CreateCxsWatch();
							dataPath = DataContainer.ExpandDataPath(IndexBasis.DataPath + "." + childEntryId, watch);
							dataWatch.AddWatch(dataPath, "child_ids");

							watch.AddWatch(dataWatch);
							if (dataWatch.Values != null)
							{
								childIds = CxsConverter.ValueToString(dataWatch.Values[0]);

								// "a\nb\nc" counts 3. An empty string counts 0.
								// On a tie the earlier child is kept.
								int count = string.IsNullOrEmpty(childIds) ? 0 : childIds.Split(new[] { '\n' }).Length;
								if (count > maxChildCount)
								{
									maxChildCount = count;
									strChildIds = childIds;
								}
							}
						}
					}
				}
			}
			// With no children this passes an empty string.
			this.SetChildIds(strChildIds, watch);
        }
	}
}
