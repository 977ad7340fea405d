/*
 * Backs the Rstoic heat-of-reaction tab. The view model declares each bound value once, as a
 * static CxvPropertyDeclaration that names its data path, and exposes it through a getter that
 * returns GetValue on that declaration. The page-level option group writes one of three keywords
 * into HEAT_OF_REAC. A grid is indexed over the children of HREF_CID and substitutes each child
 * into its @RxnNo paths. The MMRStoic_Setup_Heat page attaches this view model by type in its
 * constructor, before it loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Rstoic {
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Runtime.InteropServices;
	using System.Windows;
	using BelneLia.LanroVex.MMForms;
	using BelneLia.LanroVex.MMControls;
	using BelneLia.LanroVex.MMForms.Blocks;
	using BelneLia.CydaRa.CxsViewModel;


    public partial class MMRStoic_Setup_Heat_ViewModel: MMTabPageViewModel {
		/// <summary>Visibility Field</summary>
		public static readonly CxvPropertyDeclaration fraHReac_state_Property = CxvPropertyDeclaration.Register("fraHReac_state",typeof( MMRStoic_Setup_Heat_ViewModel),new CxvGroupBoxProperty{IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.NOHRXN",},});
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration lbtuHeatRxn_hreacu_Property = CxvPropertyDeclaration.Register("lbtuHeatRxn_hreacu",typeof( MMRStoic_Setup_Heat_ViewModel),new CxvVariableProperty{DataPath = "@main.Input.H_REAC",IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPHRXN",},});
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration lbtuRefTemp_reftempu_Property = CxvPropertyDeclaration.Register("lbtuRefTemp_reftempu",typeof( MMRStoic_Setup_Heat_ViewModel),new CxvVariableProperty{DataPath = "@main.Input.REF_TEMP"});
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration lbtuRefPres_refpresu_Property = CxvPropertyDeclaration.Register("lbtuRefPres_refpresu",typeof( MMRStoic_Setup_Heat_ViewModel),new CxvVariableProperty{DataPath = "@main.Input.REF_PRES"});
		/// <summary>ItemsSource Field</summary>
		public static readonly CxvPropertyDeclaration grdHeatRxn_GridData_Property = CxvPropertyDeclaration.Register("grdHeatRxn_GridData",typeof( MMRStoic_Setup_Heat_ViewModel),new CxvVectorProperty{ItemType = typeof(grdHeatRxn_GridData_ItemTemplate),IndexBasis = new CxvChildCountIndexBasis{DataPath = "@main.Input.HREF_CID",Name = "RxnNo",UseChildId = true},});
		/// <summary>Value Field</summary>
		public static readonly CxvPropertyDeclaration ogrHeatRxn_MultiMap_Property = CxvPropertyDeclaration.Register("ogrHeatRxn_MultiMap",typeof( MMRStoic_Setup_Heat_ViewModel),new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "ogrHeatRxn_heatofreac",DataPath = "@main.Input.HEAT_OF_REAC",},},Options = {new CxvMultiMapOption{Display = "Do not report calculated heat of reaction",DisplayResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Do_not_calculate_heat_of_reaction",PromptResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Do_not_calculate_heat_of_reaction_Prompt",Value = "ogrHeatRxn_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "ogrHeatRxn_heatofreac",Value = "NO-CALC-SPEC",},},},new CxvMultiMapOption{Display = "Report calculated heat of reaction",DisplayResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Calculate_heat_of_reaction",PromptResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Calculate_heat_of_reaction_Prompt",Value = "ogrHeatRxn_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "ogrHeatRxn_heatofreac",Value = "CALCULATE",},},},new CxvMultiMapOption{Display = "Specify heat of reaction",DisplayResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Specify_heat_of_reaction",PromptResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Specify_heat_of_reaction_Prmopt",Value = "ogrHeatRxn_MultiMapOption_3",Values = {new CxvMultiMapValue{Variable = "ogrHeatRxn_heatofreac",Value = "SPECIFY",},},},},});
		
    	/// <summary>Visibility Field</summary>
    	public Object fraHReac_state {
			// Read-only wrapper with no setter. It returns whatever the group-box declaration
			// resolves to, and that declaration's enablement follows the logical test on the CC
			// Nodes NOHRXN entry.
			get {return this.GetValue(fraHReac_state_Property); }
		}
		
		/// <summary>Value Field</summary>
    	public Object lbtuHeatRxn_hreacu {
			// Reads H_REAC at page level. It is enabled by the same SPHRXN test as the grid's
			// txtHeatRxn_hreac column, so changing that test's path in one declaration but not the
			// other lets the two fields disagree.
			get {return this.GetValue(lbtuHeatRxn_hreacu_Property); }
		}
		
		/// <summary>Value Field</summary>
    	public Object lbtuRefTemp_reftempu {
			// Page-level REF_TEMP value with no enablement condition, unlike the heat value above.
			// Each grid row reads its own REF_TEMP entry through @RxnNo instead.
			get {return this.GetValue(lbtuRefTemp_reftempu_Property); }
		}
		
		/// <summary>Value Field</summary>
    	public Object lbtuRefPres_refpresu {
			// Same pattern as the reference temperature, applied to REF_PRES.
			get {return this.GetValue(lbtuRefPres_refpresu_Property); }
		}
		
		/// <summary>ItemsSource Field</summary>
    	public Object grdHeatRxn_GridData {
			// Supplies the grid's items, all of type grdHeatRxn_GridData_ItemTemplate, indexed
			// over the children of HREF_CID. The index basis publishes each child's id under the
			// name RxnNo, and the template's paths reference that name as @RxnNo.
			get {return this.GetValue(grdHeatRxn_GridData_Property); }
		}
		
		/// <summary>Value Field</summary>
    	public Object ogrHeatRxn_MultiMap {
			// Maps the selected option to HEAT_OF_REAC through the variable ogrHeatRxn_heatofreac.
			// Option 1 writes NO-CALC-SPEC, option 2 writes CALCULATE and option 3 writes SPECIFY.
			// The Value string identifies each option, and each option also carries a display
			// string plus resource keys for its label and prompt.
			get {return this.GetValue(ogrHeatRxn_MultiMap_Property); }
		}
		


        public class grdHeatRxn_GridData_ItemTemplate : MMViewModel {
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtNo_no_Property = CxvPropertyDeclaration.Register("txtNo_no",typeof( MMRStoic_Setup_Heat_ViewModel.grdHeatRxn_GridData_ItemTemplate),new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.Integer,DataAttribute = "id",DataPath = "@main.Input.HREF_CID.@RxnNo",});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration cboRefComp_refcid_Property = CxvPropertyDeclaration.Register("cboRefComp_refcid",typeof( MMRStoic_Setup_Heat_ViewModel.grdHeatRxn_GridData_ItemTemplate),new CxvVariableProperty{ExposeAs = CxvVariableTypeCode.String,DataPath = "@main.Input.HREF_CID.@RxnNo",});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtHeatRxn_hreac_Property = CxvPropertyDeclaration.Register("txtHeatRxn_hreac",typeof( MMRStoic_Setup_Heat_ViewModel.grdHeatRxn_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.H_REAC.@RxnNo",IsEnabledCondition = new CxvLogicalTest{DataPath = "@main.CC Nodes.SPHRXN",},});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtRefTemp_reftemp_Property = CxvPropertyDeclaration.Register("txtRefTemp_reftemp",typeof( MMRStoic_Setup_Heat_ViewModel.grdHeatRxn_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.REF_TEMP.@RxnNo",});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration txtRefPres_refpres_Property = CxvPropertyDeclaration.Register("txtRefPres_refpres",typeof( MMRStoic_Setup_Heat_ViewModel.grdHeatRxn_GridData_ItemTemplate),new CxvVariableProperty{DataPath = "@main.Input.REF_PRES.@RxnNo",});
			/// <summary>Value Field</summary>
			public static readonly CxvPropertyDeclaration cboRefPhase_MultiMap_Property = CxvPropertyDeclaration.Register("cboRefPhase_MultiMap",typeof( MMRStoic_Setup_Heat_ViewModel.grdHeatRxn_GridData_ItemTemplate),new CxvMultiMapProperty{Variables = {new CxvMultiMapVariable{Name = "cboRefPhase_refphase",DataPath = "@main.Input.REF_PHASE.@RxnNo",},},Options = {new CxvMultiMapOption{Display = "Vapor",DisplayResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Vapor",Value = "cboRefPhase_MultiMapOption_1",Values = {new CxvMultiMapValue{Variable = "cboRefPhase_refphase",Value = "V",},},},new CxvMultiMapOption{Display = "Liquid",DisplayResourceKey = "MMRStoic_Setup_Heat_ViewModel__CxvMultiMapOption_Display_Liquid",Value = "cboRefPhase_MultiMapOption_2",Values = {new CxvMultiMapValue{Variable = "cboRefPhase_refphase",Value = "L",},},},},});
			
        	/// <summary>Value Field</summary>
        	public Object txtNo_no {
				// Exposed as Integer from the id of the same HREF_CID entry whose value the
				// reference component column reads, so it shows the reaction number.
				get {return this.GetValue(txtNo_no_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object cboRefComp_refcid {
				// Shares its data path with txtNo_no, which reads the entry's id rather than the
				// component edited here.
				get {return this.GetValue(cboRefComp_refcid_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object txtHeatRxn_hreac {
				// Per-row heat value, enabled by the same SPHRXN test as the page-level H_REAC
				// field.
				get {return this.GetValue(txtHeatRxn_hreac_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object txtRefTemp_reftemp {
				// Reference temperature for this row's entry; no enablement condition is declared
				// for it.
				get {return this.GetValue(txtRefTemp_reftemp_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object txtRefPres_refpres {
				// Reference pressure at REF_PRES.@RxnNo, also declared without an enablement
				// condition.
				get {return this.GetValue(txtRefPres_refpres_Property); }
			}
			
			/// <summary>Value Field</summary>
        	public Object cboRefPhase_MultiMap {
				// Maps the phase choice to REF_PHASE for this row: Vapor writes V and Liquid
				// writes L, and these are the only two options declared.
				get {return this.GetValue(cboRefPhase_MultiMap_Property); }
			}
        	
        }
    }

	/// <summary>
	/// Interaction logic for MMRStoic_Setup_Heat.xaml
	/// </summary>
	[ProgId("MMRstoic.MMRStoic_Setup_Heat")]
	public partial class MMRStoic_Setup_Heat : MMTabPage {
		/// <summary>
		/// The ProgId attribute on the class registers the page for COM under that name, so it can
		/// be created by that name as well as by calling this constructor.
		/// </summary>
		public MMRStoic_Setup_Heat()
            : base() {

			// Assigned before InitializeComponent, so the view-model type is already set when the
			// markup is loaded.
			this.ViewModelType = typeof (MMRStoic_Setup_Heat_ViewModel);

            this.InitializeComponent();
        }
	}

}
