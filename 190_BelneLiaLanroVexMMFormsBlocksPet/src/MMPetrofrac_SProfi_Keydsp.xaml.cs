/*
 * Defines a second tab page and the view model that drives the KValue page's combos and grid. Two
 * parameters feed that view model: _2kvalue backs a one-item combo, and _3kvalue is read both as
 * advcbo1_var1 and as Views_Selected. Whether @main.Output.K2 has children decides, through KADV3
 * and its complement KADV2, which list of view names the second combo offers. The chosen name then
 * picks, in koutp, which output node is shown. The grid walks that node two levels deep, with rows
 * indexed by y and cells by x, so every grid path is built on top of koutp.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// Interaction logic for MMPetrofrac_SProfi_Keydsp.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_SProfi_Keydsp")]
    public partial class MMPetrofrac_SProfi_Keydsp : MMTabPage
    {
        public MMPetrofrac_SProfi_Keydsp()
        {
            // ViewModelType is assigned before InitializeComponent, in the same order as the
            // KValue page constructor.
            this.ViewModelType = typeof(MMPetrofrac_SProfi_Keydsp_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model of the KValue page, named by that page's constructor. Each exposed property pairs
    /// a static CxvPropertyDeclaration registered against this type with an instance getter that
    /// reads it through GetValue.
    /// </summary>
    public class MMPetrofrac_SProfi_KValue_ViewModel : MMTabPageViewModel
    {
        // Exposed properties...
        public object advcbo2_var1 { get { return GetValue(advcbo2_var1_Property); } }
        /// <summary>
        /// Bound to parameter _2kvalue and named by advcbo2_AdvCollection's SelectedItemBinding, so
        /// that combo's selection and this parameter go together.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(
            "advcbo2_var1", typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_2kvalue"
            });

        public object advcbo2_AdvCollection { get { return GetValue(advcbo2_AdvCollection_Property); } }
        /// <summary>
        /// Fixed list holding the single item Vapor-Liquid, shown under the prompt "View:". Both
        /// the item text and the prompt carry resource keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "advcbo2_AdvCollection", typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true,
                Items =
                 {
                    new CxvAdvCollectionItem(){Display="Vapor-Liquid",DisplayResourceKey="MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid"},
                 },
                SelectedItemBinding = "advcbo2_var1.Value",
                // Declare display properties...
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
            });

        public object advcbo1_var1 { get { return GetValue(advcbo1_var1_Property); } }
        /// <summary>
        /// Reads the same parameter, _3kvalue, as Views_Selected, so both properties rest on one
        /// parameter value.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo1_var1_Property = CxvPropertyDeclaration.Register(
            "advcbo1_var1", typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_3kvalue",
            });

        public object KADV3 { get { return GetValue(KADV3_Property); } }
        public static CxvPropertyDeclaration KADV3_Property = CxvPropertyDeclaration.Register(
            "KADV3",
            typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvLogicalProperty
            {
                DataPath = "@main.Output.K2",
                DataAttribute = "child_count",
                Operator = CxvLogicalOperator.GreaterThan,
                Value = 0
            });

        public object KADV2 { get { return GetValue(KADV2_Property); } }
        /// <summary>
        /// True when KADV3.Value equals false, so KADV3 and KADV2 are never true together and at
        /// most one of the choices in advcbo1_AdvCollection applies.
        /// </summary>
        public static CxvPropertyDeclaration KADV2_Property = CxvPropertyDeclaration.Register(
            "KADV2",
            typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvLogicalProperty
            {
                PropertyPath = "KADV3.Value",
                Operator = CxvLogicalOperator.Equals,
                Value = false
            });

        public object koutp { get { return GetValue(koutp_Property); } }
        public static CxvPropertyDeclaration koutp_Property = CxvPropertyDeclaration.Register(
               "koutp",
               typeof(MMPetrofrac_SProfi_KValue_ViewModel),
               new CxvPropertySelector
               {
                   Choices =
                    {
                        new CxvPropertyChoice()
                        {
                            // Each choice has one test comparing Views_Selected.Value with its
                            // literal name, using the Equals operator set on the choice.
                            Conditions = { new CxvLogicalTest(){PropertyPath="Views_Selected.Value",Value="Vapor-Organic"}},
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvVariableProperty
                            {
                                DataPath="@main.Output.K2",
                            }
                        },
                        new CxvPropertyChoice()
                        {
                            Conditions = { new CxvLogicalTest(){PropertyPath="Views_Selected.Value",Value="Vapor-Free water"}},
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvVariableProperty
                            {
                                DataPath="@main.Output.K4",
                            }
                        },
                        new CxvPropertyChoice()
                        {
                            Conditions = { new CxvLogicalTest(){PropertyPath="Views_Selected.Value",Value="Organic-Free water"}},
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvVariableProperty
                            {
                                DataPath="@main.Output.KLL3",
                            }
                        },
                        new CxvPropertyChoice()
                        {
                            Conditions = { new CxvLogicalTest(){PropertyPath="Views_Selected.Value",Value="Vapor-Liquid"}},
                            Operator = CxvLogicalOperator.Equals,
                            Property = new CxvVariableProperty
                            {
                                DataPath="@main.Output.B_K4",
                            }
                        },
                    },
               });

        public object Views_Selected { get { return GetValue(Views_Selected_Property); } }
        /// <summary>
        /// Holds the current view name, read from parameter _3kvalue. koutp tests it, and both item
        /// lists in advcbo1_AdvCollection bind their selection to it.
        /// </summary>
        public static CxvPropertyDeclaration Views_Selected_Property = CxvPropertyDeclaration.Register(
            "Views_Selected",
            typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvParameterProperty
            {
                Parameter = "_3kvalue"
            });

        public object advcbo1_AdvCollection { get { return GetValue(advcbo1_AdvCollection_Property); } }
        /// <summary>
        /// Registered under the name Views_AdvCollection rather than the property name. It picks
        /// which item list the view combo offers: the three vapor, organic and free-water views
        /// when KADV3 is true, otherwise only Vapor-Liquid when KADV2 is true.
        /// </summary>
        public static CxvPropertyDeclaration advcbo1_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "Views_AdvCollection",
            typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvPropertySelector
            {
                Choices =
                {
                     new CxvPropertyChoice()  {
                         // Example: with 3 children under K2, KADV3 is true and this list applies.
                         // Choosing Vapor-Free water binds that name into Views_Selected, and
                         // koutp then resolves to @main.Output.K4. With no children under K2, the
                         // next choice applies instead, offering only Vapor-Liquid, which maps to
                         // B_K4.
                         PropertyPath = "KADV3.Value",
                         Operator = CxvLogicalOperator.Equals,
                         Value = true,
                         Property=new CxvAdvCollectionProperty()
                         {
                             UseItemsCollection = true,
                             Items =
                             {
                                new CxvAdvCollectionItem(){Display="Vapor-Organic",DisplayResourceKey="MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Organic"},
                                new CxvAdvCollectionItem(){Display="Vapor-Free water",DisplayResourceKey="MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Free_water"},
                                new CxvAdvCollectionItem(){Display="Organic-Free water",DisplayResourceKey="MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Organic_Free_water"},
                             },
                             SelectedItemBinding = "Views_Selected.Value",
                             IsCalculated = true,
                         }
                     },
                     new CxvPropertyChoice()  {
                         PropertyPath = "KADV2.Value",
                         Operator = CxvLogicalOperator.Equals,
                         Value = true,
                         Property=new CxvAdvCollectionProperty()
                         {
                             UseItemsCollection = true,
                             Items =
                             {
                                new CxvAdvCollectionItem(){Display="Vapor-Liquid",DisplayResourceKey="MMPetrofrac_SProfi_KValue_ViewModel__CxvAdvCollectionItem_Display_Vapor_Liquid"},
                             },
                             SelectedItemBinding = "Views_Selected.Value"
                         }
                     },
                }
            });

        public object grdVapLiq_GridData { get { return GetValue(grdVapLiq_GridData_Property); } }
        public static readonly CxvPropertyDeclaration grdVapLiq_GridData_Property = CxvPropertyDeclaration.Register(
            "grdVapLiq_GridData",
            typeof(MMPetrofrac_SProfi_KValue_ViewModel),
            new CxvVectorProperty
            {
                ItemType = typeof(grdVapLiq_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis
                {
                    Name="y",
                    DataPath = "@koutp.@id",
                    UseChildId = true,
                },
            });

        public class grdVapLiq_GridData_ItemTemplate : MMViewModel
        {
            // Exposed properties...
            public object txtBK2_var1 { get { return GetValue(txtBK2_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtBK2_var1_Property = CxvPropertyDeclaration.Register(
                "txtBK2_var1", typeof(grdVapLiq_GridData_ItemTemplate),
                new CxvVariableProperty
                {
                    ExposeAs = CxvVariableTypeCode.Read,
                    DataPath = "@koutp.@id.@y",
                });

            public object inner { get { return GetValue(inner_Property); } }
            /// <summary>
            /// Inner vector over the children of this row's node, producing one cell item per
            /// child. Each cell's index is named x and is appended after the row's y in the cell
            /// paths.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdVapLiq_GridData_ItemTemplate),
                new CxvVectorProperty
                {
                    ItemType = typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CxvChildCountIndexBasis
                    {
                        Name="x",
                        DataPath = "@koutp.@id.@y",
                        UseChildId = true,
                    },
                });
        }

        /// <summary>
        /// Cell view model, resolved with both the row's y and the inner vector's x.
        /// </summary>
        public class grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            // Exposed properties...
            public object txtBK_var1 { get { return GetValue(txtBK_var1_Property); } }
            /// <summary>
            /// Shows the current x index itself, taken as the parameter named x instead of being
            /// read from data.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtBK_var1_Property = CxvPropertyDeclaration.Register(
                "txtBK_var1", typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvParameterProperty
                {
                    Parameter = "x",
                });

            public object txtBK1_var1 { get { return GetValue(txtBK1_var1_Property); } }
            public static readonly CxvPropertyDeclaration txtBK1_var1_Property = CxvPropertyDeclaration.Register(
                "txtBK1_var1", typeof(grdVapLiq_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty
                {
                    DataPath = "@koutp.@id.@y.@x",
                });
        }
    }
}
