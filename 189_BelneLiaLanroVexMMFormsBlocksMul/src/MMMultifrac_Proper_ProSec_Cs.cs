/*
 * Declares the view model for a tab whose grid has one row per property section, and the tab page
 * that hosts it. The outer view model registers one vector property. Its rows are counted from the
 * children at the PN_OPSETNAME input path, and each row is known by the index name ypropsec. Each
 * row is a grdProp_Sections_GridData_ItemTemplate whose registered properties bind to input paths
 * ending in @ypropsec, so every column addresses that row's section. All values are read through
 * GetValue on static declarations, and no getter keeps state of its own.
 */
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Holds only static declarations and one read-only getter, so the grid data is reached through
    /// GetValue rather than a backing field.
    /// </summary>
    public class MMMultifrac_Proper_ProSec_ViewModel : MMTabPageViewModel
    {
        #region " Section"
        #region " grdProp_Sections_GridData"
        /// <summary>
        /// The IndexBasis Name "ypropsec" is the token that every row DataPath below ends with, so
        /// renaming it means renaming all six item paths as well. ItemType makes each row an
        /// instance of the nested template class, and AllowCollectionChange is set to false for
        /// this vector.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdProp_Sections_GridData_Property = CxvPropertyDeclaration.Register("grdProp_Sections_GridData", typeof(MMMultifrac_Proper_ProSec_ViewModel), new CxvVectorProperty
        {
            ItemType = typeof(grdProp_Sections_GridData_ItemTemplate),
            IndexBasis = new CxvChildCountIndexBasis
            {
                Name = "ypropsec",
                DataPath = "@main.Input.PN_OPSETNAME.@id",
                UseChildId = true
            },
            AllowCollectionChange = false
        });
        /// <summary>
        /// Represents the grdProp_Sections_GridData collection.
        /// </summary>
        public object grdProp_Sections_GridData
        {
            // No setter is declared, so callers reach the rows only through the returned
            // collection object.
            get { return GetValue(grdProp_Sections_GridData_Property); }
        }

        /// <summary>
        /// Represents one row of the grdProp_Sections_GridData collection.
        /// </summary>
        public class grdProp_Sections_GridData_ItemTemplate : MMViewModel
        {
            #region " cboPN_CHEMISTRY_var1"
            public static readonly CxvPropertyDeclaration cboPN_CHEMISTRY_var1_Property = CxvPropertyDeclaration.Register("cboPN_CHEMISTRY_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.GenericString,
                DataPath = "@main.Input.PN_CHEMISTRY.@id.@ypropsec"
            });
            /// <summary>
            /// Represents the cboPN_CHEMISTRY_var1 object.
            /// </summary>
            public object cboPN_CHEMISTRY_var1
            {
                get { return GetValue(cboPN_CHEMISTRY_var1_Property); }
            }
            #endregion
            #region " cboPN_HENRY_COM_PN_HENRY_COM"
            /// <summary>
            /// Same per-row pattern as the chemistry column, exposed as a generic string from the
            /// PN_HENRY_COM input.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPN_HENRY_COM_PN_HENRY_COM_Property = CxvPropertyDeclaration.Register("cboPN_HENRY_COM_PN_HENRY_COM", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.GenericString,
                DataPath = "@main.Input.PN_HENRY_COM.@id.@ypropsec"
            });
            /// <summary>
            /// Represents the cboPN_HENRY_COM_PN_HENRY_COM object.
            /// </summary>
            public object cboPN_HENRY_COM_PN_HENRY_COM
            {
                get { return GetValue(cboPN_HENRY_COM_PN_HENRY_COM_Property); }
            }
            #endregion
            #region " cboPN_SOLU_WATE_MultiMap"
            /// <summary>
            /// Maps six display choices onto one input variable. The Name under Variables must
            /// match the Variable named in every option's Values, or no option writes anything.
            /// Each option writes its digit as a string. For example, picking
            /// cboPN_SOLU_WATE_MultiMapOption_3 writes "2" to PN_SOLU_WATE for that row. Option
            /// Value suffixes run 1 to 6 while the written values run 0 to 5, so the two are offset
            /// by one.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboPN_SOLU_WATE_MultiMap_Property = CxvPropertyDeclaration.Register("cboPN_SOLU_WATE_MultiMap", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvMultiMapProperty
            {
                Variables =
                {
                    new CxvMultiMapVariable { Name = "cboPN_SOLU_WATE_PN_SOLU_WATE", DataPath = "@main.Input.PN_SOLU_WATE.@id.@ypropsec" }
                },
                Options =
                {
                    new CxvMultiMapOption
                    {
                        // DisplayResourceKey names a separate resource entry for this label, so
                        // editing the Display text alone leaves that key and its entry unchanged.
                        Display = "0 - Saturated steam table",
                        DisplayResourceKey = "MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_0___Saturated_steam_table",
                        Value = "cboPN_SOLU_WATE_MultiMapOption_1",
                        Values = { new CxvMultiMapValue { Variable = "cboPN_SOLU_WATE_PN_SOLU_WATE", Value = "0" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "1 - Saturated primary package",
                        DisplayResourceKey = "MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_1___Saturated_primary_package",
                        Value = "cboPN_SOLU_WATE_MultiMapOption_2",
                        Values = { new CxvMultiMapValue { Variable = "cboPN_SOLU_WATE_PN_SOLU_WATE", Value = "1" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "2 - Unsaturated primary package",
                        DisplayResourceKey = "MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_2___Unsaturated_primary_package",
                        Value = "cboPN_SOLU_WATE_MultiMapOption_3",
                        Values = { new CxvMultiMapValue { Variable = "cboPN_SOLU_WATE_PN_SOLU_WATE", Value = "2" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "3 - No correction",
                        DisplayResourceKey = "MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_3___No_correction",
                        Value = "cboPN_SOLU_WATE_MultiMapOption_4",
                        Values = { new CxvMultiMapValue { Variable = "cboPN_SOLU_WATE_PN_SOLU_WATE", Value = "3" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "4 - Water solubility is one",
                        DisplayResourceKey = "MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_4___Water_solubility_is_one",
                        Value = "cboPN_SOLU_WATE_MultiMapOption_5",
                        Values = { new CxvMultiMapValue { Variable = "cboPN_SOLU_WATE_PN_SOLU_WATE", Value = "4" } }
                    },
                    new CxvMultiMapOption
                    {
                        Display = "5 - Unsaturated steam",
                        DisplayResourceKey = "MMMultifrac_Proper_ProSec_ViewModel__CxvMultiMapOption_Display_5___Unsaturated_steam",
                        Value = "cboPN_SOLU_WATE_MultiMapOption_6",
                        Values = { new CxvMultiMapValue { Variable = "cboPN_SOLU_WATE_PN_SOLU_WATE", Value = "5" } }
                    }
                }
            });
            /// <summary>
            /// Represents the cboPN_SOLU_WATE_MultiMap object.
            /// </summary>
            public object cboPN_SOLU_WATE_MultiMap
            {
                get { return GetValue(cboPN_SOLU_WATE_MultiMap_Property); }
            }
            #endregion
            #region " MMSpinBox3_var1"
            /// <summary>
            /// Unlike the other columns, no ExposeAs is set here, so the value is exposed as
            /// whatever the declaration gives by default.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox3_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox3_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath = "@main.Input.PN_STAGE2.@id.@ypropsec"
            });
            /// <summary>
            /// Represents the MMSpinBox3_var1 object.
            /// </summary>
            public object MMSpinBox3_var1
            {
                get { return GetValue(MMSpinBox3_var1_Property); }
            }
            #endregion
            #region " MMSpinBox2_var1"
            /// <summary>
            /// Shares its DataPath with cboP_SOPSETNAMEp_var1 below and with the vector's index
            /// basis. This one exposes the value as Integer and the other as GenericString, so two
            /// columns show the same row entry in two forms.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMSpinBox2_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox2_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Integer,
                DataPath = "@main.Input.PN_OPSETNAME.@id.@ypropsec"
            });
            /// <summary>
            /// Represents the MMSpinBox2_var1 object.
            /// </summary>
            public object MMSpinBox2_var1
            {
                get { return GetValue(MMSpinBox2_var1_Property); }
            }
            #endregion
            #region " cboP_SOPSETNAMEp_var1"
            public static readonly CxvPropertyDeclaration cboP_SOPSETNAMEp_var1_Property = CxvPropertyDeclaration.Register("cboP_SOPSETNAMEp_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.GenericString,
                DataPath = "@main.Input.PN_OPSETNAME.@id.@ypropsec"
            });
            /// <summary>
            /// Represents the cboP_SOPSETNAMEp_var1 object.
            /// </summary>
            public object cboP_SOPSETNAMEp_var1
            {
                get { return GetValue(cboP_SOPSETNAMEp_var1_Property); }
            }
            #endregion
            #region " cboP_SFREE_WATp_var1"
            /// <summary>
            /// The property name says FREE_WAT while the path says PN_FREE_WATE; only the DataPath
            /// decides which input is bound.
            /// </summary>
            public static readonly CxvPropertyDeclaration cboP_SFREE_WATp_var1_Property = CxvPropertyDeclaration.Register("cboP_SFREE_WATp_var1", typeof(grdProp_Sections_GridData_ItemTemplate), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.GenericString,
                DataPath = "@main.Input.PN_FREE_WATE.@id.@ypropsec"
            });
            /// <summary>
            /// Represents the cboP_SFREE_WATp_var1 object.
            /// </summary>
            public object cboP_SFREE_WATp_var1
            {
                get { return GetValue(cboP_SFREE_WATp_var1_Property); }
            }
            #endregion
        }
        #endregion
        #endregion
    }

    /// <summary>
    /// Represents the MMMultifrac_Proper_ProSec tab page.
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Proper_ProSec")]
    public partial class MMMultifrac_Proper_ProSec : MMTabPage
    {
        /// <summary>
        /// The ProgId attribute on this class gives it a COM program identifier, so that string
        /// must stay stable for anything that creates the page by name.
        /// </summary>
        public MMMultifrac_Proper_ProSec()
        {
            // The view-model type is assigned before InitializeComponent, so anything
            // initialization reads from ViewModelType already sees this type.
            ViewModelType = typeof(MMMultifrac_Proper_ProSec_ViewModel);
            InitializeComponent();
        }
    }
}
