/*
 * Backs a batch-operation profile tab. A view combo offering Vessel and Vent sets the Props
 * parameter, and PROPoutp reads the output property table that parameter names under Output's Prop
 * Data. When the combo's selected value changes, OnSubPropertyDataChanged maps the chosen label,
 * English or localized, to a Props code and then calls the base handler. The column vector and the
 * row vector both count children of PROPoutp. Each row nests an inner vector whose cells read
 * @PROPoutp.@x.@y, so the whole grid follows the current Props choice. A static converter turns
 * spaces in labels into line breaks.
 */
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// MMBatchOp_Profil_Overal.xaml の相互作用ロジック
    /// </summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMBatchOp.MMBatchOp_Profil_Overal")]
    public partial class MMBatchOp_Profil_Overal : MMControls.MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent runs, so it is already set while
        /// the XAML loads.
        /// </summary>
        public MMBatchOp_Profil_Overal()
        {
            this.ViewModelType = typeof(MMBatchOp_Profil_Overal_ViewModel);
            InitializeComponent();
        }
    }

    /// <summary>
    /// View model whose Props parameter chooses which output property table the grid reads.
    /// </summary>
    public class MMBatchOp_Profil_Proper_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public object _AdvCboView_sel_view
        { get { return this.GetValue(_AdvCboView_sel_view_Property); } }

        /// <summary>
        /// Parameter-backed property over _prop_view; the combo's selection is bound to its Value
        /// sub-property, which is what OnSubPropertyDataChanged watches.
        /// </summary>
        public static readonly CxvPropertyDeclaration _AdvCboView_sel_view_Property =
            CxvPropertyDeclaration.Register("_AdvCboView_sel_view", typeof(MMBatchOp_Profil_Proper_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "_prop_view",
            });

        public object AdvCboView_AdvCollection
        { get { return this.GetValue(AdvCboView_AdvCollection_Property); } }

        /// <summary>
        /// Combo items each carry English Display text and a resource key for the localized label,
        /// so the selected item can arrive in either form.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property =
            CxvPropertyDeclaration.Register("AdvCboView_AdvCollection", typeof(MMBatchOp_Profil_Proper_ViewModel),
            new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem() { Display = "Vessel" , DisplayResourceKey = "MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor" },
                    new CxvAdvCollectionItem() { Display = "Vent" , DisplayResourceKey = "MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent" },
                },
                SelectedItemBinding = "_AdvCboView_sel_view.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",
            });


        /// <summary>
        /// Only a change of the selected view's Value updates Props; any other property change goes
        /// straight to the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if( pd.Name=="_AdvCboView_sel_view" && subPropertyName=="Value" )
            {
                var advData = AdvCboView_AdvCollection as BelneLia.CydaRa.CxsViewModel.ViewData.CxvAdvCollectionPropertyData;
                // If the combo data is not a CxvAdvCollectionPropertyData, Props is left
                // unchanged.
                if (advData != null)
                {
                    // Both the English text and the localized resource string are accepted, so a
                    // match works whichever form the selection holds; for example, selecting Vent
                    // sets Props to PROPS_VENT.
                    if( advData.SelectedItem=="Vessel" || advData.SelectedItem==BelneLia.LanroVex.Localization.Properties.Resources.MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor)
                    {
                        this.ResolveUpdateParameter("Props", "PROPS_REAC");

                    }
                    else if (advData.SelectedItem == "Vent" || advData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent)
                    {
                        this.ResolveUpdateParameter("Props", "PROPS_VENT");

                    }
                    else if (advData.SelectedItem == "Vent accumulator" || advData.SelectedItem == BelneLia.LanroVex.Localization.Properties.Resources.MMBatchOp_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator)
                    {
                        // Vent accumulator maps to PROPS_ACCU; a selection matching none of the
                        // three labels leaves Props as it was.
                        this.ResolveUpdateParameter("Props", "PROPS_ACCU");

                    }
                }

            }
            // The base handler runs for every change, after Props has been updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        public object PROPoutp
        { get { return this.GetValue(PROPoutp_Property); } }

        public static readonly CxvPropertyDeclaration PROPoutp_Property =
            CxvPropertyDeclaration.Register("PROPoutp", typeof(MMBatchOp_Profil_Proper_ViewModel),
            new CxvVariableProperty()
            {
                DataPath = "@main.Output.Prop Data.@Props",
            });



        public object GridData_Column
        { get { return this.GetValue(GridData_Column_Property); } }

        
        /// <summary>
        /// Creates one GridData_Column_VM per top-level child of PROPoutp, giving each item its
        /// index as z.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property =
            CxvPropertyDeclaration.Register("GridData_Column", typeof(MMBatchOp_Profil_Proper_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    Name = "z",
                    DataPath = "@PROPoutp",
                    UseChildId = true,
                },
                ItemType = typeof(GridData_Column_VM),

            });

    
         /// <summary>
         /// Column item: z is its local index, indexLabel exposes z read-only, and Uom reads the
         /// entry at 1 under column z of PROPoutp.
         /// </summary>
         public class GridData_Column_VM : MMControls.MMViewModel
        {

            public object z
            { get { return this.GetValue(z_Property); } }

            public static CxvPropertyDeclaration z_Property =
                CxvPropertyDeclaration.Register("z", typeof(GridData_Column_VM),
                new CxvParameterProperty() { IsLocal = true, });

            public object indexLabel
            { get { return this.GetValue(indexLabel_Property); } }
            public static CxvPropertyDeclaration indexLabel_Property =
                CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Column_VM),
                new CxvParameterProperty()
                {
                    Parameter = "z",
                    IsReadOnly = true,
                });

            public object Uom
            { get { return this.GetValue(Uom_Property); } }
            public static CxvPropertyDeclaration Uom_Property =
                CxvPropertyDeclaration.Register("Uom", typeof(GridData_Column_VM),
                new CxvVariableProperty()
                {
                    DataPath = "@PROPoutp.@z.1",
                });

        }
       

                    
        public object GridData_Row
        { get { return this.GetValue(GridData_Row_Property); } }

        /// <summary>
        /// Rows are counted from PROPoutp's children at the second level, so the row count comes
        /// from entries inside the columns rather than from the number of columns.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Row_Property =
            CxvPropertyDeclaration.Register("GridData_Row", typeof(MMBatchOp_Profil_Proper_ViewModel), new CxvVectorProperty()
            {
                IndexBasis = new CxvSecondLevelChildCountIndexBasis()
                {
                    Name = "y",
                    DataPath = "@PROPoutp",
                    UseChildId = true,
                },
                ItemType = typeof(GridData_Row_VM),

            });



        /// <summary>
        /// Row item holding its y index, a read-only label over y, and the inner vector of cells
        /// for that row.
        /// </summary>
        public class GridData_Row_VM : MMControls.MMViewModel
        {
            public object y
            { get { return this.GetValue(y_Property); } }

            public static CxvPropertyDeclaration y_Property =
                CxvPropertyDeclaration.Register("y", typeof(GridData_Row_VM),
                new CxvParameterProperty() { IsLocal = true, });


            public object indexLabel
            { get { return this.GetValue(indexLabel_Property); } }
            public static CxvPropertyDeclaration indexLabel_Property =
                CxvPropertyDeclaration.Register("indexLabel", typeof(GridData_Row_VM),
                new CxvParameterProperty()
                {
                    Parameter = "y",
                    IsReadOnly = true,
                });


            public object GridData_Inner
            { get { return this.GetValue(GridData_Inner_Property); } }

            /// <summary>
            /// Uses the same top-level children of PROPoutp as GridData_Column, so each row gets
            /// one cell per column, indexed by x.
            /// </summary>
            public static CxvPropertyDeclaration GridData_Inner_Property =
                CxvPropertyDeclaration.Register("GridData_Inner", typeof(GridData_Row_VM), new CxvVectorProperty()
                {
                    IndexBasis = new CxvChildCountIndexBasis()
                    {
                        Name = "x",
                        DataPath = "@PROPoutp",
                        UseChildId = true,
                    },
                    ItemType = typeof(GridData_Inner_VM),

                });

       

           

            public class GridData_Inner_VM : MMControls.MMViewModel
            {
                public object x
                { get { return this.GetValue(x_Propertx); } }

                public static CxvPropertyDeclaration x_Propertx =
                    CxvPropertyDeclaration.Register("x", typeof(GridData_Inner_VM),
                    new CxvParameterProperty() { IsLocal = true, });


                public object CellValue
                { get { return this.GetValue(CellValue_Property); } }
                /// <summary>
                /// The column index comes before the row index: with column x and row y, it reads
                /// PROPoutp's child x and then that child's entry y. Uom uses the same layout, with
                /// the fixed entry 1.
                /// </summary>
                public static CxvPropertyDeclaration CellValue_Property =
                    CxvPropertyDeclaration.Register("CellValue", typeof(GridData_Inner_VM),
                    new CxvVariableProperty()
                    {
                        DataPath = "@PROPoutp.@x.@y",
                    });
            }
        }

        /// <summary>
        /// Cell template whose path reads PROPoutp by colid and then by rowid.
        /// </summary>
        public class grdProps_GridData_ItemTemplate_inner_ItemTemplate : MMControls.MMViewModel
        {


            public object txtProp_property
            { get { return this.GetValue(txtProp_property_Property); } }

            public static readonly CxvPropertyDeclaration txtProp_property_Property =
                CxvPropertyDeclaration.Register("txtProp_property", typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@PROPoutp.@colid.@rowid",
                });



        }
        /// <summary>
        /// Each read returns a new converter instance.
        /// </summary>
        public static MMBatchOp_Profil_Proper_LabelConverter LabelConverter
        {
            get { return new MMBatchOp_Profil_Proper_LabelConverter(); }
        }

        /// <summary>
        /// One-way converter for labels. Convert breaks text at each space, and ConvertBack is not
        /// supported.
        /// </summary>
        public class MMBatchOp_Profil_Proper_LabelConverter : System.Windows.Data.IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Null input gives null.
                if (value == null) return null;
                // Non-string values go through ToString first, and every space becomes a line
                // break; for example, "Heat duty" becomes "Heat" and "duty" on two lines.
                return value.ToString().Replace(" ", "\n");

            }

            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // A binding that writes back through this converter would throw here, so it only
                // suits source-to-target bindings.
                throw new NotImplementedException();
            }
        }
    }


}
