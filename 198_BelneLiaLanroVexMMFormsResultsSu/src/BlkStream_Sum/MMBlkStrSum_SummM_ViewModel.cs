/*
 * Exposes stream-summary Dist-Curve results to a form as read-only properties, each backed by a
 * static CxvPropertyDeclaration registered for this type. Variable declarations bind a data path,
 * parameter declarations bind a named parameter, and tab-item declarations list the registered
 * names a tab can reach. The petro, volume, weight and poly curves hang off OutputNode, and
 * OutputNode and solid are rooted at the main_summM parameter, while mat1 reads under @main. On
 * the initial update, OnUpdateData picks main_summM from the shape of the expanded @main path. It
 * then refreshes material form status and calls the base update, and OnSimulationRunStarted does
 * the same refresh before its base call.
 */
using System;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
	// MMBlkStrSum_SummM_ViewModel


	public class MMBlkStrSum_SummM_ViewModel : StreamSummaryViewModel
	{
		public object mat1	
		{
			get
			{
			// GetValue is given the static declaration, not a name string, so each getter has to
			// pass its own _Property field; handing it another field would return that other
			// property's value.
			return this.GetValue(mat1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration mat1_Property =
		CxvPropertyDeclaration.Register("mat1", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@main.Stream Results.Table"});

		/// <summary>
		/// First of a run of petro properties, each reading one curve under OutputNode. The number
		/// in the name only labels them: petro1 and petro31 are declared further down. Each
		/// property follows one shape, a getter calling GetValue with its own declaration and a
		/// static declaration whose registered name equals the property name.
		/// </summary>
		public object petro2 
		{
			get
			{
			return this.GetValue(petro2_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro2_Property =
		CxvPropertyDeclaration.Register("petro2", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.AROMCRV"});

		public object petro3 
		{
			get
			{
			return this.GetValue(petro3_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro3_Property =
		CxvPropertyDeclaration.Register("petro3", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.BAS-NCRV"});

		public object petro4 
		{
			get
			{
			return this.GetValue(petro4_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro4_Property =
		CxvPropertyDeclaration.Register("petro4", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.CARBCRV"});

		public object petro5 
		{
			get
			{
			return this.GetValue(petro5_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro5_Property =
		CxvPropertyDeclaration.Register("petro5", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.FLASHCRV"});

		public object petro6 
		{
			get
			{
			return this.GetValue(petro6_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro6_Property =
		CxvPropertyDeclaration.Register("petro6", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.FREEZCRV"});

		public object petro7 
		{
			get
			{
			return this.GetValue(petro7_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro7_Property =
		CxvPropertyDeclaration.Register("petro7", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.HYDROCRV"});

		public object petro8 
		{
			get
			{
			return this.GetValue(petro8_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro8_Property =
		CxvPropertyDeclaration.Register("petro8", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.IRONCRV"});

		public object petro9 
		{
			get
			{
			return this.GetValue(petro9_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro9_Property =
		CxvPropertyDeclaration.Register("petro9", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.KNOCKCRV"});

		public object petro10 
		{
			get
			{
			return this.GetValue(petro10_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro10_Property =
		CxvPropertyDeclaration.Register("petro10", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.KVISCCRV"});

		public object petro11 
		{
			get
			{
			return this.GetValue(petro11_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro11_Property =
		CxvPropertyDeclaration.Register("petro11", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.LUM-NCRV"});

		public object petro12 
		{
			get
			{
			return this.GetValue(petro12_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro12_Property =
		CxvPropertyDeclaration.Register("petro12", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.MERCCRV"});

		public object petro13 
		{
			get
			{
			return this.GetValue(petro13_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro13_Property =
		CxvPropertyDeclaration.Register("petro13", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.METALCRV"});

		public object petro14 
		{
			get
			{
			return this.GetValue(petro14_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro14_Property =
		CxvPropertyDeclaration.Register("petro14", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.MOCNCRV"});

		public object petro15 
		{
			get
			{
			return this.GetValue(petro15_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro15_Property =
		CxvPropertyDeclaration.Register("petro15", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.NAPHCRV"});

		public object petro16 
		{
			get
			{
			return this.GetValue(petro16_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro16_Property =
		CxvPropertyDeclaration.Register("petro16", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.NICKCRV"});

		public object petro17 
		{
			get
			{
			return this.GetValue(petro17_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro17_Property =
		CxvPropertyDeclaration.Register("petro17", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.OLEFCRV"});

		public object petro18 
		{
			get
			{
			return this.GetValue(petro18_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro18_Property =
		CxvPropertyDeclaration.Register("petro18", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.OXYGCRV"});

		public object petro19 
		{
			get
			{
			return this.GetValue(petro19_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro19_Property =
		CxvPropertyDeclaration.Register("petro19", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.PARACRV"});

		public object petro20 
		{
			get
			{
			return this.GetValue(petro20_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro20_Property =
		CxvPropertyDeclaration.Register("petro20", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.POURCRV"});

		public object petro21 
		{
			get
			{
			return this.GetValue(petro21_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro21_Property =
		CxvPropertyDeclaration.Register("petro21", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.REFICRV"});

		public object petro22 
		{
			get
			{
			return this.GetValue(petro22_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro22_Property =
		CxvPropertyDeclaration.Register("petro22", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.ROCNCRV"});

		public object petro23 
		{
			get
			{
			return this.GetValue(petro23_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro23_Property =
		CxvPropertyDeclaration.Register("petro23", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.RVPCRV"});

		public object petro24 
		{
			get
			{
			return this.GetValue(petro24_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro24_Property =
		CxvPropertyDeclaration.Register("petro24", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.SMOKCRV"});

		public object petro25 
		{
			get
			{
			return this.GetValue(petro25_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro25_Property =
		CxvPropertyDeclaration.Register("petro25", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.SULFCRV"});

		public object petro26 
		{
			get
			{
			return this.GetValue(petro26_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro26_Property =
		CxvPropertyDeclaration.Register("petro26", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.TOT-NCRV"});

		public object petro27 
		{
			get
			{
			return this.GetValue(petro27_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro27_Property =
		CxvPropertyDeclaration.Register("petro27", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.VANACRV"});

		public object petro28 
		{
			get
			{
			return this.GetValue(petro28_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro28_Property =
		CxvPropertyDeclaration.Register("petro28", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.VISCCRV"});

		public object petro29 
		{
			get
			{
			return this.GetValue(petro29_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro29_Property =
		CxvPropertyDeclaration.Register("petro29", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.VLOCKCRV"});

		public object petro30 
		{
			get
			{
			return this.GetValue(petro30_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro30_Property =
		CxvPropertyDeclaration.Register("petro30", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.WARMICRV"});

		/// <summary>
		/// Start of volume1 to volume8, which tab1_var lists in this numeric order. A volume curve
		/// added here needs a matching "@" entry in that list to be among that tab's paths.
		/// </summary>
		public object volume1 
		{
			get
			{
			return this.GetValue(volume1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume1_Property =
		CxvPropertyDeclaration.Register("volume1", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.TBPCRV"});

		public object volume2 
		{
			get
			{
			return this.GetValue(volume2_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume2_Property =
		CxvPropertyDeclaration.Register("volume2", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D86CRV"});

		public object volume3 
		{
			get
			{
			return this.GetValue(volume3_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume3_Property =
		CxvPropertyDeclaration.Register("volume3", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D1160CRV"});

		public object volume4 
		{
			get
			{
			return this.GetValue(volume4_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume4_Property =
		CxvPropertyDeclaration.Register("volume4", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.VACCRV"});

		public object volume5 
		{
			get
			{
			return this.GetValue(volume5_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume5_Property =
		CxvPropertyDeclaration.Register("volume5", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.APICRV"});

		public object volume6 
		{
			get
			{
			return this.GetValue(volume6_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume6_Property =
		CxvPropertyDeclaration.Register("volume6", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.GRVCRV"});

		public object volume7 
		{
			get
			{
			return this.GetValue(volume7_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume7_Property =
		CxvPropertyDeclaration.Register("volume7", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.MWCRV"});

		public object volume8 
		{
			get
			{
			return this.GetValue(volume8_Property);
			}
		}
		public static readonly CxvPropertyDeclaration volume8_Property =
		CxvPropertyDeclaration.Register("volume8", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D86CRK"});

		/// <summary>
		/// Start of the weight group. weight1 to weight8 come first, poly is declared between
		/// weight8 and weight9, and tab2_var still lists all nine weights in numeric order while
		/// poly gets its own tab4_var.
		/// </summary>
		public object weight1 
		{
			get
			{
			return this.GetValue(weight1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight1_Property =
		CxvPropertyDeclaration.Register("weight1", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D86CRVWT"});

		public object weight2 
		{
			get
			{
			return this.GetValue(weight2_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight2_Property =
		CxvPropertyDeclaration.Register("weight2", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D1160CWT"});

		public object weight3 
		{
			get
			{
			return this.GetValue(weight3_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight3_Property =
		CxvPropertyDeclaration.Register("weight3", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.VACCURWT"});

		public object weight4 
		{
			get
			{
			return this.GetValue(weight4_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight4_Property =
		CxvPropertyDeclaration.Register("weight4", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.APICRVWT"});

		public object weight5 
		{
			get
			{
			return this.GetValue(weight5_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight5_Property =
		CxvPropertyDeclaration.Register("weight5", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.GRVCRVWT"});

		public object weight6 
		{
			get
			{
			return this.GetValue(weight6_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight6_Property =
		CxvPropertyDeclaration.Register("weight6", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.MWCRVWT"});

		public object weight7 
		{
			get
			{
			return this.GetValue(weight7_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight7_Property =
		CxvPropertyDeclaration.Register("weight7", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D86WTCRK"});

		public object weight8 
		{
			get
			{
			return this.GetValue(weight8_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight8_Property =
		CxvPropertyDeclaration.Register("weight8", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.D2887CRV"});

		/// <summary>
		/// The only entry in tab4_var. Like the petro, volume and weight curves, it resolves under
		/// OutputNode, so it follows the root that OnUpdateData chooses.
		/// </summary>
		public object poly 
		{
			get
			{
			return this.GetValue(poly_Property);
			}
		}
		public static readonly CxvPropertyDeclaration poly_Property =
		CxvPropertyDeclaration.Register("poly", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.POLCSDY"});

		public object weight9 
		{
			get
			{
			return this.GetValue(weight9_Property);
			}
		}
		public static readonly CxvPropertyDeclaration weight9_Property =
		CxvPropertyDeclaration.Register("weight9", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.TBPCURWT"});

		/// <summary>
		/// petro1 and petro31 are declared after the other petro properties, yet tab3_var includes
		/// both, with petro1 first and petro31 last.
		/// </summary>
		public object petro1 
		{
			get
			{
			return this.GetValue(petro1_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro1_Property =
		CxvPropertyDeclaration.Register("petro1", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.ANILCRV"});

		public object petro31 
		{
			get
			{
			return this.GetValue(petro31_Property);
			}
		}
		public static readonly CxvPropertyDeclaration petro31_Property =
		CxvPropertyDeclaration.Register("petro31", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@OutputNode.UOPKCRV"});

		/// <summary>
		/// Parameter-bound rather than path-bound, the same kind of declaration as main_summM. This
		/// class never sets this parameter or the other three str_ parameters itself; only
		/// main_summM is resolved in OnUpdateData.
		/// </summary>
		public object str_petrocurveview 
		{
			get
			{
			return this.GetValue(str_petrocurveview_Property);
			}
		}
		public static readonly CxvPropertyDeclaration str_petrocurveview_Property =
		CxvPropertyDeclaration.Register("str_petrocurveview", typeof(MMBlkStrSum_SummM_ViewModel), new CxvParameterProperty() {Parameter = "str_petrocurveview"});

		public object str_volumecurveview 
		{
			get
			{
			return this.GetValue(str_volumecurveview_Property);
			}
		}
		public static readonly CxvPropertyDeclaration str_volumecurveview_Property =
		CxvPropertyDeclaration.Register("str_volumecurveview", typeof(MMBlkStrSum_SummM_ViewModel), new CxvParameterProperty() {Parameter = "str_volumecurveview"});

		public object str_weightcurveview 
		{
			get
			{
			return this.GetValue(str_weightcurveview_Property);
			}
		}
		public static readonly CxvPropertyDeclaration str_weightcurveview_Property =
		CxvPropertyDeclaration.Register("str_weightcurveview", typeof(MMBlkStrSum_SummM_ViewModel), new CxvParameterProperty() {Parameter = "str_weightcurveview"});

		public object str_polycurveview 
		{
			get
			{
			return this.GetValue(str_polycurveview_Property);
			}
		}
		public static readonly CxvPropertyDeclaration str_polycurveview_Property =
		CxvPropertyDeclaration.Register("str_polycurveview", typeof(MMBlkStrSum_SummM_ViewModel), new CxvParameterProperty() {Parameter = "str_polycurveview"});

		/// <summary>
		/// Root parameter for OutputNode and solid. OnUpdateData resolves it only on the initial
		/// update, so later updates keep whatever root was chosen then.
		/// </summary>
		public object main_summM 
		{
			get
			{
			return this.GetValue(main_summM_Property);
			}
		}
		public static readonly CxvPropertyDeclaration main_summM_Property =
		CxvPropertyDeclaration.Register("main_summM", typeof(MMBlkStrSum_SummM_ViewModel), new CxvParameterProperty() {Parameter = "main_summM"});

		public object solid 
		{
			get
			{
			return this.GetValue(solid_Property);
			}
		}
		/// <summary>
		/// Rooted at main_summM, like OutputNode, so it changes with the source chosen in
		/// OnUpdateData.
		/// </summary>
		public static readonly CxvPropertyDeclaration solid_Property =
		CxvPropertyDeclaration.Register("solid", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@main_summM.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM"});

		/// <summary>
		/// The tab-item properties tab0_var to tab5_var split the bound properties into six groups
		/// by listing registered names with an "@" prefix: tab0 the table, tab1 volumes, tab2
		/// weights, tab3 petro curves, tab4 poly and tab5 solid.
		/// </summary>
		public object tab0_var 
		{
			get
			{
			return this.GetValue(tab0_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab0_var_Property =
		CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlkStrSum_SummM_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = { "@mat1" }});

		public object tab1_var 
		{
			get
			{
			return this.GetValue(tab1_var_Property);
			}
		}
		/// <summary>
		/// Eight entries, volume1 to volume8; every volume property is listed.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property =
		CxvPropertyDeclaration.Register("tab1_var", typeof(MMBlkStrSum_SummM_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = { "@volume1", "@volume2", "@volume3", "@volume4", "@volume5", "@volume6", "@volume7", "@volume8" }});

		public object tab2_var 
		{
			get
			{
			return this.GetValue(tab2_var_Property);
			}
		}
		/// <summary>
		/// Nine entries, weight1 to weight9, in numeric order even though poly is declared between
		/// weight8 and weight9.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property =
		CxvPropertyDeclaration.Register("tab2_var", typeof(MMBlkStrSum_SummM_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = { "@weight1", "@weight2", "@weight3", "@weight4", "@weight5", "@weight6", "@weight7", "@weight8", "@weight9" }});

		public object tab3_var 
		{
			get
			{
			return this.GetValue(tab3_var_Property);
			}
		}
		/// <summary>
		/// The petro names are in string order rather than numeric order, so petro10 to petro19
		/// come before petro2, and petro31 is appended last. Counting the list gives 31 entries,
		/// one for each petro property.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property =
		CxvPropertyDeclaration.Register("tab3_var", typeof(MMBlkStrSum_SummM_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = { "@petro1", "@petro10", "@petro11", "@petro12", "@petro13", "@petro14", "@petro15", "@petro16", "@petro17", "@petro18", "@petro19", "@petro2", "@petro20", "@petro21", "@petro22", "@petro23", "@petro24", "@petro25", "@petro26", "@petro27", "@petro28", "@petro29", "@petro3", "@petro30", "@petro4", "@petro5", "@petro6", "@petro7", "@petro8", "@petro9", "@petro31" }});

		public object tab4_var 
		{
			get
			{
			return this.GetValue(tab4_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab4_var_Property =
		CxvPropertyDeclaration.Register("tab4_var", typeof(MMBlkStrSum_SummM_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = { "@poly" }});

		public object tab5_var 
		{
			get
			{
			return this.GetValue(tab5_var_Property);
			}
		}
		public static readonly CxvPropertyDeclaration tab5_var_Property =
		CxvPropertyDeclaration.Register("tab5_var", typeof(MMBlkStrSum_SummM_ViewModel), new CxvTabItemProperty() {AccessibleDataPaths = { "@solid" }});

		public object OutputNode 
		{
			get
			{
			return this.GetValue(OutputNode_Property);
			}
		}
		/// <summary>
		/// Root for all petro, volume, weight and poly curves. It is rooted at main_summM, so
		/// those curves come from the node chosen in OnUpdateData.
		/// </summary>
		public static readonly CxvPropertyDeclaration OutputNode_Property =
		CxvPropertyDeclaration.Register("OutputNode", typeof(MMBlkStrSum_SummM_ViewModel), new CxvVariableProperty() {DataPath = "@main_summM.Results Summary.Stream-Sum.Dist-Curve.Output"});

#region Update and hook up model
 // Update parameter
		protected override void OnUpdateData()
		{
			// Condition to set BlkStream_Sum ViewModel's main_summM. 
			if (IsInitialUpdate)
			{

				// On the initial update only, @main is expanded to a concrete path and its shape
				// decides where main_summM points. On later updates this block is skipped and
				// main_summM keeps the root chosen here.
				string currentNode = ExpandDataPath("@main");
				// A null or empty expansion drops to the outer else, which roots main_summM at
				// Top.appModelV8.
				if (!string.IsNullOrEmpty(currentNode))
				{
					// Checked first, so it wins over the ".Blocks."/".Streams." test. An expansion
					// such as "Top.appModelV8.Blocks.B1.Data.Results Summary" ends with
					// "Data.Results Summary" and takes one @parent step, not two.
					// "Top.appModelV8.Results Summary" does not match here, because it ends in
					// "appModelV8.Results Summary".
					if (currentNode.EndsWith("Data.Results Summary"))
					{
						// One @parent step above @main becomes the root, and OutputNode then reads
						// "Results Summary.Stream-Sum.Dist-Curve.Output" under that node.
						ResolveUpdateParameter("main_summM", "@main.@parent");
					}
					else if (currentNode == "Top.appModelV8.Results Summary")
					{
						// Opened from the top level results summary, the root is Top.appModelV8
						// itself, which OutputNode then reads under.
						ResolveUpdateParameter("main_summM", "Top.appModelV8");
					}

					else if (currentNode.Contains(".Blocks.") || currentNode.Contains(".Streams."))
					{
						// Any path not caught above that contains a ".Blocks." or ".Streams."
						// segment, for example "Top.appModelV8.Streams.S1.Results Summary", takes
						// two @parent steps above @main. Both segment tests share one condition
						// and give the same root.
						ResolveUpdateParameter("main_summM", "@main.@parent.@parent");

					}
					else
					{
						// A non-empty path matching none of the three tests gets Top.appModelV8,
						// the same root as the top-level branch and the empty case.
						ResolveUpdateParameter("main_summM", "Top.appModelV8");
					}

				}
				else
				{
					ResolveUpdateParameter("main_summM", "Top.appModelV8");
				}
			}
			// Runs on every update, initial or not, and after main_summM has been resolved, so the
			// parameter for this update is already in place when the status is refreshed.
			RefreshMaterialFormStatus();
			// The base update comes last, after this override has set the parameter and refreshed
			// the status.
			base.OnUpdateData();
		}

		/// <summary>
		/// Refreshes the same status when a simulation run starts, before passing the event to the
		/// base class. main_summM is not re-resolved here.
		/// </summary>
		public override void OnSimulationRunStarted()
		{
			RefreshMaterialFormStatus();
			base.OnSimulationRunStarted();
		}


#endregion
	}
}
