/*
 * Pairs a tab page with a view model that shows a table of property data chosen through a
 * three-entry combo box. The selection is held by the "_prop_view" parameter, and when its Value
 * changes, OnSubPropertyDataChanged maps the chosen entry to a value for the "Props" parameter,
 * which appears as @Props at the end of the PROPoutp data path. The grid is built from PROPoutp:
 * column items are indexed by z, row items by y, and each row holds one cell per column read at
 * @PROPoutp.@x.@y. A label converter breaks header text onto separate lines.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties; 
using System; 
using System.Windows; 
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    [ProgIdAttribute("MMRbatch.MMRBatch_Profil_Proper")]
    public partial class MMRBatch_Profil_Proper : MMTabPage
    {
        /// <summary>
        /// Keep this order: the view model type is assigned first, so it is already set when
        /// InitializeComponent loads the markup.
        /// </summary>
        public MMRBatch_Profil_Proper()
        {
        this.ViewModelType = typeof(MMRBatch_Profil_Proper_ViewModel);
        InitializeComponent();
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rbatch
{
    public partial class MMRBatch_Profil_Proper_ViewModel : MMTabPageViewModel
    {

        /// <summary>
        /// Holds the combo box selection through the "_prop_view" parameter; its Value sub-property
        /// is the one OnSubPropertyDataChanged watches.
        /// </summary>
        public static readonly CxvPropertyDeclaration _AdvCboView_sel_view_Property = CxvPropertyDeclaration.Register(
            "_AdvCboView_sel_view", 
            typeof(MMRBatch_Profil_Proper_ViewModel), 
            new CxvParameterProperty
            {
                Parameter = "_prop_view", 
            });

        /// <summary>
        /// Each entry has English Display text and a resource key for its localized text, and
        /// OnSubPropertyDataChanged accepts either form, so a change to a Display string or key
        /// here needs the matching change there. SelectedItemBinding writes the choice into
        /// _AdvCboView_sel_view.Value.
        /// </summary>
        public static readonly CxvPropertyDeclaration AdvCboView_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "AdvCboView_AdvCollection", 
            typeof(MMRBatch_Profil_Proper_ViewModel), 
            new CxvAdvCollectionProperty
            {
                UseItemsCollection = true, 
                Items = 
                {
					new CxvAdvCollectionItem
                    {
                        Display = "Reactor",
                        DisplayResourceKey = "MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor"
                    },
					new CxvAdvCollectionItem
                    {
                        Display = "Vent",
                        DisplayResourceKey = "MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent"
                    },
					new CxvAdvCollectionItem
                    {
                        Display = "Vent accumulator",
                        DisplayResourceKey = "MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator"
                    }
				},
                SelectedItemBinding = "_AdvCboView_sel_view.Value", 
                CreateNewPrompt = "View:", 
                CreateNewPromptResourceKey = "MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
            });

        public static readonly CxvPropertyDeclaration PROPoutp_Property = CxvPropertyDeclaration.Register(
            "PROPoutp", 
            typeof(MMRBatch_Profil_Proper_ViewModel), 
            new CxvVariableProperty
            {
                DataPath = "@main.Output.Prop Data.@Props"
            });

        /// <summary>
        /// Column items come from the child-count basis of PROPoutp under the name z, and each is a
        /// GridData_Column_VM.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Column_Property = 
            CxvPropertyDeclaration.Register(
                "GridData_Column", 
                typeof(MMRBatch_Profil_Proper_ViewModel), 
                new CxvVectorProperty{ 
                    IndexBasis = new CxvChildCountIndexBasis(){ Name = "z",DataPath= "@PROPoutp", UseChildId = true}, 
                    ItemType = typeof(GridData_Column_VM) 
                });

        /// <summary>
        /// Row items use the second-level child-count basis of PROPoutp, named y, so rows and
        /// columns are taken from different levels of the same data.
        /// </summary>
        public static CxvPropertyDeclaration GridData_Row_Property = 
            CxvPropertyDeclaration.Register(
                "GridData_Row", 
                typeof(MMRBatch_Profil_Proper_ViewModel), 
                new CxvVectorProperty{ 
                    IndexBasis = new CxvSecondLevelChildCountIndexBasis(){ Name = "y",DataPath= "@PROPoutp", UseChildId = true}, 
                    ItemType = typeof(GridData_Row_VM) 
                });


        public object _AdvCboView_sel_view
        {
            get { return GetValue(_AdvCboView_sel_view_Property); }
        }

        public object AdvCboView_AdvCollection
        {
            get { return GetValue(AdvCboView_AdvCollection_Property); }
        }

        public object PROPoutp
        {
            get { return GetValue(PROPoutp_Property); }
        }

        public object GridData_Column
        {
            get { return GetValue(GridData_Column_Property); }
        }

        public object GridData_Row
        {
            get { return GetValue(GridData_Row_Property); }
        }

        /// <summary>
        /// Reacts only when the Value of _AdvCboView_sel_view changes. The selected item is
        /// compared with both the English text and the localized resource text, so either form is
        /// recognized; picking "Vent", for example, sets Props to "PROPS_VENT". If the collection
        /// data is null or no entry matches, Props keeps its last value.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            if (pd.Name == "_AdvCboView_sel_view" && subPropertyName == "Value")
            {
                CxvAdvCollectionPropertyData data = AdvCboView_AdvCollection as CxvAdvCollectionPropertyData;
                if (data != null)
                {
                    if (data.SelectedItem == "Reactor" || data.SelectedItem == Resources.MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Reactor)
                    {
                        ResolveUpdateParameter("Props", "PROPS_REAC");
                    }
                    else if (data.SelectedItem == "Vent" || data.SelectedItem == Resources.MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent)
                    {
                        ResolveUpdateParameter("Props", "PROPS_VENT");
                    }
                    else if (data.SelectedItem == "Vent accumulator" || data.SelectedItem == Resources.MMRBatch_Profil_Proper_ViewModel__CxvAdvCollectionItem_Display_Vent_accumulator)
                    {
                        ResolveUpdateParameter("Props", "PROPS_ACCU");
                    }
                }
            }
            // The base handler runs in every case, after Props has been updated.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        public class grdProps_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtProp_property_Property = CxvPropertyDeclaration.Register(
                "txtProp_property", 
                typeof(grdProps_GridData_ItemTemplate_inner_ItemTemplate), 
                new CxvVariableProperty
                {
                    DataPath = "@PROPoutp.@colid.@rowid"
                });

            public object txtProp_property
            {
                get { return GetValue(txtProp_property_Property); }
            }
        }

        /// <summary>
        /// Header item for one column: z is set per item by the column vector, and indexLabel
        /// exposes that same z read-only.
        /// </summary>
        public class GridData_Column_VM : MMViewModel
        {
            public static CxvPropertyDeclaration z_Property = CxvPropertyDeclaration.Register(
                "z", 
                typeof(GridData_Column_VM), 
                new CxvParameterProperty(){ IsLocal = true });

            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                "indexLabel", 
                typeof(GridData_Column_VM), 
                new CxvParameterProperty(){ Parameter = "z", IsReadOnly = true });

            /// <summary>
            /// Reads element 1 below the column's own z node, so the path changes with each column
            /// item.
            /// </summary>
            public static CxvPropertyDeclaration Uom_Property = CxvPropertyDeclaration.Register(
                "Uom", 
                typeof(GridData_Column_VM), 
                new CxvVariableProperty(){DataPath = "@PROPoutp.@z.1"});

            public object z
            {
                get { return GetValue(z_Property); }
            }

            public object indexLabel
            {
                get { return GetValue(indexLabel_Property); }
            }

            public object Uom
            {
                get { return GetValue(Uom_Property); }
            }
        }

        /// <summary>
        /// One grid row. GridData_Inner uses the same child-count basis over PROPoutp as the column
        /// vector, so each row has one cell for each column header.
        /// </summary>
        public class GridData_Row_VM : MMViewModel
        {
            public static CxvPropertyDeclaration y_Property = CxvPropertyDeclaration.Register(
                "y", 
                typeof(GridData_Row_VM), 
                new CxvParameterProperty(){ IsLocal = true });

            public static CxvPropertyDeclaration indexLabel_Property = CxvPropertyDeclaration.Register(
                "indexLabel", 
                typeof(GridData_Row_VM), 
                new CxvParameterProperty(){ Parameter = "y", IsReadOnly = true });
    
            public static CxvPropertyDeclaration GridData_Inner_Property = 
                CxvPropertyDeclaration.Register(
                    "GridData_Inner", 
                    typeof(GridData_Row_VM), 
                    new CxvVectorProperty{ 
                        IndexBasis = new CxvChildCountIndexBasis(){ Name = "x",DataPath= "@PROPoutp", UseChildId = true}, 
                        ItemType = typeof(GridData_Inner_VM) 
                    });


            public object y
            {
                get { return GetValue(y_Property); }
            }

            public object indexLabel
            {
                get { return GetValue(indexLabel_Property); }
            }

            public object GridData_Inner
            {
                get { return GetValue(GridData_Inner_Property); }
            }

            public class GridData_Inner_VM : MMViewModel
            {
                public static CxvPropertyDeclaration x_Propertx = CxvPropertyDeclaration.Register(
                    "x", 
                    typeof(GridData_Inner_VM), 
                    new CxvParameterProperty(){ IsLocal = true });

                public static CxvPropertyDeclaration CellValue_Property = CxvPropertyDeclaration.Register(
                    "CellValue", 
                    typeof(GridData_Inner_VM), 
                    new CxvVariableProperty(){DataPath = "@PROPoutp.@x.@y"});

                public object x
                {
                    get { return GetValue(x_Propertx); }
                }

                public object CellValue
                {
                    get { return GetValue(CellValue_Property); }
                }
            }
        }

        /// <summary>
        /// Builds a new converter on every access; the converter holds no state, so separate
        /// instances behave the same.
        /// </summary>
        public static MMRBatch_Profil_Proper_LabelConverter LabelConverter
        {
            get
            {
                return new MMRBatch_Profil_Proper_LabelConverter();
            }
        }

        public class MMRBatch_Profil_Proper_LabelConverter : System.Windows.Data.IValueConverter
        {
            /// <summary>
            /// Turns every space into a line break, so "Vent accumulator" becomes
            /// "Vent\naccumulator"; a null value stays null.
            /// </summary>
            public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if(value == null)
                {
                    return null;
                }
                
                return value.ToString().Replace(" ", "\n");
            }

            /// <summary>
            /// One-way only: converting back throws NotSupportedException, so bindings that use
            /// this converter must not write to the source.
            /// </summary>
            public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }
    }
}
