/*
 * Binds a stream results summary form to nodes in the case data tree, and decides whether the form
 * has material results to show. Each static declaration registers a name with one of three
 * sources: a variable data path, a form parameter, or a tab item that lists the registered names
 * its tab reads. Paths such as "@OutputNode.X" or "@loadsum.TEMP" refer to other registered names,
 * so values chain through one another. OutputNode, and through it every curve property and solid,
 * hangs off the main_summar parameter, which OnUpdateData resolves once from the expanded @main
 * path. HasMaterialResultsToDisplay walks the Streams and Blocks under that path with BatchGet,
 * looking for a stream results table that holds a value.
 */
namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
	/// <summary>
	/// Every exposed value is a pair: a static declaration registered against this type, and a
	/// read-only getter that returns GetValue for that declaration. Adding a value means
	/// registering a new pair, and adding its name to a tab list if a tab has to read it.
	/// </summary>
	public class MMStreamSum_Summar_ViewModel : StreamSummaryViewModel
	{
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration mat1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("mat1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@main.Stream-Sum.Stream-Sum.Table"});
		public object mat1 => GetValue(mat1_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration heat1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("heat1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@main.Heat-Sum.Table"});
		public object heat1 => GetValue(heat1_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration work1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("work1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@main.Work-Sum.Table"});
		public object work1 => GetValue(work1_Property);
		/// <summary>
		/// The petro properties from petro2 onward all read curve nodes under OutputNode, so they
		/// only resolve once main_summar has been set. Declaration order does not decide which tab
		/// shows them; tab6_var lists them by name.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro2", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.AROMCRV"});
		public object petro2 => GetValue(petro2_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro3", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.BAS-NCRV"});
		public object petro3 => GetValue(petro3_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro4", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.CARBCRV"});
		public object petro4 => GetValue(petro4_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro5_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro5", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.FLASHCRV"});
		public object petro5 => GetValue(petro5_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro6_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro6", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.FREEZCRV"});
		public object petro6 => GetValue(petro6_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro7_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro7", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.HYDROCRV"});
		public object petro7 => GetValue(petro7_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro8_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro8", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.IRONCRV"});
		public object petro8 => GetValue(petro8_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro9_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro9", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.KNOCKCRV"});
		public object petro9 => GetValue(petro9_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro10_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro10", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.KVISCCRV"});
		public object petro10 => GetValue(petro10_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro11_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro11", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.LUM-NCRV"});
		public object petro11 => GetValue(petro11_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro12_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro12", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.MERCCRV"});
		public object petro12 => GetValue(petro12_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro13_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro13", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.METALCRV"});
		public object petro13 => GetValue(petro13_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro14_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro14", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.MOCNCRV"});
		public object petro14 => GetValue(petro14_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro15_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro15", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.NAPHCRV"});
		public object petro15 => GetValue(petro15_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro16_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro16", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.NICKCRV"});
		public object petro16 => GetValue(petro16_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro17_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro17", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.OLEFCRV"});
		public object petro17 => GetValue(petro17_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro18_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro18", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.OXYGCRV"});
		public object petro18 => GetValue(petro18_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro19_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro19", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.PARACRV"});
		public object petro19 => GetValue(petro19_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro20_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro20", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.POURCRV"});
		public object petro20 => GetValue(petro20_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro21_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro21", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.REFICRV"});
		public object petro21 => GetValue(petro21_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro22_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro22", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.ROCNCRV"});
		public object petro22 => GetValue(petro22_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro23_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro23", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.RVPCRV"});
		public object petro23 => GetValue(petro23_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro24_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro24", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.SMOKCRV"});
		public object petro24 => GetValue(petro24_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro25_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro25", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.SULFCRV"});
		public object petro25 => GetValue(petro25_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro26_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro26", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.TOT-NCRV"});
		public object petro26 => GetValue(petro26_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro27_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro27", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.VANACRV"});
		public object petro27 => GetValue(petro27_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro28_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro28", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.VISCCRV"});
		public object petro28 => GetValue(petro28_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro29_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro29", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.VLOCKCRV"});
		public object petro29 => GetValue(petro29_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro30_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro30", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.WARMICRV"});
		public object petro30 => GetValue(petro30_Property);
		/// <summary>
		/// The volume curves are grouped only through the tab4_var list. The node a property reads
		/// does not decide its group, which is why volume8 is here even though its node name ends
		/// differently from the others.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.TBPCRV"});
		public object volume1 => GetValue(volume1_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume2", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D86CRV"});
		public object volume2 => GetValue(volume2_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume3", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D1160CRV"});
		public object volume3 => GetValue(volume3_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume4", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.VACCRV"});
		public object volume4 => GetValue(volume4_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume5_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume5", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.APICRV"});
		public object volume5 => GetValue(volume5_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume6_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume6", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.GRVCRV"});
		public object volume6 => GetValue(volume6_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume7_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume7", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.MWCRV"});
		public object volume7 => GetValue(volume7_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration volume8_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("volume8", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D86CRK"});
		public object volume8 => GetValue(volume8_Property);
		/// <summary>
		/// The weight curves are grouped through the tab5_var list, not through their node names.
		/// weight8 reads a node without the suffix the other weight nodes carry, but it still
		/// belongs to this group.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D86CRVWT"});
		public object weight1 => GetValue(weight1_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight2", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D1160CWT"});
		public object weight2 => GetValue(weight2_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight3_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight3", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.VACCURWT"});
		public object weight3 => GetValue(weight3_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight4_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight4", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.APICRVWT"});
		public object weight4 => GetValue(weight4_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight5_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight5", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.GRVCRVWT"});
		public object weight5 => GetValue(weight5_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight6_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight6", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.MWCRVWT"});
		public object weight6 => GetValue(weight6_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight7_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight7", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D86WTCRK"});
		public object weight7 => GetValue(weight7_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight8_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight8", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.D2887CRV"});
		public object weight8 => GetValue(weight8_Property);
		/// <summary>
		/// poly is declared between weight8 and weight9 but is not part of the weight group. It is
		/// the only entry of tab7_var.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration poly_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("poly", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.POLCSDY"});
		public object poly => GetValue(poly_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration weight9_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("weight9", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.TBPCRVWT"});
		public object weight9 => GetValue(weight9_Property);
		/// <summary>
		/// petro1 and petro31 are declared after the weight group. Because tab6_var refers to them
		/// by name, this position has no effect on the tab.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.ANILCRV"});
		public object petro1 => GetValue(petro1_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration petro31_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("petro31", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.UOPKCRV"});
		public object petro31 => GetValue(petro31_Property);
		/// <summary>
		/// Parameter-backed properties take their value from the form parameter of the same name
		/// instead of from a data path.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration str_petrocurveview_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("str_petrocurveview", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "str_petrocurveview"});
		public object str_petrocurveview => GetValue(str_petrocurveview_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration str_volumecurveview_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("str_volumecurveview", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "str_volumecurveview"});
		public object str_volumecurveview => GetValue(str_volumecurveview_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration str_weightcurveview_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("str_weightcurveview", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "str_weightcurveview"});
		public object str_weightcurveview => GetValue(str_weightcurveview_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration str_polycurveview_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("str_polycurveview", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "str_polycurveview"});
		public object str_polycurveview => GetValue(str_polycurveview_Property);
		/// <summary>
		/// stream is parameter-backed like the curve-view strings above it and is not referenced by
		/// any path in this class.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration stream_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("stream", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "stream"});
		public object stream => GetValue(stream_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration load1_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("load1", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@loadsum.TEMP"});
		public object load1 => GetValue(load1_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration load2_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("load2", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@loadsum.duty"});
		public object load2 => GetValue(load2_Property);
		/// <summary>
		/// solid reads the same MAXIMUM node that tab8_var names by its full path through
		/// main_summar.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration solid_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("solid", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@OutputNode.MAXIMUM"});
		public object solid => GetValue(solid_Property);
		/// <summary>
		/// Tab item properties list the data paths their tab may access, each written as @ plus a
		/// registered property name. A name must match a registered property exactly, or the tab
		/// will not see that value.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab0_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@mat1", }});
		public object tab0_var => GetValue(tab0_var_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab1_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@heat1", }});
		public object tab1_var => GetValue(tab1_var_Property);
		/// <summary>
		/// This tab is the only one that reads the load summary values, and it reads both of them.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab2_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@load1", "@load2", }});
		public object tab2_var => GetValue(tab2_var_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab3_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab3_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@work1", }});
		public object tab3_var => GetValue(tab3_var_Property);
		/// <summary>
		/// Lists all eight volume properties, from volume1 to volume8.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab4_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab4_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@volume1", "@volume2", "@volume3", "@volume4", "@volume5", "@volume6", "@volume7", "@volume8", }});
		public object tab4_var => GetValue(tab4_var_Property);
		/// <summary>
		/// Lists all nine weight properties. poly is left out here because it has its own tab.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab5_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab5_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@weight1", "@weight2", "@weight3", "@weight4", "@weight5", "@weight6", "@weight7", "@weight8", "@weight9", }});
		public object tab5_var => GetValue(tab5_var_Property);
		/// <summary>
		/// The names appear in string sort order: petro1, then petro10 to petro19, petro2, petro20
		/// to petro29, petro3, petro30, petro31, and then petro4 to petro9. Counting them gives 31
		/// entries, so every petro property is included even though the list looks unordered.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab6_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab6_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@petro1", "@petro10", "@petro11", "@petro12", "@petro13", "@petro14", "@petro15", "@petro16", "@petro17", "@petro18", "@petro19", "@petro2", "@petro20", "@petro21", "@petro22", "@petro23", "@petro24", "@petro25", "@petro26", "@petro27", "@petro28", "@petro29", "@petro3", "@petro30", "@petro31", "@petro4", "@petro5", "@petro6", "@petro7", "@petro8", "@petro9", }});
		public object tab6_var => GetValue(tab6_var_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab7_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab7_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@poly", }});
		public object tab7_var => GetValue(tab7_var_Property);
		/// <summary>
		/// main_summar is the root that OutputNode and tab8_var are built on. OnUpdateData sets it
		/// through ResolveUpdateParameter instead of taking it from a data path.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration main_summar_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("main_summar", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvParameterProperty{Parameter = "main_summar"});
		public object main_summar => GetValue(main_summar_Property);
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration tab8_var_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("tab8_var", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvTabItemProperty{AccessibleDataPaths = { "@main_summar.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM", }});
		public object tab8_var => GetValue(tab8_var_Property);
		/// <summary>
		/// loadsum is the base node for load1 and load2.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration loadsum_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("loadsum", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@main.Stream-Sum.Load-Sum.Output"});
		public object loadsum => GetValue(loadsum_Property);
		/// <summary>
		/// OutputNode is the shared base for every curve property and for solid. Whichever branch
		/// of OnUpdateData sets main_summar decides where all of these values are read from.
		/// </summary>
		public static readonly BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration OutputNode_Property = BelneLia.CydaRa.CxsViewModel.CxvPropertyDeclaration.Register("OutputNode", typeof(MMStreamSum_Summar_ViewModel), new BelneLia.CydaRa.CxsViewModel.CxvVariableProperty{DataPath = @"@main_summar.Results Summary.Stream-Sum.Dist-Curve.Output"});
		public object OutputNode => GetValue(OutputNode_Property);
		protected override void OnUpdateData()
		{
			// main_summar is resolved only on the initial update. Later updates keep the root
			// chosen the first time.
			if (IsInitialUpdate)
			{
				// ExpandDataPath turns the symbolic @main into a concrete dotted path string,
				// which the branches below compare against.
				var current = ExpandDataPath("@main");
				if (!string.IsNullOrEmpty(current))
				{
					// This branch is tested before the Blocks and Streams branch, so the order of
					// the checks matters. For example, "Top.appModelV8.Blocks.B1.Data.Results
					// Summary" contains ".Blocks." but ends with "Data.Results Summary", so
					// main_summar becomes one level above @main instead of two.
					if (current.EndsWith("Data.Results Summary"))
					{
						ResolveUpdateParameter("main_summar", "@main.@parent");
					}
					else if (current == "Top.appModelV8.Results Summary")
					{
						ResolveUpdateParameter("main_summar", "Top.appModelV8");
					}
					else if (current.Contains(".Blocks.") || current.Contains(".Streams."))
					{
						ResolveUpdateParameter("main_summar", "@main.@parent.@parent");
					}
					else 
					{
						ResolveUpdateParameter("main_summar", "Top.appModelV8");
					}
				}
				else
				{
					ResolveUpdateParameter("main_summar", "Top.appModelV8");
				}
			}
			// The material form status is refreshed on every update, not only the initial one, and
			// this happens before the base update runs.
			RefreshMaterialFormStatus();
			base.OnUpdateData();
		}
		public override void OnSimulationRunStarted()
		{
			// The status is also refreshed when a simulation run starts, before the base handler
			// runs.
			RefreshMaterialFormStatus();
			base.OnSimulationRunStarted();
		}
		public override bool HasMaterialResultsToDisplay
		{
			get
			{
				var mainPath = ExpandDataPath("@main");
				// A trailing ".Results Summary" is removed so that the search starts at the owning
				// hierarchy. For example, "Top.appModelV8.Results Summary" becomes
				// "Top.appModelV8". A path without that suffix is used unchanged.
				var hierPath = mainPath.EndsWith(".Results Summary") ? mainPath.Substring(0, mainPath.Length - ".Results Summary".Length) : mainPath;
				return HasMaterialResultsInHierarchy(hierPath);
			}
		}
		/// <summary>
		/// Searches one hierarchy level and calls itself for nested hierarchies. It returns true as
		/// soon as any stream results table holds a value.
		/// </summary>
		private bool HasMaterialResultsInHierarchy(string hierPath)
		{
			// Reads the child ids of the Streams node as strings. If that list has any entries,
			// the answer comes only from the streams, and Blocks is never examined at this level.
			var streamIds = BelneLia.CydaRa.CxsConverter.ValueToStringArray(ResolvedCxsProvider.Case.BatchGet(hierPath + ".Streams", "child_ids"));
			if (streamIds != null && streamIds.Length > 0)
			{
				foreach (var sid in streamIds)
				{
					var tablePath = hierPath + ".Streams." + sid + ".Stream Results.Table";
					// The table's "value" is converted to a boolean, and only an exact true counts
					// as data. Any other result moves on to the next stream.
					var hasData = BelneLia.CydaRa.CxsConverter.ValueToBoolean(ResolvedCxsProvider.Case.BatchGet(tablePath, "value"));
					if (hasData == true)
						return true;
				}
				// A hierarchy that has streams but no stream with data returns false here, without
				// searching its blocks.
				return false;
			}
			// This point is reached only when Streams has no child ids. In that case the blocks
			// are searched instead, and a null Blocks list falls through to false.
			var childIds = BelneLia.CydaRa.CxsConverter.ValueToStringArray(ResolvedCxsProvider.Case.BatchGet(hierPath + ".Blocks", "child_ids"));
			if (childIds != null)
			{
				foreach (var cid in childIds)
				{
					var blockPath = hierPath + ".Blocks." + cid;
					// The block's Data node is the nested hierarchy used for the recursion. For
					// example, hierPath "Top.appModelV8" with block "B1" recurses on
					// "Top.appModelV8.Blocks.B1.Data", which then looks up
					// "Top.appModelV8.Blocks.B1.Data.Streams".
					var dataPath = blockPath + ".Data";
					var hasChildren = BelneLia.CydaRa.CxsConverter.ValueToBoolean(ResolvedCxsProvider.Case.BatchGet(dataPath, "has_children"));
					// A block whose Data node has children is searched recursively. A false result
					// from that search does not return early but continues with the next block.
					if (hasChildren == true)
					{
						if (HasMaterialResultsInHierarchy(dataPath))
							return true;
					}
					else
					{
						// A block without children is treated as a leaf, and its own Stream
						// Results.Table value is checked. Only an exact true counts as data.
						var hasData = BelneLia.CydaRa.CxsConverter.ValueToBoolean(ResolvedCxsProvider.Case.BatchGet(blockPath + ".Stream Results.Table", "value"));
						if (hasData == true)
							return true;
					}
				}
			}
			// Reached when no stream or block at this level, or in any nested hierarchy, reported
			// table data.
			return false;
		}
	}
}
