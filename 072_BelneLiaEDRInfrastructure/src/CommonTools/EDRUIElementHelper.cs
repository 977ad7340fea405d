/*
 * Finds the ATV data object behind an EDR view model: either the variables of a grid, or the
 * scalar or array that a single control is bound to. Lookups go through the owning app's Scalars
 * and Arrays collections, or its ResultScalars and ResultArrays collections, by variable name. The
 * element number only chooses between the scalar and array collections. The objects found feed
 * property-item generation, which switches on whether each one is an IATVArray or an IATVScalar.
 */
using ATVInterfacesVB;
using System.Collections.Generic;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    public class EDRUIElementHelper
    {
        #region EDRGrid helper methods
        public static List<object> GetATVDataListForEDRGrid(EDRBaseGridViewModel grid)
        {
            List<object> res = new List<object>();
            foreach (IATVArray dat in grid.GetVars())
            {
                // A grid variable that carries a Scalar is reported as that scalar rather than the
                // array around it, so callers get the same object type a plain scalar control
                // would give.
                if (dat.Scalar != null)
                {
                    res.Add(dat.Scalar);
                }
                else
                {
                    res.Add(dat);
                }
            }
            return res;
        }
        #endregion

        #region EDR UI Controls helper methods
        public static object GetATVDataForEDRControl(EDRControlViewModel control)
        {
            // Input-type controls are looked up again in the app by variable name, always in the
            // input collections (isResult false).
            if (control is EDREditLstViewModel
                ||
                control is EDRPQEditListViewModel
                ||
                control is EDREditViewModel
                ||
                control is EDRPQEditViewModel
                ||
                control is EDRComboBoxViewModel
                ||
                control is EDRMaterialViewModel
                ||
                control is EDROptionBoxViewModel
                ||
                control is EDRCheckBoxViewModel
                ||
                control is EDRMessageTabsViewModel
                )
            {
                var elem = control.ElementInArray;
                return GetATVData(control.ContainerApp, control.VariableName, elem, false);
            }
            else if (control is EDRTextValueViewModel || control is EDRBlockViewModel)
            {
                // Text and block controls already hold their scalar, so no lookup is made; any
                // other control type gives null.
                return control.ScalarData;
            }
            return null;
        }
        #endregion

        #region ATV Data helper methods
        public static object GetATVData(IATVApp app, string varName, int elemment, bool isResult)
        {
            object res = null;
            if (isResult)
            {
                // Element 0 means a scalar. Any positive element returns the whole array, not that
                // element, so callers must index it themselves. A negative element matches neither
                // branch and returns null.
                if (elemment == 0)
                {
                    res = app.ResultScalars[varName];
                }
                else if (elemment > 0)
                {
                    res = app.ResultArrays[varName];
                }
            }
            else
            {
                if (elemment == 0)
                {
                    res = app.Scalars[varName];
                }
                else if (elemment > 0)
                {
                    res = app.Arrays[varName];
                }
            }

            return res;
        }

        #endregion
    }
}
