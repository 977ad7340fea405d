/*
 * Declares a stream results summary view model whose values are all looked up through data paths,
 * parameters or tab item declarations registered in static fields at the bottom of the class. Each
 * public property just returns GetValue for its declaration. Most curve values are read under
 * @OutputNode, which points below @main_summMH, and @main_summMH is fixed only on the first data
 * update, from where the @main path sits in the model tree. The material and heat tables come from
 * @main directly, and the load values come from a fixed path under Top.appModelV8. When the @main
 * object's type reads "Analyzer", two tabs of the view are collapsed on each sub-property change.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum;

/// <summary>
/// Builds on StreamSummaryViewModel, which provides GetValue, ExpandDataPath, ExpandDataPathAndGet,
/// ResolveUpdateParameter, IsInitialUpdate, View and RefreshMaterialFormStatus used below.
/// </summary>
public class MMBlkStrSum_SummMH_ViewModel : StreamSummaryViewModel
{
    /// <summary>
    /// Each getter is read-only, typed as object, and returns GetValue for the matching static
    /// declaration, so the value's meaning and its source path are set only by the Register call
    /// with the same name.
    /// </summary>
    public object mat1 => GetValue(mat1_Property);
    public object heat1 => GetValue(heat1_Property);
    public object petro2 => GetValue(petro2_Property);
    public object petro3 => GetValue(petro3_Property);
    public object petro4 => GetValue(petro4_Property);
    public object petro5 => GetValue(petro5_Property);
    public object petro6 => GetValue(petro6_Property);
    public object petro7 => GetValue(petro7_Property);
    public object petro8 => GetValue(petro8_Property);
    public object petro9 => GetValue(petro9_Property);
    public object petro10 => GetValue(petro10_Property);
    public object petro11 => GetValue(petro11_Property);
    public object petro12 => GetValue(petro12_Property);
    public object petro13 => GetValue(petro13_Property);
    public object petro14 => GetValue(petro14_Property);
    public object petro15 => GetValue(petro15_Property);
    public object petro16 => GetValue(petro16_Property);
    public object petro17 => GetValue(petro17_Property);
    public object petro18 => GetValue(petro18_Property);
    public object petro19 => GetValue(petro19_Property);
    public object petro20 => GetValue(petro20_Property);
    public object petro21 => GetValue(petro21_Property);
    public object petro22 => GetValue(petro22_Property);
    public object petro23 => GetValue(petro23_Property);
    public object petro24 => GetValue(petro24_Property);
    public object petro25 => GetValue(petro25_Property);
    public object petro26 => GetValue(petro26_Property);
    public object petro27 => GetValue(petro27_Property);
    public object petro28 => GetValue(petro28_Property);
    public object petro29 => GetValue(petro29_Property);
    public object petro30 => GetValue(petro30_Property);
    public object volume1 => GetValue(volume1_Property);
    public object volume2 => GetValue(volume2_Property);
    public object volume3 => GetValue(volume3_Property);
    public object volume4 => GetValue(volume4_Property);
    public object volume5 => GetValue(volume5_Property);
    public object volume6 => GetValue(volume6_Property);
    public object volume7 => GetValue(volume7_Property);
    public object volume8 => GetValue(volume8_Property);
    public object weight1 => GetValue(weight1_Property);
    public object weight2 => GetValue(weight2_Property);
    public object weight3 => GetValue(weight3_Property);
    public object weight4 => GetValue(weight4_Property);
    public object weight5 => GetValue(weight5_Property);
    public object weight6 => GetValue(weight6_Property);
    public object weight7 => GetValue(weight7_Property);
    public object weight8 => GetValue(weight8_Property);
    /// <summary>
    /// poly is the only value listed in tab6_var.
    /// </summary>
    public object poly => GetValue(poly_Property);
    public object weight9 => GetValue(weight9_Property);
    public object petro1 => GetValue(petro1_Property);
    public object petro31 => GetValue(petro31_Property);
    /// <summary>
    /// The four str_ values are parameter properties rather than data paths, so their values come
    /// from whatever parameters the view model is given, not from the model tree.
    /// </summary>
    public object str_petrocurveview => GetValue(str_petrocurveview_Property);
    public object str_volumecurveview => GetValue(str_volumecurveview_Property);
    public object str_weightcurveview => GetValue(str_weightcurveview_Property);
    public object str_polycurveview => GetValue(str_polycurveview_Property);
    public object load1 => GetValue(load1_Property);
    public object load2 => GetValue(load2_Property);
    public object stream => GetValue(stream_Property);
    /// <summary>
    /// main_summMH is the anchor node for OutputNode and solid; it is a parameter that OnUpdateData
    /// resolves once, on the first update.
    /// </summary>
    public object main_summMH => GetValue(main_summMH_Property);
    public object solid => GetValue(solid_Property);
    /// <summary>
    /// The tab properties carry no value of their own beyond their declaration; each one lists the
    /// @ paths of the values shown in its tab.
    /// </summary>
    public object tab0_var => GetValue(tab0_var_Property);
    public object tab1_var => GetValue(tab1_var_Property);
    public object tab2_var => GetValue(tab2_var_Property);
    public object tab3_var => GetValue(tab3_var_Property);
    public object tab4_var => GetValue(tab4_var_Property);
    public object tab5_var => GetValue(tab5_var_Property);
    public object tab6_var => GetValue(tab6_var_Property);
    public object tab7_var => GetValue(tab7_var_Property);
    /// <summary>
    /// OutputNode is an intermediate node that the petro, volume, weight and poly paths start from.
    /// </summary>
    public object OutputNode => GetValue(OutputNode_Property);
    public object loadsum => GetValue(loadsum_Property);

    protected override void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName)
    {
        // ExpandDataPathAndGet returns an object, so the value is null-checked and turned into a
        // string before comparison.
        object value_type = ExpandDataPathAndGet("@main", "type");
        // The == between two strings compares them ordinally and case-sensitively, so "analyzer"
        // or "Analyzer " would not match and no tab would be hidden.
        if (value_type is not null && "Analyzer" == value_type.ToString())
        {
            // Hide tabs tab1 and tab2 if the main object is an Analyzer
            if (View as MMBlkStrSum_SummMH is MMBlkStrSum_SummMH view)
            {
                // FindName returns null when no element has that name, and the as cast gives null
                // when the element is not an MMTabItem, so each tab is checked separately and a
                // missing one does not stop the other from being hidden.
                MMTabItem tab1 = view.FindName("tab1") as MMTabItem;
                MMTabItem tab2 = view.FindName("tab2") as MMTabItem;
                if (tab1 is not null)
                {
                    // Setting Collapsed again on later calls changes nothing, so repeating this on
                    // every sub-property change has no cumulative effect.
                    tab1.Visibility = Visibility.Collapsed;
                }
                if (tab2 is not null)
                {
                    tab2.Visibility = Visibility.Collapsed;
                }
            }
        }
        // The base handler is called in every case, after any tab changes, whether or not the type
        // matched or the view was found.
        base.OnSubPropertyDataChanged(pd, subPropertyName);
    }

    protected override void OnUpdateData()
    {
        // Later updates skip this block, so main_summMH keeps the node chosen the first time even
        // if @main later expands differently.
        if (IsInitialUpdate)
        {
            // An empty or null expansion falls through to the fixed Top.appModelV8 node below.
            string expandedPath = ExpandDataPath("@main");
            if (!string.IsNullOrEmpty(expandedPath))
            {
                // The checks run in order and the first match wins: a path like
                // "Top.appModelV8.Blocks.B1.Data.Results Summary" ends with "Data.Results
                // Summary", so it takes the one-parent step here even though it also contains
                // ".Blocks.".
                if (expandedPath.EndsWith("Data.Results Summary"))
                {
                    // nameof yields "main_summMH", the same string registered as the parameter
                    // name for main_summMH_Property; renaming the property alone would make the
                    // two differ.
                    ResolveUpdateParameter(nameof(main_summMH), "@main.@parent");
                }
                else if (expandedPath == "Top.appModelV8.Results Summary")
                {
                    // "Top.appModelV8.Results Summary" does not end with "Data.Results Summary",
                    // so it reaches this exact match and anchors on Top.appModelV8 itself.
                    ResolveUpdateParameter(nameof(main_summMH), "Top.appModelV8");
                }
                else if (expandedPath.Contains(".Blocks.") || expandedPath.Contains(".Streams."))
                {
                    // A path such as "Top.appModelV8.Streams.S1.Output" has no Data.Results
                    // Summary suffix and contains ".Streams.", so main_summMH becomes the node two
                    // levels above @main.
                    ResolveUpdateParameter(nameof(main_summMH), "@main.@parent.@parent");
                }
                else
                {
                    // Any other non-empty path falls back to the same fixed node as the empty
                    // case.
                    ResolveUpdateParameter(nameof(main_summMH), "Top.appModelV8");
                }
            }
            else
            {
                ResolveUpdateParameter(nameof(main_summMH), "Top.appModelV8");
            }
        }
        // Runs on every update, not just the first, and before the base update.
        RefreshMaterialFormStatus();
        base.OnUpdateData();
    }

    /// <summary>
    /// Refreshes material form status when a simulation run starts, before the base handler runs.
    /// </summary>
    public override void OnSimulationRunStarted()
    {
        RefreshMaterialFormStatus();
        base.OnSimulationRunStarted();
    }

    public static readonly CxvPropertyDeclaration mat1_Property = CxvPropertyDeclaration.Register("mat1", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Stream Results.Table" });
    public static readonly CxvPropertyDeclaration heat1_Property = CxvPropertyDeclaration.Register("heat1", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@main.Heat Results.Table" });
    public static readonly CxvPropertyDeclaration petro2_Property = CxvPropertyDeclaration.Register("petro2", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.AROMCRV" });
    public static readonly CxvPropertyDeclaration petro3_Property = CxvPropertyDeclaration.Register("petro3", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.BAS-NCRV" });
    public static readonly CxvPropertyDeclaration petro4_Property = CxvPropertyDeclaration.Register("petro4", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.CARBCRV" });
    public static readonly CxvPropertyDeclaration petro5_Property = CxvPropertyDeclaration.Register("petro5", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.FLASHCRV" });
    public static readonly CxvPropertyDeclaration petro6_Property = CxvPropertyDeclaration.Register("petro6", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.FREEZCRV" });
    public static readonly CxvPropertyDeclaration petro7_Property = CxvPropertyDeclaration.Register("petro7", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.HYDROCRV" });
    public static readonly CxvPropertyDeclaration petro8_Property = CxvPropertyDeclaration.Register("petro8", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.IRONCRV" });
    public static readonly CxvPropertyDeclaration petro9_Property = CxvPropertyDeclaration.Register("petro9", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.KNOCKCRV" });
    public static readonly CxvPropertyDeclaration petro10_Property = CxvPropertyDeclaration.Register("petro10", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.KVISCCRV" });
    public static readonly CxvPropertyDeclaration petro11_Property = CxvPropertyDeclaration.Register("petro11", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.LUM-NCRV" });
    public static readonly CxvPropertyDeclaration petro12_Property = CxvPropertyDeclaration.Register("petro12", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MERCCRV" });
    public static readonly CxvPropertyDeclaration petro13_Property = CxvPropertyDeclaration.Register("petro13", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.METALCRV" });
    public static readonly CxvPropertyDeclaration petro14_Property = CxvPropertyDeclaration.Register("petro14", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MOCNCRV" });
    public static readonly CxvPropertyDeclaration petro15_Property = CxvPropertyDeclaration.Register("petro15", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.NAPHCRV" });
    public static readonly CxvPropertyDeclaration petro16_Property = CxvPropertyDeclaration.Register("petro16", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.NICKCRV" });
    public static readonly CxvPropertyDeclaration petro17_Property = CxvPropertyDeclaration.Register("petro17", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.OLEFCRV" });
    public static readonly CxvPropertyDeclaration petro18_Property = CxvPropertyDeclaration.Register("petro18", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.OXYGCRV" });
    public static readonly CxvPropertyDeclaration petro19_Property = CxvPropertyDeclaration.Register("petro19", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.PARACRV" });
    public static readonly CxvPropertyDeclaration petro20_Property = CxvPropertyDeclaration.Register("petro20", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.POURCRV" });
    public static readonly CxvPropertyDeclaration petro21_Property = CxvPropertyDeclaration.Register("petro21", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.REFICRV" });
    public static readonly CxvPropertyDeclaration petro22_Property = CxvPropertyDeclaration.Register("petro22", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.ROCNCRV" });
    public static readonly CxvPropertyDeclaration petro23_Property = CxvPropertyDeclaration.Register("petro23", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.RVPCRV" });
    public static readonly CxvPropertyDeclaration petro24_Property = CxvPropertyDeclaration.Register("petro24", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.SMOKCRV" });
    public static readonly CxvPropertyDeclaration petro25_Property = CxvPropertyDeclaration.Register("petro25", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.SULFCRV" });
    public static readonly CxvPropertyDeclaration petro26_Property = CxvPropertyDeclaration.Register("petro26", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.TOT-NCRV" });
    public static readonly CxvPropertyDeclaration petro27_Property = CxvPropertyDeclaration.Register("petro27", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VANACRV" });
    public static readonly CxvPropertyDeclaration petro28_Property = CxvPropertyDeclaration.Register("petro28", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VISCCRV" });
    public static readonly CxvPropertyDeclaration petro29_Property = CxvPropertyDeclaration.Register("petro29", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VLOCKCRV" });
    public static readonly CxvPropertyDeclaration petro30_Property = CxvPropertyDeclaration.Register("petro30", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.WARMICRV" });
    public static readonly CxvPropertyDeclaration volume1_Property = CxvPropertyDeclaration.Register("volume1", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.TBPCRV" });
    public static readonly CxvPropertyDeclaration volume2_Property = CxvPropertyDeclaration.Register("volume2", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86CRV" });
    public static readonly CxvPropertyDeclaration volume3_Property = CxvPropertyDeclaration.Register("volume3", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D1160CRV" });
    public static readonly CxvPropertyDeclaration volume4_Property = CxvPropertyDeclaration.Register("volume4", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VACCRV" });
    public static readonly CxvPropertyDeclaration volume5_Property = CxvPropertyDeclaration.Register("volume5", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.APICRV" });
    public static readonly CxvPropertyDeclaration volume6_Property = CxvPropertyDeclaration.Register("volume6", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.GRVCRV" });
    public static readonly CxvPropertyDeclaration volume7_Property = CxvPropertyDeclaration.Register("volume7", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MWCRV" });
    public static readonly CxvPropertyDeclaration volume8_Property = CxvPropertyDeclaration.Register("volume8", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86CRK" });
    public static readonly CxvPropertyDeclaration weight1_Property = CxvPropertyDeclaration.Register("weight1", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86CRVWT" });
    public static readonly CxvPropertyDeclaration weight2_Property = CxvPropertyDeclaration.Register("weight2", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D1160CWT" });
    public static readonly CxvPropertyDeclaration weight3_Property = CxvPropertyDeclaration.Register("weight3", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.VACCURWT" });
    public static readonly CxvPropertyDeclaration weight4_Property = CxvPropertyDeclaration.Register("weight4", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.APICRVWT" });
    public static readonly CxvPropertyDeclaration weight5_Property = CxvPropertyDeclaration.Register("weight5", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.GRVCRVWT" });
    public static readonly CxvPropertyDeclaration weight6_Property = CxvPropertyDeclaration.Register("weight6", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.MWCRVWT" });
    public static readonly CxvPropertyDeclaration weight7_Property = CxvPropertyDeclaration.Register("weight7", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D86WTCRK" });
    public static readonly CxvPropertyDeclaration weight8_Property = CxvPropertyDeclaration.Register("weight8", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.D2887CRV" });
    public static readonly CxvPropertyDeclaration poly_Property = CxvPropertyDeclaration.Register("poly", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.POLCSDY" });
    public static readonly CxvPropertyDeclaration weight9_Property = CxvPropertyDeclaration.Register("weight9", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.TBPCURWT" });
    public static readonly CxvPropertyDeclaration petro1_Property = CxvPropertyDeclaration.Register("petro1", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.ANILCRV" });
    public static readonly CxvPropertyDeclaration petro31_Property = CxvPropertyDeclaration.Register("petro31", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@OutputNode.UOPKCRV" });
    /// <summary>
    /// The parameter name given to each parameter property equals its registered property name.
    /// </summary>
    public static readonly CxvPropertyDeclaration str_petrocurveview_Property = CxvPropertyDeclaration.Register("str_petrocurveview", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvParameterProperty() { Parameter = "str_petrocurveview" });
    public static readonly CxvPropertyDeclaration str_volumecurveview_Property = CxvPropertyDeclaration.Register("str_volumecurveview", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvParameterProperty() { Parameter = "str_volumecurveview" });
    public static readonly CxvPropertyDeclaration str_weightcurveview_Property = CxvPropertyDeclaration.Register("str_weightcurveview", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvParameterProperty() { Parameter = "str_weightcurveview" });
    public static readonly CxvPropertyDeclaration str_polycurveview_Property = CxvPropertyDeclaration.Register("str_polycurveview", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvParameterProperty() { Parameter = "str_polycurveview" });
    public static readonly CxvPropertyDeclaration load1_Property = CxvPropertyDeclaration.Register("load1", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@loadsum.TEMP" });
    public static readonly CxvPropertyDeclaration load2_Property = CxvPropertyDeclaration.Register("load2", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@loadsum.DUTY" });
    public static readonly CxvPropertyDeclaration stream_Property = CxvPropertyDeclaration.Register("stream", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvParameterProperty() { Parameter = "stream" });
    /// <summary>
    /// Registered as a parameter so that ResolveUpdateParameter can set it by name in OnUpdateData.
    /// </summary>
    public static readonly CxvPropertyDeclaration main_summMH_Property = CxvPropertyDeclaration.Register("main_summMH", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvParameterProperty() { Parameter = "main_summMH" });
    public static readonly CxvPropertyDeclaration solid_Property = CxvPropertyDeclaration.Register("solid", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@main_summMH.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM" });
    /// <summary>
    /// A tab item declaration lists the @ names of the values its tab can reach, and each name
    /// matches a property registered above.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@mat1" } });
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@heat1" } });
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@load1", "@load2" } });
    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@volume1", "@volume2", "@volume3", "@volume4", "@volume5", "@volume6", "@volume7", "@volume8" } });
    public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@weight1", "@weight2", "@weight3", "@weight4", "@weight5", "@weight6", "@weight7", "@weight8", "@weight9" } });
    /// <summary>
    /// The list is in string sort order (petro1, petro10, …, petro2, …) with petro31 at the end,
    /// and it names all 31 petro properties; a new petro value has to be added here as well as
    /// declared.
    /// </summary>
    public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@petro1", "@petro10", "@petro11", "@petro12", "@petro13", "@petro14", "@petro15", "@petro16", "@petro17", "@petro18", "@petro19", "@petro2", "@petro20", "@petro21", "@petro22", "@petro23", "@petro24", "@petro25", "@petro26", "@petro27", "@petro28", "@petro29", "@petro3", "@petro30", "@petro4", "@petro5", "@petro6", "@petro7", "@petro8", "@petro9", "@petro31" } });
    public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@poly" } });
    public static readonly CxvPropertyDeclaration tab7_var_Property = CxvPropertyDeclaration.Register("tab7_var", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvTabItemProperty() { AccessibleDataPaths = { "@solid" } });
    public static readonly CxvPropertyDeclaration OutputNode_Property = CxvPropertyDeclaration.Register("OutputNode", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "@main_summMH.Results Summary.Stream-Sum.Dist-Curve.Output" });
    /// <summary>
    /// loadsum uses an absolute path from Top.appModelV8, so the load values do not change with the
    /// main_summMH choice.
    /// </summary>
    public static readonly CxvPropertyDeclaration loadsum_Property = CxvPropertyDeclaration.Register("loadsum", typeof(MMBlkStrSum_SummMH_ViewModel), new CxvVariableProperty() { DataPath = "Top.appModelV8.Results Summary.Stream-Sum.Load-Sum.Output" });
}
