/*
 * Builds the view model behind a results tab that shows one of two grids, picked through a view
 * selector. The selector's choice is held in the CSDView parameter, and two group boxes compare
 * that parameter with fixed strings to decide which grid is visible. Both grids make one row per
 * child of @main.Output.POLCSDX. The composite grid reads one Y value per row, while the
 * site-based grid nests a column vector over the children of @main.Output.POLCSDYS. A label
 * converter turns a value into a localized header through a resource format string.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System;
using System.Globalization;
using System.Windows.Data;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    /// <summary>
    /// Interaction logic for MMRbatch_Result_Distrib.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMRbatch.MMRbatch_Result_Distrib")]
    public partial class MMRbatch_Result_Distrib : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the view model type is already
        /// set when the XAML content is built.
        /// </summary>
        public MMRbatch_Result_Distrib()
        {
            this.ViewModelType = typeof(MMRbatch_Result_Distrib_ViewModel);
            this.InitializeComponent();
        }

    }

    /// <summary>
    /// Each exposed property is a read-only getter over a value registered with
    /// CxvPropertyDeclaration.Register. The registration object decides whether the value comes
    /// from a parameter, a data path, a vector of child view models, an item collection or a
    /// visibility test.
    /// </summary>
    public class MMRbatch_Result_Distrib_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Exposes the CSDView parameter. The selector's SelectedItemBinding targets
        /// AdvCboView_var1.Value, so the combo choice and the two group-box visibility tests share
        /// this one parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_var1_Property =
            CxvPropertyDeclaration.Register("AdvCboView_var1",
                typeof(MMRbatch_Result_Distrib_ViewModel),
                new CxvParameterProperty
                {
                    Parameter = "CSDView",
                });

        public object AdvCboView_var1
        {
            get { return GetValue(AdvCboView_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration grdcomposite_GridData_Property =
            CxvPropertyDeclaration.Register("grdcomposite_GridData",
                typeof(MMRbatch_Result_Distrib_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Output.POLCSDX",
                        UseChildId = true,
                    },
                    ItemType = typeof(grdcomposite_GridData_ItemTemplate),
                });

        public object grdcomposite_GridData
        {
            get { return GetValue(grdcomposite_GridData_Property); }
        }

        public class grdcomposite_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Reads POLCSDY at the Row id taken from POLCSDX, so POLCSDY is indexed by POLCSDX's
            /// children, not by its own.
            /// </summary>
            public static readonly CxvPropertyDeclaration _MMTextBox2_Y_axis_Property =
                CxvPropertyDeclaration.Register("_MMTextBox2_Y_axis",
                    typeof(MMRbatch_Result_Distrib_ViewModel.grdcomposite_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.POLCSDY.@Row",
                    });

            public object _MMTextBox2_Y_axis
            {
                get { return GetValue(_MMTextBox2_Y_axis_Property); }
            }

            public static readonly CxvPropertyDeclaration _MMTextBox3_X_axis_Property =
                CxvPropertyDeclaration.Register("_MMTextBox3_X_axis",
                    typeof(MMRbatch_Result_Distrib_ViewModel.grdcomposite_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.POLCSDX.@Row",
                    });

            public object _MMTextBox3_X_axis
            {
                get { return GetValue(_MMTextBox3_X_axis_Property); }
            }

        }

        /// <summary>
        /// Uses the same row basis as the composite grid, so both grids always have the same row
        /// count; only the item type differs.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSitebased_GridData_Property =
            CxvPropertyDeclaration.Register("grdSitebased_GridData",
                typeof(MMRbatch_Result_Distrib_ViewModel),
                new CxvVectorProperty
                {
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name = "Row",
                        DataPath = "@main.Output.POLCSDX",
                        UseChildId = true,
                    },
                    ItemType = typeof(grdSitebased_GridData_ItemTemplate),
                });

        public object grdSitebased_GridData
        {
            get { return GetValue(grdSitebased_GridData_Property); }
        }

        /// <summary>
        /// Offers the two view choices and writes the selection through AdvCboView_var1.Value into
        /// CSDView. The visibility tests below compare CSDView with these Display texts, so
        /// renaming one Display without changing the matching Value string leaves its group box
        /// never shown.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property =
            CxvPropertyDeclaration.Register("AdvCboView_AdvCollection",
                typeof(MMRbatch_Result_Distrib_ViewModel),
                new CxvAdvCollectionProperty
                {
                    UseItemsCollection = true,
                    Items =
                    {
                        new CxvAdvCollectionItem
                        {
                            Display = "Composite Chain Size",
                            DisplayResourceKey = "MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Composite_Chain_Size",
                        },
                        new CxvAdvCollectionItem
                        {
                            Display = "Site-based Chain Size",
                            DisplayResourceKey = "MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionItem_Display_Site_based_Chain_Size",
                        },
                    },
                    SelectedItemBinding = "AdvCboView_var1.Value",
                    CreateNewPrompt = "View:",
                    CreateNewPromptResourceKey = "MMRbatch_Result_Distrib_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
                    IsCalculated = true,
                });

        public object AdvCboView_AdvCollection
        {
            get { return GetValue(AdvCboView_AdvCollection_Property); }
        }

        /// <summary>
        /// Shown only while CSDView equals "Site-based Chain Size". For example, picking the second
        /// selector item shows this frame and hides fradistr_state.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraDistrSite_state_Property =
            CxvPropertyDeclaration.Register("fraDistrSite_state",
                typeof(MMRbatch_Result_Distrib_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition =
                        new CxvLogicalTest
                        {
                            Operator = CxvLogicalOperator.EqualTo,
                            Value = @"Site-based Chain Size",
                            Parameter = "CSDView",
                        },
                });

        public object fraDistrSite_state
        {
            get { return GetValue(fraDistrSite_state_Property); }
        }

        /// <summary>
        /// Counterpart of fraDistrSite_state for the composite grid. The two tests compare one
        /// parameter against different strings, so at most one frame is visible at a time.
        /// </summary>
        public static readonly CxvPropertyDeclaration fradistr_state_Property =
            CxvPropertyDeclaration.Register("fradistr_state",
                typeof(MMRbatch_Result_Distrib_ViewModel),
                new CxvGroupBoxProperty
                {
                    IsVisibleCondition =
                        new CxvLogicalTest
                        {
                            Operator = CxvLogicalOperator.EqualTo,
                            Value = @"Composite Chain Size",
                            Parameter = "CSDView",
                        },
                });

        public object fradistr_state
        {
            get { return GetValue(fradistr_state_Property); }
        }

        /// <summary>
        /// Row item of the site-based grid: one X value plus a nested vector of cells, giving a
        /// two-level Row by Col layout.
        /// </summary>
        public class grdSitebased_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration _MMTextBox1_X_axis_Property =
                CxvPropertyDeclaration.Register("_MMTextBox1_X_axis",
                    typeof(MMRbatch_Result_Distrib_ViewModel.grdSitebased_GridData_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.POLCSDX.@Row",
                    });

            public object _MMTextBox1_X_axis
            {
                get { return GetValue(_MMTextBox1_X_axis_Property); }
            }

            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register("inner",
                    typeof(MMRbatch_Result_Distrib_ViewModel.grdSitebased_GridData_ItemTemplate),
                    new CxvVectorProperty
                    {
                        IndexBasis = new CxvChildCountIndexBasis
                        {
                            Name = "Col",
                            DataPath = "@main.Output.POLCSDYS",
                            UseChildId = true,
                        },
                        ItemType = typeof(MMRbatch_Result_Distrib_ViewModel.grdSitebased_GridData_ItemTemplate_inner_ItemTemplate),
                    });

            public object inner
            {
                get { return GetValue(inner_Property); }
            }

        }

        public class grdSitebased_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Returns the Col parameter itself, the id of this cell's column, rather than a value
            /// read from output data.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtCSDYSite_YSites_Property =
                CxvPropertyDeclaration.Register("txtCSDYSite_YSites",
                    typeof(MMRbatch_Result_Distrib_ViewModel.grdSitebased_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty
                    {
                        Parameter = "Col",
                    });

            public object txtCSDYSite_YSites
            {
                get { return GetValue(txtCSDYSite_YSites_Property); }
            }

            /// <summary>
            /// Indexes column first, then row. With Col = c and Row = r, the value comes from child
            /// r of child c of POLCSDYS.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox4_YSites_Property =
                CxvPropertyDeclaration.Register("MMTextBox4_YSites",
                    typeof(MMRbatch_Result_Distrib_ViewModel.grdSitebased_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty
                    {
                        DataPath = "@main.Output.POLCSDYS.@Col.@Row",
                    });

            public object MMTextBox4_YSites
            {
                get { return GetValue(MMTextBox4_YSites_Property); }
            }

        }

        /// <summary>
        /// Returns a new converter instance on each access. The converter holds no state, so
        /// separate instances behave alike.
        /// </summary>
        public static MMRbatch_Result_Distrib_ViewModel.MMRbatch_Result_Distrib_LabelConverter LabelConverter
        {
            get { return new MMRbatch_Result_Distrib_ViewModel.MMRbatch_Result_Distrib_LabelConverter(); }
        }

        public class MMRbatch_Result_Distrib_LabelConverter : IValueConverter
        {
            public Object Convert(Object value, Type targetType, object parameter, CultureInfo culture)
            {
                // A null value returns null rather than a formatted label with an empty prefix.
                if (value == null)
                {
                    return null;
                }

                // assume language templates appopriate for direct replacement of {0} in the following resource string
                string labelPrefix = value.ToString();
                // The resource string is a composite format whose {0} takes value.ToString(); for
                // example, value 3 gives the resource text with "3" in place of {0}. This
                // string.Format overload uses the current culture, not the culture argument.
                return string.Format(BelneLia.LanroVex.Localization.Properties.Resources.MMRbatch_Result_Distrib_ViewModel__ColumnHeader_LabelPrefix, labelPrefix);
            }

            public object ConvertBack(Object value, Type targetType, Object parameter, CultureInfo culture)
            {
                // Conversion is one-way only; any binding that writes back through this converter
                // gets NotSupportedException.
                throw new NotSupportedException();
            }

        }

    }
}
