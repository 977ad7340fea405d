/*
 * Drives a tab page that edits one entry of a variable collection under @main.Input. It chooses
 * which of up to eight input rows to show for the selected variable, and it keeps that variable's
 * membership in the read, write and scale collections in step with a four-way radio group. The
 * static declarations bind view controls to data paths whose @-prefixed segments are filled from
 * parameters: Display2 sets the vwrowN parameters so that row N points at one prompt's collection,
 * and the xInt parameter picks the entry. Display2 is the central refresh. It reads the current
 * entry's id, calls SetCurrentVar (which re-derives the radio choice and oldIndex from the
 * collections), lays out the rows and raises change notifications for the row arrays.
 * OnSubPropertyDataChanged routes radio, category, list-selection and value changes to the
 * collection updates, UpdateVarTypeOptions and Display2, so oldIndex must match the collections
 * before any radio change.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.MMForms.FlowsheetingOptions.Design_Spec;
using CultureInfo = System.Globalization.CultureInfo;
using ListBox = System.Windows.Controls.ListBox;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    /// <summary>
    /// Tab-page view model whose state lives mostly in the data tree and in view parameters. The
    /// only instance state is oldIndex, the current-variable fields and the eight-slot row arrays
    /// that Display2 rewrites on every refresh.
    /// </summary>
    public class MMCalcul_Input_VarWizard_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Group box for the reference rows. It is enabled only while the logical test on the
        /// REBWIZ node under CC Nodes holds, the same condition that gates the EO input box and
        /// both radio groups.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmReference_state_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_state),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.REBWIZ" }
            });
        /// <summary>
        /// Each frmReference_vwrowN property exposes the parameter vwrowN. Display2 writes a
        /// prompt's collection name (for example FVN_BLOCK) into that parameter, so the view can
        /// tell which collection row N currently shows.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmReference_vwrow0_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow0),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow0"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow1_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow1"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow2_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow2),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow2"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow3_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow3),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow3"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow4_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow4),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow4"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow5_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow5),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow5"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow6_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow6),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow6"
            });
        public static readonly CxvPropertyDeclaration frmReference_vwrow7_Property = CxvPropertyDeclaration.Register(
            nameof(frmReference_vwrow7),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "vwrow7"
            });
        /// <summary>
        /// Text editor for row 7. The path resolves through the vwrow7 and xInt parameters: if
        /// Display2 put FVN_UOM in vwrow7 and xInt names the selected entry, this binds to that
        /// entry's value in the FVN_UOM collection.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtRowsvw_7_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_7_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow7.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        /// <summary>
        /// Combo counterpart of row 7. It binds the same path as the text editor but exposes the
        /// value as a sorted text list, and Display2 shows only one of the two per row.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_7_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_7_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.@vwrow7.@xInt",
                Sorted = true
            });
        /// <summary>
        /// Variable-type combo data, bound to the selected entry in FVN_VARTYPE. VarTypePrompts
        /// reads its OptionPrompts, and cboVarTypevw_SelectedValue reads and writes the same
        /// FVN_VARTYPE.@xInt path directly.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboVarTypevw_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboVarTypevw_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.FVN_VARTYPE.@xInt",
                Sorted = true
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_6_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_6_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow6.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_5_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_5_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow5.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_4_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_4_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow4.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_3_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_3_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow3.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_2_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow2.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_0_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_0_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow0.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        public static readonly CxvPropertyDeclaration cboRowsvw_6_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_6_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.@vwrow6.@xInt",
                Sorted = true
            });
        public static readonly CxvPropertyDeclaration cboRowsvw_2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_2_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.@vwrow2.@xInt",
                Sorted = true
            });
        public static readonly CxvPropertyDeclaration cboRowsvw_3_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_3_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.@vwrow3.@xInt",
                Sorted = true
            });
        public static readonly CxvPropertyDeclaration cboRowsvw_4_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_4_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.@vwrow4.@xInt",
                Sorted = true
            });
        public static readonly CxvPropertyDeclaration cboRowsvw_5_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_5_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                DataPath = @"@main.Input.@vwrow5.@xInt",
                Sorted = true
            });
        public static readonly CxvPropertyDeclaration txtRowsvw_1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtRowsvw_1_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow1.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        /// <summary>
        /// Enabled under the same REBWIZ test as frmReference_state, so both group boxes switch on
        /// and off together.
        /// </summary>
        public static readonly CxvPropertyDeclaration frmEOInput_state_Property = CxvPropertyDeclaration.Register(
            nameof(frmEOInput_state),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvGroupBoxProperty
            {
                IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.REBWIZ" }
            });

        /// <summary>
        /// Free-text field for the selected entry's FVN_EO_NAME value. Its mixed display case keeps
        /// the user's capitalisation instead of folding it.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtOpenVariable_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtOpenVariable_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FVN_EO_NAME.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        /// <summary>
        /// Description text for the selected entry, read and written through FVN_DESCRIPT at the
        /// xInt index.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtDescription_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtDescription_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.FVN_DESCRIPT.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed
            });
        /// <summary>
        /// Category radio group. Picking an option writes its value (ALL, BLOCK, STREAM, MODUT,
        /// PROP or REACT) into OPT_CATEG for the selected entry. OnSubPropertyDataChanged then
        /// passes the option's Value string to UpdateVarTypeOptions, so the Value strings here must
        /// stay equal to the case labels there.
        /// </summary>
        public static readonly CxvPropertyDeclaration optCategory_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(optCategory_MultiMap),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable           {
                        Name = "optCategory_var1",
                        DataPath = "@main.Input.OPT_CATEG.@xInt"
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption           {
                        // Display is the fallback caption; DisplayResourceKey names the localized
                        // caption. Value is the identifier that the code-behind compares against.
                        Display = "All",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_All",
                        Value = "optCategory_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optCategory_var1",
                                Value = "ALL"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Blocks",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Blocks",
                        Value = "optCategory_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optCategory_var1",
                                Value = "BLOCK"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Streams",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Streams",
                        Value = "optCategory_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optCategory_var1",
                                Value = "STREAM"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Model Utility",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Model_Utility",
                        Value = "optCategory_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optCategory_var1",
                                Value = "MODUT"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Physical Property Parameters",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Physical_Property_Parameters",
                        Value = "optCategory_MultiMapOption_5",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optCategory_var1",
                                Value = "PROP"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Reactions",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Reactions",
                        Value = "optCategory_MultiMapOption_6",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optCategory_var1",
                                Value = "REACT"
                            },
                        }
                    },
                },
                IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.REBWIZ" }
            });
        public static readonly CxvPropertyDeclaration mnuVarname_StoVar_Property =
            CxvPropertyDeclaration.Register(nameof(mnuVarname_StoVar),
                typeof(MMCalcul_Input_VarWizard_ViewModel),
                new CxvParameterProperty()
                {
                    Parameter = "xInt"
                });
        /// <summary>
        /// Reads the DEF1 node under CC Nodes. The variable list also names that node as a
        /// completion path.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_def1_Property = CxvPropertyDeclaration.Register(
            nameof(mnuVarname_def1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.CC Nodes.DEF1"
            });
        /// <summary>
        /// Editable list of the entries in FVN_VARIABLE. Its selection is bound to
        /// mnuVarname_StoVar.Value (the xInt parameter). New names go through the variable input
        /// mask, and selection changes reach DoVarnameChange through OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuVarname_ListVar_Property = CxvPropertyDeclaration.Register(
            nameof(mnuVarname_ListVar),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvAdvCollectionProperty
            {
                DataPath = @"@main.Input.FVN_VARIABLE",
                SelectedItemBinding = "mnuVarname_StoVar.Value",
                CreateNewInputMask = InputMaskType.InputMaskType_Variable,
                CompletePaths = { @"@main.CC Nodes.DEF1" }
            });
        /// <summary>
        /// Extra text editor on row 1's resolved path. It becomes visible only when Display2 sets
        /// p_BlockVarVisible to "1", which happens when the Variable prompt has no option list and
        /// the variable type is Block-Var or Sensor-Var.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtBlockVar_var1_Property = CxvPropertyDeclaration.Register(
            nameof(txtBlockVar_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvVariableProperty
            {
                DataPath = "@main.Input.@vwrow1.@xInt",
                DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Mixed,
                IsVisibleCondition = new CxvLogicalTest { Parameter = "p_BlockVarVisible", Value = "1" }
            });
        /// <summary>
        /// Row 0 combo with two variants chosen by the Rowsvw_0_IsMixedCase parameter that Display2
        /// sets. "1" shows the list in title case and "0" uses the default case, and both bind the
        /// same path.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_0_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_0_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvPropertySelector
            {
                Choices = 
                {
                    new CxvPropertyChoice               {
                        Conditions = 
                        {
                            new CxvLogicalTest                   {
                                Parameter = "Rowsvw_0_IsMixedCase",
                                Value = "1"
                            },
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty                   {
                            DataPath = "@main.Input.@vwrow0.@xInt",
                            ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                            DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Title,
                            Sorted = true
                        }
                    },
                    new CxvPropertyChoice               {
                        Conditions = 
                        {
                            new CxvLogicalTest                   {
                                Parameter = "Rowsvw_0_IsMixedCase",
                                Value = "0"
                            },
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty                   {
                            DataPath = "@main.Input.@vwrow0.@xInt",
                            ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                            Sorted = true
                        }
                    },
                }
            });
        /// <summary>
        /// Same two-way case choice as row 0, driven by Rowsvw_1_IsMixedCase. The combos for rows 2
        /// to 7 use one fixed declaration, so the mixed-case parameter only has an effect on rows 0
        /// and 1.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboRowsvw_1_var1_Property = CxvPropertyDeclaration.Register(
            nameof(cboRowsvw_1_var1),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvPropertySelector
            {
                Choices = 
                {
                    new CxvPropertyChoice               {
                        Conditions = 
                        {
                            new CxvLogicalTest                   {
                                Parameter = "Rowsvw_1_IsMixedCase",
                                Value = "1"
                            },
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty                   {
                            DataPath = "@main.Input.@vwrow1.@xInt",
                            ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                            DisplayedCase = CxsDisplayedCase.CxsDisplayedCase_Title,
                            Sorted = true
                        }
                    },
                    new CxvPropertyChoice               {
                        Conditions = 
                        {
                            new CxvLogicalTest                   {
                                Parameter = "Rowsvw_1_IsMixedCase",
                                Value = "0"
                            },
                        },
                        Operator = CxvLogicalOperator.And,
                        Property = new CxvVariableProperty                   {
                            DataPath = "@main.Input.@vwrow1.@xInt",
                            ExposeAs = CxvVariableTypeCode.CxvVariableTypeCode_ListText,
                            Sorted = true
                        }
                    },
                }
            });
        /// <summary>
        /// Set by SetCurrentVar to the child count of FVN_VARIABLE, which is 0 when the count reads
        /// as null.
        /// </summary>
        private int NVar = 0;

        // set or get variable name stored in CurrentVar property.
        private string CurrentVar = "";
        /// <summary>
        /// Collection whose child values list the import (read) variables. IsRWVar and SetRWVar
        /// compare each child's Value against the variable name.
        /// </summary>
        private readonly string readCollectionPath = @"@main.Input.READ_VAR";
        private readonly string writeCollectionPath = @"@main.Input.WRITE_VAR";
        /// <summary>
        /// Collection used for tear variables. Unlike the read and write lists, entries here are
        /// matched and created by child id, not by value.
        /// </summary>
        private readonly string scaleCollectionPath = @"@main.Input.SCALE";
        /// <summary>
        /// Radio state before the user's latest change: 0 read, 1 write, 2 tear, -1 none.
        /// SetOptInformationFlow derives it from the collections, and the change handler uses it to
        /// decide which collection entries to remove before adding new ones.
        /// </summary>
        private int oldIndex = 0;

        /// <summary>
        /// Information-flow radio group. It stores its choice in the vartype parameter, where None
        /// writes null. The Value strings (…Option_1 to …Option_4) are compared literally in
        /// SetOptInformationFlow and OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration optInformationFlow_MultiMap_Property = CxvPropertyDeclaration.Register(
            nameof(optInformationFlow_MultiMap),
            typeof(MMCalcul_Input_VarWizard_ViewModel),
            new CxvMultiMapProperty
            {
                Variables = 
                {
                    new CxvMultiMapVariable           {
                        Name = "optInformationFlow_vartype",
                        Parameter = "vartype"
                    },
                },
                Options = 
                {
                    new CxvMultiMapOption           {
                        Display = "Import variable",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Import_variable",
                        Value = "optInformationFlow_MultiMapOption_1",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optInformationFlow_vartype",
                                Value = "READ"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Export variable",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Export_variable",
                        Value = "optInformationFlow_MultiMapOption_2",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optInformationFlow_vartype",
                                Value = "WRITE"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "Tear variable",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_Tear_variable",
                        Value = "optInformationFlow_MultiMapOption_3",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optInformationFlow_vartype",
                                Value = "TEAR"
                            },
                        }
                    },
                    new CxvMultiMapOption           {
                        Display = "None",
                        DisplayResourceKey = "MMCalcul_Input_VarWizard_ViewModel__CxvMultiMapOption_Display_None",
                        Value = "optInformationFlow_MultiMapOption_4",
                        Values = 
                        {
                            new CxvMultiMapValue               {
                                Variable = "optInformationFlow_vartype",
                                Value = null
                            },
                        }
                    },
                },
                IsEnabledCondition = new CxvLogicalTest { DataPath = @"@main.CC Nodes.REBWIZ" }
            });

        #region Command handlers
        /// <summary>
        /// Backing field for the find command, created on first access.
        /// </summary>
        private ICommand _cmdFind_Command;
        public ICommand cmdFind_Command
        {
            get
            {
                // Lazy creation means every later read of cmdFind_Command returns the same command
                // instance, so the bindings keep a stable reference.
                if (_cmdFind_Command == null)
                    _cmdFind_Command = new CxvDelegateCommand<object>(cmdFind_CommandExecute);
                return _cmdFind_Command;
            }
        }

        /// <summary>
        /// Close command, built lazily the same way as the find command.
        /// </summary>
        private ICommand _cmdClose_Command;
        public ICommand cmdClose_Command
        {
            get
            {
                if (_cmdClose_Command == null)
                    _cmdClose_Command = new CxvDelegateCommand<object>(cmdClose_CommandExecute);
                return _cmdClose_Command;
            }
        }
        #endregion

        #region View property accessors

        /// <summary>
        /// Each accessor returns the live property data registered above. The handlers cast these
        /// objects to concrete data types such as CxvAdvCollectionPropertyData or
        /// CxvMultiMapPropertyData.
        /// </summary>
        public object frmReference_state => GetValue(frmReference_state_Property);

        public object frmReference_vwrow0 => GetValue(frmReference_vwrow0_Property);

        public object frmReference_vwrow1 => GetValue(frmReference_vwrow1_Property);

        public object frmReference_vwrow2 => GetValue(frmReference_vwrow2_Property);

        public object frmReference_vwrow3 => GetValue(frmReference_vwrow3_Property);

        public object frmReference_vwrow4 => GetValue(frmReference_vwrow4_Property);

        public object frmReference_vwrow5 => GetValue(frmReference_vwrow5_Property);

        public object frmReference_vwrow6 => GetValue(frmReference_vwrow6_Property);

        public object frmReference_vwrow7 => GetValue(frmReference_vwrow7_Property);

        public object txtRowsvw_7_var1 => GetValue(txtRowsvw_7_var1_Property);

        public object cboRowsvw_7_var1 => GetValue(cboRowsvw_7_var1_Property);

        public object cboVarTypevw_var1 => GetValue(cboVarTypevw_var1_Property);

        public object txtRowsvw_6_var1 => GetValue(txtRowsvw_6_var1_Property);

        public object txtRowsvw_5_var1 => GetValue(txtRowsvw_5_var1_Property);

        public object txtRowsvw_4_var1 => GetValue(txtRowsvw_4_var1_Property);

        public object txtRowsvw_3_var1 => GetValue(txtRowsvw_3_var1_Property);

        public object txtRowsvw_2_var1 => GetValue(txtRowsvw_2_var1_Property);

        public object txtRowsvw_0_var1 => GetValue(txtRowsvw_0_var1_Property);

        public object cboRowsvw_6_var1 => GetValue(cboRowsvw_6_var1_Property);

        public object cboRowsvw_2_var1 => GetValue(cboRowsvw_2_var1_Property);

        public object cboRowsvw_3_var1 => GetValue(cboRowsvw_3_var1_Property);

        public object cboRowsvw_4_var1 => GetValue(cboRowsvw_4_var1_Property);

        public object cboRowsvw_5_var1 => GetValue(cboRowsvw_5_var1_Property);

        public object txtRowsvw_1_var1 => GetValue(txtRowsvw_1_var1_Property);

        public object frmEOInput_state => GetValue(frmEOInput_state_Property);

        public object txtOpenVariable_var1 => GetValue(txtOpenVariable_var1_Property);

        public object txtDescription_var1 => GetValue(txtDescription_var1_Property);

        public object optCategory_MultiMap => GetValue(optCategory_MultiMap_Property);

        public object mnuVarname_StoVar => GetValue(mnuVarname_StoVar_Property);

        public object mnuVarname_def1 => GetValue(mnuVarname_def1_Property);

        public object mnuVarname_ListVar => GetValue(mnuVarname_ListVar_Property);

        public object txtBlockVar_var1 => GetValue(txtBlockVar_var1_Property);

        public object cboRowsvw_0_var1 => GetValue(cboRowsvw_0_var1_Property);

        public object cboRowsvw_1_var1 => GetValue(cboRowsvw_1_var1_Property);
        #endregion
        #region Command execute handlers

        /// <summary>
        /// Finds the position of the selected name in the variable list and passes it, 1-based, to
        /// GxSearchVariable under the DEFINE keyword, then refreshes the page.
        /// </summary>
        private void cmdFind_CommandExecute(object parameter)
        {
            // The cast result is not null-checked, so this handler expects mnuVarname_ListVar to
            // hold collection data.
            var adv_collection = mnuVarname_ListVar as CxvAdvCollectionPropertyData;
            var sel = adv_collection.SelectedItem;
            // Stays -1 when no item's Display equals the selection. The call below then receives 0
            // instead of a 1-based position.
            var index = -1;
            // Linear scan that stops at the first match. If Items is [A, B, C] and B is selected,
            // index becomes 1 and the search receives 2.
            for (var i = 0; i < adv_collection.Items.Count; ++i)
            {
                if (adv_collection.Items[i].Display == sel)
                {
                    index = i;
                    break;
                };
            }
            // Receives the expanded @main path, the 1-based position, the selected name, an empty
            // string and the DEFINE keyword.
            this.GxSearchVariable(ExpandDataPath("@main"), index + 1, sel, "", "DEFINE");
            // Rows are rebuilt before UpdateAll and UpdateDisplay so that any data the search
            // changed is reflected in the row layout and captions.
            Display2();
            UpdateAll();
            UpdateDisplay(null);
        }

        #region cmdClose Command Executed
        private void cmdClose_CommandExecute(object parameter)
        {
            // Closing needs no data flush here; the handler only calls CloseForm.
            CloseForm();
        }

        #endregion
        #endregion

        #region Custom code
        /// <summary>
        /// Updates the current variable name according to cxvvariable
        /// </summary>
        /// <param name="name">Variable name</param>
        private void SetCurrentVar(string name)
        {
            // update CurrentVar and variable index properties
            CurrentVar = name;
            // The child count comes back as a nullable int, and GetValueOrDefault turns a missing
            // count into 0.
            NVar = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE", CxvConstants.ChildCount))
                .GetValueOrDefault();
            // Re-derives the radio choice each time the current variable changes. Because Display2
            // calls this path, every refresh also resets oldIndex from the collections.
            SetOptInformationFlow();
        }

        /// <summary>
        /// Sets current variable to tear, read or write type
        /// </summary>
        private void SetOptInformationFlow()
        {
            // Picks the radio option from the collections, in the order tear, read, write, none. A
            // variable that is both a tear variable and a write variable therefore shows as Tear.
            var name = CurrentVar;
            if (IsTearVar(name))
            {
                // Tear is index 2 and option 3. The option string must match the
                // optInformationFlow Value declared above.
                oldIndex = 2;
                ResolveUpdateViewPropertyPath(@"optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_3");
            }
            else if (IsRWVar(name, readCollectionPath))
            {
                oldIndex = 0;
                ResolveUpdateViewPropertyPath(@"optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_1");
            }
            else if (IsRWVar(name, writeCollectionPath))
            {
                oldIndex = 1;
                ResolveUpdateViewPropertyPath(@"optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_2");
            }
            else
            {
                // -1 marks a variable found in none of the three collections. The change handler
                // treats this as "nothing to remove".
                oldIndex = -1;
                ResolveUpdateViewPropertyPath(@"optInformationFlow_MultiMap.Value", "optInformationFlow_MultiMapOption_4");
            }
        }

        /// <summary>
        /// True when any child id of the scale collection equals the name, ignoring case. The name
        /// is compared with ids rather than values because SetTearVar creates tear entries by
        /// setting their id.
        /// </summary>
        private bool IsTearVar(string name)
        {
            string[] vararr = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(scaleCollectionPath,
                                                                                   CxvConstants.ChildIds));

            // ExpandDataPathAndGet("xxx", "child_ids") returns null if the collection has no child items
            // Modifed the Radio options to show None for blank collection
            if (vararr == null)
            {
                // A missing child list is treated as empty, so a blank collection makes this
                // return false.
                vararr = new string[] { };
            }

            for (var i = 0; i < vararr.Length; ++i)
            {
                // Invariant culture and no case: "feed" matches "FEED". A null name never matches,
                // because Equals on a string returns false for a null argument.
                if (vararr[i].Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Scans a read or write collection by child id and compares each child's stored Value with
        /// the name, ignoring case. It returns on the first hit.
        /// </summary>
        private bool IsRWVar(string name, string path)
        {
            string[] vararr = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(path, CxvConstants.ChildIds));

            // ExpandDataPathAndGet("xxx", "child_ids") returns null if the collection has no child items
            // Modifed the Radio options to show None for blank collection
            if (vararr == null)
            {
                vararr = new string[] { };
            }
            for (var i = 0; i < vararr.Length; ++i)
            {
                // Builds the path "collection.childId" for each child. For read_var with ids [1,
                // 2] it checks READ_VAR.1 and then READ_VAR.2.
                if (CxsConverter.ValueToString(ExpandDataPathAndGet(path + "." + vararr[i], CxvConstants.Value))
                    .Equals(name, StringComparison.InvariantCultureIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Gets read, write and tear info of current variable 
        /// </summary>
        /// <param name="name">Variable name</param>
        /// <returns></returns>
        private int GetRWTVal(string name)
        {
            // Encodes the variable's flow as 2 for tear, 0 for read and 1 for write. The tear
            // check runs first, and a name found in no collection also yields 1.
            if (IsTearVar(name))
                return 2;
            else if (IsRWVar(name, readCollectionPath))
                return 0;
            else if (IsRWVar(name, writeCollectionPath))
                return 1;
            return 1;
        }

        /// <summary>
        /// Adds CurrentVar to, or removes it from, a read or write collection at the given path.
        /// Removal deletes the first child whose value matches, ignoring case. Adding appends a new
        /// child at the end and sets its value.
        /// </summary>
        private void SetRWVar(int RW, string path, bool value)
        {
            string[] vararr = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(path, CxvConstants.ChildIds));

            // ExpandDataPathAndGet("xxx", "child_ids") returns null if the collection has no child items
            // Modifed the Radio options to show None for blank collection
            if (vararr == null)
            {
                // Null child ids mean an empty collection. Deletion then finds nothing, and
                // addition appends at index 0.
                vararr = new string[] { };
            }

            // value is false; then delete the variable name from EO block input collection (read_var/write_var/scale)
            if (value == false)
            {
                // for loop returns the index of variable name in the collection
                for (var i = 0; i < vararr.Length; ++i)
                {
                    // The comparison uses CurrentVar, not a parameter, so SetCurrentVar must have
                    // run for the intended variable first.
                    if (CxsConverter.ValueToString(ExpandDataPathAndGet(path + "." + vararr[i], CxvConstants.Value))
                            .Equals(CurrentVar, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Deletes by position in the child-id list, then returns at once, so
                        // duplicate entries lose only their first copy per call.
                        DeleteChild(path, i);
                        return;
                    }
                }
            }

            // value is equal to true; then add the current variable name to the collection
            else
            {
                // Appends at the current length and addresses it with "#n". With two existing
                // entries, child #2 is created and its value is set to CurrentVar. Adding does not
                // check for an existing copy.
                AddChild(path, vararr.Length);
                ExpandDataPathAndSet(path + ".#" + vararr.Length, "value", CurrentVar);
            }
        }

        /// <summary>
        /// Tear counterpart of SetRWVar on the scale collection. It matches entries by child id,
        /// and it stores CurrentVar as the new child's id rather than as its value.
        /// </summary>
        private void SetTearVar(bool value)
        {
            string[] vararr = CxsConverter.ValueToStringArray(ExpandDataPathAndGet(scaleCollectionPath,
                                                                                   CxvConstants.ChildIds));
            // ExpandDataPathAndGet("xxx", "child_ids") returns null if the collection has no child items
            // Modifed the Radio options to show None for blank collection
            if (vararr == null)
            {
                vararr = new string[] { };
            }

            // value is false; then delete the variable name from Tear (Scale) collection
            if (value == false)
            {
                // for loop returns the index of variable name in the collection
                for (var i = 0; i < vararr.Length; ++i)
                {
                    // Case-insensitive id match; the first matching child is deleted and the
                    // method returns.
                    if (vararr[i].Equals(CurrentVar, StringComparison.InvariantCultureIgnoreCase))
                    {
                        DeleteChild(scaleCollectionPath, i);
                        return;
                    }
                }
            }

            // value is equal to true; then add the current variable name to the Tear (Scale) collection
            else
            {
                AddChild(scaleCollectionPath, vararr.Length);
                // Writes the name into the id of the new child. This is why IsTearVar reads child
                // ids rather than values.
                ExpandDataPathAndSet(scaleCollectionPath + ".#" + vararr.Length, "id", CurrentVar);
            }
        }

        /// <summary>
        /// On the first data update the row layout is built before the base update runs, so the row
        /// arrays and parameters are ready when the view first binds.
        /// </summary>
        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                Display2();
            }
            base.OnUpdateData();
        }

        /// <summary>
        /// Central change router. A radio change updates the collections, a category change
        /// refilters variable types and redraws, a list selection switches variables, and any other
        /// Value change redraws the rows.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Applies a change of the information-flow radio as remove-then-add steps on the
            // collections, chosen by oldIndex (where the variable was) and option (where it should
            // go).
            if (pd.Name == "optInformationFlow_MultiMap" && subPropertyName == "SelectedItem")
            {
                //Check the EO_SELECT node is not empty before updating to READ, BEFORE
                if (string.IsNullOrEmpty(CxsConverter.ValueToString(this.ResolveViewPropertyPath("mnuVarname_StoVar.Value"))))
                {
                    // Without a selected variable there is no name to add or remove. Returning
                    // here also skips the base handler and leaves oldIndex unchanged.
                    return;
                }

                // The new choice comes back as the option's Value string, not a display caption.
                var option = CxsConverter.ValueToString(this.ResolveViewPropertyPath("optInformationFlow_MultiMap.Value"));
                // Example: a variable in READ_VAR (oldIndex 0) switched to Tear is removed from
                // READ_VAR, appended to WRITE_VAR and appended to the scale collection. Afterwards
                // oldIndex is 2.
                switch (oldIndex)
                {

                    // From none, each choice only adds entries, because there is nothing to
                    // remove.
                    case -1:
                        switch (option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                SetRWVar(0, readCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                SetRWVar(1, writeCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                // Tear is recorded as a write entry plus a scale entry. This
                                // pairing is why moving between tear and write touches only the
                                // scale collection.
                                SetRWVar(1, writeCollectionPath, true);
                                SetTearVar(true);
                                break;
                        }
                        break;
                    // From read, choosing read again does nothing; any other choice removes the
                    // read entry before adding the new ones.
                    case 0:
                        switch (option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                SetRWVar(0, readCollectionPath, false);
                                SetRWVar(1, writeCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                // The read entry is removed before the write entry is added, so
                                // the variable never sits in both lists at once.
                                SetRWVar(0, readCollectionPath, false);
                                SetRWVar(1, writeCollectionPath, true);
                                SetTearVar(true);
                                break;
                        }
                        break;
                    // From write, the existing write entry is reused when moving to tear, so only
                    // the scale entry is added.
                    case 1:
                        switch (option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                SetRWVar(1, writeCollectionPath, false);
                                SetRWVar(0, readCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                // Adds only the scale entry, because the write entry from the
                                // write state is still present.
                                SetTearVar(true);
                                break;
                        }
                        break;
                    // From tear, the variable holds both a write entry and a scale entry. Moving
                    // to write removes only the scale entry; moving to read removes both and adds
                    // a read entry.
                    case 2:
                        switch (option)
                        {
                            case "optInformationFlow_MultiMapOption_1":
                                // The scale entry is removed first, then the write entry, and then
                                // the read entry is appended.
                                SetTearVar(false);
                                SetRWVar(1, writeCollectionPath, false);
                                SetRWVar(0, readCollectionPath, true);
                                break;
                            case "optInformationFlow_MultiMapOption_2":
                                // The write entry that accompanies the tear state stays, so the
                                // variable ends as a plain write variable.
                                SetTearVar(false);
                                break;
                            case "optInformationFlow_MultiMapOption_3":
                                break;
                        }
                        break;
                }
                //In both cases, set the oldIndex member variable to the new value
                switch (option)
                {
                    // Only options 1 to 3 are mapped here. For the None option, oldIndex keeps its
                    // previous value.
                    case "optInformationFlow_MultiMapOption_1":
                        oldIndex = 0;
                        break;
                    case "optInformationFlow_MultiMapOption_2":
                        oldIndex = 1;
                        break;
                    case "optInformationFlow_MultiMapOption_3":
                        oldIndex = 2;
                        break;
                }
            }

            else if (pd.Name == "optCategory_MultiMap" && subPropertyName == "SelectedItem")
            {
                // A failed cast or an empty selection ends the handler before the base call.
                var v = optCategory_MultiMap as CxvMultiMapPropertyData;
                if (v == null)
                    return;
                if (v.SelectedItem == null)
                    return;
                // Value holds the chosen option's identifier, such as
                // optCategory_MultiMapOption_3, which is the form UpdateVarTypeOptions switches
                // on.
                var val = v.Value.ToString();
                UpdateVarTypeOptions(val);
                Display2();
            }

            else if (pd.Name == "mnuVarname_ListVar" && subPropertyName == "SelectedItem")
            {
                // Selecting a different entry in the variable list changes xInt and refilters the
                // variable types through DoVarnameChange.
                DoVarnameChange();
            }

            else if (subPropertyName == "Value")
            {
                // Any other property's Value change redraws the rows, because lock state, option
                // lists and the variable type can all change which rows Display2 shows.
                Display2();
            }

            // Reached only when none of the earlier returns in the radio or category branches
            // fired.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        #region View property accessors
        /// <summary>
        /// Live data of the information-flow radio group. The change handler reads its Value
        /// through the view property path rather than through this accessor.
        /// </summary>
        public object optInformationFlow_MultiMap => GetValue(optInformationFlow_MultiMap_Property);

        #endregion

        #region Source properties

        /// <summary>
        /// The six array properties below return the same array instances every time. Display2
        /// edits their elements in place and then raises PropertyChanged for each name, so bindings
        /// re-read the elements.
        /// </summary>
        public string[] Label_Captions
        {
            get { return _label_captions; }
        }

        public Visibility[] Label_Visibilities
        {
            get { return _label_Visibilities; }
        }

        public Visibility[] Combo_Visibilities
        {
            get { return _combo_Visibilities; }
        }

        public Visibility[] TextEdit_Visibilities
        {
            get { return _textEdit_Visibilities; }
        }

        public Visibility[] cmdFind_Visibilities
        {
            get { return _cmdFind_Visibilities; }
        }

        public int[] ComboWidth
        {
            get { return _comboWidth; }
        }

        #endregion

        /// <summary>
        /// Eight slots, one per visible row. The placeholder captions are replaced by prompt texts
        /// as Display2 fills rows; a hidden row keeps its last caption.
        /// </summary>
        private string[] _label_captions = new string[]
        {
            "row0",
            "row1",
            "row2",
            "row3",
            "row4",
            "row5",
            "row6",
            "row7"
        };

        /// <summary>
        /// Index j here, in the combo, text and find arrays, and in ComboWidth all describe the
        /// same row j, which also matches the vwrowj parameter and the controls named txtRowsvw_j
        /// and cboRowsvw_j.
        /// </summary>
        private Visibility[] _label_Visibilities = new Visibility[]
        {
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible
        };

        private Visibility[] _combo_Visibilities = new Visibility[]
        {
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible
        };

        private Visibility[] _textEdit_Visibilities = new Visibility[]
        {
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible
        };

        /// <summary>
        /// Display2 collapses every slot before laying out rows, and then shows the find button
        /// only on a Variable row that uses a combo.
        /// </summary>
        private Visibility[] _cmdFind_Visibilities = new Visibility[]
        {
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible,
            Visibility.Visible
        };

        /// <summary>
        /// Starting combo widths. Display2 narrows a row to 151 when a find button shares it, sets
        /// 179 for other combo rows, and does not reset the width when it collapses unused rows.
        /// </summary>
        private int[] _comboWidth = new int[]
        {
            182,
            182,
            182,
            182,
            182,
            182,
            182,
            182
        };

        /// <summary>
        /// Holds content for up to 8 rows
        /// </summary>
        public class PromptType
        {
            /// <summary>
            /// Prompt text
            /// </summary>
            public string Text { get; set; }

            /// <summary>
            /// Row label to display next to prompt
            /// </summary>
            public string Label { get; set; }

            /// <summary>
            /// Variable name
            /// </summary>
            public string Variable { get; set; }

            /// <summary>
            /// If the variable is locked, hide this variable
            /// </summary>
            public bool HideWhenLocked { get; set; }

            /// <summary>
            /// Whether the row values are shown in mixed case
            /// </summary>
            public bool ConvertToMixedCase { get; set; }
        }
        /// <summary>
        /// Information about prompts for variable category
        /// </summary>
        private static readonly PromptType[] Prompts = new PromptType[]
        {
            new PromptType()
            {
                // The array order sets row order: Display2 walks these prompts from first to last
                // and assigns rows 0 to 7 to the first eight that qualify. Text is also compared
                // against resource strings to single out the Units, Sentence and Variable prompts.
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Block,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Block1,
                Variable = "FVN_BLOCK"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Stream,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Stream1,
                Variable = "FVN_STREAM"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Substream,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Substream1,
                Variable = "FVN_SUBS"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Component,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Component1,
                Variable = "FVN_COMPONEN"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ParaNo,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ParaNo1,
                Variable = "FVN_PARAMNO"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Attribute,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Attribute1,
                Variable = "FVN_ATTRIB"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Variable,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Variable1,
                Variable = "FVN_VARIABLE"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Sentence,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Sentence1,
                Variable = "FVN_SENTENCE"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ID1,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ID11,
                Variable = "FVN_ID1"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ID2,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ID21,
                Variable = "FVN_ID2"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ID3,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__ID31,
                Variable = "FVN_ID3"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Element,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Element1,
                Variable = "FVN_ELEM"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__PropSet,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__PropSet1,
                Variable = "FVN_PROPSET"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__PhysicalType,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__PhysicalType1,
                Variable = "FVN_PHYS_QTY",
                HideWhenLocked = true,
                ConvertToMixedCase = true        // for MixedCase only
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Units,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Units1,
                Variable = "FVN_UOM"
            },
            new PromptType()
            {
                Text = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__InitialValue,
                Label = Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__InitialValue1,
                Variable = "FVN_INIT_VAL"
            }
        };

        /// <summary>
        /// Variable-type groups used by VAGetVarIndex. UpdateVarTypeOptions maps only six category
        /// options here, so otCosting and otOther are not produced by that path.
        /// </summary>
        public enum ObjType
        {
            otAll,
            otBlock,
            otStream,
            otUtility,
            otProperty,
            otReactions,
            otCosting,
            otOther
        }

        /// <summary>
        /// Update visibility for variables according to variable type
        /// </summary>
        private void Display2()
        {
            //Get the id of the variable at the current row in collection
            var xInt = CxsConverter.ValueToString(ResolveParameter("xInt"));
            // The current variable is identified by the id of the FVN_VARIABLE child at the xInt
            // position. That id becomes the key used in every prompt collection below.
            var irow = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARIABLE." + xInt, CxvConstants.Id));

            // Refreshes CurrentVar, NVar, the radio choice and oldIndex before the rows are laid
            // out.
            SetCurrentVar(irow);

            // j counts visible rows filled so far and is the slot index into the row arrays; it
            // never exceeds 8.
            var j = 0;

            //Convert their visibilities to text box
            for (var i = 0; i < cmdFind_Visibilities.Length; ++i)
            {
                // The getter returns the backing array, so this clears the find button on all
                // eight rows before any row is rebuilt.
                cmdFind_Visibilities[i] = Visibility.Collapsed;
            }

            // Hidden by default; it is turned on again below only for a Variable row under a
            // Block-Var or Sensor-Var type.
            ResolveUpdateParameter("p_BlockVarVisible", "0");
            //Cycle through the variable rows. quit when 8 rows are filled
            for (var i = 0; i < Prompts.Length; ++i)
            {
                var val = false;

                /*Code to handle locked variables, store ENABLE property of cell in val variable*/
                var canentStrVal = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input." + Prompts[i].Variable + "." + irow, CxvConstants.CanEnter));
                // Both reads address the prompt's collection at the current variable's id, for
                // example @main.Input.FVN_STREAM.<id>.
                var varStrVal = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input." + Prompts[i].Variable + "." + irow, CxvConstants.Value));

                // val is true when the cell cannot be entered, that is when CanEnter is missing or
                // 0; so val marks a locked cell, not a visible one.
                val = (canentStrVal == null || canentStrVal == 0) ? true : false;

                // Only display information for rows that can be entered
                if (!val || (Prompts[i].Text == Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Units && !string.IsNullOrEmpty(varStrVal)))
                {
                    // Display the prompt and identify which of the 8 rows is associated with this prompt
                    _label_Visibilities[j] = Visibility.Visible;
                    // A row is shown when its cell can be entered, or when it is the Units prompt
                    // and already holds a value. For example, if only Block, Variable and Units
                    // with a value qualify, they become rows 0, 1 and 2, and rows 3 to 7 are
                    // collapsed.
                    _label_captions[j] = Prompts[i].Text;

                    //Set up right display for variable, combo box or text box
                    var option_list = ExpandDataPathAndGet("@main.Input." + Prompts[i].Variable + "." + irow, CxvConstants.OptionList);
                    // Without an option list (null or DBNull) the row uses a text editor; the
                    // Sentence prompt always does. Otherwise the row shows a combo.
                    if ((option_list == null) || (option_list.GetType() == typeof(DBNull)) || (Prompts[i].Text == Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Sentence))
                    {
                        // free form entry variables should be displayed a text box wide enough for 26 chars
                        _combo_Visibilities[j] = Visibility.Collapsed;
                        _textEdit_Visibilities[j] = Visibility.Visible;
                    }
                    else
                    {
                        _combo_Visibilities[j] = Visibility.Visible;
                        _textEdit_Visibilities[j] = Visibility.Collapsed;
                    }

                    // A Variable row with a combo also gets the find button, which is why its
                    // combo is narrowed to 151.
                    if ((Prompts[i].Text == Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Variable) && (_combo_Visibilities[j] == Visibility.Visible))
                    {
                        _comboWidth[j] = 151;
                        _cmdFind_Visibilities[j] = Visibility.Visible;
                    }
                    else
                    {
                        // For a Variable row without a combo, Block-Var and Sensor-Var types hide
                        // both row editors and turn on txtBlockVar_var1 instead.
                        // cboVarTypevw_SelectedValue returns the mixed-case name, so the
                        // comparison uses mixed case.
                        if (Prompts[i].Text == Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Variable
                            && (cboVarTypevw_SelectedValue == @"Block-Var" || cboVarTypevw_SelectedValue == @"Sensor-Var"))
                        {
                            // This branch leaves the row's width as it was, since neither editor
                            // is visible.
                            _combo_Visibilities[j] = Visibility.Collapsed;
                            _textEdit_Visibilities[j] = Visibility.Collapsed;
                            ResolveUpdateParameter("p_BlockVarVisible", "1");
                        }
                        else
                        {
                            _comboWidth[j] = 179;
                        }
                    }

                    //Because txtRows_0_var1, etc are often left visible but disabled, we need additional formatting
                    var view = View as MMCalcul_Input_VarWizard;
                    // The lookups below run only once the view is attached; before that, only the
                    // arrays and parameters are updated.
                    if (view != null)
                    {
                        // The same control name is tried as a text edit and as a value edit,
                        // because row j's text control may be of either type. Whichever cast
                        // succeeds is the one updated.
                        var txtEditRowsVw = view.FindName("txtRowsvw_" + j) as MMTextEdit;
                        var cboEditRowsVw = view.FindName("cboRowsvw_" + j) as MMComboEdit;
                        var valEditRowsVw = view.FindName("txtRowsvw_" + j) as MMValueEdit;
                        // Locked rows and the Sentence row are shown but disabled, so the user can
                        // see the value without editing it.
                        if (val || Prompts[i].Text == Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Sentence)
                        {
                            if (txtEditRowsVw != null)
                            {
                                txtEditRowsVw.IsMMEnabled = false;
                            }

                            if (cboEditRowsVw != null)
                            {
                                cboEditRowsVw.IsMMEnabled = false;
                            }

                            if (valEditRowsVw != null)
                            {
                                valEditRowsVw.IsMMEnabled = false;
                            }
                        }
                        else
                        {
                            if (txtEditRowsVw != null)
                            {
                                txtEditRowsVw.IsMMEnabled = true;
                            }

                            if (cboEditRowsVw != null)
                            {
                                cboEditRowsVw.IsMMEnabled = true;
                            }

                            if (valEditRowsVw != null)
                            {
                                valEditRowsVw.IsMMEnabled = true;
                            }
                        }

                        //If Units UOM combo goes read only, then we need allow the Combo Val to be free typed,
                        if (cboEditRowsVw != null)
                        {
                            // Reads IsMMEnabled just after it was set above, so a locked Units row
                            // switches its combo to text-box display.
                            if (Prompts[i].Text == Localization.Properties.Resources.MMCalcul_Input_Define_ViewModel__Units
                                && !cboEditRowsVw.IsMMEnabled)
                            {
                                cboEditRowsVw.DisplayAsTextBox = true;
                            }
                            else
                            {
                                cboEditRowsVw.DisplayAsTextBox = false;
                            }
                        }
                    }

                    //Update row value indicating whether it's a mixed case text or not
                    if (Prompts[i].ConvertToMixedCase)
                    {
                        // Rowsvw_j_IsMixedCase is set on every shown row, but only rows 0 and 1
                        // declare combos that react to it.
                        ResolveUpdateParameter("Rowsvw_" + j + "_IsMixedCase", "1");
                    }else {
                        ResolveUpdateParameter("Rowsvw_" + j + "_IsMixedCase", "0");
                    }

                    // Indicate variable associated with visible row
                    ResolveUpdateParameter($"vwrow{j}",Prompts[i].Variable);
                    // Incremented only for shown rows; the parameter vwrowj now names the prompt
                    // collection for slot j. Parameters for rows beyond the last shown one keep
                    // their earlier values.
                    j++;
                    // At 8 rows exit the loop
                    if (j > 7)
                        break;
                }
            }

            // Collapse unused rows
            for (var i = j; i <= 7; i++)
            {
                // Rows that no prompt filled are hidden here. Their captions, widths and vwrow
                // parameters stay as they were.
                _label_Visibilities[i] = Visibility.Collapsed;
                _combo_Visibilities[i] = Visibility.Collapsed;
                _textEdit_Visibilities[i] = Visibility.Collapsed;
            }

            //update GUI
            OnPropertyChanged(nameof(Label_Captions));
            // All six arrays are announced after the loop so that bindings re-read every slot;
            // without these calls the in-place edits would not reach the view.
            OnPropertyChanged(nameof(Label_Visibilities));
            OnPropertyChanged((nameof(Combo_Visibilities)));
            OnPropertyChanged(nameof(TextEdit_Visibilities));
            OnPropertyChanged(nameof(cmdFind_Visibilities));
            OnPropertyChanged(nameof(ComboWidth));
        }

        /// <summary>
        /// Contents of variable type combo box
        /// </summary>
        private ObservableCollection<string> _cboVarTypevw_var2;
        /// <summary>
        /// Item source for the variable-type combo, in mixed case. UpdateVarTypeOptions creates it
        /// on first use, which raises PropertyChanged once, and later refills it in place through
        /// Clear and Add.
        /// </summary>
        public ObservableCollection<string> cboVarTypevw_var2
        {
            get { return _cboVarTypevw_var2; }
            set
            {
                _cboVarTypevw_var2 = value;
                OnPropertyChanged(nameof(cboVarTypevw_var2));
            }
        }

        /// <summary>
        /// dictionary of variable type to variable type prompt
        /// </summary>
        public Dictionary<string, string> VarTypePrompts
        {
            get
            {
                // Maps each type's mixed-case name to its prompt, looked up by upper-case name in
                // the combo data's OptionPrompts. The result is rebuilt on every read.
                var dd = cboVarTypevw_var1 as CxvVariableData;
                var var_types = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(
                    ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", CxvConstants.OptionList)));
                var VarTypePrompts = new Dictionary<string, string>();
                foreach (var vt in var_types)
                {
                    // Dictionary.Add throws if two types share the same mixed-case name, and the
                    // indexer throws if OptionPrompts lacks an upper-case key.
                    VarTypePrompts.Add(vt.MCase, dd.OptionPrompts[vt.UCase]);
                }
                return VarTypePrompts;
            }
        }
        private string _cboVarTypevw_SelectedValue;
        /// <summary>
        /// Bridges the upper-case value stored at FVN_VARTYPE.@xInt and the mixed-case names shown
        /// in the combo. The getter converts upper case to mixed case, and the setter converts
        /// mixed case back before storing.
        /// </summary>
        public string cboVarTypevw_SelectedValue
        {
            get
            {
                // The getter always re-reads the data tree, so the backing field only matters as
                // the previous value the setter compares against.
                var varIndex = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE.@xInt",
                    CxvConstants.Value));
				_cboVarTypevw_SelectedValue = varIndex;

				if (_cboVarTypevw_SelectedValue != null)
                {
                    foreach (var vt in MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(
                                  CxsConverter.ValueToStringCollection(
                                      ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", CxvConstants.OptionList))))
                    {
                        // If no type's upper-case name matches, the raw stored value is returned
                        // unchanged.
                        if (vt.UCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = vt.MCase;
                            break;
                        }
                    }
                }

                return _cboVarTypevw_SelectedValue;
            }
            set
            {
                // oldV is whatever either accessor last left in the field: mixed case after a get,
                // upper case after a set.
                var oldV = _cboVarTypevw_SelectedValue;

                _cboVarTypevw_SelectedValue = value;
                OnPropertyChanged(nameof(cboVarTypevw_SelectedValue));

                // When a new non-null value differs from oldV, it is converted to upper case,
                // written to the data tree and the rows are redrawn. An unknown name is written
                // exactly as given.
                if (_cboVarTypevw_SelectedValue != null && _cboVarTypevw_SelectedValue != oldV)
                {
                    foreach (var vt in MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(
                                  CxsConverter.ValueToStringCollection(
                                      ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", CxvConstants.OptionList))))
                    {
                        // For example, "Block-Var" selected in the combo is stored as "BLOCK-VAR".
                        if (vt.MCase == _cboVarTypevw_SelectedValue)
                        {
                            _cboVarTypevw_SelectedValue = vt.UCase;
                            break;
                        }
                    }

                    //Even if va is the same, the low level Combo Obj PropertyChanged might have been lost when this mcase changes,
                    // so we need to force change the low level Combo Obj to make sure CxvCollectionProperty.UpdateData is doing an appropriate job
                    ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", CxvConstants.Value, _cboVarTypevw_SelectedValue);

                    Display2();
                }
                else if (_cboVarTypevw_SelectedValue == null)
                {
                    // A null selection is written through as null and the rows are redrawn, so
                    // clearing the combo also clears the stored type.
                    ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", CxvConstants.Value, _cboVarTypevw_SelectedValue);
                    Display2();
                }
            }
        }

        /// <summary>
        /// Writes an empty string to the selected entry's variable type and notifies the combo,
        /// which then re-reads the cleared value through the getter.
        /// </summary>
        private void ClearVarType()
        {
            ExpandDataPathAndSet("@main.Input.FVN_VARTYPE.@xInt", CxvConstants.Value, "");
            OnPropertyChanged(nameof(cboVarTypevw_SelectedValue));
        }

        /// <summary>
        /// The meat of the VAGetVarIndex method in MMmeqtb.f
        /// </summary>
        /// <param name="VarTypes"></param>
        /// <param name="oType"></param>
        /// <returns></returns>
        /// 
        /// <summary>
        /// 	called by TABCO1
        /// 	Get the var index in VAR_TYPE array for the first variable
        /// 	of the input object type in the VAR_TYPE array
        /// 	size WW for oType in local array based on the WW datatype value.
        /// 	Changed to use an enumeration for object type.
        /// 
        /// 	NOTE: original procedure "VAGetVarIndex" was not called by ABASIC. It was called 
        /// 		only by AMEASUR, CONFSPEC, and TABCO1.
        /// </summary>
        public List<MMDesignSpe_Input_Define_ViewModel.VarType> VAGetVarIndex(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, ObjType oType)
        {
            // Returns the types that belong to the given group, in input order. Types with no
            // matching group name are dropped.
            var retVal = new List<MMDesignSpe_Input_Define_ViewModel.VarType>();
            switch (oType)
            {
                // otAll returns the caller's list itself rather than a copy, so changes to the
                // result also change VarTypes.
                case ObjType.otAll:
                    //All variable types
                    retVal = VarTypes;
                    break;
                // Matching is exact and case-sensitive on the upper-case name. MEAS-VAR and
                // CONT-VAR belong both to this group and to otOther.
                case ObjType.otBlock:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"BLOCK-VAR" || v.UCase == @"BLOCK-VEC" || v.UCase == @"MEAS-VAR" || v.UCase == @"CONT-VAR" || v.UCase == @"CONFIG-VAR")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
                case ObjType.otStream:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"STREAM-VAR" || v.UCase == @"MOLE-FLOW" || v.UCase == @"MOLE-FRAC" || v.UCase == @"MASS-FLOW" || v.UCase == @"MASS-FRAC" || v.UCase == @"STDVOL-FLOW" || v.UCase == @"STDVOL-FRAC" || v.UCase == @"STREAM-VEC" || v.UCase == @"STREAM-PROP" || v.UCase == @"SUBSTRM-VEC" || v.UCase == @"COMPATTR-VAR" || v.UCase == @"COMPATTR-VEC" || v.UCase == @"SUBSATTR-VAR" || v.UCase == @"SUBSATTR-VEC" || v.UCase == @"HEAT-DUTY" || v.UCase == @"WORK-POWER" || v.UCase == @"HEAT-TEMP" || v.UCase == @"HEAT-TEND" || v.UCase == @"QVEC" || v.UCase == @"TVEC" || v.UCase == @"STREAM-COST")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
                case ObjType.otUtility:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"PARAMETER" || v.UCase == @"LOCAL-PARAM" || v.UCase == @"BALANCE-VAR" || v.UCase == @"PRESR-VAR" || v.UCase == @"UTILITY")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
                case ObjType.otProperty:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"UNARY-PARAM" || v.UCase == @"UNARY-COR-EL" || v.UCase == @"UN-COR-VEC" || v.UCase == @"BI-PARAM" || v.UCase == @"BI-COR-EL" || v.UCase == @"BI-COR-VEC" || v.UCase == @"NC-PARAM" || v.UCase == @"NC-COR-EL" || v.UCase == @"NC-COR-VEC" || v.UCase == @"GROUP-PARAM" || v.UCase == @"GROUP-BI-PAR" || v.UCase == @"GR-BI-COR-EL")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
                case ObjType.otReactions:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"CHEM-VAR" || v.UCase == @"REACT-VAR")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
                case ObjType.otCosting:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"BYPROD-VAR" || v.UCase == @"CAPITAL-VAR" || v.UCase == @"CBLOCK-VAR" || v.UCase == @"LABOR-VAR" || v.UCase == @"OPER-COST-VA" || v.UCase == @"PRODUCT-VAR" || v.UCase == @"PROFIT-VAR" || v.UCase == @"RAW-MAT-VAR" || v.UCase == @"STARTUP-VAR" || v.UCase == @"UNIT-VAR" || v.UCase == @"UTILITY-VAR" || v.UCase == @"WASTE-VAR" || v.UCase == @"WORK-CAP-VAR")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
                // Returns only MEAS-VAR and CONT-VAR, which also appear in the block group.
                case ObjType.otOther:
                    foreach (var v in VarTypes)
                    {
                        if (v.UCase == @"MEAS-VAR" || v.UCase == @"CONT-VAR")
                        {
                            retVal.Add(v);
                        }
                    }
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Returns the mixed-case name of the first type whose upper-case name equals UCase
        /// exactly, or null when none matches or the list is empty.
        /// </summary>
        public string VAVarFindMCase(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, string UCase)
        {
            string retVal = null;
            foreach (var v in VarTypes)
            {
                if (UCase == v.UCase)
                {
                    retVal = v.MCase;
                    break;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Zero-based position of the first exact upper-case match, or -1 when none is found. For
        /// the list [BLOCK-VAR, STREAM-VAR], "STREAM-VAR" gives 1.
        /// </summary>
        public int VAVarFindUCaseIndex(List<MMDesignSpe_Input_Define_ViewModel.VarType> VarTypes, string UCase)
        {
            var retVal = -1;
            var i = 0;
            foreach (var v in VarTypes)
            {
                if (UCase == v.UCase)
                {
                    retVal = i;
                    break;
                }
                i++;
            }

            return retVal;
        }


        /*************These methods are taken from MMCalcul_VarEdit_ViewModel.cs************/

        /// <summary>
        /// /update variable type options according to variable category data   
        /// </summary>
        private void UpdateVarTypeOptions(string optVal)
        {
            // Refills the variable-type combo for a category. If the stored type of the selected
            // entry falls outside the chosen group, that type is cleared so the combo cannot show
            // a type the list no longer offers.
            ObjType oType;
            switch (optVal)
            {
                case @"optCategory_MultiMapOption_1":
                    oType = ObjType.otAll;
                    break;
                case @"optCategory_MultiMapOption_2":
                    oType = ObjType.otBlock;
                    break;
                case @"optCategory_MultiMapOption_3":
                    oType = ObjType.otStream;
                    break;
                case @"optCategory_MultiMapOption_4":
                    oType = ObjType.otUtility;
                    break;
                case @"optCategory_MultiMapOption_5":
                    oType = ObjType.otProperty;
                    break;
                case @"optCategory_MultiMapOption_6":
                    oType = ObjType.otReactions;
                    break;
                // Any unrecognised value, including null, falls back to all types.
                default:
                    oType = ObjType.otAll;
                    break;
            }

            // The full type list comes from the FVN_VARTYPE option list and is used both for
            // filtering and for the membership check below.
            var VarTypes = MMDesignSpe_Input_Define_ViewModel.VAVarTypeInit(CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE", CxvConstants.OptionList)));

            // With all types listed, the stored type always stays valid, so it is never cleared on
            // this path.
            if (oType == ObjType.otAll)
            {
                //All variable types
                if (cboVarTypevw_var2 == null)
                    cboVarTypevw_var2 = new ObservableCollection<string>();
                cboVarTypevw_var2.Clear();
                foreach (var v in VarTypes)
                {
                    cboVarTypevw_var2.Add(v.MCase);
                }

                // NOTE: Do not clear the vartype here so that it retains its value 
                // even if the variable category is changed
            }
            else
            {
                // Example: for the Streams category with BLOCK-VAR stored, BLOCK-VAR is not among
                // the stream types, so the checks below reach ClearVarType.
                var retArray = VAGetVarIndex(VarTypes, oType);
                if (cboVarTypevw_var2 == null)
                    cboVarTypevw_var2 = new ObservableCollection<string>();
                cboVarTypevw_var2.Clear();
                foreach (var v in retArray)
                {
                    cboVarTypevw_var2.Add(v.MCase);
                }
                var dd = mnuVarname_ListVar as CxvAdvCollectionPropertyData;
                if (dd == null)
                    return;
                // The stored type is read at the list's selected item, which may not be the same
                // index as xInt at this moment.
                var VarTypeUCase = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.FVN_VARTYPE." + dd.SelectedItem, CxvConstants.Value));
                if (VarTypeUCase == null)
                    return;
                var nVarType = VAVarFindUCaseIndex(VarTypes, VarTypeUCase);
                // A missing type, or one absent from the full list, is left as is rather than
                // cleared.
                if (nVarType == -1)
                    return;

                // A stored type that is still in the filtered list is kept.
                foreach (var v in retArray)
                {
                    if (VarTypeUCase == v.UCase)
                        return;
                }
                // Reached only when the stored type is a known type that is outside the current
                // category.
                ClearVarType();
            }
        }

        /// <summary>
        /// Things to do when the user changes the variable name
        /// </summary> 
        private void DoVarnameChange()
        {
            // Update variable type combo box
            var dd = mnuVarname_ListVar as CxvAdvCollectionPropertyData;
            // Runs when the variable list selection changes: it refilters the types for that
            // entry's stored category, retargets xInt, and notifies the type combo so that it
            // re-reads the stored type.
            if (dd != null)
            {
                var irow = dd.SelectedItem;
                // Reads the category value stored in OPT_CATEG for the newly selected entry and
                // hands it to UpdateVarTypeOptions unchanged.
                var SymbolType = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.OPT_CATEG." + irow, CxvConstants.Value));
                UpdateVarTypeOptions(SymbolType); //Sets cboVarTypevw_var2 , list of variable types
                // Setting xInt after the refilter means every @xInt binding on the page, and the
                // next read of cboVarTypevw_SelectedValue, now address the new entry.
                ResolveUpdateParameter("xInt", irow);    //Should update mnuVarname_SToVar based on create new input mask binding attribute

                /*Low level  CxsCombobox::static SetSelectedItem not called, since we aren't using combo box */
                /*Make sure variable type combo box is updated with the new variable selected */
                OnPropertyChanged(nameof(cboVarTypevw_SelectedValue));
            }
        }

        #endregion
    }
}
