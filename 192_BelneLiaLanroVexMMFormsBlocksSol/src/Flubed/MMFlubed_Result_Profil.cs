/*
 * Defines the view model and tab page for a profile result grid whose rows come from output
 * vectors and whose visible columns depend on a view selection. The static constructor registers
 * ten variables bound to paths under @main.Output, a "select" parameter, a three-item view
 * collection bound to that parameter, and a grid property whose row count follows the child count
 * of the output vector named by the rowvar parameter. Each grid row is an item template whose
 * properties read one of those ten variables at the row's index y. When data is updated or the
 * selected view's value changes, UpdateColumnSet sets rowvar and replaces SelectedColumnData with
 * the field list for that view.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Flubed
{
    /// <summary>
    /// Tab page view model whose declared properties are all registered against this type, most of
    /// them in the static constructor at the end of the class.
    /// </summary>
    public class MMflubed_Result_Profil_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Assigned in the static constructor as a vector of grdAll_GridData_ItemTemplate rows,
        /// indexed by an index basis named y.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdAll_GridData_Property;

        /// <summary>
        /// One grid row; every property reads a parent view model variable at the row's index, so a
        /// row holds values from one position in each output vector.
        /// </summary>
        public class grdAll_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// The path pairs the parent's TotalHeight property with the index named y in the
            /// static constructor, so row 3 reads TotalHeight at index 3.
            /// </summary>
            public static readonly CxvPropertyDeclaration HEIGHT_var1_Property = CxvPropertyDeclaration.Register("HEIGHT_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@TotalHeight.@y" });

            public object HEIGHT_var1
            {
                get
                {
                    return GetValue(HEIGHT_var1_Property);
                }
            }

            /// <summary>
            /// Reads BottomHeight at the same row index; it shows only in the "Bottom zone" field
            /// list, not in "Total height" or "All".
            /// </summary>
            public static readonly CxvPropertyDeclaration FHEIGHT_var1_Property = CxvPropertyDeclaration.Register("FHEIGHT_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@BottomHeight.@y" });

            public object FHEIGHT_var1
            {
                get
                {
                    return GetValue(FHEIGHT_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration VELOC_var1_Property = CxvPropertyDeclaration.Register("VELOC_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@SuperVel.@y" });

            public object VELOC_var1
            {
                get
                {
                    return GetValue(VELOC_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration FLUID_var1_Property = CxvPropertyDeclaration.Register("FLUID_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@InterVel.@y" });

            public object FLUID_var1
            {
                get
                {
                    return GetValue(FLUID_var1_Property);
                }
            }

            /// <summary>
            /// Reads SolVol at the row index; the column set field lists refer to these properties
            /// by the part of the name before _var1, such as VOLFRAC.
            /// </summary>
            public static readonly CxvPropertyDeclaration VOLFRAC_var1_Property = CxvPropertyDeclaration.Register("VOLFRAC_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@SolVol.@y" });

            public object VOLFRAC_var1
            {
                get
                {
                    return GetValue(VOLFRAC_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration PRES_var1_Property = CxvPropertyDeclaration.Register("PRES_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@Pressure.@y" });

            public object PRES_var1
            {
                get
                {
                    return GetValue(PRES_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration DIAM_var1_Property = CxvPropertyDeclaration.Register("DIAM_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@BubbleDiam.@y" });

            public object DIAM_var1
            {
                get
                {
                    return GetValue(DIAM_var1_Property);
                }
            }

            /// <summary>
            /// Reads BubbleFlow at the row index; like DIAM, GASVEL and STDVFRAC it appears in both
            /// the "Bottom zone" and "All" field lists.
            /// </summary>
            public static readonly CxvPropertyDeclaration GASFLOW_var1_Property = CxvPropertyDeclaration.Register("GASFLOW_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@BubbleFlow.@y" });

            public object GASFLOW_var1
            {
                get
                {
                    return GetValue(GASFLOW_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration GASVEL_var1_Property = CxvPropertyDeclaration.Register("GASVEL_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@BubbleVel.@y" });

            public object GASVEL_var1
            {
                get
                {
                    return GetValue(GASVEL_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration STDVFRAC_var1_Property = CxvPropertyDeclaration.Register("STDVFRAC_var1", typeof(grdAll_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@BubbleVol.@y" });

            public object STDVFRAC_var1
            {
                get
                {
                    return GetValue(STDVFRAC_var1_Property);
                }
            }
        }

        /// <summary>
        /// Bound to the "select" parameter; a change to its Value sub-property is what triggers
        /// UpdateColumnSet in OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcob_view_Property;

        public object grdAll_GridData
        {
            get
            {
                return GetValue(grdAll_GridData_Property);
            }
        }

        public object Advcob_view
        {
            get
            {
                return GetValue(Advcob_view_Property);
            }
        }

        /// <summary>
        /// Holds the three view choices; its selected item is bound to Advcob_view.Value, so
        /// choosing a view writes the select parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration Advcob_AdvCollection_Property;

        public object Advcob_AdvCollection
        {
            get
            {
                return GetValue(Advcob_AdvCollection_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TotalHeight_Property;

        public object TotalHeight
        {
            get
            {
                return GetValue(TotalHeight_Property);
            }
        }

        public static readonly CxvPropertyDeclaration BottomHeight_Property;

        public object BottomHeight
        {
            get
            {
                return GetValue(BottomHeight_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SuperVel_Property;

        public object SuperVel
        {
            get
            {
                return GetValue(SuperVel_Property);
            }
        }

        public static readonly CxvPropertyDeclaration InterVel_Property;

        public object InterVel
        {
            get
            {
                return GetValue(InterVel_Property);
            }
        }

        public static readonly CxvPropertyDeclaration SolVol_Property;

        public object SolVol
        {
            get
            {
                return GetValue(SolVol_Property);
            }
        }

        public static readonly CxvPropertyDeclaration Pressure_Property;

        public object Pressure
        {
            get
            {
                return GetValue(Pressure_Property);
            }
        }

        public static readonly CxvPropertyDeclaration BubbleDiam_Property;

        public object BubbleDiam
        {
            get
            {
                return GetValue(BubbleDiam_Property);
            }
        }

        public static readonly CxvPropertyDeclaration BubbleFlow_Property;

        public object BubbleFlow
        {
            get
            {
                return GetValue(BubbleFlow_Property);
            }
        }

        public static readonly CxvPropertyDeclaration BubbleVel_Property;

        public object BubbleVel
        {
            get
            {
                return GetValue(BubbleVel_Property);
            }
        }

        public static readonly CxvPropertyDeclaration BubbleVol_Property;

        public object BubbleVol
        {
            get
            {
                return GetValue(BubbleVol_Property);
            }
        }

        /// <summary>
        /// Set only through the property below; stays null until UpdateColumnSet first matches one
        /// of the three views.
        /// </summary>
        private MMScrollAreaColumnSet _selectedColumnData;
        /// <summary>
        /// Gets or sets the column set for the matrix.
        /// </summary>
        /// <value>
        /// Column set for the matrix.
        /// </value>
        public MMScrollAreaColumnSet SelectedColumnData
        {
            get { return _selectedColumnData; }
            // Raises a change notification on every assignment, even if the value is equal, and
            // UpdateColumnSet always assigns a new instance, so each matching update notifies
            // bindings.
            set
            {
                _selectedColumnData = value;
                OnPropertyChanged(nameof(SelectedColumnData));
            }
        }

        /// <summary>
        /// Called when the data is updated.  Triggers manual updates to the scroll
        /// area column set.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // Runs after the base update, so it reads the collection selection as that update
            // leaves it.
            UpdateColumnSet();
        }

        /// <summary>
        /// Called when sub-property data is changed.
        /// </summary>
        /// <param name="pd">The pd.</param>
        /// <param name="subPropertyName">Name of the sub property.</param>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // Only a change to the select parameter's Value rebuilds the columns; changes to other
            // properties or sub-properties pass straight to the base handler.
            if (pd.Name == nameof(Advcob_view) && subPropertyName == nameof(CxvVariableData.Value))
            {
                UpdateColumnSet();
            }

            // The base handler runs for every change, including after the column set has been
            // rebuilt for a view change.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
        }

        /// <summary>
        /// Updates the scroll area column set based on the view selection.
        /// </summary>
        private void UpdateColumnSet()
        {
            // If the collection data is not a CxvAdvCollectionPropertyData, nothing is changed and
            // the previous column set stays.
            if (Advcob_AdvCollection is CxvAdvCollectionPropertyData cp)
            {
                // The selected item is compared with localized resource strings, matching the
                // DisplayResourceKey values given to the items in the static constructor; a
                // selection matching none of the three leaves rowvar and SelectedColumnData
                // unchanged.
                if (cp.SelectedItem == Resources.MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Total)
                {
                    // Setting rowvar to HEIGHT makes the grid's row count the child count of
                    // @main.Output.HEIGHT; for example 20 children give 20 rows.
                    ResolveUpdateParameter("rowvar", "HEIGHT");
                    SelectedColumnData = new MMScrollAreaColumnSet() { Display = cp.SelectedItem, FieldNames = "HEIGHT,VELOC,FLUID,VOLFRAC,PRES" };
                }
                else if (cp.SelectedItem == Resources.MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Bottom)
                {
                    // The "Bottom zone" view counts rows from @main.Output.DIAM, so its row count
                    // can differ from the other two views, which count from HEIGHT.
                    ResolveUpdateParameter("rowvar", "DIAM");
                    SelectedColumnData = new MMScrollAreaColumnSet() { Display = cp.SelectedItem, FieldNames = "FHEIGHT,DIAM,GASFLOW,GASVEL,STDVFRAC" };
                }
                else if (cp.SelectedItem == Resources.MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All)
                {
                    ResolveUpdateParameter("rowvar", "HEIGHT");
                    // "All" keeps HEIGHT as the row basis and shows the five "Total height" fields
                    // plus four bottom-zone fields, leaving out FHEIGHT.
                    SelectedColumnData = new MMScrollAreaColumnSet() { Display = cp.SelectedItem, FieldNames = "HEIGHT,VELOC,FLUID,VOLFRAC,PRES,DIAM,GASFLOW,GASVEL,STDVFRAC" };
                }
            }
        }

        /// <summary>
        /// Assigns every static declaration above that has no initializer; it runs once, before the
        /// type's first use.
        /// </summary>
        static MMflubed_Result_Profil_ViewModel()
        {
            // The @rowvar segment is resolved from the rowvar parameter, which UpdateColumnSet
            // sets, so the child count that sizes the grid follows the selected view.
            CxvIndexBasisBase indexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.@rowvar", UseChildId = true };
            // The name y is the index the item template paths refer to as @y; renaming it here
            // would break every row property path.
            indexBasis.Name = "y";
            CxvVectorProperty gridProperty = new CxvVectorProperty() { ItemType = typeof(grdAll_GridData_ItemTemplate) };
            gridProperty.IndexBasis = indexBasis;
            grdAll_GridData_Property = CxvPropertyDeclaration.Register("grdAll_GridData", typeof(MMflubed_Result_Profil_ViewModel), gridProperty);

            // Links Advcob_view to the "select" parameter, whose value the collection below binds
            // its selection to.
            Advcob_view_Property = CxvPropertyDeclaration.Register("Advcob_view", typeof(MMflubed_Result_Profil_ViewModel), new CxvParameterProperty() { Parameter = "select" });

            // The Display texts are the fixed defaults; the resource keys point to the localized
            // strings that UpdateColumnSet compares against.
            Advcob_AdvCollection_Property = CxvPropertyDeclaration.Register("Advcob_AdvCollection", typeof(MMflubed_Result_Profil_ViewModel), new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                Items =
                {
                    new CxvAdvCollectionItem() { Display = "Total height", DisplayResourceKey = "MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Total" },
                    new CxvAdvCollectionItem() { Display = "Bottom zone", DisplayResourceKey = "MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_Bottom" },
                    new CxvAdvCollectionItem() { Display = "All", DisplayResourceKey = "MMflubed_Result_Profil_ViewModel__CxvAdvCollectionItem_Display_All" }
                },
                SelectedItemBinding = "Advcob_view.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = "MMflubed_Result_Profil_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_"
            });

            // Each variable binds a whole output vector; the grid rows index into these through
            // the item template rather than reading @main.Output directly.
            TotalHeight_Property = CxvPropertyDeclaration.Register("TotalHeight", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.HEIGHT" });
            BottomHeight_Property = CxvPropertyDeclaration.Register("BottomHeight", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FHEIGHT" });
            // The property name and the output path differ here: SuperVel reads VELOC_LOC, and the
            // item template exposes it per row as VELOC_var1.
            SuperVel_Property = CxvPropertyDeclaration.Register("SuperVel", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VELOC_LOC" });
            InterVel_Property = CxvPropertyDeclaration.Register("InterVel", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.FLUID_VEL" });
            SolVol_Property = CxvPropertyDeclaration.Register("SolVol", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.VOLFRAC" });
            Pressure_Property = CxvPropertyDeclaration.Register("Pressure", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.PRES" });
            BubbleDiam_Property = CxvPropertyDeclaration.Register("BubbleDiam", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.DIAM" });
            BubbleFlow_Property = CxvPropertyDeclaration.Register("BubbleFlow", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.GAS_FLOW" });
            BubbleVel_Property = CxvPropertyDeclaration.Register("BubbleVel", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.OUT_VELOC" });
            BubbleVol_Property = CxvPropertyDeclaration.Register("BubbleVol", typeof(MMflubed_Result_Profil_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.STDVFRAC" });
        }
    }

    [ProgId("MMFlubed.MMflubed_Result_Profil")]
    public partial class MMflubed_Result_Profil : MMTabPage
    {
        public MMflubed_Result_Profil()
        {
            // The page names its view model by type, and ViewModelType is set before
            // InitializeComponent runs.
            ViewModelType = typeof(MMflubed_Result_Profil_ViewModel);

            InitializeComponent();
        }
    }
}
