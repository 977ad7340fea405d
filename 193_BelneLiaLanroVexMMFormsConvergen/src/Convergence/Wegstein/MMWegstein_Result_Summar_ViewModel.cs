/*
 * Backs a result-summary tab that lists per-row output from @main.Output in two grids, plus the
 * two totals LAST_ITER and TOT_ITER. The first grid is indexed by the children of VARID and the
 * second by the children of VARIDDS. UpdateGridVisibility picks the grid from the child counts of
 * CVSTAT and CVSTATDS: when only one table has rows, that grid is shown alone, and when both have
 * rows the advcbo2 selector is shown and RefreshGrids picks the grid from its selected item.
 * UpdateGridVisibility runs on the initial data update and again whenever data it read changes,
 * through a property watch it rebuilds on each run, while a selection change calls RefreshGrids
 * directly.
 */
#pragma warning disable 1591

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Wegstein
{
    using System;
    using System.Windows;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using BelneLia.LanroVex.MMControls;
    using AspenResources = BelneLia.LanroVex.Localization.Properties.Resources;

    /// <summary>
    /// Every public object property here and in the nested row templates only returns GetValue for
    /// its static declaration, so what the view receives is decided entirely by the data path or
    /// settings given in that declaration.
    /// </summary>
    public class MMWegstein_Result_Summar_ViewModel : MMTabPageViewModel
    {
        public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Identifier columns set DisplayedCase.Lower, so their text is shown lower-cased,
            /// while the value columns VAR_VAL, OLD_VAR and ERR_TOL leave the case setting unset.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox1_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox1_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VARID.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox2_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox2_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VAR_UNIT.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox3_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox3_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VAR_VAL.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox4_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox4_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.OLD_VAR.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox5_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox5_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.ERR_TOL.@y" });
            /// <summary>
            /// Maps the row's CVSTAT value onto three labels: the option with no Value set pairs
            /// with a blank status, "*" pairs with Not converged and "T" with Trace, matching the
            /// tool tip text; for example a row whose CVSTAT is "*" shows
            /// MMComboBox1_MultiMapOption_2.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox1_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(MMComboBox1_MultiMap),
                typeof(MMScrollArea1_GridData_ItemTemplate),
                new CxvMultiMapProperty() {
                    Variables = {
                            new CxvMultiMapVariable() {
                                // The options' Values entries refer to this variable by name, so
                                // renaming it means changing all three entries below as well.
                                Name = "MMComboBox1_var1",
                                DataPath = "@main.Output.CVSTAT.@y" },},
                    Options = {
                            new CxvMultiMapOption() {
                                Display = "Converged",
                                DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged),
                                Value = "MMComboBox1_MultiMapOption_1",
                                Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1" },},},
                            new CxvMultiMapOption() {
                                Display = "Not converged",
                                DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged),
                                Value = "MMComboBox1_MultiMapOption_2",
                                Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "*" },},},
                            new CxvMultiMapOption() {
                                Display = "Trace ",
                                DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace),
                                Value = "MMComboBox1_MultiMapOption_3",
                                Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox1_var1", Value = "T" },},},},
                    ToolTipText = "Blank - converged. * - not converged. T - trace component.",
                    ToolTipTextResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_conve),});
            /// <summary>
            /// Further identifier columns of the same row, each lower-cased like the ones above.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox6_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox6_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.STRMID.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox7_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox7_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.SUBSTRM.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox8_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox8_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.COMPONENT.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox9_0_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox9_0_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.ATTRID.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox11_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox11_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VARNUM.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox9_1_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox9_1_display), typeof(MMScrollArea1_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.ELEMID.@y", DisplayedCase = CxsDisplayedCase.Lower });

            /// <summary>
            /// Read-only: rows are filled from the data paths declared above and nothing in this
            /// class assigns them.
            /// </summary>
            public object MMTextBox1_display
            {
                get { return GetValue(MMTextBox1_display_Property); }
            }

            public object MMTextBox2_display
            {
                get { return GetValue(MMTextBox2_display_Property); }
            }

            public object MMTextBox3_display
            {
                get { return GetValue(MMTextBox3_display_Property); }
            }

            public object MMTextBox4_display
            {
                get { return GetValue(MMTextBox4_display_Property); }
            }

            public object MMTextBox5_display
            {
                get { return GetValue(MMTextBox5_display_Property); }
            }

            public object MMComboBox1_MultiMap
            {
                get { return GetValue(MMComboBox1_MultiMap_Property); }
            }

            public object MMTextBox6_display
            {
                get { return GetValue(MMTextBox6_display_Property); }
            }

            public object MMTextBox7_display
            {
                get { return GetValue(MMTextBox7_display_Property); }
            }

            public object MMTextBox8_display
            {
                get { return GetValue(MMTextBox8_display_Property); }
            }

            public object MMTextBox9_0_display
            {
                get { return GetValue(MMTextBox9_0_display_Property); }
            }

            public object MMTextBox11_display
            {
                get { return GetValue(MMTextBox11_display_Property); }
            }

            public object MMTextBox9_1_display
            {
                get { return GetValue(MMTextBox9_1_display_Property); }
            }
        }

        public class MMScrollArea2_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration MMTextBox10_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox10_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VARNUMDS.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox14_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox14_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VAR_DSPDS.@y", DisplayedCase = CxsDisplayedCase.Lower });
            /// <summary>
            /// Same three-way status mapping as the first grid, read from CVSTATDS and using its
            /// own resource keys that end in _1, so the two grids can be localized separately.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMComboBox2_MultiMap_Property = CxvPropertyDeclaration.Register(
                nameof(MMComboBox2_MultiMap),
                typeof(MMScrollArea2_GridData_ItemTemplate),
                new CxvMultiMapProperty() {
                    Variables = {
                            new CxvMultiMapVariable() {
                                Name = "MMComboBox2_var1",
                                DataPath = "@main.Output.CVSTATDS.@y" },},
                    Options = {
                            new CxvMultiMapOption() {
                                Display = "Converged",
                                DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapOption_Display_Converged_1),
                                Value = "MMComboBox2_MultiMapOption_1",
                                Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox2_var1" },},},
                            new CxvMultiMapOption() {
                                Display = "Not converged",
                                DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapOption_Display_Not_converged_1),
                                Value = "MMComboBox2_MultiMapOption_2",
                                Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "*" },},},
                            new CxvMultiMapOption() {
                                Display = "Trace ",
                                DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapOption_Display_Trace_1),
                                Value = "MMComboBox2_MultiMapOption_3",
                                Values = {
                                        new CxvMultiMapValue() { Variable = "MMComboBox2_var1", Value = "T" },},},},
                    ToolTipText = "Blank - converged. * - not converged. T - trace component.",
                    ToolTipTextResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvMultiMapProperty_ToolTipText_Blank___converged______not_conve_1),});
            /// <summary>
            /// Numeric columns leave DisplayedCase unset, as in the first template.
            /// </summary>
            public static readonly CxvPropertyDeclaration MMTextBox15_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox15_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.ERR_TOLDS.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox16_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox16_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.OLD_VARDS.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox17_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox17_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VAR_VALDS.@y" });
            public static readonly CxvPropertyDeclaration MMTextBox18_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox18_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VAR_UNITDS.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox19_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox19_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VARIDDS.@y", DisplayedCase = CxsDisplayedCase.Lower });
            public static readonly CxvPropertyDeclaration MMTextBox20_display_Property = CxvPropertyDeclaration.Register(nameof(MMTextBox20_display), typeof(MMScrollArea2_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.VAR_REFID.@y", DisplayedCase = CxsDisplayedCase.Lower });

            public object MMTextBox10_display
            {
                get { return GetValue(MMTextBox10_display_Property); }
            }

            public object MMTextBox14_display
            {
                get { return GetValue(MMTextBox14_display_Property); }
            }

            public object MMComboBox2_MultiMap
            {
                get { return GetValue(MMComboBox2_MultiMap_Property); }
            }

            public object MMTextBox15_display
            {
                get { return GetValue(MMTextBox15_display_Property); }
            }

            public object MMTextBox16_display
            {
                get { return GetValue(MMTextBox16_display_Property); }
            }

            public object MMTextBox17_display
            {
                get { return GetValue(MMTextBox17_display_Property); }
            }

            public object MMTextBox18_display
            {
                get { return GetValue(MMTextBox18_display_Property); }
            }

            public object MMTextBox19_display
            {
                get { return GetValue(MMTextBox19_display_Property); }
            }

            public object MMTextBox20_display
            {
                get { return GetValue(MMTextBox20_display_Property); }
            }
        }

        /// <summary>
        /// Holds the selector's current choice: the collection below binds its selected item to
        /// advcbo2_var1.Value, and this property takes its value from the parameter named "sum".
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(
            nameof(advcbo2_var1),
            typeof(MMWegstein_Result_Summar_ViewModel),
            new CxvParameterProperty() { Parameter = "sum" });
        public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(MMScrollArea1_GridData),
            typeof(MMWegstein_Result_Summar_ViewModel),
            new CxvVectorProperty() { ItemType = typeof(MMScrollArea1_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.VARID", UseChildId = true, Name = "y"}});
        /// <summary>
        /// Rows come from the children of VARIDDS, while whether this grid is shown is decided from
        /// the child count of CVSTATDS in UpdateGridVisibility.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMScrollArea2_GridData_Property = CxvPropertyDeclaration.Register(
            nameof(MMScrollArea2_GridData),
            typeof(MMWegstein_Result_Summar_ViewModel),
            new CxvVectorProperty() { ItemType = typeof(MMScrollArea2_GridData_ItemTemplate), IndexBasis = new CxvChildCountIndexBasis() { DataPath = "@main.Output.VARIDDS", UseChildId = true, Name = "y"}});
        public static readonly CxvPropertyDeclaration MMLBUText2_display_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText2_display), typeof(MMWegstein_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.LAST_ITER" });
        public static readonly CxvPropertyDeclaration MMLBUText1_display_Property = CxvPropertyDeclaration.Register(nameof(MMLBUText1_display), typeof(MMWegstein_Result_Summar_ViewModel), new CxvVariableProperty() { DataPath = "@main.Output.TOT_ITER" });
        /// <summary>
        /// A fixed two-item selector; RefreshGrids compares the selected item with each item's
        /// English Display text and its localized resource text, so adding or renaming an item
        /// needs a matching branch there.
        /// </summary>
        public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(
            nameof(advcbo2_AdvCollection),
            typeof(MMWegstein_Result_Summar_ViewModel),
            new CxvAdvCollectionProperty() {
                UseItemsCollection = true,
                Items = {
                        new CxvAdvCollectionItem() { Display = "Tear Stream", DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream) },
                        new CxvAdvCollectionItem() { Display = "Design Spec / Tear Variable", DisplayResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Design_Spec___Tear_Variable) },},
                SelectedItemBinding = "advcbo2_var1.Value",
                CreateNewPrompt = "View:",
                CreateNewPromptResourceKey = nameof(AspenResources.MMWegstein_Result_Summar_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_),
                CreateNewInputMask = CxvInputMask.None,
                IsCalculated = true});

        public object advcbo2_var1
        {
            get { return GetValue(advcbo2_var1_Property); }
        }

        public object MMScrollArea1_GridData
        {
            get { return GetValue(MMScrollArea1_GridData_Property); }
        }

        public object MMScrollArea2_GridData
        {
            get { return GetValue(MMScrollArea2_GridData_Property); }
        }

        public object MMLBUText2_display
        {
            get { return GetValue(MMLBUText2_display_Property); }
        }

        public object MMLBUText1_display
        {
            get { return GetValue(MMLBUText1_display_Property); }
        }

        public object advcbo2_AdvCollection
        {
            get { return GetValue(advcbo2_AdvCollection_Property); }
        }
        #region fields
        /// <summary>
        /// Holds the data paths read during the last UpdateGridVisibility run; it is null when that
        /// run recorded nothing.
        /// </summary>
        private CxvPropertyWatch varDependencies;
        /// <summary>
        /// Built once and reused so that the same delegate instance is both added and later
        /// removed; a fresh lambda on each call would not match on removal and would leave the old
        /// subscription attached.
        /// </summary>
        private EventHandler _varDependencies_PropertyDependencyChangedHandler;
        /// <summary>
        /// These start at the enum's default, Visibility.Visible, so all three parts are visible
        /// until the first UpdateGridVisibility call sets them.
        /// </summary>
        private Visibility _advcomboVisibility;
        private Visibility _grid1Visibility;
        private Visibility _grid2Visibility;

        #endregion fields
        /// <summary>
        /// Visibility is computed only on the initial update; later changes to the watched counts
        /// arrive through the watch handler, so ordinary data refreshes do not repeat the work.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                UpdateGridVisibility();
            }
        }
        /// <summary>
        /// Reruns UpdateGridVisibility when any watched path changes; that rerun rebuilds the watch
        /// and subscribes again, so one handler stays attached at a time.
        /// </summary>
        private EventHandler varDependencies_PropertyDependencyChangedHandler
        {
            get
            {
                if (_varDependencies_PropertyDependencyChangedHandler == null)
                {
                    _varDependencies_PropertyDependencyChangedHandler = new EventHandler(
                        (c, d) =>
                        {
                            UpdateGridVisibility();
                        });
                }
                return _varDependencies_PropertyDependencyChangedHandler;
            }
        }
        #region additional functions
        private void UpdateGridVisibility()
        {
            // Unsubscribing first keeps the handler attached at most once after it is added again
            // at the end of this method.
            if (varDependencies != null) { varDependencies.PropertyDependencyChanged -= varDependencies_PropertyDependencyChangedHandler; }
            // An existing watch is cleared and reused, and a new one is made only after a run that
            // left it null, so it tracks just the paths read below.
            if (varDependencies != null) { varDependencies.Clear(); }
            else { varDependencies = new CxvPropertyWatch(); }
            // Reading both counts through the watch is what fills it; a count that converts to
            // null is handled below the same way as zero.
            int? nCVSTAT = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.CVSTAT", "child_count", null, varDependencies));
            int? nCVSTATDS = CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Output.CVSTATDS", "child_count", null, varDependencies));
            // CVSTATDS is tested first, so with both counts zero or null the first grid is shown;
            // for example CVSTAT 4 and CVSTATDS 0 show only grid 1, CVSTAT 0 and CVSTATDS 2 show
            // only grid 2, and 4 and 2 show the selector.
            if (!nCVSTATDS.HasValue || nCVSTATDS.Value == 0)
            {
                AdvComboVisibility = Visibility.Collapsed;
                Grid1Visibility = Visibility.Visible;
                Grid2Visibility = Visibility.Collapsed;
            }
            else if (!nCVSTAT.HasValue || nCVSTAT.Value == 0)
            {
                AdvComboVisibility = Visibility.Collapsed;
                Grid1Visibility = Visibility.Collapsed;
                Grid2Visibility = Visibility.Visible;
            }
            else
            {
                // Both tables hold rows, so the choice is left to the selector's current item.
                // The selector is shown first, since RefreshGrids changes nothing while it is hidden.
                AdvComboVisibility = Visibility.Visible;
                // If the selected item matches neither option text, RefreshGrids assigns nothing
                // and both grids keep the visibility left by the previous run.
                RefreshGrids();
            }
            // The handler is attached only when paths were recorded; otherwise the watch is
            // dropped, and nothing reruns this method until it is called again some other way.
            if (!varDependencies.IsEmpty) { varDependencies.PropertyDependencyChanged += varDependencies_PropertyDependencyChangedHandler; }
            else { varDependencies = null; }
        }

        protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
        {
            base.OnSubPropertyDataChanged(pd, subPropertyName);
            // Only a change of the selector's SelectedItem triggers RefreshGrids; every other
            // sub-property change goes to the base class alone.
            if (pd == advcbo2_AdvCollection_Property && subPropertyName == "SelectedItem")
            {
                RefreshGrids();
            }
        
		}
		
		private void RefreshGrids()
        {
            // A hidden selector means one table is empty and UpdateGridVisibility has already
            // fixed the grids, so a selection change must not override that.
            if (AdvComboVisibility != Visibility.Visible) { return; }
            // The selected item is read as a string and checked against both the English text and
            // the localized resource, so either form selects the same grid.
            string strCVSTAT = CxsConverter.ValueToString(this.ResolveViewPropertyPath("advcbo2_AdvCollection.SelectedItem"));
            if (strCVSTAT == "Tear Stream" || strCVSTAT == BelneLia.LanroVex.Localization.Properties.Resources.MMWegstein_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Tear_Stream)
            {
                Grid1Visibility = Visibility.Visible;
                Grid2Visibility = Visibility.Collapsed;
            }
            else if (strCVSTAT == "Design Spec / Tear Variable" || strCVSTAT == BelneLia.LanroVex.Localization.Properties.Resources.MMWegstein_Result_Summar_ViewModel__CxvAdvCollectionItem_Display_Design_Spec___Tear_Variable)
            {
                Grid1Visibility = Visibility.Collapsed;
                Grid2Visibility = Visibility.Visible;
            }
        }
		#endregion additional functions
		#region additional properties

        /// <summary>
        /// AdvComboVisibility Property
        /// </summary>
        public Visibility AdvComboVisibility
        {
            get { return _advcomboVisibility; }
            // The setter raises a change notification on every assignment, even when the value is
            // unchanged, so each UpdateGridVisibility run notifies the view again.
            set { _advcomboVisibility = value; OnPropertyChanged("AdvComboVisibility"); }
        }

        /// <summary>
        /// Grid1Visibility Property
        /// </summary>
        public Visibility Grid1Visibility
        {
            get { return _grid1Visibility; }
            // Shown state of the first grid; UpdateGridVisibility sets it when one table is empty,
            // and RefreshGrids sets it when both tables have rows.
            set { _grid1Visibility = value; OnPropertyChanged("Grid1Visibility"); }
        }

        /// <summary>
        /// Grid2Visibility Property
        /// </summary>
        public Visibility Grid2Visibility
        {
            get { return _grid2Visibility; }
            // Shown state of the second grid, set by the same two methods under the same
            // conditions as Grid1Visibility but always to the opposite value.
            set { _grid2Visibility = value; OnPropertyChanged("Grid2Visibility"); }
        }

		#endregion additional properties
	}
}
#pragma warning restore 1591
