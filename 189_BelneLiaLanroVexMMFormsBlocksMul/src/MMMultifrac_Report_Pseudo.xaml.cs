using System;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    #region Control Panel
    /// <summary> 
    /// Interaction logic for MMMultifrac_Report_Pseudo.xaml 
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Report_Pseudo")]
    public partial class MMMultifrac_Report_Pseudo : MMTabPage
    {
        // Constructor 
        public MMMultifrac_Report_Pseudo()
        {
            // The view model type is set before InitializeComponent so that it is already in place
            // while the XAML builds.
            ViewModelType = typeof(MMMultifrac_Report_Pseudo_ViewModel);

            InitializeComponent();
        }

    }
    #endregion


    #region Results: Summary
    /// <summary>
    /// Interaction logic for MMMultifrac_ResSum.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_ResSum")]
    public partial class MMMultifrac_ResSum : MMTabTemplate
    {
        // Constructor 
        public MMMultifrac_ResSum()
        {
            // Same order as the other pages: the view model type is set first, then the XAML is
            // loaded.
            ViewModelType = typeof(MMMultifrac_ResSum_ViewModel);

            InitializeComponent();
        }
    }

    /// <summary>
    /// View model for summary results control panel page of Multifrac,
    /// It is result page showing several properties of the column
    /// Design specification results
    /// Column Bubble-Up/Dew-Down Results
    /// Component Mass Conservation
    /// Column Condenser Results
    /// Column Reboiler Results
    /// </summary>
    public class MMMultifrac_ResSum_ViewModel : MMTabPageViewModel
    {
        /// <returns>Design Specification Results of Multifrac.</returns>
        public object SPEC
        {
            get { return GetValue(SPEC_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration SPEC_Property = CxsViewModel.CxvPropertyDeclaration.Register("SPEC", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.SPEC" });

        /// <returns>Simulation times of Multifrac.</returns>
        public object TIME
        {
            get { return GetValue(TIME_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration TIME_Property = CxsViewModel.CxvPropertyDeclaration.Register("TIME", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.TIME" });

        /// <returns>Component mass concentrations of Multifrac.</returns>
        public object MASS_CONC
        {
            get { return GetValue(MASS_CONC_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration MASS_CONC_Property = CxsViewModel.CxvPropertyDeclaration.Register("MASS_CONC", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.MASS_CONC" });

        /// <returns>Bubble-Up and/or Dew-Down is displayed on Multifrac results summary control panel.</returns>
        public object BAL_MOLI_TFL
        {
            get { return GetValue(BAL_MOLI_TFL_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration BAL_MOLI_TFL_Property = CxsViewModel.CxvPropertyDeclaration.Register("BAL_MOLI_TFL", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.BAL_MOLI_TFL" });

        /// <returns>Column Condenser utility usages are displayed on Multifrac results summary control panel.</returns>
        public object UTL_COLUSG
        {
            get { return GetValue(UTL_COLUSG_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration UTL_COLUSG_Property = CxsViewModel.CxvPropertyDeclaration.Register("UTL_COLUSG", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.UTL_COLUSG" });

        /// <returns>Column Intermediate Condenser utility usages are displayed on Multifrac results summary control panel.</returns>
        public object UTL_ICUSG
        {
            get { return GetValue(UTL_ICUSG_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration UTL_ICUSG_Property = CxsViewModel.CxvPropertyDeclaration.Register("UTL_ICUSG", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.UTL_ICUSG" });

        /// <returns>Condenser Usage values are displayed on Multifrac results summary control panel.</returns>
        public object COND_USAGE
        {
            get { return GetValue(COND_USAGE_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration COND_USAGE_Property = CxsViewModel.CxvPropertyDeclaration.Register("COND_USAGE", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.COND_USAGE" });

        /// <returns>Reboiler Usage values are displayed on Multifrac results summary control panel.</returns>
        public object REB_USAGE
        {
            get { return GetValue(REB_USAGE_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration REB_USAGE_Property = CxsViewModel.CxvPropertyDeclaration.Register("REB_USAGE", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.REB_USAGE" });

        /// <returns>This tab becomes visible only when Bubble_Up/Dew_Down calculations are successful.</returns>
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        /// <summary>
        /// A tab item property lists the data paths the tab needs. The tab summary says it is shown
        /// only when the balance output is available.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab0_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvTabItemProperty { AccessibleDataPaths = { "@BAL_MOLI_TFL", } });

        /// <returns>This tab becomes visible only when total Mass Concentrations can be successfully calculated.</returns>
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        /// <summary>
        /// Both MASS_CONC and SPEC are listed, so this tab depends on the mass conservation and the
        /// design spec outputs together.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab1_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvTabItemProperty { AccessibleDataPaths = { "@MASS_CONC", "@SPEC", } });

        /// <returns>This tab becomes visible only when Condenser's/Reboiler's Heat Duty/Usage results are successful.</returns>
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// UTL_ICUSG is left out here on purpose and has its own tab (tab3_var). Moving it here
        /// would tie the intercondenser results to this tab.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab2_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvTabItemProperty { AccessibleDataPaths = { "@COND_USAGE", "@REB_USAGE", "@UTL_COLUSG", } });

        /// <returns>This tab becomes visible only when Intercondenser Utility results are successful.</returns>
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        /// <summary>
        /// This is kept apart from tab2_var so that intercondenser utility results can be shown or
        /// hidden independently of the condenser and reboiler results.
        /// </summary>
        public static readonly CxsViewModel.CxvPropertyDeclaration tab3_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMMultifrac_ResSum_ViewModel),
            new CxsViewModel.CxvTabItemProperty { AccessibleDataPaths = { "@UTL_ICUSG", } });

    }
    #endregion


    #region Results:Design Specification
    /// <summary>
    /// View model for Design Specification results page of Multifrac.
    /// Design Specification Results
    ///  Contains the following columns:
    ///  -Spec. #
    ///  -Calculated Value
    ///  -Spec Value
    ///  -Deviation
    ///  -Type
    /// </summary>
    public class MMMultifrac_ResSum_Design_ViewModel : MMTabPageViewModel
    {
        #region Specification results table
        /// <returns>GridData of the Specification results table of Multifrac.  It contains items from <see cref="grdSpecs_GridData_ItemTemplate"/> class.</returns>
        public object grdSpecs_GridData
        {
            get { return GetValue(grdSpecs_GridData_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration grdSpecs_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdSpecs_GridData", typeof(MMMultifrac_ResSum_Design_ViewModel),
            new CxsViewModel.CxvVectorProperty
            {
                IndexBasis = new CxsViewModel.CxvChildCountIndexBasis { Name = "y", DataPath = @"@main.@parent.@parent.Output.TYPE", UseChildId = true },
                ItemType = typeof(grdSpecs_GridData_ItemTemplate),
            });

        /// <summary>
        /// grdSpecs_GridData_ItemTemplate represents each row item of result summary.
        /// </summary>
        public class grdSpecs_GridData_ItemTemplate : MMViewModel
        {
            /// <returns>The specification variables of Multifrac design speficication.</returns>
            public object MMTextBox4_var1
            {
                get { return GetValue(MMTextBox4_var1_Property); }
            }
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox4_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox4_var1", typeof(grdSpecs_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty { DataPath = @"@main.@parent.@parent.Output.TYPE.@y" });

            /// <returns>The Deviations of Multifrac design speficication.</returns>
            public object MMTextBox2_var1
            {
                get { return GetValue(MMTextBox2_var1_Property); }
            }
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox2_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox2_var1", typeof(grdSpecs_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty { DataPath = @"@main.@parent.@parent.Output.ERR.@y" });

            /// <returns>The Specified values of Multifrac design speficication.</returns>
            public object MMTextBox1_var1
            {
                get { return GetValue(MMTextBox1_var1_Property); }
            }
            public static readonly CxsViewModel.CxvPropertyDeclaration MMTextBox1_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("MMTextBox1_var1", typeof(grdSpecs_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty { DataPath = @"@main.@parent.@parent.Output.SPEC.@y" });

            /// <returns>The Calculated values of Multifrac design speficication.</returns>
            public object txtCALC_0_var1
            {
                get { return GetValue(txtCALC_0_var1_Property); }
            }
            public static readonly CxsViewModel.CxvPropertyDeclaration txtCALC_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtCALC_0_var1", typeof(grdSpecs_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty { DataPath = @"@main.@parent.@parent.Output.CALC.@y" });

            /// <returns>This binds to the deviation of a Multifrac design spec result,
            /// together with its specified and calculated values.</returns>
            public object lbtuSPEC_CALC
            {
                get { return GetValue(lbtuSPEC_CALC_Property); }
            }
            /// <summary>
            /// The main path is the deviation. The extra paths also bring in the specified and
            /// calculated values of the same row, so the label is bound to all three and not to ERR
            /// alone.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration lbtuSPEC_CALC_Property = CxsViewModel.CxvPropertyDeclaration.Register("lbtuSPEC_CALC", typeof(grdSpecs_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty
                {
                    DataPath = @"@main.@parent.@parent.Output.ERR.@y",
                    ExtraDataPaths = { "@main.@parent.@parent.Output.SPEC.@y", "@main.@parent.@parent.Output.CALC.@y", },
                });

            /// <returns>The design specification type, exposed as user input.</returns>
            public object txtSPEC_var1
            {
                get { return GetValue(txtSPEC_var1_Property); }
            }
            /// <summary>
            /// This reads the same TYPE.@y value as MMTextBox4_var1, but is exposed as user input
            /// and not as a plain result variable.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration txtSPEC_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtSPEC_var1", typeof(grdSpecs_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty
                {
                    ExposeAs = CxsViewModel.CxvVariableTypeCode.UserInput,
                    DataPath = @"@main.@parent.@parent.Output.TYPE.@y",
                });
        }
        #endregion
    }
    #endregion


    #region Results:Split Fractions
    /// <summary>
    /// View model for Split Fraction results page of Multifrac.
    /// Split fraction results calculate MASS_CONC.## where the ## represents the component label;
    /// Output variable corresponds to the fractional material (molar) distributions for components on each Multifrac stage
    /// The data contained in these result variables is displayed in the Multifrac Split Fractions results form.
    /// </summary>
    public class MMMultifrac_ResSum_SplitF_ViewModel : MMTabPageViewModel
    {
        #region Split Fractions table

        /// <returns>GridData of thesplit fraction results table of Multifrac.  It contains items from <see cref="grdSplitFraction_GridData_ItemTemplate"/> class.</returns>
        public object grdSplitFraction_GridData
        {
            get { return GetValue(grdSplitFraction_GridData_Property); }
        }
        public static readonly CxsViewModel.CxvPropertyDeclaration grdSplitFraction_GridData_Property = CxsViewModel.CxvPropertyDeclaration.Register("grdSplitFraction_GridData", typeof(MMMultifrac_ResSum_SplitF_ViewModel),
            new CxsViewModel.CxvVectorProperty
            {
                IndexBasis = new CxsViewModel.CxvChildCountIndexBasis { Name = "y", DataPath = @"@main.Output.MASS_CONC", UseChildId = true },
                ItemType = typeof(grdSplitFraction_GridData_ItemTemplate),
            });

        /// <summary>
        /// grdSplitFraction_GridData_ItemTemplate represents each row item of the split fraction results.
        /// </summary>
        public class grdSplitFraction_GridData_ItemTemplate : MMViewModel
        {
            /// <returns>The calculated Mass Concentration of molar distribution variables of Multifrac.</returns>

            public object txtComp_0_var1
            {
                get { return GetValue(txtComp_0_var1_Property); }
            }
            /// <summary>
            /// Native displayed case shows the component id with its casing as stored.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration txtComp_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtComp_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate),
                new CxsViewModel.CxvVariableProperty { ExposeAs = CxsViewModel.CxvVariableTypeCode.UserInput, DisplayedCase = CxsViewModel.CxsDisplayedCase.Native, DataPath = @"@main.Output.MASS_CONC.@y" });

            /// <returns>Internal View Model to display the result.</returns>
            public object inner
            {
                get { return GetValue(inner_Property); }
            }
            public static readonly CxsViewModel.CxvPropertyDeclaration inner_Property = CxsViewModel.CxvPropertyDeclaration.Register("inner", typeof(grdSplitFraction_GridData_ItemTemplate),
                new CxsViewModel.CxvVectorProperty
                {
                    IndexBasis = new CxsViewModel.CxvChildCountIndexBasis { Name = "x", DataPath = @"@main.Output.MASS_CONC.#0", UseChildId = true },
                    ItemType = typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate),
                });

        }
        /// <summary>
        /// grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate is the inner View Model to display results.
        /// </summary>
        public class grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate : MMViewModel
        {
            /// <returns>The index of the split fraction result column.</returns>

            public object txtBtms_0_var1
            {
                get { return GetValue(txtBtms_0_var1_Property); }
            }
            /// <summary>
            /// Shows the parameter x itself rather than reading data. Because the inner index basis
            /// uses child ids, the header shows the child id, not a zero-based position.
            /// </summary>
            public static readonly CxsViewModel.CxvPropertyDeclaration txtBtms_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtBtms_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate),
                new CxsViewModel.CxvParameterProperty { Parameter = "x" });

            /// <returns>The split fraction result of the component for this column.</returns>
            public object txtDliq_0_var1
            {
                get { return GetValue(txtDliq_0_var1_Property); }
            }
            public static readonly CxsViewModel.CxvPropertyDeclaration txtDliq_0_var1_Property = CxsViewModel.CxvPropertyDeclaration.Register("txtDliq_0_var1", typeof(grdSplitFraction_GridData_ItemTemplate_inner_ItemTemplate),
                new CxsViewModel.CxvVariableProperty { DataPath = @"@main.Output.MASS_CONC.@y.@x" });

        }
        #endregion

    }
    #endregion

}
