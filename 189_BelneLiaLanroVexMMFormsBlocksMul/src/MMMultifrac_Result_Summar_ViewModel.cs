/*
 * A result-summary tab view model whose static constructor registers bound declarations of four
 * kinds: parameter slots for the chosen view and basis, labels that read output data paths, two
 * combo-box lists, and two frame-visibility flags. When the Value of the view or basis slot
 * changes, OnSubPropertyDataChanged writes visibility parameters and points the _basis_ parameters
 * at output names that match the chosen basis. StdVol is worked out on demand from seven
 * standard-volume output flows, and the reads go through a watch. When any of those flows changes,
 * the watch handler refreshes StdVol and raises notices so the basis list is re-chosen.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using System;
using System.Windows.Markup;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    public partial class MMMultifrac_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Declarations are shared by all instances and assigned once in the static constructor;
        /// the instance getters below pass them to GetValue as keys.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_var1_Property;
        public static readonly CxvPropertyDeclaration advcboView_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_L1_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuRW_RW_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_DW_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_D_D_Property;
        public static readonly CxvPropertyDeclaration MMLBUText2_SCDUTY_Property;
        public static readonly CxvPropertyDeclaration lbtuDuty_COND_DUTY_Property;
        public static readonly CxvPropertyDeclaration lbtuTemp_0_TOP_TEMP_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_RR_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_VN_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_BR_var1_Property;
        public static readonly CxvPropertyDeclaration lbtuTemp_1_BOTTOM_TEMP_Property;
        public static readonly CxvPropertyDeclaration lbtuRebDuty_REB_DUTY_Property;
        public static readonly CxvPropertyDeclaration lbtuBASIS_B_B_Property;
        public static readonly CxvPropertyDeclaration advcboView_AdvCollection_Property;

        public MMMultifrac_Result_Summar_ViewModel ()
        {
        }

        /// <summary>
        /// Registers all declarations in one pass, reusing two locals: assigning the configuration
        /// object inside the Register argument list is what lets the next line set Parameter or
        /// DataPath on the object just registered.
        /// </summary>
        static MMMultifrac_Result_Summar_ViewModel()
        {
            CxvParameterProperty cxvParameterProperty;
            CxvVariableProperty cxvVariableProperty;
            // Holds the chosen basis under the parameter name sumbasis; the basis combo writes its
            // selection here through SelectedItemBinding, and a Value change here triggers
            // OnSubPropertyDataChanged.
            advcboBasis_var1_Property = CxvPropertyDeclaration.Register (
                    "advcboBasis_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvParameterProperty = new CxvParameterProperty());
            cxvParameterProperty.Parameter = "sumbasis";
            // Holds the chosen view under sumView; the view combo binds to its Value in the same
            // way.
            advcboView_var1_Property = CxvPropertyDeclaration.Register (
                    "advcboView_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvParameterProperty = new CxvParameterProperty());
            cxvParameterProperty.Parameter = "sumView";
            // The @_basis_ path segments share their names with the parameters that
            // OnSubPropertyDataChanged rewrites to output names such as MOLE_L1 or MASS_L1, so
            // these labels are tied to the basis choice.
            lbtuBASIS_L1_var1_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_L1_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_L1.@id";
            // Paths without an @_basis_ segment, such as RW here, name a fixed output node and are
            // not touched when the basis changes.
            lbtuRW_RW_Property = CxvPropertyDeclaration.Register (
                    "lbtuRW_RW",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.RW.@id";
            lbtuBASIS_DW_var1_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_DW_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_DW.@id";
            lbtuBASIS_D_D_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_D_D",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_D.@id";
            MMLBUText2_SCDUTY_Property = CxvPropertyDeclaration.Register (
                    "MMLBUText2_SCDUTY",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.SCDUTY.@id";
            // The label named for condenser duty reads the COND_Q_NSC node, so its name and its
            // data path differ.
            lbtuDuty_COND_DUTY_Property = CxvPropertyDeclaration.Register (
                    "lbtuDuty_COND_DUTY",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.COND_Q_NSC.@id";
            lbtuTemp_0_TOP_TEMP_Property = CxvPropertyDeclaration.Register (
                    "lbtuTemp_0_TOP_TEMP",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.TOP_TEMP.@id";
            lbtuBASIS_RR_var1_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_RR_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_RR.@id";
            lbtuBASIS_VN_var1_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_VN_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_VN.@id";
            lbtuBASIS_BR_var1_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_BR_var1",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_BR.@id";
            lbtuTemp_1_BOTTOM_TEMP_Property = CxvPropertyDeclaration.Register (
                    "lbtuTemp_1_BOTTOM_TEMP",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.BOTTOM_TEMP.@id";
            lbtuRebDuty_REB_DUTY_Property = CxvPropertyDeclaration.Register (
                    "lbtuRebDuty_REB_DUTY",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.REB_DUTY.@id";
            lbtuBASIS_B_B_Property = CxvPropertyDeclaration.Register (
                    "lbtuBASIS_B_B",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvVariableProperty = new CxvVariableProperty());
            cxvVariableProperty.DataPath = "@main.Output.@_basis_B.@id";

            CxvAdvCollectionProperty cxcAdvCollectionProperty;
            // The view combo has a fixed list of two items; OnSubPropertyDataChanged compares the
            // selection with the resource strings named by these DisplayResourceKey values, so the
            // keys and those comparisons must stay in step.
            advcboView_AdvCollection_Property = CxvPropertyDeclaration.Register (
                    "advcboView_AdvCollection",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxcAdvCollectionProperty = new CxvAdvCollectionProperty());
            cxcAdvCollectionProperty.UseItemsCollection = true;
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "Condenser / Top stage",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage"
            });
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "Reboiler / Bottom stage",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage"
            });
            // This binding routes a pick in the view combo into advcboView_var1.Value, which is
            // the change OnSubPropertyDataChanged listens for.
            cxcAdvCollectionProperty.SelectedItemBinding = "advcboView_var1.Value";
            cxcAdvCollectionProperty.CreateNewPrompt = "View:";
            cxcAdvCollectionProperty.CreateNewPromptResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_";
            cxcAdvCollectionProperty.IsCalculated = true;

            CxvPropertySelector cxvPropertySelector;
            // The basis combo is a selector holding two alternative lists, each guarded by a test
            // on StdVol.Value, which IsStdVol sets to 1 or 0.
            advcboBasis_AdvCollection_Property = CxvPropertyDeclaration.Register (
                    "advcboBasis_AdvCollection",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvPropertySelector = new CxvPropertySelector());

            // Three-item list of Mole, Mass and StdVol, used when StdVol.Value is 1; with one
            // condition, the And operator has nothing else to combine.
            CxvPropertyChoice stdVolChoice = new CxvPropertyChoice();
            stdVolChoice.Conditions.Add (new CxvLogicalTest()
            {
                PropertyPath = "StdVol.Value",
                Value = "1"
            });
            stdVolChoice.Operator = CxvLogicalOperator.And;
            cxcAdvCollectionProperty = new CxvAdvCollectionProperty();
            cxcAdvCollectionProperty.UseItemsCollection = true;
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "Mole",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole"
            });
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "Mass",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass"
            });
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "StdVol",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol"
            });
            // Both alternative lists bind the same advcboBasis_var1.Value, so changing lists keeps
            // one storage slot for the chosen basis.
            cxcAdvCollectionProperty.SelectedItemBinding = "advcboBasis_var1.Value";
            cxcAdvCollectionProperty.CreateNewPrompt = "Basis:";
            cxcAdvCollectionProperty.CreateNewPromptResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_";
            cxcAdvCollectionProperty.IsCalculated = true;
            stdVolChoice.Property = cxcAdvCollectionProperty;
            cxvPropertySelector.Choices.Add (stdVolChoice);

            // Two-item list without StdVol, used when StdVol.Value is 0, so StdVol can't be picked
            // while the standard-volume flows sum to zero or less.
            CxvPropertyChoice noStdVolChoice = new CxvPropertyChoice();
            noStdVolChoice.Conditions.Add (new CxvLogicalTest()
            {
                PropertyPath = "StdVol.Value",
                Value = "0"
            });
            noStdVolChoice.Operator = CxvLogicalOperator.And;
            cxcAdvCollectionProperty = new CxvAdvCollectionProperty();
            cxcAdvCollectionProperty.UseItemsCollection = true;
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "Mole",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole"
            });
            cxcAdvCollectionProperty.Items.Add (new CxvAdvCollectionItem()
            {
                Display = "Mass",
                DisplayResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass"
            });
            cxcAdvCollectionProperty.SelectedItemBinding = "advcboBasis_var1.Value";
            cxcAdvCollectionProperty.CreateNewPrompt = "Basis:";
            cxcAdvCollectionProperty.CreateNewPromptResourceKey = "MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Basis_";
            cxcAdvCollectionProperty.IsCalculated = true;
            noStdVolChoice.Property = cxcAdvCollectionProperty;
            cxvPropertySelector.Choices.Add (noStdVolChoice);

            CxvLogicalProperty cxvLogicalProperty1;
            // Condenser frame visibility tests the parameter ParamFraCondenserVisible against 1;
            // OnSubPropertyDataChanged writes 1 or 0 into it depending on the view.
            fraCondenser_Visible_Property = CxvPropertyDeclaration.Register (
                    "fraCondenser_Visible",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvLogicalProperty1 = new CxvLogicalProperty());
            cxvLogicalProperty1.Value = true;
            cxvLogicalProperty1.Tests.Add (new CxvLogicalTest()
            {
                Parameter = "ParamFraCondenserVisible",
                Operator = CxvLogicalOperator.Equal,
                Value = "1"
            });
            CxvLogicalProperty cxvLogicalProperty2;
            // Reboiler frame visibility tests ParamFraReboilerVisible; OnSubPropertyDataChanged
            // sets the two parameters as an opposite pair, 1 and 0, so each view turns on one
            // frame and off the other.
            fraReboiler_Visible_Property = CxvPropertyDeclaration.Register (
                    "fraReboiler_Visible",
                    typeof (MMMultifrac_Result_Summar_ViewModel),
                    cxvLogicalProperty2 = new CxvLogicalProperty());
            cxvLogicalProperty2.Value = true;
            cxvLogicalProperty2.Tests.Add (new CxvLogicalTest()
            {
                Parameter = "ParamFraReboilerVisible",
                Operator = CxvLogicalOperator.Equal,
                Value = "1"
            });
        }

        /// <summary>
        /// Read-only wrappers that return whatever GetValue yields for each declaration; no setters
        /// exist, so values change only through the declarations' parameters and data paths.
        /// </summary>
        public object advcboBasis_var1 {
            get { return GetValue (advcboBasis_var1_Property); }
        }
        public object advcboView_var1 {
            get { return GetValue (advcboView_var1_Property); }
        }
        public object lbtuBASIS_L1_var1 {
            get { return GetValue (lbtuBASIS_L1_var1_Property); }
        }
        public object lbtuRW_RW {
            get { return GetValue (lbtuRW_RW_Property); }
        }
        public object lbtuBASIS_DW_var1 {
            get { return GetValue (lbtuBASIS_DW_var1_Property); }
        }
        public object lbtuBASIS_D_D {
            get { return GetValue (lbtuBASIS_D_D_Property); }
        }
        public object MMLBUText2_SCDUTY {
            get { return GetValue (MMLBUText2_SCDUTY_Property); }
        }
        public object lbtuDuty_COND_DUTY {
            get { return GetValue (lbtuDuty_COND_DUTY_Property); }
        }
        public object lbtuTemp_0_TOP_TEMP {
            get { return GetValue (lbtuTemp_0_TOP_TEMP_Property); }
        }
        public object lbtuBASIS_RR_var1 {
            get { return GetValue (lbtuBASIS_RR_var1_Property); }
        }
        public object lbtuBASIS_VN_var1 {
            get { return GetValue (lbtuBASIS_VN_var1_Property); }
        }
        public object lbtuBASIS_BR_var1 {
            get { return GetValue (lbtuBASIS_BR_var1_Property); }
        }
        public object lbtuTemp_1_BOTTOM_TEMP {
            get { return GetValue (lbtuTemp_1_BOTTOM_TEMP_Property); }
        }
        public object lbtuRebDuty_REB_DUTY {
            get { return GetValue (lbtuRebDuty_REB_DUTY_Property); }
        }
        public object lbtuBASIS_B_B {
            get { return GetValue (lbtuBASIS_B_B_Property); }
        }
        public object advcboView_AdvCollection {
            get { return GetValue (advcboView_AdvCollection_Property); }
        }
        /// <summary>
        /// Created on the first read of StdVol and reused after that; updates write into its Value
        /// rather than replacing it, so anyone holding this object sees the new number.
        /// </summary>
        private CxvManualVariableData _stdVol;
        /// <summary>
        /// StdVol.Value is the path that the basis selector's two conditions test.
        /// </summary>
        public object StdVol {
            get { return _stdVol ?? (_stdVol = new CxvManualVariableData() { Value = IsStdVol }); }
        }
        /// <summary>
        /// Recomputed from current output data on every read. Detaching the handler and clearing
        /// the watch first drops dependencies from the previous read and keeps the handler from
        /// being attached twice; each flow is then read with the watch passed in.
        /// </summary>
        int IsStdVol 
        {
            get 
            {
                watch.PropertyDependencyChanged -= watch_PropertyDependencyChanged;
                watch.Clear();
                // ValueToDouble yields a nullable double here; a null flow counts as 0 in the sum
                // below.
                var flowVN = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_VN", "value", null, watch));
                var flowVB = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_B", "value", null, watch));
                var flowBr = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_BR", "value", null, watch));
                var flowD = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_D", "value", null, watch));
                var flowRr = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_RR", "value", null, watch));
                var flowL1 = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_L1", "value", null, watch));
                var flowDw = CxsConverter.ValueToDouble (ExpandDataPathAndGet ("@main.Output.STDV_DW", "value", null, watch));

                // The handler is reattached only when the watch recorded at least one dependency;
                // with an empty watch, no flow change would ever refresh StdVol.
                if (!watch.IsEmpty)
                    watch.PropertyDependencyChanged += watch_PropertyDependencyChanged;
                
               // Example: STDV_D = 12.5 and the other six null or 0 gives a sum of 12.5, so the
               // result is 1; if all are null, or the sum is zero or negative, the result is 0 and
               // the two-item basis list applies.
               return ((flowVN ?? 0) + (flowVB ?? 0) + (flowBr ?? 0) + (flowD ?? 0) + (flowRr ?? 0) + (flowL1 ?? 0) + (flowDw ?? 0))>0? 1 : 0;
            }
        }

        /// <summary>
        /// Runs when a watched flow changes. Reading IsStdVol here also clears and re-fills the
        /// watch, so later changes keep arriving after each refresh.
        /// </summary>
        void watch_PropertyDependencyChanged (object sender, EventArgs e)
        {
            if (_stdVol != null)
                _stdVol.Value = IsStdVol;
            // Raising advcboBasis_AdvCollection makes the selector test StdVol.Value again and
            // switch between the three-item and two-item basis lists.
            OnPropertyChanged("StdVol");
            OnPropertyChanged("advcboBasis_AdvCollection");
        }

        /// <summary>
        /// One watch shared by every IsStdVol read; each read clears and re-fills it, and its
        /// PropertyDependencyChanged event drives the refresh above.
        /// </summary>
        readonly CxvPropertyWatch watch = new CxvPropertyWatch ();

        /// <summary>
        /// Registered in the static constructor with the two-list selector;
        /// OnSubPropertyDataChanged casts its value to CxvAdvCollectionPropertyData to read the
        /// chosen basis.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcboBasis_AdvCollection_Property;
        public object advcboBasis_AdvCollection
        {
            get { return GetValue (advcboBasis_AdvCollection_Property); }
        }

        /// <summary>
        /// Bound by the condenser frame; its logical test follows ParamFraCondenserVisible.
        /// </summary>
        public static CxvPropertyDeclaration fraCondenser_Visible_Property;
        public object fraCondenser_Visible
        {
            get { return GetValue (fraCondenser_Visible_Property); }
        }

        /// <summary>
        /// Bound by the reboiler frame; its logical test follows ParamFraReboilerVisible.
        /// </summary>
        public static CxvPropertyDeclaration fraReboiler_Visible_Property;
        public object fraReboiler_Visible
        {
            get { return GetValue (fraReboiler_Visible_Property); }
        }

        /// <summary>
        /// Acts only when the Value of the view or basis slot changes; other changes go to the base
        /// handler alone. The view picks which frame shows and which group of _basis_ parameters is
        /// rewritten: condenser sets _basis_D, _basis_RR, _basis_L1 and _basis_dw, reboiler sets
        /// _basis_VN, _basis_B and _basis_BR, and the other group keeps its last values.
        /// </summary>
        protected override void OnSubPropertyDataChanged (CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged (pd, subPropertyName);
            if (pd.Name == "advcboView_var1" || pd.Name == "advcboBasis_var1")
            {
                if (subPropertyName == "Value")
                {
                    // Both lists are read fresh on each change, so a change to the basis also
                    // picks up the current view, and a change to the view picks up the current
                    // basis.
                    var cdView = advcboView_AdvCollection as CxvAdvCollectionPropertyData;
                    var cdBasis = advcboBasis_AdvCollection as CxvAdvCollectionPropertyData;
                    // If the view data is not CxvAdvCollectionPropertyData, no parameter is
                    // changed; a selection matching neither view item also leaves every parameter
                    // as it was.
                    if (cdView != null)
                    {
                        // The selection is matched against the resource string whose name matches
                        // this item's DisplayResourceKey.
                        if (cdView.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Condenser___Top_stage)
                        {
                            ResolveUpdateParameter ("ParamFraCondenserVisible", "1");
                            ResolveUpdateParameter ("ParamFraReboilerVisible", "0");
                            // Example: view Condenser / Top stage with basis Mass sets the four
                            // condenser parameters to MASS_D, MASS_RR, MASS_L1 and MASS_DW; a
                            // basis matching none of the three names leaves them unchanged.
                            if (cdBasis.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole)
                            {
                                ResolveUpdateParameter ("_basis_D", "MOLE_D");
                                ResolveUpdateParameter ("_basis_RR", "MOLE_RR");
                                ResolveUpdateParameter ("_basis_L1", "MOLE_L1");
                                ResolveUpdateParameter ("_basis_dw", "MOLE_DW");
                            }
                            else if (cdBasis.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass)
                            {
                                ResolveUpdateParameter ("_basis_D", "MASS_D");
                                ResolveUpdateParameter ("_basis_RR", "MASS_RR");
                                ResolveUpdateParameter ("_basis_L1", "MASS_L1");
                                ResolveUpdateParameter ("_basis_dw", "MASS_DW");
                            }
                            else if (cdBasis.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                            {
                                ResolveUpdateParameter ("_basis_D", "STDV_D");
                                ResolveUpdateParameter ("_basis_RR", "STDV_RR");
                                ResolveUpdateParameter ("_basis_L1", "STDV_L1");
                                ResolveUpdateParameter ("_basis_dw", "STDV_DW");
                            }
                        }
                        else if (cdView.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Reboiler___Bottom_stage)
                        {
                            // Reboiler view: the frame flags swap, and only the three bottom-side
                            // parameters follow the basis, for example Mole sets MOLE_VN, MOLE_B
                            // and MOLE_BR.
                            ResolveUpdateParameter ("ParamFraCondenserVisible", "0");
                            ResolveUpdateParameter ("ParamFraReboilerVisible", "1");
                            if (cdBasis.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mole)
                            {
                                ResolveUpdateParameter ("_basis_VN", "MOLE_VN");
                                ResolveUpdateParameter ("_basis_B", "MOLE_B");
                                ResolveUpdateParameter ("_basis_BR", "MOLE_BR");
                            }
                            else if (cdBasis.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Mass)
                            {
                                ResolveUpdateParameter ("_basis_VN", "MASS_VN");
                                ResolveUpdateParameter ("_basis_B", "MASS_B");
                                ResolveUpdateParameter ("_basis_BR", "MASS_BR");
                            }
                            else if (cdBasis.SelectedItem == Resources.MMMultifrac_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_StdVol)
                            {
                                ResolveUpdateParameter ("_basis_VN", "STDV_VN");
                                ResolveUpdateParameter ("_basis_B", "STDV_B");
                                ResolveUpdateParameter ("_basis_BR", "STDV_BR");
                            }
                        }
                    }
                }
            }
            base.OnSubPropertyDataChanged (pd, subPropertyName);
        }
    }
}
