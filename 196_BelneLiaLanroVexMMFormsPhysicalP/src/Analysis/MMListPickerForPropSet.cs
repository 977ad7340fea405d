/*
 * A list picker for property sets that runs the base define-new flow, then refreshes the
 * provider's data cache and finds the newly added set. It finds that set by comparing copies of
 * the list's values taken before and after the call. For the first new name found, it sets that
 * set's SHOWDLG input to null through BatchSet.
 */
using System.Collections.Generic;
using System.Linq;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis
{
    internal class MMListPickerForPropSet : MMListPicker
    {
        public override void ExecuteDefineNew()
        {
            var v = this.Variable as CxvListVariableData;
            // Only list variables are handled. For any other variable, even the base call is
            // skipped.
            if (v == null) return;

            var oldValues = CloneValues(v.Value);

            base.ExecuteDefineNew(); // the property set cache will be updated when the open propset form is closed

            CxsDataProvider provider = null;

            // update the property set cache again
            if (v.DataContainer != null && v.DataContainer.ResolvedCxsProvider != null)
            {
                provider = v.DataContainer.ResolvedCxsProvider;
                provider.UpdateDataCache();
            }

            // Except yields the names present afterwards but absent before. For example, old {A,B}
            // and new {A,B,C} gives C. If there is no new name or no provider, nothing is set.
            var newCreatedPropSet = CloneValues(v.Value).Except(oldValues).FirstOrDefault();
            if (!string.IsNullOrEmpty(newCreatedPropSet) && provider != null) //refresh the interface
            {
                var expandedPath = $@"Top.appModelV8.Properties.Prop-Sets.{newCreatedPropSet}.Input.SHOWDLG";
                v.DataContainer.ResolvedCxsProvider.BatchSet(expandedPath, @"value", (string)null, 1);
            }
        }

        private static IEnumerable<string> CloneValues(IEnumerable<string> oldValues)
        {
            var output = new List<string>();
            // A null input gives an empty list, so Except still works when the list started empty.
            if (oldValues != null) output.AddRange(oldValues);

            return output;
        }
    }
}
