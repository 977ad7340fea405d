/*
 * Declares the data bindings for a stream summary results form and chooses, on the first update,
 * where its distillation curve data is read from. Read-only properties get their values from data
 * paths under @main, from named parameters, or from nodes under an OutputNode that itself hangs
 * off the main_summMW parameter. Tab item properties list which of those properties each tab
 * reads. On the initial update OnUpdateData inspects the expanded @main path and resolves
 * main_summMW to a root node. Every later path that goes through OutputNode or main_summMW depends
 * on that choice. Each data update and each simulation-run start also refreshes the material form
 * status before the base class runs.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows.DataPresenter;
using System;
using System.IO;
using System.Linq;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
    public class MMBlkStrSum_SummMW_ViewModel : StreamSummaryViewModel
    {
		public static readonly CxvPropertyDeclaration mat1_Property = CxvPropertyDeclaration.Register("mat1", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@main.Stream Results.Table" });
		
		public object mat1
		{
		    get { return GetValue(mat1_Property); }
		}
		public static readonly CxvPropertyDeclaration work1_Property = CxvPropertyDeclaration.Register("work1", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@main.Work Results.Table" });
		
		public object work1
		{
		    get { return GetValue(work1_Property); }
		}
		/// <summary>
		/// This starts the petro family (petro1 to petro31), each bound to one curve node under
		/// OutputNode. Because OutputNode is itself a path through main_summMW, each of these
		/// follows the root chosen in OnUpdateData. All of them are listed in tab4_var, so a new
		/// petro property needs an entry there too.
		/// </summary>
		public static readonly CxvPropertyDeclaration petro2_Property = CxvPropertyDeclaration.Register("petro2", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.AROMCRV" });
		
		/// <summary>
		/// The getter is typed object, so callers and bindings get whatever value the declaration
		/// holds, with no conversion or null check here.
		/// </summary>
		public object petro2
		{
		    get { return GetValue(petro2_Property); }
		}
		public static readonly CxvPropertyDeclaration petro3_Property = CxvPropertyDeclaration.Register("petro3", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.BAS-NCRV" });
		
		public object petro3
		{
		    get { return GetValue(petro3_Property); }
		}
		public static readonly CxvPropertyDeclaration petro4_Property = CxvPropertyDeclaration.Register("petro4", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.CARBCRV" });
		
		public object petro4
		{
		    get { return GetValue(petro4_Property); }
		}
		public static readonly CxvPropertyDeclaration petro5_Property = CxvPropertyDeclaration.Register("petro5", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.FLASHCRV" });
		
		public object petro5
		{
		    get { return GetValue(petro5_Property); }
		}
		public static readonly CxvPropertyDeclaration petro6_Property = CxvPropertyDeclaration.Register("petro6", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.FREEZCRV" });
		
		public object petro6
		{
		    get { return GetValue(petro6_Property); }
		}
		public static readonly CxvPropertyDeclaration petro7_Property = CxvPropertyDeclaration.Register("petro7", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.HYDROCRV" });
		
		public object petro7
		{
		    get { return GetValue(petro7_Property); }
		}
		public static readonly CxvPropertyDeclaration petro8_Property = CxvPropertyDeclaration.Register("petro8", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.IRONCRV" });
		
		public object petro8
		{
		    get { return GetValue(petro8_Property); }
		}
		public static readonly CxvPropertyDeclaration petro9_Property = CxvPropertyDeclaration.Register("petro9", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.KNOCKCRV" });
		
		public object petro9
		{
		    get { return GetValue(petro9_Property); }
		}
		public static readonly CxvPropertyDeclaration petro10_Property = CxvPropertyDeclaration.Register("petro10", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.KVISCCRV" });
		
		public object petro10
		{
		    get { return GetValue(petro10_Property); }
		}
		public static readonly CxvPropertyDeclaration petro11_Property = CxvPropertyDeclaration.Register("petro11", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.LUM-NCRV" });
		
		public object petro11
		{
		    get { return GetValue(petro11_Property); }
		}
		public static readonly CxvPropertyDeclaration petro12_Property = CxvPropertyDeclaration.Register("petro12", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MERCCRV" });
		
		public object petro12
		{
		    get { return GetValue(petro12_Property); }
		}
		public static readonly CxvPropertyDeclaration petro13_Property = CxvPropertyDeclaration.Register("petro13", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.METALCRV" });
		
		public object petro13
		{
		    get { return GetValue(petro13_Property); }
		}
		public static readonly CxvPropertyDeclaration petro14_Property = CxvPropertyDeclaration.Register("petro14", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MOCNCRV" });
		
		public object petro14
		{
		    get { return GetValue(petro14_Property); }
		}
		public static readonly CxvPropertyDeclaration petro15_Property = CxvPropertyDeclaration.Register("petro15", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.NAPHCRV" });
		
		public object petro15
		{
		    get { return GetValue(petro15_Property); }
		}
		public static readonly CxvPropertyDeclaration petro16_Property = CxvPropertyDeclaration.Register("petro16", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.NICKCRV" });
		
		public object petro16
		{
		    get { return GetValue(petro16_Property); }
		}
		public static readonly CxvPropertyDeclaration petro17_Property = CxvPropertyDeclaration.Register("petro17", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.OLEFCRV" });
		
		public object petro17
		{
		    get { return GetValue(petro17_Property); }
		}
		public static readonly CxvPropertyDeclaration petro18_Property = CxvPropertyDeclaration.Register("petro18", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.OXYGCRV" });
		
		public object petro18
		{
		    get { return GetValue(petro18_Property); }
		}
		public static readonly CxvPropertyDeclaration petro19_Property = CxvPropertyDeclaration.Register("petro19", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.PARACRV" });
		
		public object petro19
		{
		    get { return GetValue(petro19_Property); }
		}
		public static readonly CxvPropertyDeclaration petro20_Property = CxvPropertyDeclaration.Register("petro20", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.POURCRV" });
		
		public object petro20
		{
		    get { return GetValue(petro20_Property); }
		}
		public static readonly CxvPropertyDeclaration petro21_Property = CxvPropertyDeclaration.Register("petro21", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.REFICRV" });
		
		public object petro21
		{
		    get { return GetValue(petro21_Property); }
		}
		public static readonly CxvPropertyDeclaration petro22_Property = CxvPropertyDeclaration.Register("petro22", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.ROCNCRV" });
		
		public object petro22
		{
		    get { return GetValue(petro22_Property); }
		}
		public static readonly CxvPropertyDeclaration petro23_Property = CxvPropertyDeclaration.Register("petro23", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.RVPCRV" });
		
		public object petro23
		{
		    get { return GetValue(petro23_Property); }
		}
		public static readonly CxvPropertyDeclaration petro24_Property = CxvPropertyDeclaration.Register("petro24", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.SMOKCRV" });
		
		public object petro24
		{
		    get { return GetValue(petro24_Property); }
		}
		public static readonly CxvPropertyDeclaration petro25_Property = CxvPropertyDeclaration.Register("petro25", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.SULFCRV" });
		
		public object petro25
		{
		    get { return GetValue(petro25_Property); }
		}
		public static readonly CxvPropertyDeclaration petro26_Property = CxvPropertyDeclaration.Register("petro26", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.TOT-NCRV" });
		
		public object petro26
		{
		    get { return GetValue(petro26_Property); }
		}
		public static readonly CxvPropertyDeclaration petro27_Property = CxvPropertyDeclaration.Register("petro27", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VANACRV" });
		
		public object petro27
		{
		    get { return GetValue(petro27_Property); }
		}
		public static readonly CxvPropertyDeclaration petro28_Property = CxvPropertyDeclaration.Register("petro28", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VISCCRV" });
		
		public object petro28
		{
		    get { return GetValue(petro28_Property); }
		}
		public static readonly CxvPropertyDeclaration petro29_Property = CxvPropertyDeclaration.Register("petro29", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VLOCKCRV" });
		
		public object petro29
		{
		    get { return GetValue(petro29_Property); }
		}
		public static readonly CxvPropertyDeclaration petro30_Property = CxvPropertyDeclaration.Register("petro30", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.WARMICRV" });
		
		public object petro30
		{
		    get { return GetValue(petro30_Property); }
		}
		/// <summary>
		/// The volume family, volume1 to volume8, binds further curve nodes under OutputNode; the
		/// eight names match the eight entries in tab2_var one for one.
		/// </summary>
		public static readonly CxvPropertyDeclaration volume1_Property = CxvPropertyDeclaration.Register("volume1", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.TBPCRV" });
		
		public object volume1
		{
		    get { return GetValue(volume1_Property); }
		}
		public static readonly CxvPropertyDeclaration volume2_Property = CxvPropertyDeclaration.Register("volume2", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86CRV" });
		
		public object volume2
		{
		    get { return GetValue(volume2_Property); }
		}
		public static readonly CxvPropertyDeclaration volume3_Property = CxvPropertyDeclaration.Register("volume3", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D1160CRV" });
		
		public object volume3
		{
		    get { return GetValue(volume3_Property); }
		}
		public static readonly CxvPropertyDeclaration volume4_Property = CxvPropertyDeclaration.Register("volume4", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VACCRV" });
		
		public object volume4
		{
		    get { return GetValue(volume4_Property); }
		}
		public static readonly CxvPropertyDeclaration volume5_Property = CxvPropertyDeclaration.Register("volume5", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.APICRV" });
		
		public object volume5
		{
		    get { return GetValue(volume5_Property); }
		}
		public static readonly CxvPropertyDeclaration volume6_Property = CxvPropertyDeclaration.Register("volume6", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.GRVCRV" });
		
		public object volume6
		{
		    get { return GetValue(volume6_Property); }
		}
		public static readonly CxvPropertyDeclaration volume7_Property = CxvPropertyDeclaration.Register("volume7", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MWCRV" });
		
		public object volume7
		{
		    get { return GetValue(volume7_Property); }
		}
		public static readonly CxvPropertyDeclaration volume8_Property = CxvPropertyDeclaration.Register("volume8", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86CRK" });
		
		public object volume8
		{
		    get { return GetValue(volume8_Property); }
		}
		/// <summary>
		/// The weight family, weight1 to weight9, binds curve nodes under OutputNode in the same
		/// way, and tab3_var lists all nine names.
		/// </summary>
		public static readonly CxvPropertyDeclaration weight1_Property = CxvPropertyDeclaration.Register("weight1", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86CRVWT" });
		
		public object weight1
		{
		    get { return GetValue(weight1_Property); }
		}
		public static readonly CxvPropertyDeclaration weight2_Property = CxvPropertyDeclaration.Register("weight2", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D1160CWT" });
		
		public object weight2
		{
		    get { return GetValue(weight2_Property); }
		}
		public static readonly CxvPropertyDeclaration weight3_Property = CxvPropertyDeclaration.Register("weight3", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VACCURWT" });
		
		public object weight3
		{
		    get { return GetValue(weight3_Property); }
		}
		public static readonly CxvPropertyDeclaration weight4_Property = CxvPropertyDeclaration.Register("weight4", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.APICRVWT" });
		
		public object weight4
		{
		    get { return GetValue(weight4_Property); }
		}
		public static readonly CxvPropertyDeclaration weight5_Property = CxvPropertyDeclaration.Register("weight5", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.GRVCRVWT" });
		
		public object weight5
		{
		    get { return GetValue(weight5_Property); }
		}
		public static readonly CxvPropertyDeclaration weight6_Property = CxvPropertyDeclaration.Register("weight6", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MWCRVWT" });
		
		public object weight6
		{
		    get { return GetValue(weight6_Property); }
		}
		public static readonly CxvPropertyDeclaration weight7_Property = CxvPropertyDeclaration.Register("weight7", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86WTCRK" });
		
		public object weight7
		{
		    get { return GetValue(weight7_Property); }
		}
		/// <summary>
		/// weight8 is bound to D2887CRV, a node name without the WT suffix most other weight paths
		/// carry; the property name, not the node name, is what tab3_var refers to.
		/// </summary>
		public static readonly CxvPropertyDeclaration weight8_Property = CxvPropertyDeclaration.Register("weight8", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D2887CRV" });
		
		public object weight8
		{
		    get { return GetValue(weight8_Property); }
		}
		/// <summary>
		/// poly sits between weight8 and weight9 in declaration order but belongs to neither
		/// family; it is read only by tab5_var.
		/// </summary>
		public static readonly CxvPropertyDeclaration poly_Property = CxvPropertyDeclaration.Register("poly", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.POLCSDY" });
		
		public object poly
		{
		    get { return GetValue(poly_Property); }
		}
		/// <summary>
		/// weight9 comes after poly in declaration order, yet tab3_var still lists it with the
		/// other weight properties.
		/// </summary>
		public static readonly CxvPropertyDeclaration weight9_Property = CxvPropertyDeclaration.Register("weight9", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.TBPCURWT" });
		
		public object weight9
		{
		    get { return GetValue(weight9_Property); }
		}
		/// <summary>
		/// petro1 and petro31 are declared after the other petro properties; tab4_var still
		/// includes both, with petro31 as its last entry.
		/// </summary>
		public static readonly CxvPropertyDeclaration petro1_Property = CxvPropertyDeclaration.Register("petro1", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.ANILCRV" });
		
		public object petro1
		{
		    get { return GetValue(petro1_Property); }
		}
		public static readonly CxvPropertyDeclaration petro31_Property = CxvPropertyDeclaration.Register("petro31", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.UOPKCRV" });
		
		public object petro31
		{
		    get { return GetValue(petro31_Property); }
		}
		/// <summary>
		/// The four curve-view properties use a parameter declaration instead of a data path, so
		/// their value is tied to the named parameter "str_petrocurveview" and its siblings rather
		/// than to a node in the model tree.
		/// </summary>
		public static readonly CxvPropertyDeclaration str_petrocurveview_Property = CxvPropertyDeclaration.Register("str_petrocurveview", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvParameterProperty() { Parameter = "str_petrocurveview" });
		
		public object str_petrocurveview
		{
		    get { return GetValue(str_petrocurveview_Property); }
		}
		public static readonly CxvPropertyDeclaration str_volumecurveview_Property = CxvPropertyDeclaration.Register("str_volumecurveview", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvParameterProperty() { Parameter = "str_volumecurveview" });
		
		public object str_volumecurveview
		{
		    get { return GetValue(str_volumecurveview_Property); }
		}
		public static readonly CxvPropertyDeclaration str_weightcurveview_Property = CxvPropertyDeclaration.Register("str_weightcurveview", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvParameterProperty() { Parameter = "str_weightcurveview" });
		
		public object str_weightcurveview
		{
		    get { return GetValue(str_weightcurveview_Property); }
		}
		public static readonly CxvPropertyDeclaration str_polycurveview_Property = CxvPropertyDeclaration.Register("str_polycurveview", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvParameterProperty() { Parameter = "str_polycurveview" });
		
		public object str_polycurveview
		{
		    get { return GetValue(str_polycurveview_Property); }
		}
		public static readonly CxvPropertyDeclaration main_summMW_Property = CxvPropertyDeclaration.Register("main_summMW", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvParameterProperty() { Parameter = "main_summMW" });
		
		public object main_summMW
		{
		    get { return GetValue(main_summMW_Property); }
		}
		/// <summary>
		/// This path goes through main_summMW, so it is unresolved until
		/// OnUpdateData has set that parameter on the initial update.
		/// </summary>
		public static readonly CxvPropertyDeclaration solid_Property = CxvPropertyDeclaration.Register("solid", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@main_summMW.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM" });
		
		public object solid
		{
		    get { return GetValue(solid_Property); }
		}
		/// <summary>
		/// Each tab item lists the property names that tab may read. This one lists only mat1, so
		/// it needs nothing resolved under main_summMW.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@mat1"}
		    });
		
		public object tab0_var
		{
		    get { return GetValue(tab0_var_Property); }
		}
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@work1"}
		    });
		
		public object tab1_var
		{
		    get { return GetValue(tab1_var_Property); }
		}
		/// <summary>
		/// Lists volume1 to volume8 in numeric order; adding a volume property without adding it
		/// here leaves it outside this tab's list.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@volume1",
		                 "@volume2",
		                 "@volume3",
		                 "@volume4",
		                 "@volume5",
		                 "@volume6",
		                 "@volume7",
		                 "@volume8"}
		    });
		
		public object tab2_var
		{
		    get { return GetValue(tab2_var_Property); }
		}
		/// <summary>
		/// Lists all nine weight properties, including weight9, which is declared after poly.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@weight1",
		                 "@weight2",
		                 "@weight3",
		                 "@weight4",
		                 "@weight5",
		                 "@weight6",
		                 "@weight7",
		                 "@weight8",
		                 "@weight9"}
		    });
		
		public object tab3_var
		{
		    get { return GetValue(tab3_var_Property); }
		}
		/// <summary>
		/// Holds all 31 petro properties. The list is in string order (petro1, petro10 to petro19,
		/// petro2, petro20 and so on) with petro31 appended at the end, so a new entry can go
		/// anywhere but must be present for this tab to list it.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@petro1",
		                 "@petro10",
		                 "@petro11",
		                 "@petro12",
		                 "@petro13",
		                 "@petro14",
		                 "@petro15",
		                 "@petro16",
		                 "@petro17",
		                 "@petro18",
		                 "@petro19",
		                 "@petro2",
		                 "@petro20",
		                 "@petro21",
		                 "@petro22",
		                 "@petro23",
		                 "@petro24",
		                 "@petro25",
		                 "@petro26",
		                 "@petro27",
		                 "@petro28",
		                 "@petro29",
		                 "@petro3",
		                 "@petro30",
		                 "@petro4",
		                 "@petro5",
		                 "@petro6",
		                 "@petro7",
		                 "@petro8",
		                 "@petro9",
		                 "@petro31"}
		    });
		
		public object tab4_var
		{
		    get { return GetValue(tab4_var_Property); }
		}
		/// <summary>
		/// This tab reads only poly, which comes from OutputNode under main_summMW.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@poly"}
		    });
		
		public object tab5_var
		{
		    get { return GetValue(tab5_var_Property); }
		}
		/// <summary>
		/// This tab reads only solid, which follows the resolved main_summMW root.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMBlkStrSum_SummMW_ViewModel), 
		    new CxvTabItemProperty()
		    {
		         AccessibleDataPaths = {
		                 "@solid"}
		    });
		
		public object tab6_var
		{
		    get { return GetValue(tab6_var_Property); }
		}
		public static readonly CxvPropertyDeclaration OutputNode_Property = CxvPropertyDeclaration.Register("OutputNode", typeof(MMBlkStrSum_SummMW_ViewModel), new CxvVariableProperty() { DataPath = "@main_summMW.Results Summary.Stream-Sum.Dist-Curve.Output" });
		
		public object OutputNode
		{
		    get { return GetValue(OutputNode_Property); }
		}
		/// <summary>
		/// Resolves main_summMW once, then refreshes the material form status and defers to the
		/// base on every call, initial or not.
		/// </summary>
		protected override void OnUpdateData()
		{
		    // The root is chosen only on the initial update, so later updates keep the first
		    // resolution even if @main would now expand to a different path.
		    if(IsInitialUpdate)
		    {
		                // ExpandDataPath turns the @main reference into a dotted path string; a
		                // null or empty result skips all the pattern tests and falls through to
		                // the default root.
		                string mainDataPath = ExpandDataPath("@main"); 
		                if(!string.IsNullOrEmpty(mainDataPath)) 
		                { 
		                    // The tests run in order and the first match wins. For
		                    // "Top.appModelV8.Blocks.B1.Data.Results Summary" this test already
		                    // matches, so main_summMW becomes @main.@parent, even though the path
		                    // also contains ".Blocks." and would otherwise have taken the two-step
		                    // @parent branch.
		                    if(mainDataPath.EndsWith("Data.Results Summary")) 
		                    { 
		                        ResolveUpdateParameter("main_summMW", "@main.@parent"); 
		                    } 
		                    else if(mainDataPath == "Top.appModelV8.Results Summary")
		                    { 
		                        // Reached only for an exact match of this string, which does not
		                        // end with "Data.Results Summary"; main_summMW is then the fixed
		                        // root named in the string without its last segment.
		                        ResolveUpdateParameter("main_summMW", "Top.appModelV8"); 
		                    } 
		                    else if(mainDataPath.Contains(".Blocks.") || mainDataPath.Contains(".Streams."))
		                    { 
		                        // Matches any path that has ".Blocks." or ".Streams." with dots on
		                        // both sides, for example "Top.appModelV8.Streams.S1.Results
		                        // Summary", and applies @parent twice from @main. A path that ends
		                        // in ".Blocks" without a following dot does not match here.
		                        ResolveUpdateParameter("main_summMW", "@main.@parent.@parent"); 
		                    } 
		                    else 
		                    { 
		                        // Any non-empty path that matches none of the tests above, for
		                        // example "Top.Other.Results Summary", falls back to the same
		                        // fixed root as the exact-match case.
		                        ResolveUpdateParameter("main_summMW", "Top.appModelV8"); 
		                    } 
		                }
		                else 
		                { 
		                    // An empty or null expansion of @main gets the same fixed root, so
		                    // main_summMW is always given some value on the initial update.
		                    ResolveUpdateParameter("main_summMW", "Top.appModelV8");
		                }
		    }
		    // Runs on every update, after any parameter resolution above and before the base class
		    // handles the update.
		    RefreshMaterialFormStatus();
		    base.OnUpdateData();
		}
		/// <summary>
		/// Refreshes the material form status when a simulation run starts, before the base
		/// handler, in the same order OnUpdateData uses; it does not touch main_summMW.
		/// </summary>
		public override void OnSimulationRunStarted()
		{
		    RefreshMaterialFormStatus();
		    base.OnSimulationRunStarted();
		}
    }
}
