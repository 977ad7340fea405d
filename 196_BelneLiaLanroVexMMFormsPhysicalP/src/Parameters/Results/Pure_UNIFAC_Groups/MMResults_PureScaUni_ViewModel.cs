/*
 * Declares the bindings for a results page with two grids and a view selector that switches
 * between them. Each grid is a vector property whose rows come from the child count of an output
 * node, with the row index named y. Each row holds an inner vector whose columns come from another
 * output node, with the index named z, and cell paths join @y and @z to reach one value. The
 * selected view item drives two property selectors that give the grids opposite visibility. A
 * converter adds a fixed label in front of a value.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_UNIFAC_Groups
{
    public class MMResults_PureScaUni_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration UGPROPoutp_Property = 
            CxvPropertyDeclaration.Register("UGPROPoutp", typeof(MMResults_PureScaUni_ViewModel),
            new CxvVariableProperty() { DataPath = "@main.Output.UGPROP" });
        public object UGPROPoutp
        {
            get
            {
                return GetValue(UGPROPoutp_Property);
            }
        }

        public static readonly CxvPropertyDeclaration grdPureScaUniStatus_GridData_Property = 
            CxvPropertyDeclaration.Register("grdPureScaUniStatus_GridData", typeof(MMResults_PureScaUni_ViewModel),
            new CxvVectorProperty() { ItemType = typeof(grdPureScaUniStatus_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@UGPROPoutp", UseChildId = true } });
        /// <summary>
        /// One row of the status grid. Its paths read the row index y that the enclosing vector
        /// supplies.
        /// </summary>
        public class grdPureScaUniStatus_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// This is the row label: the child of the UGPROP output at index y, shown in sentence
            /// case.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_var1_Property = 
                CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdPureScaUniStatus_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@UGPROPoutp.@y", DisplayedCase = CxsDisplayedCase.SentenceCase });
            public object MMTextBox4_var1
            {
                get
                {
                    return GetValue(MMTextBox4_var1_Property);
                }
            }

            /// <summary>
            /// Reads the TYPE5 output at the same y, so each row pairs its label with the matching
            /// TYPE5 entry.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox3_var1_Property = 
                CxvPropertyDeclaration.Register("MMTextBox3_var1", typeof(grdPureScaUniStatus_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Output.TYPE5.@y" });
            public object MMTextBox3_var1
            {
                get
                {
                    return GetValue(MMTextBox3_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration inner_Property = 
                CxvPropertyDeclaration.Register("inner", typeof(grdPureScaUniStatus_GridData_ItemTemplate),
                new CxvVectorProperty() { ItemType = typeof(grdPureScaUniStatus_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@main.Output.UGCOMP.#0", UseChildId = true } });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        /// <summary>
        /// One status cell. It uses y from its row and z from its column.
        /// </summary>
        public class grdPureScaUniStatus_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the UGCOMP output at row y and column z, one status value per cell.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtStatus_var1_Property = 
                CxvPropertyDeclaration.Register("txtStatus_var1", typeof(grdPureScaUniStatus_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Output.UGCOMP.@y.@z" });
            public object txtStatus_var1
            {
                get
                {
                    return GetValue(txtStatus_var1_Property);
                }
            }
        }
        public object grdPureScaUniStatus_GridData
        {
            get
            {
                return GetValue(grdPureScaUniStatus_GridData_Property);
            }
        }

        /// <summary>
        /// The value grid counts its rows on the UGPROP output path directly, with the same y index
        /// and child ids as the status grid, so both grids list the same rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdPureScaUniValue_GridData_Property = 
            CxvPropertyDeclaration.Register("grdPureScaUniValue_GridData", typeof(MMResults_PureScaUni_ViewModel),
            new CxvVectorProperty() { ItemType = typeof(grdPureScaUniValue_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "y", DataPath = "@main.Output.UGPROP", UseChildId = true } });
        public class grdPureScaUniValue_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The row label is the UGPROP child at y in sentence case, which matches the status
            /// grid's row label.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtParameters_var1_Property = 
                CxvPropertyDeclaration.Register("txtParameters_var1", typeof(grdPureScaUniValue_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Output.UGPROP.@y", DisplayedCase = CxsDisplayedCase.SentenceCase });
            public object txtParameters_var1
            {
                get
                {
                    return GetValue(txtParameters_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtDataSet_var1_Property = 
                CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(grdPureScaUniValue_GridData_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Output.SETNO" });
            public object txtDataSet_var1
            {
                get
                {
                    return GetValue(txtDataSet_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration inner_Property = 
                CxvPropertyDeclaration.Register("inner", typeof(grdPureScaUniValue_GridData_ItemTemplate),
                new CxvVectorProperty() { ItemType = typeof(grdPureScaUniValue_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "z", DataPath = "@main.Output.UG_VAL.#0", UseChildId = true } });
            public object inner
            {
                get
                {
                    return GetValue(inner_Property);
                }
            }
        }
        public class grdPureScaUniValue_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Exposes the column index z as a property of the cell, so the cell's own bindings can
            /// read it.
            /// </summary>
            public static CxvPropertyDeclaration z_Property = 
                CxvPropertyDeclaration.Register("z", typeof(grdPureScaUniValue_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvParameterProperty() { Parameter = "z" });
            public object z
            {
                get
                {
                    return GetValue(z_Property);
                }
            }
            /// <summary>
            /// Reads the UG_VAL output at row y and column z in sentence case, one parameter value
            /// per cell.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_var1_Property = 
                CxvPropertyDeclaration.Register("txtValue_var1", typeof(grdPureScaUniValue_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty() { DataPath = "@main.Output.UG_VAL.@y.@z", DisplayedCase = CxsDisplayedCase.SentenceCase });
            public object txtValue_var1
            {
                get
                {
                    return GetValue(txtValue_var1_Property);
                }
            }
        }
        public object grdPureScaUniValue_GridData
        {
            get
            {
                return GetValue(grdPureScaUniValue_GridData_Property);
            }
        }

        /// <summary>
        /// One-way converter that prefixes a value with a fixed label.
        /// </summary>
        public class MMResults_PureScaUni_Converter : IValueConverter
        {
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {

                // If the value is null, the method returns this empty string, so the bound text is
                // blank rather than showing just the label.
                string returnValue = "";

                if (value == null)
                {
                    return returnValue;
                }

                // Example: a value of 1005 becomes "Group ID 1005". Any non-null object is
                // formatted with its ToString.
                returnValue = "Group ID " + value.ToString();
                return returnValue;
            }
            /// <summary>
            /// ConvertBack throws, so only display bindings can use this converter; a binding that
            /// writes back would raise an exception.
            /// </summary>
            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new System.NotImplementedException();
            }
        }

        /// <summary>
        /// Every read builds a new converter instance. The converter keeps no state, so the
        /// instances behave the same.
        /// </summary>
        public static MMResults_PureScaUni_Converter LabelConverter
        {
            get
            {
                return new MMResults_PureScaUni_Converter();
            }
        }

        /// <summary>
        /// The view selector offers two items, "Parameters" and "Status". Their display text comes
        /// from resource keys, and the chosen item is bound to advView_SelectedItem.Value, which
        /// both visibility selectors below compare against.
        /// </summary>
        public static readonly CxvPropertyDeclaration advView_AdvCollection_Property = 
            CxvPropertyDeclaration.Register("advView_AdvCollection", typeof(MMResults_PureScaUni_ViewModel),
            new CxvAdvCollectionProperty() { UseItemsCollection = true, Items = { new CxvAdvCollectionItem() { Display = "Parameters", DisplayResourceKey = "MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Display_Parameters" }, new CxvAdvCollectionItem() { Display = "Status", DisplayResourceKey = "MMResults_PureScaUni_ViewModel__CxvAdvCollectionItem_Display_Status" } }, CreateNewInputMask = 2, CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMResults_PureScaUni_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", SelectedItemBinding = "advView_SelectedItem.Value", IsCalculated = true });
        public object advView_AdvCollection
        {
            get
            {
                return GetValue(advView_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Holds the view item currently selected in the selector above.
        /// </summary>
        public static CxvPropertyDeclaration advView_SelectedItem_Property = 
            CxvPropertyDeclaration.Register("advView_SelectedItem", typeof(MMResults_PureScaUni_ViewModel),
            new CxvParameterProperty() { Parameter = "advView_SelectedItem" });
        public object advView_SelectedItem
        {
            get
            {
                return GetValue(advView_SelectedItem_Property);
            }
        }

        /// <summary>
        /// The parameters grid is Visible when "Parameters" is selected and Hidden when "Status" is
        /// selected. For example, choosing Status gives Hidden here and Visible in Status_Visible.
        /// </summary>
        public static CxvPropertyDeclaration grdParameters_Visible_Property = 
            CxvPropertyDeclaration.Register("grdParameters_Visible", typeof(MMResults_PureScaUni_ViewModel),
            new CxvPropertySelector() { Choices = { new CxvPropertyChoice() { PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal, Value = "Parameters", Property = new CxvParameterProperty() { Parameter = "Parameters1", Value = "Visible" } }, new CxvPropertyChoice() { PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal, Value = "Status", Property = new CxvParameterProperty() { Parameter = "Parameters2", Value = "Hidden" } } } });
        public object grdParameters_Visible
        {
            get
            {
                return GetValue(grdParameters_Visible_Property);
            }
        }

        /// <summary>
        /// This is the inverse of grdParameters_Visible: Hidden for "Parameters" and Visible for
        /// "Status", so only one of the two views shows at a time.
        /// </summary>
        public static CxvPropertyDeclaration Status_Visible_Property = 
            CxvPropertyDeclaration.Register("Status_Visible", typeof(MMResults_PureScaUni_ViewModel),
            new CxvPropertySelector() { Choices = { new CxvPropertyChoice() { PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal, Value = "Parameters", Property = new CxvParameterProperty() { Parameter = "Status1", Value = "Hidden" } }, new CxvPropertyChoice() { PropertyPath = "advView_SelectedItem.Value", Operator = CxvLogicalOperator.Equal, Value = "Status", Property = new CxvParameterProperty() { Parameter = "Status2", Value = "Visible" } } } });
        public object Status_Visible
        {
            get
            {
                return GetValue(Status_Visible_Property);
            }
        }
    }
}
