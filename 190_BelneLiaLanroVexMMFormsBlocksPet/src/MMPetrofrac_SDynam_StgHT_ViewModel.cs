/*
 * Declares the view model for the StgHT tab page. Static CxvPropertyDeclaration fields register
 * each bound value against this type, and a matching getter-only property reads it back through
 * GetValue. Top-level entries bind to data paths ending in .@id, and two checkboxes translate
 * between booleans and the strings YES and NO. A vector property builds grid rows from the nested
 * item template, whose values bind to the same kind of paths with .@stage appended. Several
 * entries also carry an IsEnabledCondition pointing at a separate CC Nodes path.
 */
using System.ComponentModel;
using System.Resources;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa;
using BelneLia.LanroVex.Localization;
using Microsoft.Practices.Unity;
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Every Register call here passes the same string as the property that reads it, along with
    /// typeof of this class; keep both in step when adding or renaming a field.
    /// </summary>
    public class MMPetrofrac_SDynam_StgHT_ViewModel :MMTabPageViewModel
    {
        #region Fields Declaration
        /// <summary>
        /// Stored as YES or NO at its data path, with enablement taken from a logical test on a
        /// separate CC Nodes path; unlike MMCheckBox1, it declares no DefaultValue.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox2_var1", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvBooleanProperty
        {
            DataPath= "@main.Input.SSTG_HT2ENV.@id",
            FalseValue= "NO",
            TrueValue= "YES",
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath="@main.CC Nodes.SSHT5HO.@id"
            }
        });
        /// <summary>
        /// Uses the same YES/NO mapping with DefaultValue false and no IsEnabledCondition.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox1_var1_Property = CxvPropertyDeclaration.Register("MMCheckBox1_var1", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvBooleanProperty
        {
            DataPath= "@main.Input.SSTG_EQPHCP.@id",
            FalseValue= "NO",
            TrueValue= "YES",
            DefaultValue =  false

        });
        /// <summary>
        /// Has no DataPath of its own; it only carries an IsEnabledCondition, on a path distinct
        /// from those used by the grid cells.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDynStgHTstg_state_Property = CxvPropertyDeclaration.Register("fraDynStgHTstg_state", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath="@main.CC Nodes.SSHT5HF2.@id"
            }
        });
        /// <summary>
        /// MMLBUText7, 6 and 5 bind the bare .@id form of the HTCE, CPE and MSEC paths, whose
        /// .@stage forms appear per row as MMTextBox10, 9 and 8.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText7_var1_Property = CxvPropertyDeclaration.Register("MMLBUText7_var1", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SDYN_ST_HTCE.@id"
        });
        public static readonly CxvPropertyDeclaration MMLBUText6_var1_Property = CxvPropertyDeclaration.Register("MMLBUText6_var1", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SDYN_ST_CPE.@id"
        });
        public static readonly CxvPropertyDeclaration MMLBUText5_var1_Property = CxvPropertyDeclaration.Register("MMLBUText5_var1", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvVariableProperty
        {
            DataPath= "@main.Input.SDYN_ST_MSEC.@id"
        });
        /// <summary>
        /// The index basis reads the SDYN_ST_STG1 path that MMTextBox6 also binds per row. Its Name
        /// "stage" is the token that closes every item DataPath, so rename them together.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdDynStgHTStg_GridData_Property = CxvPropertyDeclaration.Register("grdDynStgHTStg_GridData", typeof( MMPetrofrac_SDynam_StgHT_ViewModel), new CxvVectorProperty
        {
            ItemType =  typeof( grdDynStgHTStg_GridData_ItemTemplate),
            IndexBasis= new CxvChildCountIndexBasis
            {
                DataPath = "@main.Input.SDYN_ST_STG1.@id",
                Name = "stage",
                UseChildId = true
            }
        });
        #endregion
        #region Properties Declaration
        /// <summary>
        /// Each property below has only a getter, typed as object, that hands its declaration to
        /// GetValue.
        /// </summary>
        public object MMCheckBox2_var1
        {
            get
            {
                return GetValue(MMCheckBox2_var1_Property);
            }
        }
        public object MMCheckBox1_var1
        {
            get
            {
                return GetValue(MMCheckBox1_var1_Property);
            }
        }
        public object fraDynStgHTstg_state
        {
            get
            {
                return GetValue(fraDynStgHTstg_state_Property);
            }
        }
        public object MMLBUText7_var1
        {
            get
            {
                return GetValue(MMLBUText7_var1_Property);
            }
        }
        public object MMLBUText6_var1
        {
            get
            {
                return GetValue(MMLBUText6_var1_Property);
            }
        }
        public object MMLBUText5_var1
        {
            get
            {
                return GetValue(MMLBUText5_var1_Property);
            }
        }
        /// <summary>
        /// Returns the value of the vector declaration, whose ItemType is the nested row template
        /// below.
        /// </summary>
        public object grdDynStgHTStg_GridData
        {
            get
            {
                return GetValue(grdDynStgHTStg_GridData_Property);
            }
        }
        #endregion
        /// <summary>
        /// View model for one grid row; its declarations register against this nested type rather
        /// than the outer view model.
        /// </summary>
        public class grdDynStgHTStg_GridData_ItemTemplate :MMViewModel
        {
            #region Fields Declaration
            /// <summary>
            /// Enabled by the SSHT5HO2 test, while MMTextBox9 and MMTextBox8 share the SSHT5HO1
            /// test path.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox10_var1_Property = CxvPropertyDeclaration.Register("MMTextBox10_var1", typeof( grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath= "@main.Input.SDYN_ST_HTCE.@id.@stage",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.SSHT5HO2.@id"
                }
            });
            public static readonly CxvPropertyDeclaration MMTextBox9_var1_Property = CxvPropertyDeclaration.Register("MMTextBox9_var1", typeof( grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath= "@main.Input.SDYN_ST_CPE.@id.@stage",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.SSHT5HO1.@id"
                }
            });
            public static readonly CxvPropertyDeclaration MMTextBox8_var1_Property = CxvPropertyDeclaration.Register("MMTextBox8_var1", typeof( grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath= "@main.Input.SDYN_ST_MSEC.@id.@stage",
                IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath="@main.CC Nodes.SSHT5HO1.@id"
                }
            });
            /// <summary>
            /// MMTextBox7 and MMTextBox6 carry no IsEnabledCondition.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox7_var1_Property = CxvPropertyDeclaration.Register("MMTextBox7_var1", typeof( grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath= "@main.Input.SDYN_ST_STG2.@id.@stage"
            });
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof( grdDynStgHTStg_GridData_ItemTemplate), new CxvVariableProperty
            {
                DataPath= "@main.Input.SDYN_ST_STG1.@id.@stage"
            });
            #endregion
            #region Properties Declaration
            public object MMTextBox10_var1
            {
                get
                {
                    return GetValue(MMTextBox10_var1_Property);
                }
            }
            public object MMTextBox9_var1
            {
                get
                {
                    return GetValue(MMTextBox9_var1_Property);
                }
            }
            public object MMTextBox8_var1
            {
                get
                {
                    return GetValue(MMTextBox8_var1_Property);
                }
            }
            public object MMTextBox7_var1
            {
                get
                {
                    return GetValue(MMTextBox7_var1_Property);
                }
            }
            public object MMTextBox6_var1
            {
                get
                {
                    return GetValue(MMTextBox6_var1_Property);
                }
            }
            #endregion
        }
    }
}
