/*
 * Builds the list of VarPropertyItem entries for the variables on a tab. Each control on the tab
 * is expanded in its own way: base grids through their ATV variable list, data grids through their
 * row data, and other controls through the single object EDRUIElementHelper finds for them. Items
 * are either collected as they come, or merged by name in a dictionary. In the merge, the first
 * item for a name is kept and later ones can only switch it to enabled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids.ViewModels;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Infrastructure.CommonTools
{
    public class EDRVarPropertyHelper
    {
        public static List<VarPropertyItem> GeneratePropertyListForTab(Tab tab, bool allowDuplicate = true)
        {
            Dictionary<string, VarPropertyItem> allPropDict = new Dictionary<string, VarPropertyItem>();
            List<VarPropertyItem> allPropList = new List<VarPropertyItem>();
            // With duplicates allowed, the list follows the order of GetEDRControlList, with each
            // grid's items inserted at the grid's place.
            foreach (var control in tab.TabViewModel.GetEDRControlList())
            {
                if (control is EDRBaseGridViewModel)
                {
                    foreach (var item in GeneratePropertyListForEDRGrid(control as EDRBaseGridViewModel))
                    {
                        if (allowDuplicate)
                        {
                            allPropList.Add(item);
                        }
                        else
                        {
                            AddItemToPropertyList(item, ref allPropDict);
                        }
                    }
                }
                else if (control is EDRDataGridControlViewModel)
                {
                    foreach (var item in GeneratePropertyListForEDRDataGrid(control as EDRDataGridControlViewModel))
                    {
                        if (allowDuplicate)
                        {
                            allPropList.Add(item);
                        }
                        else
                        {
                            AddItemToPropertyList(item, ref allPropDict);
                        }
                    }
                }
                else
                {
                    var propItem = GeneratePropertyItemForEDRControl(control);
                    if (propItem != null)
                    {
                        if (allowDuplicate)
                        {
                            allPropList.Add(propItem);
                        }
                        else
                        {
                            AddItemToPropertyList(propItem, ref allPropDict);
                        }
                    }
                }
            }
            // The duplicate flag is tested per item above and again here, so one call fills only
            // one of the two collections.
            if (allowDuplicate)
            {
                return allPropList;
            }            
            else
            {
                return allPropDict.Values.ToList();
            }
        }

        /// <summary>
        /// Keys on item.Name. The dictionary is changed in place and never reassigned. A null item
        /// or a null dictionary leaves everything unchanged.
        /// </summary>
        public static void AddItemToPropertyList(VarPropertyItem item, ref Dictionary<string, VarPropertyItem> list)
        {
            if (item == null || list == null)
            {
                return;
            }

            if (!list.ContainsKey(item.Name))
            {
                // Array-typed items are stored with an empty Value, so the merged list shows no
                // value text for arrays.
                if (item.DataType.StartsWith(VarPropertyItem.def_DataType_Array))
                {
                    item.Value = string.Empty;
                }

                list.Add(item.Name, item);
            }
            else
            {
                // Enabled wins. If two controls both bind ShlID and only the second is enabled,
                // the stored item ends up enabled whatever the order. An enabled entry is never
                // switched back off.
                if (item.IsEnabled && !list[item.Name].IsEnabled)
                {
                    list[item.Name].IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Always builds an input item (isResult false). It wraps the cell's Scalar when there is
        /// one, and otherwise the array itself.
        /// </summary>
        public static VarPropertyItem GeneratePropertyItemForGridCell(IATVArray dat, int element, EDRBaseGridViewModel grid)
        {
            bool isResult = false;
            if (dat.Scalar == null)
            {
                return new VarPropertyItem(dat, isResult, grid, string.Empty);
            }
            else
            {
                return new VarPropertyItem(dat.Scalar, isResult, grid, string.Empty);
            }
        }

        public static List<VarPropertyItem> GeneratePropertyListForEDRGrid(EDRBaseGridViewModel grid)
        {
            List<VarPropertyItem> res = new List<VarPropertyItem>();
            foreach (var dat in EDRUIElementHelper.GetATVDataListForEDRGrid(grid))
            {
                var item = GeneratePropertyItemForATVData(dat, grid);
                if (item != null)
                {
                    res.Add(item);
                }
            }
            return res;
        }

        public static List<VarPropertyItem> GeneratePropertyListForEDRDataGrid(EDRDataGridControlViewModel grid)
        {
            List<VarPropertyItem> res = new List<VarPropertyItem>();
            // GetData returns an untyped list. Only List<DataInfo> and List<RowDataInfo> are
            // handled; anything else gives an empty list.
            var arrayDataList = grid.GetData();
            if (arrayDataList is List<DataInfo>)
            {
                foreach (var item in arrayDataList as List<DataInfo>)
                {
                    // Any data type other than Input is treated as a result.
                    res.Add(new VarPropertyItem(item.Data,
                                                item.DataType == ArrayDataType.Input ? false : true,
                                                grid,
                                                string.Empty));
                }
            }
            else if (arrayDataList is List<RowDataInfo>)
            {
                foreach (var item in arrayDataList as List<RowDataInfo>)
                {
                    // A row with scalar data is reported as that scalar, and the row's own scalar
                    // data type decides input or result.
                    if (item.ScalarData != null)
                    {
                        res.Add(new VarPropertyItem(item.ScalarData,
                                                item.ScalarDataType == ScalarDataType.Input ? false : true,
                                                grid,
                                                string.Empty));
                    }
                    else
                    {
                        res.Add(new VarPropertyItem(item.Data,
                                                item.DataType == ArrayDataType.Input ? false : true,
                                                grid,
                                                string.Empty));
                    }
                }
            }
            return res;
        }

        public static VarPropertyItem GeneratePropertyItemForEDRControl(EDRControlViewModel control)
        {
            return GeneratePropertyItemForATVData(EDRUIElementHelper.GetATVDataForEDRControl(control), control);            
        }

        /// <summary>
        /// The result flag comes from the control, not from the data object. Null, or any type
        /// other than IATVArray or IATVScalar, gives null, which callers skip.
        /// </summary>
        public static VarPropertyItem GeneratePropertyItemForATVData(object dat, EDRControlViewModel control)
        {
            if (dat == null)
            {
                return null;
            }

            if (dat is IATVArray)
            {
                return new VarPropertyItem(dat as IATVArray, control.IsResult, control, string.Empty);                
            }
            else if (dat is IATVScalar)
            {
                return new VarPropertyItem(dat as IATVScalar, control.IsResult, control, string.Empty);                
            }
            return null;
        }
    }
}
