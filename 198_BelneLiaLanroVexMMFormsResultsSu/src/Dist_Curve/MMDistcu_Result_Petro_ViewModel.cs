/*
 * Drives a results tab that shows a chosen property curve for each stream in a grid, with one
 * combo for the curve view and one for stream filtering. On the first data update it builds a
 * StreamHelper over two shared string collections and the grid, marks which curve views have
 * output data, and picks and applies the first view that does. Choosing a curve view sets the
 * str_petrocurveview, viewid and TBPTid parameters, which the grid's data paths use to find their
 * rows, columns and cells, and it enables or disables the grid. Changing the stream combo hands
 * the grid control to the helper.
 */
using System;
using System.Collections.ObjectModel;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMForms;
using BelneLia.LanroVex.Localization.Properties;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Dist_Curve
{
    // Define Form level class
    public class MMDistcu_Result_Petro_ViewModel : MMTabPageViewModel, IFormViewModel
    { 
        /// <summary>
        /// Registers a read-only view of the form parameter "ColCount"; this class reads it through
        /// fraPetro_ColCount but never sets it.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraPetro_ColCount_Property = CxvPropertyDeclaration.Register(
            "fraPetro_ColCount",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "ColCount"
            });

        public object fraPetro_ColCount
        {
            get { return this.GetValue(fraPetro_ColCount_Property); }
        }

        public static readonly CxvPropertyDeclaration fraPetro_viewid_Property = CxvPropertyDeclaration.Register(
            "fraPetro_viewid",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "viewid"
            });

        public object fraPetro_viewid
        {
            get { return this.GetValue(fraPetro_viewid_Property); }
        }

        public static readonly CxvPropertyDeclaration fraPetro_TBPTid_Property = CxvPropertyDeclaration.Register(
            "fraPetro_TBPTid",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "TBPTid"
            });

        public object fraPetro_TBPTid
        {
            get { return this.GetValue(fraPetro_TBPTid_Property); }
        }

        /// <summary>
        /// These three names are used as parameter keys in more than one place: in
        /// ResolveUpdateParameter calls, in CustomIndexBasis, in CustomStreamSelectedObject and in
        /// the StreamHelper. Renaming one without the others would break the link between the
        /// helper's collections and the grid.
        /// </summary>
        private const string paramSelectedStream = "selectedStreams";
        private const string paramAvailableStream = "availableStreams";
        private const string paramStreamVisible = "StreamVisible";
        /// <summary>
        /// Created only in OnUpdateData on the initial update and null before that. SetVariable and
        /// the stream-combo branch of OnSubPropertyDataChanged both call into it, so they depend on
        /// the initial update having run.
        /// </summary>
        StreamHelper<grdResults_GridData_ItemTemplate> helper;

        /// <summary>
        /// The same collection instances are handed to the helper and published under the
        /// selectedStreams and availableStreams parameter names. Neither field is reassigned
        /// anywhere in this class. SetVariable looks at the count of _selectedStreams to decide
        /// whether the helper's initial display must be restored.
        /// </summary>
        ObservableCollection<string> _selectedStreams = new ObservableCollection<string>();
        ObservableCollection<string> _availableStreams = new ObservableCollection<string>();

        /// <summary>
        /// Holds the text of the chosen curve view in the "str_petrocurveview" parameter. The
        /// curve-view combo binds its selected item to this property's Value. OnUpdateData and
        /// SetVariable both write the parameter, so a selection made in code shows up in the combo
        /// as well.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuCurveView_PetroView_Property = CxvPropertyDeclaration.Register(
            "mnuCurveView_PetroView",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = "str_petrocurveview"
            });

        public object mnuCurveView_PetroView
        {
            get { return this.GetValue(mnuCurveView_PetroView_Property); }
        }

        public static readonly CxvPropertyDeclaration grdResults_GridData_Property = CxvPropertyDeclaration.Register(
            "grdResults_GridData",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvVectorProperty()
            {
                ItemType = typeof(grdResults_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                {
                    DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid",
                    UseChildId = false,
                    Name = "y",
                  IsNotJagged = true,
                    ProxyRow = false,
                },
                IsEnabledCondition = new CxvLogicalTest()
                {
                   Parameter = "PetroGridEnabled",
                   Operator = CxvLogicalOperator.Equal,
                   Value = true,
                }
            });

        public object grdResults_GridData
        {
            get { return this.GetValue(grdResults_GridData_Property); }
        }

        /// <summary>
        /// Defines the curve-view combo as a fixed list of items, each pairing its Display text
        /// with a resource key for the localized label. Items start with no data flags.
        /// SetComboEnabledArray later marks each item as Entered when its output node has children,
        /// and SetGridAvailability reads that flag to enable or disable the grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration mnuCurveView_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "mnuCurveView_AdvCollection",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                IsCalculated = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
                        // FindFirstComboItem stops at the first entry in server.Items whose output
                        // node has children. Where an item sits in the collection therefore
                        // decides whether it becomes the initial curve view.
                        Display = "Aniline point",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Aniline_point",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Aromatic content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Aromatic_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Asphaltene content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Asphaltene_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Basic nitrogen content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Basic_nitrogen_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Bromine number",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Bromine_number",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Carbon residue",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Carbon_residue",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Cetane number",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Cetane_number",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Cloud point",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Cloud_point",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Conradson carbon content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Conradson_carbon_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Hydrogen content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Hydrogen_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Flash point",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Flash_point",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Freeze point",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Freeze_point",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Iron content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Iron_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Antiknock index",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Antiknock_index",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Kinematic viscosity",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Kinematic_viscosity",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Luminometer number",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Luminometer_number",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Mercaptan content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Mercaptan_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Metal content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Metal_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Motor octane number",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Motor_octane_number",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Naphthene content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Naphthene_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Nickel content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Nickel_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Olefin content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Olefin_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Oxygen content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Oxygen_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Paraffin content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Paraffin_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Pour point",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Pour_point",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Refractive index",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Refractive_index",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Research octane number",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Research_octane_number",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Reid vapor pressure",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Reid_vapor_pressure",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Smoke point",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Smoke_point",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Sulfur content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Sulfur_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Total nitrogen content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Total_nitrogen_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Vanadium content",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Vanadium_content",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Viscosity",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Viscosity",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Vapor knock index",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Vapor_knock_index",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Warm-up index",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Warm_up_index",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Watson UOP K curve",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Watson_UOP_K_curve",
                    },
                },
                SelectedItemBinding = "mnuCurveView_PetroView.Value",
                CreateNewPrompt = "Curve view:",
                CreateNewPromptResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Curve_view_",
                CreateNewInputMask = 2,
            });

        public object mnuCurveView_AdvCollection
        {
            get { return this.GetValue(mnuCurveView_AdvCollection_Property); }
        }

        /// <summary>
        /// Defines the stream filter combo with its two entries. Its data object is passed to the
        /// StreamHelper at construction. A change of its SelectedItem reaches the helper through
        /// OnSubPropertyDataChanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration stream_AdvCollection_Property = CxvPropertyDeclaration.Register(
            "stream_AdvCollection",
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvAdvCollectionProperty()
            {
                UseItemsCollection = true,
                IsCalculated = true,
                Items =
                {
                    new CxvAdvCollectionItem()
                    {
                        Display = "All streams",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_All_Streams",
                    },
                    new CxvAdvCollectionItem()
                    {
                        Display = "Streams",
                        DisplayResourceKey = "MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Display_Streams",
                    },
                },
            });

        public object stream_AdvCollection
        {
            get { return this.GetValue(stream_AdvCollection_Property); }
        }

        /// <summary>
        /// The constant paramStreamVisible is used both as the declared property name and as the
        /// parameter it reads. The same constant is also passed to the StreamHelper and to
        /// CustomStreamSelectedObject.
        /// </summary>
        public static readonly CxvPropertyDeclaration StreamVisible_Property = CxvPropertyDeclaration.Register(
            paramStreamVisible,
            typeof(MMDistcu_Result_Petro_ViewModel),
            new CxvParameterProperty()
            {
                Parameter = paramStreamVisible,
            });

        /// <summary>
        /// Dispatches on the pair (property name, sub-property name), and only three pairs trigger
        /// work. A change to the stream combo's selection goes to the helper. A change to the
        /// curve-view combo's item list recomputes the data flags. A change to the curve-view
        /// selection applies the new view and updates whether the grid is enabled. Any other change
        /// only reaches the base handler.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            // The base handler runs first, before any of the reactions below.
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if (pd.Name == "stream_AdvCollection" && subPropertyName == "SelectedItem")
            {
                // The grid control belongs to the view. When the view is missing or is not an
                // MMDistcu_Result_Petro, the stream change is ignored.
                MMDistcu_Result_Petro view = base.View as MMDistcu_Result_Petro;
                if (view != null)
                {
                    // Passes the grid control to the helper so it can apply the newly selected
                    // stream choice.
                    helper.OnStreamChanged(view.grdResults);
                }
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "Items")
            {
                // When the combo's items are rebuilt, their Entered flags must be computed again
                // from the output data.
                SetComboEnabledArray();
            }
            else if (pd.Name == "mnuCurveView_AdvCollection" && subPropertyName == "SelectedItem")
            {
                // SelectedItem is cast to string, so the selected item's value is expected to be
                // the curve-view text that SetVariable compares against the Resources strings.
                var server = this.mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;

                // Sets the str_petrocurveview, viewid and TBPTid parameters and refreshes the
                // helper's stream lists for the new view.
                SetVariable((string)server.SelectedItem, "PetroView");

                // Publishes PetroGridEnabled from the Entered flag of the combo item whose Display
                // text equals the selection.
                SetGridAvailability((string)server.SelectedItem);
            }
        }

        public object StreamVisible
        {
            get { return this.GetValue(StreamVisible_Property); }
        }

        /// <summary>
        /// Runs on every data update, but all of its own work happens only on the first one. After
        /// that, the parameters it set stay in place until a combo selection changes them through
        /// OnSubPropertyDataChanged.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();

            if (IsInitialUpdate)
            {
                // Wires the helper to the StreamVisible parameter name, this view model, both
                // stream collections, the grid data and the stream combo's data. This line must
                // run before SetVariable below, because SetVariable calls helper methods.
                helper = new StreamHelper<grdResults_GridData_ItemTemplate>(paramStreamVisible, this, _selectedStreams, _availableStreams, this.grdResults_GridData, stream_AdvCollection as CxvAdvCollectionPropertyData);
                // Lets the helper set up its starting display before the collections are published
                // and a curve view is applied.
                helper.SetInitialDisplay();
                // Publishes the two collections under the names that CustomIndexBasis and
                // CustomStreamSelectedObject receive, which is how the helper's lists reach the
                // inner column vector.
                this.ResolveUpdateParameter(paramSelectedStream, _selectedStreams);
                this.ResolveUpdateParameter(paramAvailableStream, _availableStreams);

                // Computes the Entered flags first, because SetGridAvailability below reads them.
                // Running it later would leave the grid's enabled state based on stale flags.
                SetComboEnabledArray();
                // Returns the Id of the first curve view whose output node has a positive
                // child_count, or null when none has data.
                string allContent = FindFirstComboItem();
                // Sets the combo's bound parameter so the combo shows the chosen view. SetVariable
                // sets the same parameter again with the same value.
                ResolveUpdateParameter("str_petrocurveview", allContent);
                // When allContent is null, no curve-view text matches, so viewid and TBPTid are
                // set to empty strings.
                SetVariable(allContent, "PetroView");
                // Enables or disables the grid to match the chosen view's data flag. When no
                // item's Display text equals allContent, PetroGridEnabled is left as it was.
                this.SetGridAvailability(allContent);

            }
        }

        public override void Unload()
        {
            base.Unload();
        }

        private void SetComboEnabledArray()
        {
            string path = ExpandDataPath("@main2");
            // When the expanded path has no ".Results Summary", the method returns without
            // changing any item's Entered flag, so the flags keep their previous values.
            if (path.IndexOf(".Results Summary") < 0)
                return;
            string blockpath = path.Substring(0, path.IndexOf(".Results Summary"));
            var server = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;

            // If the combo data or its item list is not available, nothing is marked.
            if (server != null && server.Items != null)
            {
                string dataPathElement = "";

                foreach (var itemData in server.Items)
                {
                    // Clears the flag first so that a view whose node no longer has children is
                    // unmarked rather than keeping an old true.
                    itemData.Entered = false;

                    // Each item's Id is compared with the localized curve-view texts in Resources,
                    // and the matching branch selects the output node code named in its trailing
                    // comment. These codes are the same ones SetVariable writes to viewid, so the
                    // flag reflects the node the grid reads its columns and values from.
                    if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text)
                        dataPathElement = "ANILCRV"; // "Aniline point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_1)
                        dataPathElement = "AROMCRV"; // "Aromatic content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_32)
                        dataPathElement = "ASPHACRV"; // "Asphaltene content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_2)
                        dataPathElement = "BAS-NCRV"; // "Basic nitrogen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_33)
                        dataPathElement = "BROMICRV"; // "Bromine number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_3)
                        dataPathElement = "CARBCRV"; // "Carbon residue";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_34)
                        dataPathElement = "CETANCRV"; // "Cetane number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_31)
                        dataPathElement = "CLOUDCRV"; // "Cloud point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_35)
                        dataPathElement = "COCARCRV"; // "Conradson carbon content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_5)
                        dataPathElement = "FLASHCRV"; // "Flash point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_6)
                        dataPathElement = dataPathElement = "FREEZCRV"; // "Freeze point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_4)
                        dataPathElement = "HYDROCRV"; // "Hydrogen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_7)
                        dataPathElement = "IRONCRV"; // "Iron content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_8)
                        dataPathElement = "KNOCKCRV"; // "Antiknock index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_9)
                        dataPathElement = "KVISCCRV"; // "Kinematic viscosity";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_10)
                        dataPathElement = "LUM-NCRV"; // "Luminometer number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_11)
                        dataPathElement = "MERCCRV"; // "Mercaptan content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_12)
                        dataPathElement = "METALCRV"; // "Metal content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_13)
                        dataPathElement = "MOCNCRV"; // "Motor octane number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_14)
                        dataPathElement = "NAPHCRV"; // "Naphthene content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_15)
                        dataPathElement = "NICKCRV"; // "Nickel content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_16)
                        dataPathElement = "OLEFCRV"; // "Olefin content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_17)
                        dataPathElement = "OXYGCRV"; // "Oxygen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_18)
                        dataPathElement = "PARACRV"; // "Paraffin content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_19)
                        dataPathElement = "POURCRV"; // "Pour point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_20)
                        dataPathElement = "REFICRV"; // "Refractive index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_21)
                        dataPathElement = "ROCNCRV"; // "Research octane number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_22)
                        dataPathElement = "RVPCRV"; // "Reid vapor pressure";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_23)
                        dataPathElement = "SMOKCRV"; // "Smoke point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_24)
                        dataPathElement = "SULFCRV"; // "Sulfur content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_25)
                        dataPathElement = "TOT-NCRV"; // "Total nitrogen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_26)
                        dataPathElement = "VANACRV"; // "Vanadium content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_27)
                        dataPathElement = "VISCCRV"; // "Viscosity";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_28)
                        dataPathElement = "VLOCKCRV"; // "Vapor knock index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_29)
                        dataPathElement = "WARMICRV"; // "Warm-up index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_30)
                        dataPathElement = "UOPKCRV"; // "Watson UOP K curve";

                    // Reads the node's has_children attribute and converts it to a nullable int.
                    // An absent or unconvertible value comes back without a value.
                    int? child_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet(blockpath + ".Results Summary.Stream-Sum.Dist-Curve.Output." + dataPathElement, "has_children"));

                    // Only a positive count marks the item. For example, 3 sets Entered to true,
                    // while 0 or no value leaves it false from the reset above.
                    if (child_count.HasValue && child_count > 0)
                        itemData.Entered = true;
                }
            }

        }

        private string FindFirstComboItem()
        {
            string path = null;

            string subpath = ExpandDataPath("@main2");
            // Unlike SetComboEnabledArray, this method does not check for ".Results Summary"
            // before cutting the path.
            string blockpath = subpath.Substring(0, subpath.IndexOf(".Results Summary"));
            var server = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;

            if (server != null && server.Items != null)
            {
                string dataPathElement = "";

                // Items are checked in collection order, and the first match ends the search.
                foreach (var itemData in server.Items)
                {
                    // The same Id-to-node-code mapping as in SetComboEnabledArray. Both lists must
                    // be kept in step with each other and with SetVariable.
                    if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text)
                        dataPathElement = "ANILCRV"; // "Aniline point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_1)
                        dataPathElement = "AROMCRV"; // "Aromatic content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_32)
                        dataPathElement = "ASPHACRV"; // "Asphaltene content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_2)
                        dataPathElement = "BAS-NCRV"; // "Basic nitrogen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_33)
                        dataPathElement = "BROMICRV"; // "Bromine number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_3)
                        dataPathElement = "CARBCRV"; // "Carbon residue";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_34)
                        dataPathElement = "CETANCRV"; // "Cetane number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_31)
                        dataPathElement = "CLOUDCRV"; // "Cloud point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_35)
                        dataPathElement = "COCARCRV"; // "Conradson carbon content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_5)
                        dataPathElement = "FLASHCRV"; // "Flash point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_6)
                        dataPathElement = "FREEZCRV"; // "Freeze point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_4)
                        dataPathElement = "HYDROCRV"; // "Hydrogen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_7)
                        dataPathElement = "IRONCRV"; // "Iron content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_8)
                        dataPathElement = "KNOCKCRV"; // "Antiknock index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_9)
                        dataPathElement = "KVISCCRV"; // "Kinematic viscosity";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_10)
                        dataPathElement = "LUM-NCRV"; // "Luminometer number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_11)
                        dataPathElement = "MERCCRV"; // "Mercaptan content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_12)
                        dataPathElement = "METALCRV"; // "Metal content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_13)
                        dataPathElement = "MOCNCRV"; // "Motor octane number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_14)
                        dataPathElement = "NAPHCRV"; // "Naphthene content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_15)
                        dataPathElement = "NICKCRV"; // "Nickel content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_16)
                        dataPathElement = "OLEFCRV"; // "Olefin content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_17)
                        dataPathElement = "OXYGCRV"; // "Oxygen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_18)
                        dataPathElement = "PARACRV"; // "Paraffin content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_19)
                        dataPathElement = "POURCRV"; // "Pour point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_20)
                        dataPathElement = "REFICRV"; // "Refractive index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_21)
                        dataPathElement = "ROCNCRV"; // "Research octane number";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_22)
                        dataPathElement = "RVPCRV"; // "Reid vapor pressure";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_23)
                        dataPathElement = "SMOKCRV"; // "Smoke point";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_24)
                        dataPathElement = "SULFCRV"; // "Sulfur content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_25)
                        dataPathElement = "TOT-NCRV"; // "Total nitrogen content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_26)
                        dataPathElement = "VANACRV"; // "Vanadium content";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_27)
                        dataPathElement = "VISCCRV"; // "Viscosity";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_28)
                        dataPathElement = "VLOCKCRV"; // "Vapor knock index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_29)
                        dataPathElement = "WARMICRV"; // "Warm-up index";
                    else if (itemData.Id == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_30)
                        dataPathElement = "UOPKCRV"; // "Watson UOP K curve";

                    // This method reads the child_count attribute of the curve node. The resulting
                    // nullable int has no value when the attribute is absent or cannot be
                    // converted.
                    int? child_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet(blockpath + ".Results Summary.Stream-Sum.Dist-Curve.Output." + dataPathElement, "child_count"));

                    // A positive count selects this item. For example, if Aniline point has 0
                    // children and Aromatic content has 4, the result is the Aromatic content Id.
                    if (child_count.HasValue && child_count > 0)
                    {
                        path = itemData.Id;
                        break;
                    }
                }
            }

            // Null here means that no curve view had output data or that the combo data was
            // missing.
            return path;

        }


        /// <summary>
        /// Applies a named setting. Only "PetroView" does any work; "DisplayView", "target",
        /// "TestUserDefined" and every other name return without effect. For PetroView it sets the
        /// selected text, then the curve and row node codes, then updates the helper's stream
        /// lists. The order of these steps matters because later reads depend on parameters set
        /// earlier.
        /// </summary>
        private void SetVariable(string newValue, string varname)
        {
           if (varname == "DisplayView")
            {
                return;
            }
            else if (varname == "target")
            {
                return;
            }
            else if (varname == "PetroView")
            {
                // Keeps the combo's bound parameter in line with the value being applied,
                // including when the call comes from OnUpdateData.
                ResolveUpdateParameter("str_petrocurveview", newValue);

                // If newValue matches no curve-view text, including when it is null, both codes
                // stay empty and are published as empty strings.
                string newstrviewid = "";
                string newstrTBPTid = "";

                // Each branch pairs the curve node code, which is written to viewid and supplies
                // the columns and cell values, with the node code written to TBPTid, which
                // supplies the rows. For example, the Aniline point text gives "ANILCRV" and
                // "ANILTBPT". The row codes do not share one suffix pattern, so each pair is
                // listed explicitly rather than derived.
                if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text)
                {
                    newstrviewid = "ANILCRV";
                    newstrTBPTid = "ANILTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_1)
                {
                    newstrviewid = "AROMCRV";
                    newstrTBPTid = "AROMTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_32)
                {
                    newstrviewid = "ASPHACRV";
                    newstrTBPTid = "ASPHABPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_2)
                {
                    newstrviewid = "BAS-NCRV";
                    newstrTBPTid = "BA-NTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_33)
                {
                    newstrviewid = "BROMICRV";
                    newstrTBPTid = "BROMIBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_3)
                {
                    newstrviewid = "CARBCRV";
                    newstrTBPTid = "CARBTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_34)
                {
                    newstrviewid = "CETANCRV";
                    newstrTBPTid = "CETANBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_31)
                {
                    newstrviewid = "CLOUDCRV";
                    newstrTBPTid = "CLOUDBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_35)
                {
                    newstrviewid = "COCARCRV";
                    newstrTBPTid = "COCARBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_5)
                {
                    newstrviewid = "FLASHCRV";
                    newstrTBPTid = "FLASHTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_6)
                {
                    newstrviewid = "FREEZCRV";
                    newstrTBPTid = "FREEZTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_4)
                {
                    newstrviewid = "HYDROCRV";
                    newstrTBPTid = "HYDROTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_7)
                {
                    newstrviewid = "IRONCRV";
                    newstrTBPTid = "IRONTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_8)
                {
                    newstrviewid = "KNOCKCRV";
                    newstrTBPTid = "KNOCKTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_9)
                {
                    newstrviewid = "KVISCCRV";
                    newstrTBPTid = "KVISTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_10)
                {
                    newstrviewid = "LUM-NCRV";
                    newstrTBPTid = "LUMITBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_11)
                {
                    newstrviewid = "MERCCRV";
                    newstrTBPTid = "MERCTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_12)
                {
                    newstrviewid = "METALCRV";
                    newstrTBPTid = "METALTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_13)
                {
                    newstrviewid = "MOCNCRV";
                    newstrTBPTid = "MOCNTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_14)
                {
                    newstrviewid = "NAPHCRV";
                    newstrTBPTid = "NAPHTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_15)
                {
                    newstrviewid = "NICKCRV";
                    newstrTBPTid = "NICKTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_16)
                {
                    newstrviewid = "OLEFCRV";
                    newstrTBPTid = "OLEFTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_17)
                {
                    newstrviewid = "OXYGCRV";
                    newstrTBPTid = "OXYGTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_18)
                {
                    newstrviewid = "PARACRV";
                    newstrTBPTid = "PARATBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_19)
                {
                    newstrviewid = "POURCRV";
                    newstrTBPTid = "POURTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_20)
                {
                    newstrviewid = "REFICRV";
                    newstrTBPTid = "REFITBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_21)
                {
                    newstrviewid = "ROCNCRV";
                    newstrTBPTid = "ROCNTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_22)
                {
                    newstrviewid = "RVPCRV";
                    newstrTBPTid = "RVPTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_23)
                {
                    newstrviewid = "SMOKCRV";
                    newstrTBPTid = "SMOKTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_24)
                {
                    newstrviewid = "SULFCRV";
                    newstrTBPTid = "SULFTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_25)
                {
                    newstrviewid = "TOT-NCRV";
                    newstrTBPTid = "TOT-NTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_26)
                {
                    newstrviewid = "VANACRV";
                    newstrTBPTid = "VANATBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_27)
                {
                    newstrviewid = "VISCCRV";
                    newstrTBPTid = "VISCTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_28)
                {
                    newstrviewid = "VLOCKCRV";
                    newstrTBPTid = "VLOCKTBP";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_29)
                {
                    newstrviewid = "WARMICRV";
                    newstrTBPTid = "WARMTBPT";
                }
                else if (newValue == Resources.MMDistcu_Result_Petro_ViewModel__CxvAdvCollectionItem_Text_30)
                {
                    newstrviewid = "UOPKCRV";
                    newstrTBPTid = "UOPKTBPT";
                }

                // When nothing is selected, the helper's starting display is restored before the
                // available streams are rebuilt for the new view.
                if(_selectedStreams == null || _selectedStreams.Count == 0)
                {
                    helper.SetInitialDisplay();
                }

                // viewid must be set before the read below, because that path contains @viewid.
                // Reading first would return the child ids of the previously chosen curve node.
                ResolveUpdateParameter("viewid", newstrviewid);

                // Reads the ids of the curve node's children, which are the streams that have this
                // curve. The result is converted to a string collection.
                var childid = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet("@main2.Stream-Sum.Dist-Curve.Output.@viewid", "child_ids"));
                // Rebuilds the helper's list of available streams from the new curve node's
                // children.
                helper.InitAvailableStreams(childid);

                // Set after the viewid work. This moves the grid's row count and first-column path
                // to the new row node.
                ResolveUpdateParameter("TBPTid", newstrTBPTid);


                // Passes the same child ids to the helper again, now that both viewid and TBPTid
                // are set.
                helper.InSetVariable(childid);
            }
            else if (varname == "TestUserDefined")
            {
                return;
            }
        }

        /// <summary>
        /// Publishes PetroGridEnabled from the Entered flag of the curve-view item whose Display
        /// text equals selectedItem. The grid's enable condition tests that parameter for true.
        /// </summary>
        private void SetGridAvailability(string selectedItem)
        {
            var server = mnuCurveView_AdvCollection as CxvAdvCollectionPropertyData;

            // Without the combo data, the parameter is left unchanged.
            if(server == null)
            {
                return;
            }

            // Every item is checked, and each match writes the parameter, so with duplicate
            // Display texts the last match wins. If nothing matches, PetroGridEnabled keeps its
            // previous value.
            foreach (var datum in server.Items)
            {
                if (datum.Display == selectedItem)
                {
                    // Entered comes from SetComboEnabledArray, so a view whose curve node has no
                    // children disables the grid.
                    ResolveUpdateParameter("PetroGridEnabled", datum.Entered);
                }
            }

        }

        /// <summary>
        /// Describes one grid row. Row y carries its own value from the row node and a nested
        /// vector of stream columns whose cells combine the row index y with each column's stream
        /// index x.
        /// </summary>
        public class grdResults_GridData_ItemTemplate : MMViewModel, IItemTemplate
        {
            /// <summary>
            /// Reads child y of the row node named by TBPTid. Each row shows the value at its own
            /// position in that node.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_TBPT_Property = CxvPropertyDeclaration.Register(
                "MMTextBox1_TBPT",
                typeof(grdResults_GridData_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@TBPTid.@y"
                });

            public object MMTextBox1_TBPT
            {
                get { return this.GetValue(MMTextBox1_TBPT_Property); }
            }

            /// <summary>
            /// Builds one column for each child of the curve node named by viewid, with the column
            /// index named "x". CustomIndexBasis receives the selectedStreams and availableStreams
            /// parameter names, which is how the helper's collections reach the column set. At
            /// least one column is kept, and the collection cannot be changed from the grid.
            /// </summary>
            public static readonly CxvPropertyDeclaration inner_Property = CxvPropertyDeclaration.Register(
                "inner",
                typeof(grdResults_GridData_ItemTemplate),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                    IndexBasis = new CustomIndexBasis(paramSelectedStream, paramAvailableStream)
                    {
                        DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid",
                        UseChildId = false,
                        Name = "x",
                        ProxyRow = false,
                        MinimumRows = 1,
                    },
                    AllowCollectionChange = false,
                });

            public object inner
            {
                get { return this.GetValue(inner_Property); }
            }
        }

        /// <summary>
        /// Describes one stream cell inside a row. Its paths use x from the column vector and y
        /// from the enclosing row.
        /// </summary>
        public class grdResults_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Each read of id creates a new CustomStreamSelectedObject for this cell, built from
            /// the three stream parameter names.
            /// </summary>
            public object id
            {
			    get { return new CustomStreamSelectedObject<grdResults_GridData_ItemTemplate, MMDistcu_Result_Petro_ViewModel>(this, paramSelectedStream, paramAvailableStream, paramStreamVisible); }
            }
            public static readonly CxvPropertyDeclaration MMTextBox2_StreamUOM_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_StreamUOM",
                typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid.@x"
                });

            public object MMTextBox2_StreamUOM
            {
                get { return this.GetValue(MMTextBox2_StreamUOM_Property); }
            }

            public static readonly CxvPropertyDeclaration MMTextBox2_StreamValues_Property = CxvPropertyDeclaration.Register(
                "MMTextBox2_StreamValues",
                typeof(grdResults_GridData_ItemTemplate_inner_ItemTemplate),
                new CxvVariableProperty()
                {
                    DataPath = "@main2.Stream-Sum.Dist-Curve.Output.@viewid.@x.@y",
                    IsCalculated = true
                });

            public object MMTextBox2_StreamValues
            {
                get { return this.GetValue(MMTextBox2_StreamValues_Property); }
            }
        }
    }
}
