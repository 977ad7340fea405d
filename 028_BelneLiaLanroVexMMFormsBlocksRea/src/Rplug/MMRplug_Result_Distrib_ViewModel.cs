/*
 * Defines the view model for a chain-size distribution tab with two alternative grids, chosen by a
 * view parameter. A combo collection offers two display strings and binds its selection to the
 * CSDView parameter. Each group box is visible only when CSDView equals its own string. Both grids
 * take their rows from the children at @main.Output.POLCSDX and read per-row values through @Row
 * paths. The site-based grid nests a second vector over POLCSDYS, indexed by Col, so each of its
 * cell paths combines Col and Row. A converter builds column header text from a localized resource
 * string.
 */
using System;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

using System.Windows.Markup;
using System.Windows.Data;

using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rplug {
    public class MMRplug_Result_Distrib_ViewModel : MMTabPageViewModel {

        /// <summary>
        /// Exposes the CSDView parameter; AdvCboView_AdvCollection points its SelectedItemBinding
        /// at this property's Value, and both group box conditions test the same parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_var1_Property = CxvPropertyDeclaration.Register("AdvCboView_var1", typeof(MMRplug_Result_Distrib_ViewModel), new CxvParameterProperty { Parameter = "CSDView" });

        public static readonly CxvPropertyDeclaration grdcomposite_GridData_Property = CxvPropertyDeclaration.Register("grdcomposite_GridData", typeof(MMRplug_Result_Distrib_ViewModel), new CxvVectorProperty { ItemType = typeof(grdcomposite_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ Name = "Row", DataPath = "@main.Output.POLCSDX", UseChildId = true } });

        /// <summary>
        /// Uses the same Row basis as the composite grid, so both grids have matching row indexes,
        /// even though at most one of them is visible.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSitebased_GridData_Property = CxvPropertyDeclaration.Register("grdSitebased_GridData", typeof(MMRplug_Result_Distrib_ViewModel), new CxvVectorProperty { ItemType = typeof(grdSitebased_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ Name = "Row", DataPath = "@main.Output.POLCSDX", UseChildId = true } });

        /// <summary>
        /// The two Display strings are the same literals that fraDistrSite_state and fradistr_state
        /// compare CSDView against, so edit them together.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMRplug_Result_Distrib_ViewModel), new CxvAdvCollectionProperty { UseItemsCollection = true, Items = { new CxvAdvCollectionItem { Display = "Composite Chain Size", DisplayResourceKey = "MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size"}, new CxvAdvCollectionItem { Display = "Site-based Chain Size", DisplayResourceKey = "MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size"} }, SelectedItemBinding = "AdvCboView_var1.Value", CreateNewPrompt = "View:", CreateNewPromptResourceKey = "MMRplug_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_", IsCalculated = true });

        /// <summary>
        /// Shown only when CSDView equals the literal "Site-based Chain Size".
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDistrSite_state_Property = CxvPropertyDeclaration.Register("fraDistrSite_state", typeof(MMRplug_Result_Distrib_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.EqualTo, Value = "Site-based Chain Size", Parameter = "CSDView" } });

        /// <summary>
        /// Counterpart for "Composite Chain Size"; the two EqualTo tests use different strings, so
        /// at most one group box is visible at a time.
        /// </summary>
        public static readonly CxvPropertyDeclaration fradistr_state_Property = CxvPropertyDeclaration.Register("fradistr_state", typeof(MMRplug_Result_Distrib_ViewModel), new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { Operator = CxvLogicalOperator.EqualTo, Value = "Composite Chain Size", Parameter = "CSDView" } });

        public object AdvCboView_var1 {
            get {
                return this.GetValue(AdvCboView_var1_Property);
            }
        }

        public object grdcomposite_GridData {
            get {
                return this.GetValue(grdcomposite_GridData_Property);
            }
        }

        public class grdcomposite_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration _MMTextBox2_Y_axis_Property = CxvPropertyDeclaration.Register("_MMTextBox2_Y_axis", typeof(grdcomposite_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.POLCSDY.@Row" });

            public static readonly CxvPropertyDeclaration _MMTextBox3_X_axis_Property = CxvPropertyDeclaration.Register("_MMTextBox3_X_axis", typeof(grdcomposite_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.POLCSDX.@Row" });

            public object _MMTextBox2_Y_axis {
                get {
                    return this.GetValue(_MMTextBox2_Y_axis_Property);
                }
            }

            public object _MMTextBox3_X_axis {
                get {
                    return this.GetValue(_MMTextBox3_X_axis_Property);
                }
            }

        }

        public object grdSitebased_GridData {
            get {
                return this.GetValue(grdSitebased_GridData_Property);
            }
        }

        public class grdSitebased_GridData_ItemTemplate : MMViewModel {
            public static readonly CxvPropertyDeclaration _MMTextBox1_X_axis_Property = CxvPropertyDeclaration.Register("_MMTextBox1_X_axis", typeof(grdSitebased_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.POLCSDX.@Row" });

            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register("inner", typeof(grdSitebased_GridData_ItemTemplate), new CxvVectorProperty { ItemType = typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis{ Name = "Col", DataPath = "@main.Output.POLCSDYS", UseChildId = true } });

            public object _MMTextBox1_X_axis {
                get {
                    return this.GetValue(_MMTextBox1_X_axis_Property);
                }
            }

            public object inner {
                get {
                    return this.GetValue(inner_Property);
                }
            }

        }

        public class grdSitebased_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel {
            /// <summary>
            /// Exposes the Col index value itself, not output data.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCSDYSite_YSites_Property = CxvPropertyDeclaration.Register("txtCSDYSite_YSites", typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), new CxvParameterProperty { Parameter = "Col" });

            /// <summary>
            /// The path lists Col before Row, so for column c and row r the cell reads
            /// POLCSDYS.c.r.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_YSites_Property = CxvPropertyDeclaration.Register("MMTextBox4_YSites", typeof(grdSitebased_GridData_ItemTemplate_inner_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.POLCSDYS.@Col.@Row" });

            public object txtCSDYSite_YSites {
                get {
                    return this.GetValue(txtCSDYSite_YSites_Property);
                }
            }

            public object MMTextBox4_YSites {
                get {
                    return this.GetValue(MMTextBox4_YSites_Property);
                }
            }

        }

        public object AdvCboView_AdvCollection {
            get {
                return this.GetValue(AdvCboView_AdvCollection_Property);
            }
        }

        public object fraDistrSite_state {
            get {
                return this.GetValue(fraDistrSite_state_Property);
            }
        }

        public object fradistr_state {
            get {
                return this.GetValue(fradistr_state_Property);
            }
        }

        /// <summary>
        /// Creates a new converter on every access; the converter keeps no state, so any instance
        /// gives the same result.
        /// </summary>
        public static MMRplug_Result_Distrib_ViewModel.MMRplug_Result_Distrib_LabelConverter LabelConverter {
          get {
          return new MMRplug_Result_Distrib_ViewModel.MMRplug_Result_Distrib_LabelConverter();
          }
        }

        public class MMRplug_Result_Distrib_LabelConverter : IValueConverter
        {
          /// <summary>
          /// Null stays null. Any other value is turned into text with ToString and passed as the
          /// only argument to the localized Grid_ColHeader format string. For a value of 2, the
          /// format's first placeholder is filled with "2".
          /// </summary>
          public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
          {
            if ((value == null))
              return (object) null;
            string str = value.ToString();
            return (object) string.Format(Resources.MMRplug_Result_Distrib_ViewModel__Grid_ColHeader, (object) str);
          }

          public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
          {
            // Only one-way conversion is supported; any call to convert back throws
            // NotImplementedException.
            throw new NotImplementedException();
          }
        }

    }
}
