using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    // Extends the base class, because Delete child action does not clear the dependent streams
    // In this view model, activity to delete its stream. 
    // This class assumes DataContainer is MMViewModel. 
    internal class ActivityChildCountIndexBasisData : CxvChildCountIndexBasisData
    {
        public ActivityChildCountIndexBasisData(ActivityChildCountIndexBasis indexBasis, ICxvViewDataContainer dataContainer) : base(indexBasis, dataContainer)
        {
        }

        /// <summary>
        /// The base RemoveAt is never called, so nothing is removed unless DataContainer is an
        /// MMViewModel.
        /// </summary>
        public override void RemoveAt(int index)
        {
            if (DataContainer is MMViewModel mmViewModel)
            {
                // A CxsException from any activity stops the loop, and activities already handled
                // keep their deletion.
                try
                {
                    // Get GPROP path
                    string gpropPath = CxsPath.ParentPath(mmViewModel.ExpandDataPath(IndexBasis.DataPath));
                    // The parent of the expanded index path is the GPROP node, whose child_ids
                    // lists the activities.
                    string[] childIds = CxsConverter.ValueToStringArray(mmViewModel.ExpandDataPathAndGet(gpropPath, "child_ids"));
                    if (childIds != null)
                    {
                        // The same index goes to every activity, so each one loses its entry at
                        // that position.
                        foreach (string childId in childIds)
                        {
                            // Get path for activity
                            string activityPath = CxsPath.CombinePathAndId(gpropPath, childId);
                            // Delete stream of the activity
                            mmViewModel.ResolvedCxsProvider.InvokeAction(activityPath, "DeleteChild", true, new object[] { index });
                        }
                    }
                }
                catch (CxsException)
                {
                    // Ignore if view model does not have child_ids data path
                }
            }
        }

        /// <summary>
        /// Only the upper bound is checked; with Count 0, every index from 0 up is refused.
        /// </summary>
        public override bool AllowRemoveAt(int index)
        {
            // Do not allow deleting a child with an invalid index
            if (index > Count - 1)
            {
                return false;
            }

            return true;
        }
    }
}
