/*
 * Looks up batch-operation variables by name rather than by a fixed path. For each row it finds
 * the variable's ID among the children of VariableNames, then reads the value and unit type under
 * VariableValues and VariablePTypes by that ID. IDs are remembered per name, so a row that has no
 * VariableNames element can reuse the last ID found. GetDataCell first maps the grid row onto a
 * position in a looping time-profile history, then passes the mapped row to the base
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BelneLia.Adb.AdsAccessor;
using BelneLia.Engineering.GridControls;
using BelneLia.Engineering.GridControls.EventArgs;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls.Ads;
using System.Text;

namespace BelneLia.LanroVex.MMControls
{
    public class BatchOpAdsField : AdsField
    {
        private const string VariableNames = "VariableNames";
        private const string VariableValues = "VariableValues";
        private const string VariablePTypes = "VariablePTypes";
        /// <summary>
        /// Maps variable name to ID for every row of this field instance. Entries are overwritten
        /// but never removed.
        /// </summary>
        Dictionary<string, string> _lastVaribaleNameIDDic = new Dictionary<string, string>();
        protected override (AccessorElement element, int unitType, string id) ResolveAdsElementProperty(string elementPath, IAccessor accessor,
            AccessorElement rowsElement, IAdbTopProvider adbTopProvider, int rowIndex, int baseIndex, CxvViewModel containerViewModel)
        {
            if (string.IsNullOrEmpty(elementPath))
                return (null, 0, null);

            // Paths starting with "@main" are plain paths and go to the base lookup.
            if(elementPath.StartsWith("@main"))
            {
                return base.ResolveAdsElementProperty(elementPath, accessor, rowsElement, adbTopProvider, rowIndex, baseIndex, containerViewModel);
            }

            StringBuilder sb;
            if (elementPath.Contains("@"))
            {
                sb = new StringBuilder();
                // For example, "@Var@Suffix" splits into "Var" and "Suffix". Each part is resolved
                // through the view model and the results are joined; a null result adds nothing,
                // and empty parts such as those from "@@" are dropped.
                var ps = elementPath.Split(new char[] { '@' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var item in ps)
                {
                    sb.Append(containerViewModel.ResolveParameter(item)?.ToString());
                }
            }
            else
            {
                sb = new StringBuilder(elementPath);
            }

            var varialbeID = string.Empty;
            // For row 3 this reads "#3.VariableNames" under the rows element.
            var nameAndTypePath = accessor.ObjectAtPath(rowsElement, $"#{rowIndex}.{VariableNames}");
            var varialableName = sb.ToString();
            // Only a null element, not a failed one, switches to the cached ID.
            if(nameAndTypePath == null)
            {
                if(_lastVaribaleNameIDDic.ContainsKey(varialableName))
                {
                    varialbeID = _lastVaribaleNameIDDic[varialableName];
                }
            }
            else
            {
                varialbeID = GetIdByName(varialableName, nameAndTypePath, accessor);
            }

            // With no ID, an empty result is returned and the cache is not touched.
            if (string.IsNullOrEmpty(varialbeID))
                return (null, 0, null);

            if (!_lastVaribaleNameIDDic.ContainsKey(varialableName))
            {
                _lastVaribaleNameIDDic.Add(varialableName, varialbeID);
            }
            else
            {
                _lastVaribaleNameIDDic[varialableName] = varialbeID;
            }

            // For example, ID "V7" on row 2 reads "#2.VariableValues.V7" and
            // "#2.VariablePTypes.V7".
            var varibaleResult = accessor.ObjectAtPath(rowsElement, $"#{rowIndex}.{VariableValues}.{varialbeID}");
            var unitTypeResult = accessor.ObjectAtPath(rowsElement, $"#{rowIndex}.{VariablePTypes}.{varialbeID}");

            // A unit type counts only when both reads succeed and it parses as an integer;
            // otherwise it is 0. A failed value read returns nothing, even if the unit type was
            // found.
            if (varibaleResult.success && unitTypeResult.success)
            {
                int unitType;
                if(int.TryParse((unitTypeResult.value).ToString(), out unitType))
                {
                    return (varibaleResult, unitType, varialableName);
                }
                else
                {
                    return (varibaleResult, 0, varialableName);
                }
            }
            else if(varibaleResult.success)
            {
                return (varibaleResult, 0, varialableName);
            }

            return (null, 0, null);
        }

        public override IDataCell GetDataCell(CellValueQueriedEventArgs e, IAccessor accessor, AccessorElement rowsElement, IAdbTopProvider adbTopProvider,
            int rowIndex, int baseIndex, CxvViewModel containerViewModel, bool autoFillUnitsInColumnHeader,
            bool isLastRow, double convertToZeroThreshold)
        {
            // Looping settings are read from the shared time-profile element under "@main".
            var simulationElement = containerViewModel.AdbGetElement("@main.SharedData.VarListTimeProfile", adbTopProvider);
            var loops = accessor.ObjectAtPath(simulationElement, "Loops");
            var profileSteps = rowIndex;
            if (loops.success)
            {
                var loopValue = loops.GetIntegerValue();
                // When Loops is positive, both CurrentIntegratorStep and MaxProfileHistory are
                // expected to hold integers.
                if (loopValue != null && loopValue > 0)
                {
                    var currentStep = accessor.ObjectAtPath(simulationElement, "CurrentIntegratorStep");
                    var maxStep = accessor.ObjectAtPath(simulationElement, "MaxProfileHistory");
                    var currentStepValue = currentStep.GetIntegerValue();
                    var maxStepValue = maxStep.GetIntegerValue();
                    // The history is treated as a ring of MaxProfileHistory entries. For example,
                    // with max 100 and current step 30, row 99 maps to 30, and row 0 gives 0-99+30
                    // = -69, which wraps to 31.
                    profileSteps = rowIndex - (maxStepValue.Value - 1) + currentStepValue.Value;
                    if (profileSteps < 0)
                    {
                        profileSteps = profileSteps + maxStepValue.Value;//add time profile loop support "MaxProfileHistory" - "currentStep" = "loop number"
                    }
                }
            }

            // The mapped row replaces rowIndex for the whole base cell build.
            return base.GetDataCell(e, accessor, rowsElement, adbTopProvider, profileSteps, baseIndex, containerViewModel, autoFillUnitsInColumnHeader, isLastRow, convertToZeroThreshold);
        }

        /// <summary>
        /// Returns the attribute of the first element whose value equals the name, or null if none
        /// does.
        /// </summary>
        private string GetIdByName(IEnumerable<AccessorElement> elements, string variableName)
        {
            foreach (var element in elements)
            {
                if ((element.value).Equals(variableName))
                {
                    return element.attribute;
                }
            }
            return null;
        }

        private string GetIdByName(string variableName, AccessorElement parentElement, IAccessor accessor)
        {
            // Children are addressed by "#i" index. The first child whose value equals the name
            // gives its attribute as the ID; object Equals means the stored value must be a string
            // to match.
            var childrenCount = accessor.NumberOfChildren(parentElement);
            for (var i = 0; i < childrenCount; i++)
            {
                AccessorElement element;
                var tryCount = 0;
                // Each child is read up to eleven times, one read plus ten more, until its value
                // is non-null.
                do
                {
                    element = accessor.ObjectAtPath(parentElement, $"#{i}");
                    if (element.value != null)
                    {
                        break;
                    }
                } while (tryCount++ < 10);

                // A child whose value is still null after the retries is skipped. The success
                // check passes when success is not false.
                if (element.success != false && element.value != null && (element.value).Equals(variableName))
                {
                    return element.attribute;
                }
            }

            return null;
        }


    }
}
