/*
 * Defines three row view models for the by-stage column internals result grids, each exposing
 * read-only cells bound to data paths. Each class registers static CxvPropertyDeclaration fields
 * that pair a name and owning row type with a CxvVariableProperty whose DataPath locates the
 * value. The instance getters pass those declarations to GetValue to fetch their values. The first
 * row type reads stage hydraulic results plus liquid and vapor property paths, the second reads
 * tray sizing outputs, and the third reads packing sizing outputs. Every path in all three classes
 * includes an @y segment.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
	using BelneLia.CydaRa.CxsViewModel;
	using BelneLia.LanroVex.MMControls;

	public partial class MMRadfrac_ColumnInternals_Results_Bystage_ViewModel : MMTabPageViewModel
	{	
		public partial class grdTime_GridData_ItemTemplate : MMViewModel
		{

			/// <summary>
			/// Returns the value at the StageLiquidVelocity member of the stage hydraulic results.
			/// Like every getter in this document it has no setter, so callers cannot write the
			/// cell through the view model.
			/// </summary>
			public object txtVTIME_6_var1
			{
				get { return this.GetValue(txtVTIME_6_var1_Property); }
			}

			/// <summary>
			/// Despite the short name, this reads FsBasedOnNetArea from the stage hydraulic
			/// results.
			/// </summary>
			public object txtFs
			{
				get { return this.GetValue(txtFs_Property); }
			}

			/// <summary>
			/// Reads CsBasedOnNetArea, the net-area companion of txtFs above.
			/// </summary>
			public object txtCs
			{
				get { return this.GetValue(txtCs_Property); }
			}

			/// <summary>
			/// Despite the name, this reads LiquidFilmNumber.
			/// </summary>
			public object txtCl
			{
				get { return this.GetValue(txtCl_Property); }
			}

			/// <summary>
			/// The name does not say so, but the declaration maps this cell to ApproachToFloodLV.
			/// </summary>
			public object txtConstantLV
			{
				get { return this.GetValue(txtConstantLV_Property); }
			}

			/// <summary>
			/// Maps to ApproachToFloodL, the second approach-to-flood value next to txtConstantLV.
			/// </summary>
			public object txtConstantL
			{
				get { return this.GetValue(txtConstantL_Property); }
			}

			/// <summary>
			/// Maps to ApproachToSystemLimit in the stage hydraulic results.
			/// </summary>
			public object txtAppSysLimit
			{
				get { return this.GetValue(txtAppSysLimit_Property); }
			}

			/// <summary>
			/// Adds nothing to the MMViewModel base constructor; all bindings come from the static
			/// declarations below. C# runs those initializers before the fields are first read, so
			/// the getters above can rely on them even though they appear earlier in the text.
			/// </summary>
			public grdTime_GridData_ItemTemplate() : base()
			{
			}

			/// <summary>
			/// Unlike its hydraulic siblings, this path stops at the stage node itself rather than
			/// a named member. ExposeAs requests the value as AspenRealWithLabel, so the cell
			/// receives the labelled form instead of a bare value.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y", ExposeAs = CxvVariableTypeCode.AspenRealWithLabel }); 
			public static readonly CxvPropertyDeclaration txtprliquidTemp_Property = CxvPropertyDeclaration.Register("txtprliquidTemp", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@liquidtemp.@y" }); 
			public static readonly CxvPropertyDeclaration txtprvaporTemp_Property = CxvPropertyDeclaration.Register("txtprvaporTemp", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@vaportemp.@y" }); 
			public static readonly CxvPropertyDeclaration txtprliquidMassFlow_Property = CxvPropertyDeclaration.Register("txtprliquidMassFlow", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@prliqmassflow.@y" }); 
			public static readonly CxvPropertyDeclaration txtprvaporMassFlow_Property = CxvPropertyDeclaration.Register("txtprvaporMassFlow", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@prvapmassflow.@y" }); 
			public static readonly CxvPropertyDeclaration txtprliquidVolFlow_Property = CxvPropertyDeclaration.Register("txtprliquidVolFlow", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@prliqvolflow.@y" }); 
			public static readonly CxvPropertyDeclaration txtprvaporVolFlow_Property = CxvPropertyDeclaration.Register("txtprvaporVolFlow", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@prvapvolflow.@y" }); 
			/// <summary>
			/// Molecular weights for liquid and vapor use the liquidmw and vapormw path segments,
			/// which follow a different spelling pattern from the flow paths above.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtprliquidMolWgt_Property = CxvPropertyDeclaration.Register("txtprliquidMolWgt", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@liquidmw.@y" }); 
			public static readonly CxvPropertyDeclaration txtprvaporMolWgt_Property = CxvPropertyDeclaration.Register("txtprvaporMolWgt", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@vapormw.@y" }); 
			public static readonly CxvPropertyDeclaration txtprliquidMassDensity_Property = CxvPropertyDeclaration.Register("txtprliquidMassDensity", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@liqdensity.@y" }); 
			public static readonly CxvPropertyDeclaration txtprvaporMassDensity_Property = CxvPropertyDeclaration.Register("txtprvaporMassDensity", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@vapdensity.@y" }); 
			public static readonly CxvPropertyDeclaration txtprliquidViscosity_Property = CxvPropertyDeclaration.Register("txtprliquidViscosity", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@liqviscosity.@y" }); 
			public static readonly CxvPropertyDeclaration txtprvaporViscosity_Property = CxvPropertyDeclaration.Register("txtprvaporViscosity", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@vapviscosity.@y" }); 
			/// <summary>
			/// Surface tension has a single path with no liquid and vapor pair, unlike the property
			/// declarations before it.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtprsurfaceTension_Property = CxvPropertyDeclaration.Register("txtprsurfaceTension", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@surfacetension.@y" }); 
			/// <summary>
			/// LTIME maps to StagePackHeight, the only declaration in this group whose name lacks
			/// the VTIME numbering.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StagePackHeight" }); 
			/// <summary>
			/// The VTIME numbers map as follows: 0 is fractional capacity, 1 is HETP, 2 is pressure
			/// drop, 3 is the stage node itself (see txtVTIME_3_var1 above), 4 is pressure drop per
			/// height, 5 is liquid holdup and 6 is liquid velocity. Changing a path here changes
			/// which column appears under that number.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StageFractionalCapacity" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StageHETP" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StagePressureDrop" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_4_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StagePressureDropPerHeight" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_5_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StageLiquidHoldUp" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register("txtVTIME_6_var1", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.StageLiquidVelocity" }); 

			/// <summary>
			/// Fs and Cs both read values computed on a net-area basis, as the member names in
			/// their paths state.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtFs_Property = CxvPropertyDeclaration.Register("txtFs", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.FsBasedOnNetArea" });                 

			public static readonly CxvPropertyDeclaration txtCs_Property = CxvPropertyDeclaration.Register("txtCs", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.CsBasedOnNetArea" });   
			
			public static readonly CxvPropertyDeclaration txtCl_Property = CxvPropertyDeclaration.Register("txtCl", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.LiquidFilmNumber" }); 
			
			/// <summary>
			/// ApproachToFloodLV and ApproachToFloodL are separate members, so the two flood cells
			/// can show different values.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtConstantLV_Property = CxvPropertyDeclaration.Register("txtConstantLV", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.ApproachToFloodLV" }); 
			
			public static readonly CxvPropertyDeclaration txtConstantL_Property = CxvPropertyDeclaration.Register("txtConstantL", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.ApproachToFloodL" }); 
			
			public static readonly CxvPropertyDeclaration txtAppSysLimit_Property = CxvPropertyDeclaration.Register("txtAppSysLimit", typeof(grdTime_GridData_ItemTemplate), new CxvVariableProperty() { DataPath = "@main1.SharedData.CAOptionResult.@option_id.CAPackSectionResult.@id.HydraulicResults.CAStageHydraulicValues.@y.ApproachToSystemLimit" }); 
		}		
		
		
		/// <summary>
		/// Row type for tray sizing output. Its fields carry a _TraySizing suffix, but the names
		/// passed to Register omit it and repeat names from grdTime_GridData_ItemTemplate, with
		/// this type given as owner instead.
		/// </summary>
		public class grdTime_GridData_ItemTemplate_TraySizing : MMViewModel
		{

			public object txtVTIME_3_var1_TraySizing
			{
				get { return this.GetValue(txtVTIME_3_var1_Property_TraySizing); }
			}

			public object txtLTIME_var1_TraySizing
			{
				get { return this.GetValue(txtLTIME_var1_Property_TraySizing); }
			}

			public object txtVTIME_0_var1_TraySizing
			{
				get { return this.GetValue(txtVTIME_0_var1_Property_TraySizing); }
			}

			public object txtVTIME_1_var1_TraySizing
			{
				get { return this.GetValue(txtVTIME_1_var1_Property_TraySizing); }
			}

			public object txtVTIME_2_var1_TraySizing
			{
				get { return this.GetValue(txtVTIME_2_var1_Property_TraySizing); }
			}
			/// <summary>
			/// Adds nothing to the base constructor; the declarations below supply all of the
			/// bindings.
			/// </summary>
			public grdTime_GridData_ItemTemplate_TraySizing() : base()
			{
			}
			
			/// <summary>
			/// DisplayedCase Metric requests the metric case for this cell only. The other tray
			/// sizing declarations set no displayed case.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property_TraySizing = CxvPropertyDeclaration.Register("txtVTIME_3_var1", typeof(grdTime_GridData_ItemTemplate_TraySizing), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.AspenRealWithLabel, DataPath = "@DIAMoutp.@y", DisplayedCase = CxsDisplayedCase.Metric }); 
			public static readonly CxvPropertyDeclaration txtLTIME_var1_Property_TraySizing = CxvPropertyDeclaration.Register("txtLTIME_var1", typeof(grdTime_GridData_ItemTemplate_TraySizing), new CxvVariableProperty() { DataPath = "@DIAMoutp.@y" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property_TraySizing = CxvPropertyDeclaration.Register("txtVTIME_0_var1", typeof(grdTime_GridData_ItemTemplate_TraySizing), new CxvVariableProperty() { DataPath = "@TOToutp.@y" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property_TraySizing = CxvPropertyDeclaration.Register("txtVTIME_1_var1", typeof(grdTime_GridData_ItemTemplate_TraySizing), new CxvVariableProperty() { DataPath = "@AREAoutp.@y" }); 
			public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property_TraySizing = CxvPropertyDeclaration.Register("txtVTIME_2_var1", typeof(grdTime_GridData_ItemTemplate_TraySizing), new CxvVariableProperty() { DataPath = "@SIDEoutp.@y" }); 
		}		
		
		/// <summary>
		/// Row type for packing sizing output. It follows the same pattern as the tray sizing row,
		/// but its registered names include a Sizing prefix, so they do not repeat the hydraulic
		/// row's names.
		/// </summary>
		public class grdTime_GridData_PackSizing_ItemTemplate : MMViewModel
		{

			public object txtSizingVTIME_3_var1
			{
				get { return this.GetValue(txtSizingVTIME_3_var1_Property); }
			}

			public object txtSizingLTIME_var1
			{
				get { return this.GetValue(txtSizingLTIME_var1_Property); }
			}
			/// <summary>
			/// The property, its field and its registered name all use this exact spelling, so
			/// renaming any one of them means renaming all three to keep them consistent.
			/// </summary>
			public object txSizingtVTIME_0_var1
			{
				get { return this.GetValue(txSizingtVTIME_0_var1_Property); }
			}

			public object txtSizingVTIME_1_var1
			{
				get { return this.GetValue(txtSizingVTIME_1_var1_Property); }
			}

			public object txtSizingVTIME_2_var1
			{
				get { return this.GetValue(txtSizingVTIME_2_var1_Property); }
			}
			public object txtSizingVTIME_4_var1
			{
				get { return this.GetValue(txtSizingVTIME_4_var1_Property); }
			}

			public object txtSizingVTIME_5_var1
			{
				get { return this.GetValue(txtSizingVTIME_5_var1_Property); }
			}
			public object txtSizingVTIME_6_var1
			{
				get { return this.GetValue(txtSizingVTIME_6_var1_Property); }
			}
			/// <summary>
			/// Adds nothing to the base constructor; all bindings come from the static fields
			/// below.
			/// </summary>
			public grdTime_GridData_PackSizing_ItemTemplate() : base()
			{
			}
			/// <summary>
			/// As in the tray row, only this declaration sets ExposeAs and the metric displayed
			/// case.
			/// </summary>
			public static readonly CxvPropertyDeclaration txtSizingVTIME_3_var1_Property = CxvPropertyDeclaration.Register("txtSizingVTIME_3_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { ExposeAs = CxvVariableTypeCode.AspenRealWithLabel, DataPath = "@TOPoutp.@y", DisplayedCase = CxsDisplayedCase.Metric });                 
			public static readonly CxvPropertyDeclaration txtSizingLTIME_var1_Property = CxvPropertyDeclaration.Register("txtSizingLTIME_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@TOPoutp.@y" });
			public static readonly CxvPropertyDeclaration txSizingtVTIME_0_var1_Property = CxvPropertyDeclaration.Register("txSizingtVTIME_0_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@main.Output.CA_FLD_FAC4.@option_id.@id.@y" });
			public static readonly CxvPropertyDeclaration txtSizingVTIME_1_var1_Property = CxvPropertyDeclaration.Register("txtSizingVTIME_1_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@HETP2outp.@y" });
			public static readonly CxvPropertyDeclaration txtSizingVTIME_2_var1_Property = CxvPropertyDeclaration.Register("txtSizingVTIME_2_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@PDROP2outp.@y" });      
			public static readonly CxvPropertyDeclaration txtSizingVTIME_4_var1_Property = CxvPropertyDeclaration.Register("txtSizingVTIME_4_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@HT3outp.@y" });      
            public static readonly CxvPropertyDeclaration txtSizingVTIME_5_var1_Property = CxvPropertyDeclaration.Register("txtSizingVTIME_5_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@HOLoutp.@y" });      
            public static readonly CxvPropertyDeclaration txtSizingVTIME_6_var1_Property = CxvPropertyDeclaration.Register("txtSizingVTIME_6_var1", typeof(grdTime_GridData_PackSizing_ItemTemplate), new CxvVariableProperty() { DataPath = "@LUoutp.@y" });      
		}		
	}
}
