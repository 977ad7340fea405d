/*
 * Backs a tab page that summarises column-internals hydraulic results. It has column-wide totals
 * read from paths under @main1.SharedData.CAOptionResult.@id, and a read-only grid with one row
 * per child of @main.Input.CA_ACTIVE.@id. Each row's result columns pick their source path by
 * testing that section's CA_INTERNAL value against TRAY or PACKING, reading from CASectionResult
 * for trays and CAPackSectionResult for packing. When the view changes and SimulatorCADataProvider
 * reports no hydraulic data, it asks that provider to run with its hydraulic flag on this view
 * model. A row's view command turns a section path into a node path and navigates to that node.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows;
	using System.Resources;
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMDialogs;
	using BelneLia.LanroVex.ColumnAnalysisIntegration.Properties;
	using BelneLia.LanroVex.ColumnAnalysisIntegration.Contracts;

    /// <summary>
    /// Tab page view model whose bindable values are all declared as static CxvPropertyDeclaration
    /// registrations and read back through GetValue in plain getters; none of its properties has a
    /// setter.
    /// </summary>
    public class MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The row collection for the sections grid; its shape and row count come from
        /// grdSections_Data_Property, declared further down.
        /// </summary>
        public object grdSections_Data
        {
            get { return GetValue(grdSections_Data_Property); }
        }

        public class grdSections_Data_ItemTemplate : MMViewModel
        {
            public object txtName_var1
            {
                get { return GetValue(txtName_var1_Property); }
            }

            public object StartStage_var1
            {
                get { return GetValue(StartStage_var1_Property); }
            }

            public object EndStage_var1
            {
                get { return GetValue(EndStage_var1_Property); }
            }

            public object Diameter_var1
            {
                get { return GetValue(Diameter_var1_Property); }
            }

            public object SectionHeight_var1
            {
                get { return GetValue(SectionHeight_var1_Property); }
            }

            public object InternalsType_var1
            {
                get { return GetValue(InternalsType_var1_Property); }
            }

            public object Type_var1
            {
                get { return GetValue(Type_var1_Property); }
            }

            public object PressureDrop_var1
            {
                get { return GetValue(PressureDrop_var1_Property); }
            }

            public object ApproachFlood_var1
            {
                get { return GetValue(ApproachFlood_var1_Property); }
            }

            public object LimitingStage_var1
            {
                get { return GetValue(LimitingStage_var1_Property); }
            }

            public object cmdView_var
            {
                get { return GetValue(cmdView_var_Property); }
            }
			/// <summary>
			/// Row label: the active entry's value, exposed as a name string and read-only.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtName_var1_Property = CxvPropertyDeclaration.Register("txtName_var1",typeof(grdSections_Data_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Input.CA_ACTIVE.@id.@y",
				ExposeAs = CxvVariableTypeCode.NameString,
				IsReadOnly = true,
			});

			public static readonly CxvPropertyDeclaration StartStage_var1_Property = CxvPropertyDeclaration.Register("StartStage_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.StartStageNumber"  } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.StartStageNumber" } },
				},
			});

			/// <summary>
			/// Same tray/packing split as the start stage, reading EndStageNumber from the matching
			/// result block.
			/// </summary>
			public static readonly CxvPropertyDeclaration EndStage_var1_Property = CxvPropertyDeclaration.Register("EndStage_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.EndStageNumber"  } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.EndStageNumber" } },
				},
			});

			/// <summary>
			/// Diameter values carry the ads_display_unit attribute, so they follow the display
			/// unit. The column totals on the outer class use ads_array_unit instead.
			/// </summary>
			public static readonly CxvPropertyDeclaration Diameter_var1_Property = CxvPropertyDeclaration.Register("Diameter_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.Diameter", UnitAttribute = "ads_display_unit" } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.Diameter", UnitAttribute = "ads_display_unit" } },
				},
			});

			/// <summary>
			/// The two branches read differently named fields: SectionTotalHeight for trays and
			/// SectionPackingHeight for packing. Both show in the same column.
			/// </summary>
			public static readonly CxvPropertyDeclaration SectionHeight_var1_Property = CxvPropertyDeclaration.Register("SectionHeight_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.SectionTotalHeight", UnitAttribute = "ads_display_unit" } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.SectionPackingHeight", UnitAttribute = "ads_display_unit" } },
				},
			});

			/// <summary>
			/// Shows the raw CA_INTERNAL value that every selector in this row tests, so the user
			/// can see which branch fed the row.
			/// </summary>
			public static readonly CxvPropertyDeclaration InternalsType_var1_Property = CxvPropertyDeclaration.Register("InternalsType_var1",typeof(grdSections_Data_ItemTemplate), new CxvVariableProperty
			{
				DataPath = "@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y",
				IsReadOnly = true,
			});

			public static readonly CxvPropertyDeclaration Type_var1_Property = CxvPropertyDeclaration.Register("Type_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main.Input.CA_TRAYTYPE.@id.@y", IsReadOnly = true} },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main.Input.CA_PACKTYPE.@id.@y", IsReadOnly = true} },
				},
			});

			/// <summary>
			/// Trays report SectionTotalPressureDrop and packing reports SectionPressureDrop. Both
			/// are shown in the display unit.
			/// </summary>
			public static readonly CxvPropertyDeclaration PressureDrop_var1_Property = CxvPropertyDeclaration.Register("PressureDrop_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.SectionTotalPressureDrop", UnitAttribute = "ads_display_unit" } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.SectionPressureDrop", UnitAttribute = "ads_display_unit" } },
				},
			});

			/// <summary>
			/// One column holds two different measures. For trays it is MaximumPercentJetFlood; for
			/// packing it is MaximumFractionalCapacity.
			/// </summary>
			public static readonly CxvPropertyDeclaration ApproachFlood_var1_Property = CxvPropertyDeclaration.Register("ApproachFlood_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.MaximumPercentJetFlood", UnitAttribute = "ads_display_unit" } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.MaximumFractionalCapacity", UnitAttribute = "ads_display_unit" } },
				},
			});

			/// <summary>
			/// Trays read LimitingStage and packing reads PackLimitingStage from their respective
			/// result blocks.
			/// </summary>
			public static readonly CxvPropertyDeclaration LimitingStage_var1_Property = CxvPropertyDeclaration.Register("LimitingStage_var1",typeof(grdSections_Data_ItemTemplate), new BelneLia.CydaRa.CxsViewModel.CxvPropertySelector
			{
				Choices = 
				{
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="TRAY", Operator = CxvLogicalOperator.Equal} }, Operator = CxvLogicalOperator.And, Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CASectionResult.@y.LimitingStage"  } },
					new CxvPropertyChoice {Conditions = { new CxvLogicalTest {DataPath="@main.Subobjects.Sections.@y.Input.CA_INTERNAL.@id.@y", Value="PACKING", Operator = CxvLogicalOperator.Equal} },  Property = new CxvVariableProperty {DataPath="@main1.SharedData.CAOptionResult.@id.CAPackSectionResult.@y.PackLimitingStage" } },
				},
			});

			/// <summary>
			/// Per-row view button; its tooltip text comes from the project's resource strings.
			/// </summary>
			public static readonly CxvPropertyDeclaration cmdView_var_Property = CxvPropertyDeclaration.Register("cmdView_var",typeof(grdSections_Data_ItemTemplate), new CxvCmdButtonProperty
			{
				ToolTipText = Resources.MMRadfrac_ColumnInternals_ColumnInternalsSummary_ViewButtonTooltip
			});

		}
        /// <summary>
        /// Column-wide stage count read from the option result. Unlike the other totals, it sets no
        /// unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfStages_var1_Property = CxvPropertyDeclaration.Register("NumOfStages_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.NumberofStages"
        });

        public object NumOfStages_var1
        {
            get { return GetValue(NumOfStages_var1_Property); }
        }

        /// <summary>
        /// Column totals read directly from CAOptionResult.@id with no per-row index and use the
        /// ads_array_unit attribute.
        /// </summary>
        public static readonly CxvPropertyDeclaration TotalHeight_var1_Property = CxvPropertyDeclaration.Register("TotalHeight_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.TotalHeight", UnitAttribute = "ads_array_unit"
        });

        public object TotalHeight_var1
        {
            get { return GetValue(TotalHeight_var1_Property); }
        }

        /// <summary>
        /// Overall head loss for the column, from OverallHeadLoss.
        /// </summary>
        public static readonly CxvPropertyDeclaration TotalHeadLoss_var1_Property = CxvPropertyDeclaration.Register("TotalHeadLoss_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.OverallHeadLoss", UnitAttribute = "ads_array_unit"
        });

        public object TotalHeadLoss_var1
        {
            get { return GetValue(TotalHeadLoss_var1_Property); }
        }

        /// <summary>
        /// Overall pressure drop for the column, from OverallPressureDrop.
        /// </summary>
        public static readonly CxvPropertyDeclaration TotalPressureDrop_var1_Property = CxvPropertyDeclaration.Register("TotalPressureDrop_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.OverallPressureDrop", UnitAttribute = "ads_array_unit"
        });

        public object TotalPressureDrop_var1
        {
            get { return GetValue(TotalPressureDrop_var1_Property); }
        }

        /// <summary>
        /// Section count from NumberofSections. It is registered with ads_array_unit like the
        /// measured totals, although the value is a count.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfSections_var1_Property = CxvPropertyDeclaration.Register("NumOfSections_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.NumberofSections", UnitAttribute = "ads_array_unit"
        });

        public object NumOfSections_var1
        {
            get { return GetValue(NumOfSections_var1_Property); }
        }

        /// <summary>
        /// Count of diameters from NumberofDiameters, also tagged with ads_array_unit.
        /// </summary>
        public static readonly CxvPropertyDeclaration NumOfDiameters_var1_Property = CxvPropertyDeclaration.Register("NumOfDiameters_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.NumberofDiameters", UnitAttribute = "ads_array_unit"
        });

        public object NumOfDiameters_var1
        {
            get { return GetValue(NumOfDiameters_var1_Property); }
        }

        /// <summary>
        /// Pressure drop across the sump, a column-level value separate from the per-section
        /// pressure drops in the grid.
        /// </summary>
        public static readonly CxvPropertyDeclaration PressureDropSump_var1_Property = CxvPropertyDeclaration.Register("PressureDropSump_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.PressureDropAcrossSump", UnitAttribute = "ads_array_unit"
        });

        public object PressureDropSump_var1
        {
            get { return GetValue(PressureDropSump_var1_Property); }
        }

        /// <summary>
        /// Total residence time for the column, from TotalResidenceTime.
        /// </summary>
        public static readonly CxvPropertyDeclaration TotalResidenceTime_var1_Property = CxvPropertyDeclaration.Register("TotalResidenceTime_var1",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main1.SharedData.CAOptionResult.@id.TotalResidenceTime", UnitAttribute = "ads_array_unit"
        });

        public object TotalResidenceTime_var1
        {
            get { return GetValue(TotalResidenceTime_var1_Property); }
        }

        /// <summary>
        /// Grid declaration. Each child of CA_ACTIVE.@id becomes one grdSections_Data_ItemTemplate
        /// row, with the child id used as index "y". ProxyRow is off and AllowCollectionChange is
        /// false, so the rows follow the data's children and this grid adds or removes none.
        /// </summary>
        public static readonly CxvPropertyDeclaration grdSections_Data_Property = CxvPropertyDeclaration.Register("grdSections_Data",typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVectorProperty
        {
            ItemType = typeof(MMRadfrac_ColumnInternals_HydraulicResults_Summary_ViewModel.grdSections_Data_ItemTemplate),
			IndexBasis = new CxvChildCountIndexBasis {
				DataPath = "@main.Input.CA_ACTIVE.@id",
				UseChildId = true,
				Name = "y",
				ProxyRow = false
			},
			AllowCollectionChange = false,
        });

        /// <summary>
        /// Calls the base handler first, then checks for hydraulic data. The results above are only
        /// requested when SimulatorCADataProvider reports none for this view model, so a later view
        /// change with data present triggers no further run.
        /// </summary>
        protected override void OnViewChanged() {
			base.OnViewChanged();
			if (!SimulatorCADataProvider.isHydraulicDataAvailable(this)){
				SimulatorCADataProvider.RunWithHydraulicFlagOnVM(this);
			}
        }

		/// <summary>
		/// Created lazily on first read of cmdView_Command and reused after that, so every binding
		/// shares one command instance.
		/// </summary>
		private CxvDelegateCommand<object> _cmdView_Command;
        public CxvDelegateCommand<object> cmdView_Command
        {
            get
            {
                if (_cmdView_Command == null)
                {
                    _cmdView_Command = new CxvDelegateCommand<object>(cmdView_CommandExecuted);
                }
                return _cmdView_Command;
            }
        }
        /// <summary>
        /// Handles a row's view request. The argument is expected to be a section path string,
        /// which is placed into a Results path and navigated to.
        /// </summary>
        private void cmdView_CommandExecuted(object args)
        {
        	var path = args as string;
	        // A null, empty or non-string argument makes the as-cast yield null or empty, and the
	        // command then does nothing.
	        if (string.IsNullOrEmpty(path))
	    	    return;
	        var nodePath = ExpandDataPath("@main1.Column Internals.@id.Sections."+path+".Results").Replace("Top.appModelV8.","").Replace(".Data","");
	        // Navigates to the computed node, passing null and true as GoToNode's remaining
	        // arguments.
	        GoToNode(nodePath, null, true);
        }

	}
}
