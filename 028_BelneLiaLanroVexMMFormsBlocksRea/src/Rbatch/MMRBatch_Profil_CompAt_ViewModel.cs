/*
 * Declares the bindings for the substream COMP-ATTR tab, each property mapping a path in the
 * model's output to a value the view reads. The substream chosen in the combo box is held in a
 * parameter, and most output paths end in that parameter. The grid takes its rows from the
 * TIME_CATTR entries and its columns from the COMP-ATTR entries of the chosen substream, and fills
 * each cell from the two.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Composite.Presentation.Commands;
using System.Windows;
using BelneLia.LanroVex.Localization;

#pragma warning disable CA1012, SA1649, 
#pragma warning disable SA1402 

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    // ViewModel
    public class MMRBatch_Profil_CompAt_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration TIMEoutp_Property = CxvPropertyDeclaration.Register("TIMEoutp", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TIME_CATTR.@_sel_substrCompat" });
        public object TIMEoutp { get { return GetValue(TIMEoutp_Property); } }

        /// <summary>
        /// Same path as CATTRoutp; the grid uses this one only to count its columns, while cell
        /// values are read through CATTRoutp.
        /// </summary>
        public static readonly CxvPropertyDeclaration COMPoutp_Property = CxvPropertyDeclaration.Register("COMPoutp", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMP-ATTR.@_sel_substrCompat" });
        public object COMPoutp { get { return GetValue(COMPoutp_Property); } }

        /// <summary>
        /// Grid rows: one per child of TIMEoutp, each exposing the child's id as rowid; e.g. three
        /// children give three rows of grdCompAttr_GridData_ItemTemplate.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdCompAttr_GridData_Property = CxvPropertyDeclaration.Register("grdCompAttr_GridData", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { DataPath = "@TIMEoutp", Name = "rowid", UseChildId = true }, ItemType = typeof(grdCompAttr_GridData_ItemTemplate) });
        public object grdCompAttr_GridData { get { return GetValue(grdCompAttr_GridData_Property); } }

        /// <summary>
        /// One grid row; its length cell and its nested column vector both resolve against this
        /// row's rowid.
        /// </summary>
        public class grdCompAttr_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads the TIMEoutp child that this row stands for.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtLength_length_Property = CxvPropertyDeclaration.Register("txtLength_length", typeof(grdCompAttr_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@TIMEoutp.@rowid" });
            public object txtLength_length { get { return GetValue(txtLength_length_Property); } }

            /// <summary>
            /// Columns of a row: one per child of COMPoutp, each exposing its child id as colid, so
            /// every row gets the same column set; e.g. 3 rows and 4 children give 12 cells.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdCompAttr_GridData_ItemTemplate), new CxvVectorProperty { IndexBasis = new CxvChildCountIndexBasis { DataPath = "@COMPoutp", Name = "colid", ProxyRow = false, UseChildId = true }, ItemType = typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate), AllowCollectionChange = false });
            public object inner { get { return GetValue(inner_Property); } }
        }

        /// <summary>
        /// One grid cell, addressed by its column's colid and its enclosing row's rowid; CATTRoutp,
        /// colid and rowid are declared outside this class.
        /// </summary>
        public class grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Cell value: the rowid entry under the colid entry of CATTRoutp, followed by three #0
            /// steps. MMLBUText_value reads the same path.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtValue_value_Property = CxvPropertyDeclaration.Register("txtValue_value", typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@CATTRoutp.@colid.@rowid.#0.#0.#0" });
            public object txtValue_value { get { return GetValue(txtValue_value_Property); } }

            /// <summary>
            /// Binds to the whole colid entry rather than to a row, so every cell in a column
            /// shares this source.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMLBUText_units_Property = CxvPropertyDeclaration.Register("MMLBUText_units", typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@CATTRoutp.@colid" });
            public object MMLBUText_units { get { return GetValue(MMLBUText_units_Property); } }

            /// <summary>
            /// Same colid entry, four #0 steps down, exposed as a header instead of a plain value.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMLBUText_unitsHeader_Property = CxvPropertyDeclaration.Register("MMLBUText_unitsHeader", typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@CATTRoutp.@colid.#0.#0.#0.#0", ExposeAs = CxvVariableTypeCode.Header });
            public object MMLBUText_unitsHeader { get { return GetValue(MMLBUText_unitsHeader_Property); } }

            public static readonly CxvPropertyDeclaration MMLBUText_value_Property = CxvPropertyDeclaration.Register("MMLBUText_value", typeof(grdCompAttr_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@CATTRoutp.@colid.@rowid.#0.#0.#0" });
            public object MMLBUText_value { get { return GetValue(MMLBUText_value_Property); } }
        }

        /// <summary>
        /// Stores the selected substream in the _sel_substrCompat parameter that the output paths
        /// above end in.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboSUbstr_select_Property = CxvPropertyDeclaration.Register("AdvCboSUbstr_select", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvParameterProperty { Parameter = "_sel_substrCompat" });
        public object AdvCboSUbstr_select { get { return GetValue(AdvCboSUbstr_select_Property); } }

        /// <summary>
        /// The combo box lists the children of COMP-ATTR, and its selected item is bound to
        /// AdvCboSUbstr_select.Value, so a new selection changes every path keyed on the parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboSUbstr_list_Property = CxvPropertyDeclaration.Register("AdvCboSUbstr_list", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.COMP-ATTR", SelectedItemBinding = "AdvCboSUbstr_select.Value", CreateNewPrompt = "Substream:", CreateNewPromptResourceKey = "MMRBatch_Profil_CompAt_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Substream_" });
        public object AdvCboSUbstr_list { get { return GetValue(AdvCboSUbstr_list_Property); } }

        public static readonly CxvPropertyDeclaration CATTRoutp_Property = CxvPropertyDeclaration.Register("CATTRoutp", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COMP-ATTR.@_sel_substrCompat" });
        public object CATTRoutp { get { return GetValue(CATTRoutp_Property); } }

        /// <summary>
        /// Points at TIME_CATTR itself rather than at a substream under it, so this value does not
        /// change with the selection.
        /// </summary>
        public static CxvPropertyDeclaration txtLengthUnits_Property = CxvPropertyDeclaration.Register("txtLengthUnits", typeof(MMRBatch_Profil_CompAt_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.TIME_CATTR" });
        public object txtLengthUnits { get { return GetValue(txtLengthUnits_Property); } }
    }
}
