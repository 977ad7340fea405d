/*
 * A heat-exchanger results tab is driven by a view model whose registered property declarations
 * bind to paths under "@main.Output". The user picks a side (Hot or Cold) and a stream. The view
 * model reacts to the side choice by setting parameters that decide which scroll area is visible
 * and what "one" holds, and "one" appears in the stream list's path. Two grids each build one row
 * per child under the Q_STREAM5 or Q_STREAM4 entry for the current Strid. The page control only
 * assigns the view model type and then loads its XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.MHeatx
{
    /// <summary>
    /// Declares every bound value as a static CxvPropertyDeclaration and exposes each through a
    /// getter that returns GetValue's result as a plain object. Parameters such as Side, Strid, one
    /// and x link the declarations to one another.
    /// </summary>
    public class MMMHeatx_Result_Tempdu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Mirrors the "Side" parameter. AdvSide_AdvCollection writes its selection into
        /// AdvSide_var1.Value, and a change to that sub-property is what OnSubPropertyDataChanged
        /// reacts to.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvSide_var1_Property = CxvPropertyDeclaration.Register("AdvSide_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvParameterProperty { Parameter = "Side" });
        public static readonly CxvPropertyDeclaration AdvStrm_var2_Property = CxvPropertyDeclaration.Register("AdvStrm_var2", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvParameterProperty { Parameter = "Strid" });
        public static readonly CxvPropertyDeclaration AdvStrm_var1_Property = CxvPropertyDeclaration.Register("AdvStrm_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvAdvCollectionProperty { DataPath = "@main.Output.@one", SelectedItemBinding = "AdvStrm_var2.Value", CreateNewPrompt = "Stream:", CreateNewPromptResourceKey = "MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Stream_" });
        /// <summary>
        /// The Q_STREAM4 entry is also the root of grdAll_0's index basis.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_3_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Q_STREAM4" });
        public static readonly CxvPropertyDeclaration MMLBUText1_2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_2_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COLD_PRES3" });
        public static readonly CxvPropertyDeclaration MMLBUText1_1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_1_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COLD_TEMP3" });
        public static readonly CxvPropertyDeclaration grdAll_0_GridData_Property = CxvPropertyDeclaration.Register("grdAll_0_GridData", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVectorProperty { ItemType = typeof(grdAll_0_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Output.Q_STREAM4.@Strid", UseChildId = true }, });
        public static readonly CxvPropertyDeclaration MMLBUText1_4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_4_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Q_STREAM5" });
        public static readonly CxvPropertyDeclaration MMLBUText1_9_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_9_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOT_TEMP3" });
        public static readonly CxvPropertyDeclaration MMLBUText1_10_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_10_var1", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.HOT_PRES3" });
        /// <summary>
        /// Hot-side grid, built the same way as grdAll_0 but counting children of Q_STREAM5.@Strid
        /// and using grdAll_1_GridData_ItemTemplate rows.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAll_1_GridData_Property = CxvPropertyDeclaration.Register("grdAll_1_GridData", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvVectorProperty { ItemType = typeof(grdAll_1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis { Name = "x", DataPath = "@main.Output.Q_STREAM5.@Strid", UseChildId = true }, });
        /// <summary>
        /// Side selector with two fixed items whose display text comes from resource keys. The
        /// selection goes to AdvSide_var1.Value. OnSubPropertyDataChanged matches the selection
        /// against those same localized resource strings, so the item text and the resources have
        /// to agree or neither branch runs.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvSide_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvSide_AdvCollection", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Hot", DisplayResourceKey = "MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Hot" }, new CxvAdvCollectionItem { Display = "Cold", DisplayResourceKey = "MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Cold" }, }, SelectedItemBinding = "AdvSide_var1.Value", CreateNewPrompt = "Side:", CreateNewPromptResourceKey = "MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Side_", CreateNewInputMask = CxvAdvCollectionCreateNewInputMask.Asterisk, IsCalculated = true });
        /// <summary>
        /// True only while parameter HotScrollAreaVisible equals "1". Within this file, that
        /// parameter is set only in OnSubPropertyDataChanged.
        /// </summary>
        public static CxvPropertyDeclaration HotScrollArea_Visibility_Property = CxvPropertyDeclaration.Register("HotScrollArea_Visibility", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvLogicalProperty
        {
            Value = true,
            Tests =
            {
                new CxvLogicalTest
                {
                    Parameter = "HotScrollAreaVisible",
                    Operator = CxvLogicalOperator.Equal,
                    Value = "1",
                }
            }
        });

        /// <summary>
        /// Counterpart of HotScrollArea_Visibility. It is true only while parameter
        /// ColdScrollAreaVisible equals "1", which is set in the Cold branch of
        /// OnSubPropertyDataChanged.
        /// </summary>
        public static CxvPropertyDeclaration ColdScrollArea_Visibility_Property = CxvPropertyDeclaration.Register("ColdScrollArea_Visibility", typeof(MMMHeatx_Result_Tempdu_ViewModel), new CxvLogicalProperty
        {
            Value = true,
            Tests =
            {
                new CxvLogicalTest
                {
                    Parameter = "ColdScrollAreaVisible",
                    Operator = CxvLogicalOperator.Equal,
                    Value = "1",
                },
            }
        });

        /// <summary>
        /// This getter and the ones after it are read-only. They pass back whatever GetValue holds
        /// for the matching declaration, with no conversion.
        /// </summary>
        public object AdvSide_var1
        {
            get { return GetValue(AdvSide_var1_Property); }
        }

        public object AdvStrm_var2
        {
            get { return GetValue(AdvStrm_var2_Property); }
        }

        public object AdvStrm_var1
        {
            get { return GetValue(AdvStrm_var1_Property); }
        }

        public object MMLBUText1_3_var1
        {
            get { return GetValue(MMLBUText1_3_var1_Property); }
        }

        public object MMLBUText1_2_var1
        {
            get { return GetValue(MMLBUText1_2_var1_Property); }
        }

        public object MMLBUText1_1_var1
        {
            get { return GetValue(MMLBUText1_1_var1_Property); }
        }

        public object grdAll_0_GridData
        {
            get { return GetValue(grdAll_0_GridData_Property); }
        }

        public object MMLBUText1_4_var1
        {
            get { return GetValue(MMLBUText1_4_var1_Property); }
        }

        public object MMLBUText1_9_var1
        {
            get { return GetValue(MMLBUText1_9_var1_Property); }
        }

        public object MMLBUText1_10_var1
        {
            get { return GetValue(MMLBUText1_10_var1_Property); }
        }

        public object grdAll_1_GridData
        {
            get { return GetValue(grdAll_1_GridData_Property); }
        }

        public object AdvSide_AdvCollection
        {
            get { return GetValue(AdvSide_AdvCollection_Property); }
        }

        public object HotScrollArea_Visibility
        {
            get { return GetValue(HotScrollArea_Visibility_Property); }
        }

        public object ColdScrollArea_Visibility
        {
            get { return GetValue(ColdScrollArea_Visibility_Property); }
        }

        /// <summary>
        /// One cold-side grid row. Each path ends in ".@Strid.@x", so a row reads the current
        /// stream's entry at its own child index x.
        /// </summary>
        public class grdAll_0_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Uses the same path as MMTextBox1_0_var1 but sets ExposeAs to Fortran_X1, so the same
            /// Q_STREAM4 value is exposed a second way.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_var1_Property = CxvPropertyDeclaration.Register("MMTextBox6_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Q_STREAM4.@Strid.@x", ExposeAs = CxvVariableTypeCode.Fortran_X1 });
            public static readonly CxvPropertyDeclaration MMTextBox4_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COLD_VFRAC3.@Strid.@x" });
            public static readonly CxvPropertyDeclaration MMTextBox3_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COLD_PRES3.@Strid.@x" });
            public static readonly CxvPropertyDeclaration MMTextBox2_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.COLD_TEMP3.@Strid.@x" });
            public static readonly CxvPropertyDeclaration MMTextBox1_0_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_0_var1", typeof(grdAll_0_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Q_STREAM4.@Strid.@x" });

            public object MMTextBox6_var1
            {
                get { return GetValue(MMTextBox6_var1_Property); }
            }

            public object MMTextBox4_0_var1
            {
                get { return GetValue(MMTextBox4_0_var1_Property); }
            }

            public object MMTextBox3_0_var1
            {
                get { return GetValue(MMTextBox3_0_var1_Property); }
            }

            public object MMTextBox2_0_var1
            {
                get { return GetValue(MMTextBox2_0_var1_Property); }
            }

            public object MMTextBox1_0_var1
            {
                get { return GetValue(MMTextBox1_0_var1_Property); }
            }
        }

        /// <summary>
        /// One hot-side grid row. It reads the HOT_ and Q_STREAM5 paths at ".@Strid.@x" for its own
        /// x.
        /// </summary>
        public class grdAll_1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Shares its path with MMTextBox1_1_var1 but is exposed as Fortran_X1.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox5_var1_Property = CxvPropertyDeclaration.Register("MMTextBox5_var1", typeof(grdAll_1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Q_STREAM5.@Strid.@x", ExposeAs = CxvVariableTypeCode.Fortran_X1 });
            public static readonly CxvPropertyDeclaration MMTextBox1_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox1_1_var1", typeof(grdAll_1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.Q_STREAM5.@Strid.@x" });
            public static readonly CxvPropertyDeclaration MMTextBox2_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox2_1_var1", typeof(grdAll_1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOT_TEMP3.@Strid.@x" });
            public static readonly CxvPropertyDeclaration MMTextBox3_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox3_1_var1", typeof(grdAll_1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOT_PRES3.@Strid.@x" });
            public static readonly CxvPropertyDeclaration MMTextBox4_1_var1_Property = CxvPropertyDeclaration.Register("MMTextBox4_1_var1", typeof(grdAll_1_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HOT_VFRAC3.@Strid.@x" });

            public object MMTextBox5_var1
            {
                get { return GetValue(MMTextBox5_var1_Property); }
            }

            public object MMTextBox1_1_var1
            {
                get { return GetValue(MMTextBox1_1_var1_Property); }
            }

            public object MMTextBox2_1_var1
            {
                get { return GetValue(MMTextBox2_1_var1_Property); }
            }

            public object MMTextBox3_1_var1
            {
                get { return GetValue(MMTextBox3_1_var1_Property); }
            }

            public object MMTextBox4_1_var1
            {
                get { return GetValue(MMTextBox4_1_var1_Property); }
            }
        }

        /// <summary>
        /// Turns a change in the chosen side into parameter updates. These switch the visible
        /// scroll area and the source of the stream list.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handling runs first. After that, only the side selection gets extra work
            // here.
            base.OnSubPropertyDataChanged(pd, subPropertyName);

            // Only a change to AdvSide_var1's Value sub-property matters. Changes to other
            // declarations or to other sub-properties fall through with nothing done.
            if (pd.Name == "AdvSide_var1" && subPropertyName == "Value")
            {
                // The "as" cast yields null when the value is not a CxvAdvCollectionPropertyData.
                // In that case no parameter is touched.
                CxvAdvCollectionPropertyData advCollection = AdvSide_AdvCollection as CxvAdvCollectionPropertyData;

                if (advCollection != null)
                {
                    // Compares the selection with the localized "Hot" display string. Choosing Hot
                    // sets HotScrollAreaVisible to "1" and ColdScrollAreaVisible to "0", so only
                    // the hot visibility test passes. It also sets "one" to "Q_STREAM5", which
                    // lines up the stream list under "@main.Output.@one" with grdAll_1's root.
                    if (advCollection.SelectedItem == Resources.MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Hot)
                    {
                        // Shows the hot scroll area. HotScrollArea_Visibility's test compares this
                        // parameter against "1".
                        ResolveUpdateParameter("HotScrollAreaVisible", "1");
                        ResolveUpdateParameter("ColdScrollAreaVisible", "0");
                        // Points the stream collection's "@one" segment at Q_STREAM5.
                        ResolveUpdateParameter("one", "Q_STREAM5");
                    }
                    else if (advCollection.SelectedItem == Resources.MMMHeatx_Result_Tempdu_ViewModel__CxvAdvCollectionItem_Display_Cold)
                    {
                        // Cold mirrors Hot: the cold area is shown and "one" becomes "Q_STREAM4",
                        // which matches grdAll_0. A selection that matches neither string leaves
                        // all three parameters as they were.
                        ResolveUpdateParameter("HotScrollAreaVisible", "0");
                        ResolveUpdateParameter("ColdScrollAreaVisible", "1");
                        // Points the stream collection's "@one" segment at Q_STREAM4.
                        ResolveUpdateParameter("one", "Q_STREAM4");
                    }
                }
            }
        }
    }

    [ProgId("MMMheatx.MMMHeatx_Result_Tempdu")]
    public partial class MMMHeatx_Result_Tempdu : MMTabPage
    {
        /// <summary>
        /// Links the tab page to its view model. All data and behaviour live in
        /// MMMHeatx_Result_Tempdu_ViewModel.
        /// </summary>
        public MMMHeatx_Result_Tempdu()
        {
            // The view model type is assigned before InitializeComponent. It is therefore already
            // in place when the XAML-defined content is built.
            ViewModelType = typeof(MMMHeatx_Result_Tempdu_ViewModel);

            InitializeComponent();
        }
    }
}
