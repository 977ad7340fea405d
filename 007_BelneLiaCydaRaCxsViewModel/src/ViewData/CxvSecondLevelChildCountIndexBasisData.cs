/*
 * Builds the row list for a second-level index from the first child of the indexed data path, and
 * adds rows there. RefreshChildIds reads the path's newline-separated child_ids, expands the path
 * of the first id, reads that entry's child_ids and passes them, with the collected watch, to
 * SetChildIds. An explicit ProxyRow setting decides HasProxyRow; without one, whether InsertChild
 * can be invoked on that entry decides. Insert sends InsertChild to the ".#0" entry of the
 * expanded path.
 */
using System;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	public class CxvSecondLevelChildCountIndexBasisData : CxvChildCountIndexBasisData
	{
		public CxvSecondLevelChildCountIndexBasisData(CxvChildCountIndexBasis indexBasis, ICxvViewDataContainer dataContainer) : base(indexBasis, dataContainer)
		{
		}

		protected override void RefreshChildIds()
		{
            string strChildIds = string.Empty;

			if (this.IndexBasis.ProxyRow.HasValue)
			{
				this.HasProxyRow = this.IndexBasis.ProxyRow.Value;
			}

			// Get number of children of first child entry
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
                    object[] docChildIdsLastActionStatus = dataWatch.Values;
                    // Values[0] holds child_ids; a null array leaves the string empty, so
                    // SetChildIds gets no rows.
                    strChildIds = (docChildIdsLastActionStatus != null) ? CxsConverter.ValueToString(docChildIdsLastActionStatus[0]) : string.Empty;

					if (!string.IsNullOrEmpty(strChildIds))
					{
						// Build data path of child child_ids property
						string[] childIds = strChildIds.Split(new[] { '\n' });
						if (childIds.Length > 0)
						{
							// For "a\nb", childIds[0] is "a", so only the first child's rows are
							// used.
							dataPath = this.DataContainer.ExpandDataPath(IndexBasis.DataPath + "." + childIds[0], watch);

							// Get child_ids
							dataWatch = DataContainer.CreateCxsWatch();
							dataWatch.AddWatch(dataPath, "child_ids");

							// action_status is watched only when ProxyRow is unset, so Values[1]
							// is read only in that same case below.
							if (!IndexBasis.ProxyRow.HasValue)
							{
								dataWatch.AddWatch(dataPath, "action_status", "InsertChild");
							}

							watch.AddWatch(dataWatch);
                            docChildIdsLastActionStatus = dataWatch.Values;
                            strChildIds = (docChildIdsLastActionStatus != null) ? CxsConverter.ValueToString(docChildIdsLastActionStatus[0]) : string.Empty;

							if (!IndexBasis.ProxyRow.HasValue && docChildIdsLastActionStatus != null && docChildIdsLastActionStatus[1] != null)
							{
								CxsActionStatusDetails lastActionStatus = 
									CxsConverter.ValueToActionStatusDetails(docChildIdsLastActionStatus[1]);

								// Whether InsertChild can be invoked sets whether last row can be editable
								HasProxyRow = lastActionStatus != null && lastActionStatus.CanInvoke;
							}
						}
					}
				}


			}
            this.SetChildIds(strChildIds, watch);
        }


        public override void Insert(int index, object value)
        {
            if (DataContainer != null)
            {
                // A CxsException from the provider is swallowed, so a failed insert changes
                // nothing and raises nothing.
                try
                {
                    string entryPoint = DataContainer.ExpandDataPath(IndexBasis.DataPath) + ".#0";

                    DataContainer.ResolvedCxsProvider.InvokeAction(entryPoint, "InsertChild", true, index);
                }
                catch (CxsException)
                {
                }
            }
        }
    }
}
