/*
 * Backs an adsorption input tab by declaring properties that bind controls to data paths under
 * @main.Input for the current @reactno, and to the named parameters "term", "AdsText" and
 * "KAdsText". OnSubPropertyDataChanged watches for Value changes and rebuilds two display strings.
 * WriteKAds builds a rate-constant expression from the ADS_A to ADS_D coefficients of the selected
 * term. WriteAds builds an adsorption expression from the ADS_PW_EXP power and the ADS_EXPONENT
 * grid. Nested item templates describe the grid's rows and cells, and a cell edit climbs two
 * Parent levels to call WriteAds on this tab. WriteAds also keeps a property watch so that it
 * reruns when the watched power value changes.
 */
using System;
using System.Windows.Input;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    /// <summary>
    /// Every public property here returns GetValue on its static declaration, so reading and
    /// binding go through the base view model's property system.
    /// </summary>
    public class MMGENERAL_Input_Adsorp_ViewModel : MMTabPageViewModel
    {
        
        #region Close Button Command
#region Fields

        /// <summary>
        /// Holds the close command once it is first read; it is null before that.
        /// </summary>
        ICommand _cmdClose_Command;

#endregion

#region Properties

        public ICommand cmdClose_Command
        {
            get
            {
                // The command is built on the first read and cached, so every binding reads the
                // same instance.
                if (_cmdClose_Command == null)
                {
                    _cmdClose_Command = new CxvDelegateCommand<object>(
                        cmdClose_CommandExecute);
                }
                return _cmdClose_Command;
}
        }
#endregion
#region Methods
        /// <summary>
        /// Ignores the command parameter and closes the form through the base class.
        /// </summary>
        void cmdClose_CommandExecute(object parameter)
        {
            CloseForm();
        }
#endregion

        #endregion

        #region Properties

        /// <summary>
        /// Exposes the "term" parameter. WriteKAds reads the same parameter through
        /// ResolveParameter("term") and compares it with each ADS_A child id, and a Value change
        /// here reruns WriteKAds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var2_Property =
            CxvPropertyDeclaration.Register(
                "MMAdvCombo1_var2",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvParameterProperty()
            {
                Parameter = "term"
            }
);

        public object MMAdvCombo1_var2
        {
            get { return GetValue(MMAdvCombo1_var2_Property); }
        }

        /// <summary>
        /// Lists the children of ADS_A for the current reaction. The selected item is written to
        /// MMAdvCombo1_var2.Value, which is how picking an entry changes the term. Changes to this
        /// property itself do not call WriteKAds.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMAdvCombo1_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMAdvCombo1_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvAdvCollectionProperty()
            {
                DataPath = "@main.Input.ADS_A.@reactno",
                SelectedItemBinding = "MMAdvCombo1_var2.Value",
                CreateNewPrompt = "Term No.:", CreateNewPromptResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_Term_No__",
                CompletePaths = { @"ADS4.@reactno" }
            }
);

        public object MMAdvCombo1_var1
        {
            get { return GetValue(MMAdvCombo1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText1_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvVariableProperty()
            {
                DataPath = "@main.Input.ADS_A.@reactno.@term"
            }
);

        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }

        /// <summary>
        /// Holds coefficient B of the selected term. WriteKAds writes it as the "*exp(B/T)" factor.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText2_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvVariableProperty()
            {
                DataPath = "@main.Input.ADS_B.@reactno.@term"
            }
);

        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }

        /// <summary>
        /// Holds coefficient C of the selected term. WriteKAds writes it as the power of T.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText3_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvVariableProperty()
            {
                DataPath = "@main.Input.ADS_C.@reactno.@term"
            }
);

        public object MMLBUText3_var1
        {
            get { return GetValue(MMLBUText3_var1_Property); }
        }

        /// <summary>
        /// Holds coefficient D of the selected term. WriteKAds writes it as the "*exp(D T)" factor.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property =
            CxvPropertyDeclaration.Register(
                "MMLBUText4_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvVariableProperty()
            {
                DataPath = "@main.Input.ADS_D.@reactno.@term"
            }
);

        public object MMLBUText4_var1
        {
            get { return GetValue(MMLBUText4_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration grdConcExp_GridData_Property =
            CxvPropertyDeclaration.Register(
                "grdConcExp_GridData",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvVectorProperty()
                {
                    ItemType = typeof(grdConcExp_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis()
                        {
                            DataPath = @"@main.Input.ADS_EXPONENT.@reactno",
                            UseChildId = true,
                            Name = "rowid"
                        }
                }
);

        public object grdConcExp_GridData
        {
            get { return GetValue(grdConcExp_GridData_Property); }
        }

        /// <summary>
        /// Each option writes one fixed string into R_D_CBASIS for the reaction. The Value names
        /// are only internal option keys, and the display text comes from the resource key.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboCbasis_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "cboCbasis_MultiMap",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = { 
                        new CxvMultiMapVariable() { 
                            Name = "cboCbasis_cbasis", 
                            DataPath = @"@main.Input.R_D_CBASIS.@reactno" 
                        }
                    }, 
                    Options =
                    {
                        new CxvMultiMapOption() { Display = "Molarity", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molarity", 
                            Value = "cboCbasis_MultiMapOption_1", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboCbasis_cbasis", 
                                    Value = @"MOLARITY" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Molality", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Molality", 
                            Value = "cboCbasis_MultiMapOption_2", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboCbasis_cbasis", 
                                    Value = @"MOLALITY" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Mole fraction", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mole_fraction", 
                            Value = "cboCbasis_MultiMapOption_3", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboCbasis_cbasis", 
                                    Value = @"MOLEFRAC" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Mass fraction", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_fraction", 
                            Value = "cboCbasis_MultiMapOption_4", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboCbasis_cbasis", 
                                    Value = @"MASSFRAC" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Partial pressure", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Partial_pressure", 
                            Value = "cboCbasis_MultiMapOption_5", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboCbasis_cbasis", 
                                    Value = @"PARTIALPRES" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Mass concentration", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Mass_concentration", 
                            Value = "cboCbasis_MultiMapOption_6", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboCbasis_cbasis", 
                                    Value = @"MASSCONC" 
                                }
                            }
                        }
                    }
                }
);

        public object cboCbasis_MultiMap
        {
            get { return GetValue(cboCbasis_MultiMap_Property); }
        }

        /// <summary>
        /// Maps the phase choice to one fixed code stored in PHASE for the reaction, with one code
        /// per option.
        /// </summary>
        public static readonly CxvPropertyDeclaration cboPhase_MultiMap_Property =
            CxvPropertyDeclaration.Register(
                "cboPhase_MultiMap",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvMultiMapProperty()
                {
                    Variables = { 
                        new CxvMultiMapVariable() { 
                            Name = "cboPhase_phase", 
                            DataPath = @"@main.Input.PHASE.@reactno" 
                        }
                    }, 
                    Options =
                    {
                        new CxvMultiMapOption() { Display = "Liquid", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid", 
                            Value = "cboPhase_MultiMapOption_1", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboPhase_phase", 
                                    Value = @"L" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Liquid 1", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_1", 
                            Value = "cboPhase_MultiMapOption_2", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboPhase_phase", 
                                    Value = @"L1" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Liquid 2", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid_2", 
                            Value = "cboPhase_MultiMapOption_3", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboPhase_phase", 
                                    Value = @"L2" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Vapor", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Vapor", 
                            Value = "cboPhase_MultiMapOption_4", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboPhase_phase", 
                                    Value = @"V" 
                                }
                            }
                        }, new CxvMultiMapOption() 
                        { Display = "Liquid & solid", DisplayResourceKey = "MMGENERAL_Input_Adsorp_ViewModel__CxvMultiMapOption_Display_Liquid___solid", 
                            Value = "cboPhase_MultiMapOption_5", 
                            Values = { 
                                new CxvMultiMapValue() 
                                { 
                                    Variable = "cboPhase_phase", 
                                    Value = @"LS" 
                                }
                            }
                        }
                    }
                }
);

        public object cboPhase_MultiMap
        {
            get { return GetValue(cboPhase_MultiMap_Property); }
        }

        /// <summary>
        /// Holds the power that WriteAds applies to the whole braced expression. A Value change
        /// here reruns WriteAds.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuExpon_var1_Property =
            CxvPropertyDeclaration.Register(
                "lbtuExpon_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvVariableProperty()
            {
                DataPath = "@main.Input.ADS_PW_EXP.@reactno"
            }
);

        public object lbtuExpon_var1
        {
            get { return GetValue(lbtuExpon_var1_Property); }
        }

        /// <summary>
        /// The label reads the "AdsText" parameter, and only WriteAds sets that parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblAds_var1_Property =
            CxvPropertyDeclaration.Register(
                "lblAds_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvParameterProperty()
            {
                Parameter = "AdsText"
            }
);

        public object lblAds_var1
        {
            get { return GetValue(lblAds_var1_Property); }
        }

        /// <summary>
        /// The label reads the "KAdsText" parameter, and only WriteKAds sets that parameter.
        /// </summary>
        public static readonly CxvPropertyDeclaration lblKAds_var1_Property =
            CxvPropertyDeclaration.Register(
                "lblKAds_var1",
                typeof(MMGENERAL_Input_Adsorp_ViewModel),
                new CxvParameterProperty()
            {
                Parameter = "KAdsText"
            }
);

        public object lblKAds_var1
        {
            get { return GetValue(lblKAds_var1_Property); }
        }

        #endregion

        /// <summary>
        /// The base handler runs first. Only changes to the "Value" sub-property of the listed
        /// properties rebuild a string: coefficient or term changes rebuild the K text, and power
        /// changes rebuild the adsorption text.
        /// </summary>
        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            if(pd.Name == "MMLBUText1_var1" || pd.Name == "MMLBUText2_var1" || pd.Name == "MMLBUText3_var1" || pd.Name == "MMLBUText4_var1")
            {
                if (subPropertyName == "Value")
                {
                    WriteKAds();
                }
            }
            if(pd.Name == "MMAdvCombo1_var2" && subPropertyName == "Value")
            {
                WriteKAds();
            }
            if(pd.Name == "lbtuExpon_var1" && subPropertyName == "Value")
            {
                WriteAds();
            }
        }
        
        /// <summary>
        /// Finds the position of the selected term among the ADS_A children by matching ids. It
        /// then reads A, B, C and D at that same position, so the four collections are assumed to
        /// share their ordering. Worked case: A=0, B=1000, C=1, D=0 gives exp(0)=1 and the text
        /// "K&lt;id&gt;=1*exp(1000/T)*T". The method returns early and leaves the old text in place
        /// when no id matches or a coefficient is missing.
        /// </summary>
        private void WriteKAds()
        {
            var chilcount_A = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ADS_A.@reactno", "child_count"));
            // With no terms, or an unreadable count, the K text is cleared instead of being left
            // stale.
            if (chilcount_A == null || chilcount_A == 0)
            {
                ResolveUpdateParameter("KAdsText", "");
                return;
            }
            var reaction_index = -1;
            var reaction_id = "";
            for (int i = 0; i < chilcount_A; i++)
            {
                reaction_id = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.ADS_A.@reactno.#" + i, "id"));
                // Each child id is compared as a string with the current "term" parameter, and the
                // first match wins.
                var term= CxsConverter.ValueToString(ResolveParameter("term"));
                if (reaction_id == term)
                {
                    reaction_index = i;
                    break;
                }
            }
            // When no child matches the term, KAdsText keeps its previous value.
            if (reaction_index == -1)
                return;

            string strText = "K" + reaction_id + "=";
            var A = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.ADS_A.@reactno.#" + reaction_index, "value"));
            if (A == null)
                return;
            // A is shown as exp(A) with two significant digits. For example, A=2.302585 gives
            // about 9.99999, which formats as "10".
            var strA = string.Format("{0:G2}", Math.Exp(Convert.ToDouble(A)));
            strText += strA;
            var B = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.ADS_B.@reactno.#" + reaction_index, "value"));
            if (B == null)
                return;
            // Coefficients whose magnitude is at most 1e-20 count as zero and add no factor. The
            // same test is used for C and D.
            if (Math.Abs(Convert.ToDouble(B)) > 1e-20)
            {
                // B is written with its default string form. For example, B=-500 gives
                // "*exp(-500/T)".
                strText += "*exp(" + B + "/T)";
            }
            var c = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.ADS_C.@reactno.#" + reaction_index, "value"));
            if (c == null)
                return;
            if (Math.Abs(Convert.ToDouble(c)) > 1e-20)
            {
                // C=1 gives "*T" rather than "*T^1", and C=2 gives "*T^2".
                if(c != 1)
                    strText += "*T^" + c;
                else if (c == 1)
                    strText += "*T";
            }
            var D = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.ADS_D.@reactno.#" + reaction_index, "value"));
            if (D == null)
                return;
            // D equal to 1 or -1 gets the short forms "exp(T)" or "exp(-T)". Any other nonzero D
            // is written inline, so D=0.5 gives "*exp(0.5T)".
            if (Math.Abs(Convert.ToDouble(D)) > 1e-20 && Math.Abs(Convert.ToDouble(D)) != 1)
            {
                strText += "*exp(" + D + "T)";
            }
            else if (D == 1)
            {
                strText += "*exp(T)";
            }
            else if (D == -1)
            {
                strText += "*exp(-T)";
            }
            // This line runs only when all four coefficients were read.
            ResolveUpdateParameter("KAdsText", strText);
        }

        /// <summary>
        /// Builds a new read-only wrapper on every read, and its value follows the phase
        /// multi-map's current selection.
        /// </summary>
        public object cboPhase_SelectedItem
        {
            get {
                return
                    new CxvManualVariableData
                    {
                        Value = this.ResolveViewPropertyPath(@"cboPhase_MultiMap.SelectedItem"),
                        IsReadOnly = true,
                        IsCalculated = false
                    };
            }
        }

        /// <summary>
        /// Works like cboPhase_SelectedItem but for the concentration basis selection.
        /// </summary>
        public object cboCbasis_SelectedItem
        {
            get {
                return
                    new CxvManualVariableData
                    {
                        Value = this.ResolveViewPropertyPath(@"cboCbasis_MultiMap.SelectedItem"),
                        IsReadOnly = true,
                        IsCalculated = false
                    };
            }
        }

        /// <summary>
        /// Builds "Ads.={K1*[id]^e ... + K2*...}^n", with one K term per exponent column and one
        /// bracket per grid row. Worked case: rows CO with exponents [1,2] and H2 with [0], and
        /// power 2. Column 0 gives "K1*[CO]", and H2 is left out because its exponent is zero.
        /// Column 1 gives " + K2*[CO]^2", and H2 has no second column. The result is "Ads.={K1*[CO]
        /// + K2*[CO]^2}^2".
        /// </summary>
        private void WriteAds()
        {

            // The handler is detached before the watch is cleared and filled again, so repeated
            // runs do not stack subscriptions.
            if (varDefnDependencies != null)
                varDefnDependencies.PropertyDependencyChanged -= varDefnDependencies_PropertyDependencyChangedHandler;
            if (varDefnDependencies != null)
                varDefnDependencies.Clear();
            else
                varDefnDependencies = new CxvPropertyWatch();
            // Passing the watch makes this read record its dependency. It is the only watched read
            // here, so grid edits reach this method through the cell template instead.
            var pre_exp = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ADS_PW_EXP.@reactno", "value", null, varDefnDependencies));
            // A missing or zero power clears the text.
            if (pre_exp == null || pre_exp == 0)
            {
                ResolveUpdateParameter("AdsText", "");
                return;
            }
            var child_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ADS_EXPONENT.@reactno", "child_count"));
            // When the row count cannot be read, the previous AdsText is kept.
            if (child_count == null)
                return;
            var term_count = 0;
            // The first pass caches each row's id and finds term_count, the widest column count.
            // Each row's columns live under its child #0.
            var ads_text_array = new string[Convert.ToInt32(child_count)];
            for (int i = 0; i < child_count; i++)
            {
                ads_text_array[i] = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.ADS_EXPONENT.@reactno.#" + i, "id"));
                var col_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ADS_EXPONENT.@reactno.#" + i + ".#0", "child_count"));
                if (col_count != null && col_count > term_count)
                    term_count = Convert.ToInt32(col_count);
            }
            var strAds = "Ads.={";
            // The outer loop goes over columns, one K per column numbered from 1. The inner loop
            // multiplies in each row that has that column.
            for (int j = 0; j < term_count; j++)
            {
                if (j == 0)
                    strAds += "K" + (j + 1);
                else
                    strAds += " + K" + (j + 1);
                for (int i = 0; i < child_count; i++)
                {
                    var col_count = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.ADS_EXPONENT.@reactno.#" + i + ".#0", "child_count"));
                    // When any count or exponent is unreadable, the method stops without
                    // publishing the text it has built so far.
                    if (col_count == null)
                        return;
                    if (j < col_count)
                    {
                        var exponent = CxsConverter.ValueToDouble(ExpandDataPathAndGet("@main.Input.ADS_EXPONENT.@reactno.#" + i + ".#0.#" + j, "value"));
                        if (exponent == null)
                            return;
                        // Zero exponents add nothing, and an exponent of 1 is written without "^".
                        if (exponent != 0)
                        {
                            if (exponent != 1)
                                strAds +=  "*[" + ads_text_array[i] + "]^" + exponent;
                            else if (exponent == 1)
                                strAds += "*[" + ads_text_array[i] + "]";
                        }
                    }
                }
            }
            // A power of 1 only closes the brace, for example "Ads.={K1*[CO]}".
            if (pre_exp == 1)
                strAds += "}";
            else
                strAds += "}^" + pre_exp;
            ResolveUpdateParameter("AdsText", strAds);
            // The handler is attached again only when the watch recorded something. Otherwise the
            // watch is dropped, and the next run creates a new one.
            if (!varDefnDependencies.IsEmpty)
                varDefnDependencies.PropertyDependencyChanged += varDefnDependencies_PropertyDependencyChangedHandler;
            else
                varDefnDependencies = null;
        }
        /// <summary>
        /// The delegate is made once and cached, so "-=" in WriteAds removes the same instance that
        /// "+=" added. A new lambda on each read would never match for removal.
        /// </summary>
        private EventHandler varDefnDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                return _varDefnDependencies_PropertyDependencyChangedHandler ?? (_varDefnDependencies_PropertyDependencyChangedHandler = (sender, args) =>
                {
                    WriteAds();
                });
            }
        }
        private EventHandler _varDefnDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// Holds the dependencies recorded by the last WriteAds run, or null when none are held.
        /// </summary>
        CxvPropertyWatch varDefnDependencies;
        public class grdConcExp_GridData_ItemTemplate : MMViewModel
        {

            #region Properties

            /// <summary>
            /// Shows the component tied to this row's stoichiometry path.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtComponent_Component_Property =
                CxvPropertyDeclaration.Register(
                    "txtComponent_Component",
                    typeof(grdConcExp_GridData_ItemTemplate),
                    new CxvComponentSubstrmProperty()
                {
                    StoicDataPath = "@main.Input.ADS_EXPONENT.@reactno.@rowid"
                }
);

            public object txtComponent_Component
            {
                get { return GetValue(txtComponent_Component_Property); }
            }

            public static readonly CxvPropertyDeclaration inner_Property =
                CxvPropertyDeclaration.Register(
                    "inner",
                    typeof(grdConcExp_GridData_ItemTemplate),
                    new CxvVectorProperty()
                    {
                        ItemType = typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis()
                        {
                            DataPath = @"@main.Input.ADS_EXPONENT.@reactno.@rowid.#0",
                            UseChildId = true,
                            Name = "colid"
                        }
                    }
    );

            public object inner
            {
                get { return GetValue(inner_Property); }
            }
            #endregion
        }
        /// <summary>
        /// Describes one cell, meaning one exponent for one row and one term column.
        /// </summary>
        public class grdConcExp_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {

            #region Properties

            /// <summary>
            /// Shows the column id through the label converter. For example, "#0" is shown as "Term
            /// no. 1".
            /// </summary>
            public static readonly CxvPropertyDeclaration txtTermNo_TermNo_Property =
                CxvPropertyDeclaration.Register(
                    "txtTermNo_TermNo",
                    typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvParameterProperty()
            {
                Parameter = "colid", 
                Converter = typeof(MMGENERAL_Input_Adsorp_ViewModel.MMGENERAL_Input_Adsor_LabelConverter)
            }
);

            public object txtTermNo_TermNo
            {
                get { return GetValue(txtTermNo_TermNo_Property); }
            }

            /// <summary>
            /// Binds the exponent stored at this row and column.
            /// </summary>
            public static readonly CxvPropertyDeclaration txtExponent_exponent_Property =
                CxvPropertyDeclaration.Register(
                    "txtExponent_exponent",
                    typeof(grdConcExp_GridData_ItemTemplate_inner_ItemTemplate),
                    new CxvVariableProperty()
                    {
                        DataPath = "@main.Input.ADS_EXPONENT.@reactno.@rowid.#0.@colid"
                    }
    );

            public object txtExponent_exponent
            {
                get { return GetValue(txtExponent_exponent_Property); }
            }
            #endregion

            protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
            {
                base.OnSubPropertyDataChanged(pd, subPropertyName);
                // A Value change of an exponent reruns WriteAds on the tab. It reaches the tab by
                // going cell, then row, then tab through Parent, so it depends on this nesting.
                if (pd.Name == "txtExponent_exponent")
                {
                    if (subPropertyName == "Value")
                    {
                        ((Parent as MMGENERAL_Input_Adsorp_ViewModel.grdConcExp_GridData_ItemTemplate)
                            .Parent as MMGENERAL_Input_Adsorp_ViewModel).WriteAds();
                    }
                }
            }
        }
        /// <summary>
        /// Converts a column id into a 1-based "Term no." label, and works in one direction only.
        /// </summary>
        public class MMGENERAL_Input_Adsor_LabelConverter : System.Windows.Data.IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                if (value == null)
                {
                    return null;
                }
                String strText = value.ToString();
                try
                {
                    // Strips '#', parses the rest and adds 1, so "#2" becomes "Term no. 3". When
                    // parsing fails, the exception is swallowed and the stripped text is used, so
                    // "abc" becomes "Term no. abc".
                    strText = strText.Replace("#", "");
                    Int32 rowIndex = System.Convert.ToInt32(strText);
                    rowIndex++;
                    strText = rowIndex.ToString();
                }
                catch { }
                return "Term no. " + strText;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Converting back is not supported, and calling it throws NotImplementedException.
                throw new NotImplementedException();
            }
        }
    }
}
