/*
 * Exposes stream summary results as read-only properties that a form binds to by name. Each
 * property pairs a static CxvPropertyDeclaration with a getter that calls GetValue. The
 * declaration ties the name to one of three sources: a data path, a form parameter, or a list of
 * other property names that make up a tab. Most result paths are written relative to OutputNode,
 * and OutputNode is written relative to the main_summMHW parameter. On the first update,
 * OnUpdateData picks main_summMHW from the expanded @main path before the base update runs. Both
 * OnUpdateData and OnSimulationRunStarted call RefreshMaterialFormStatus and then pass control to
 * the base class.
 */
using System;
using System.Linq;
using System.Windows;

using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Results_Summary.BlkStream_Sum
{
  /// <summary>
  /// Relies on StreamSummaryViewModel for its update cycle and adds only declarations plus two
  /// overrides. Every property here has a getter and no setter, so its value changes only through
  /// what its registered declaration resolves to.
  /// </summary>
  public class MMBlkStrSum_SummMHLW_ViewModel : StreamSummaryViewModel
  {
    // mat1 : Result variable
    public static readonly CxvPropertyDeclaration mat1_Property =
        CxvPropertyDeclaration.Register("mat1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main.Stream Results.Table"
          });
    public object mat1
    {
      // The getter passes GetValue the static declaration registered just above, so the property
      // name, the string given to Register and the declaration field must stay in step. The same
      // pattern repeats for every property below.
      get { return GetValue(mat1_Property); }
    }
    // heat1 : Result variable
    public static readonly CxvPropertyDeclaration heat1_Property =
        CxvPropertyDeclaration.Register("heat1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main.Heat Results.Table"
          });
    public object heat1
    {
      get { return GetValue(heat1_Property); }
    }
    // work1 : Result variable
    public static readonly CxvPropertyDeclaration work1_Property =
        CxvPropertyDeclaration.Register("work1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main.Work Results.Table"
          });
    public object work1
    {
      get { return GetValue(work1_Property); }
    }
    // petro2 : Result variable
    public static readonly CxvPropertyDeclaration petro2_Property =
        CxvPropertyDeclaration.Register("petro2", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.AROMCRV"
          });
    public object petro2
    {
      // Returns whatever the declaration resolves to as a plain object; the getter does no typing
      // or conversion.
      get { return GetValue(petro2_Property); }
    }
    // petro3 : Result variable
    public static readonly CxvPropertyDeclaration petro3_Property =
        CxvPropertyDeclaration.Register("petro3", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.BAS-NCRV"
          });
    public object petro3
    {
      get { return GetValue(petro3_Property); }
    }
    // petro4 : Result variable
    public static readonly CxvPropertyDeclaration petro4_Property =
        CxvPropertyDeclaration.Register("petro4", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.CARBCRV"
          });
    public object petro4
    {
      get { return GetValue(petro4_Property); }
    }
    // petro5 : Result variable
    public static readonly CxvPropertyDeclaration petro5_Property =
        CxvPropertyDeclaration.Register("petro5", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.FLASHCRV"
          });
    public object petro5
    {
      get { return GetValue(petro5_Property); }
    }
    // petro6 : Result variable
    public static readonly CxvPropertyDeclaration petro6_Property =
        CxvPropertyDeclaration.Register("petro6", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.FREEZCRV"
          });
    public object petro6
    {
      get { return GetValue(petro6_Property); }
    }
    // petro7 : Result variable
    public static readonly CxvPropertyDeclaration petro7_Property =
        CxvPropertyDeclaration.Register("petro7", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.HYDROCRV"
          });
    public object petro7
    {
      get { return GetValue(petro7_Property); }
    }
    // petro8 : Result variable
    public static readonly CxvPropertyDeclaration petro8_Property =
        CxvPropertyDeclaration.Register("petro8", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.IRONCRV"
          });
    public object petro8
    {
      get { return GetValue(petro8_Property); }
    }
    // petro9 : Result variable
    public static readonly CxvPropertyDeclaration petro9_Property =
        CxvPropertyDeclaration.Register("petro9", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.KNOCKCRV"
          });
    public object petro9
    {
      get { return GetValue(petro9_Property); }
    }
    // petro10 : Result variable
    public static readonly CxvPropertyDeclaration petro10_Property =
        CxvPropertyDeclaration.Register("petro10", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.KVISCCRV"
          });
    public object petro10
    {
      get { return GetValue(petro10_Property); }
    }
    // petro11 : Result variable
    public static readonly CxvPropertyDeclaration petro11_Property =
        CxvPropertyDeclaration.Register("petro11", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.LUM-NCRV"
          });
    public object petro11
    {
      get { return GetValue(petro11_Property); }
    }
    // petro12 : Result variable
    public static readonly CxvPropertyDeclaration petro12_Property =
        CxvPropertyDeclaration.Register("petro12", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.MERCCRV"
          });
    public object petro12
    {
      get { return GetValue(petro12_Property); }
    }
    // petro13 : Result variable
    public static readonly CxvPropertyDeclaration petro13_Property =
        CxvPropertyDeclaration.Register("petro13", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.METALCRV"
          });
    public object petro13
    {
      get { return GetValue(petro13_Property); }
    }
    // petro14 : Result variable
    public static readonly CxvPropertyDeclaration petro14_Property =
        CxvPropertyDeclaration.Register("petro14", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.MOCNCRV"
          });
    public object petro14
    {
      get { return GetValue(petro14_Property); }
    }
    // petro15 : Result variable
    public static readonly CxvPropertyDeclaration petro15_Property =
        CxvPropertyDeclaration.Register("petro15", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.NAPHCRV"
          });
    public object petro15
    {
      get { return GetValue(petro15_Property); }
    }
    // petro16 : Result variable
    public static readonly CxvPropertyDeclaration petro16_Property =
        CxvPropertyDeclaration.Register("petro16", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.NICKCRV"
          });
    public object petro16
    {
      get { return GetValue(petro16_Property); }
    }
    // petro17 : Result variable
    public static readonly CxvPropertyDeclaration petro17_Property =
        CxvPropertyDeclaration.Register("petro17", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.OLEFCRV"
          });
    public object petro17
    {
      get { return GetValue(petro17_Property); }
    }
    // petro18 : Result variable
    public static readonly CxvPropertyDeclaration petro18_Property =
        CxvPropertyDeclaration.Register("petro18", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.OXYGCRV"
          });
    public object petro18
    {
      get { return GetValue(petro18_Property); }
    }
    // petro19 : Result variable
    public static readonly CxvPropertyDeclaration petro19_Property =
        CxvPropertyDeclaration.Register("petro19", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.PARACRV"
          });
    public object petro19
    {
      get { return GetValue(petro19_Property); }
    }
    // petro20 : Result variable
    public static readonly CxvPropertyDeclaration petro20_Property =
        CxvPropertyDeclaration.Register("petro20", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.POURCRV"
          });
    public object petro20
    {
      get { return GetValue(petro20_Property); }
    }
    // petro21 : Result variable
    public static readonly CxvPropertyDeclaration petro21_Property =
        CxvPropertyDeclaration.Register("petro21", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.REFICRV"
          });
    public object petro21
    {
      get { return GetValue(petro21_Property); }
    }
    // petro22 : Result variable
    public static readonly CxvPropertyDeclaration petro22_Property =
        CxvPropertyDeclaration.Register("petro22", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.ROCNCRV"
          });
    public object petro22
    {
      get { return GetValue(petro22_Property); }
    }
    // petro23 : Result variable
    public static readonly CxvPropertyDeclaration petro23_Property =
        CxvPropertyDeclaration.Register("petro23", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.RVPCRV"
          });
    public object petro23
    {
      get { return GetValue(petro23_Property); }
    }
    // petro24 : Result variable
    public static readonly CxvPropertyDeclaration petro24_Property =
        CxvPropertyDeclaration.Register("petro24", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.SMOKCRV"
          });
    public object petro24
    {
      get { return GetValue(petro24_Property); }
    }
    // petro25 : Result variable
    public static readonly CxvPropertyDeclaration petro25_Property =
        CxvPropertyDeclaration.Register("petro25", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.SULFCRV"
          });
    public object petro25
    {
      get { return GetValue(petro25_Property); }
    }
    // petro26 : Result variable
    public static readonly CxvPropertyDeclaration petro26_Property =
        CxvPropertyDeclaration.Register("petro26", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.TOT-NCRV"
          });
    public object petro26
    {
      get { return GetValue(petro26_Property); }
    }
    // petro27 : Result variable
    public static readonly CxvPropertyDeclaration petro27_Property =
        CxvPropertyDeclaration.Register("petro27", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.VANACRV"
          });
    public object petro27
    {
      get { return GetValue(petro27_Property); }
    }
    // petro28 : Result variable
    public static readonly CxvPropertyDeclaration petro28_Property =
        CxvPropertyDeclaration.Register("petro28", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.VISCCRV"
          });
    public object petro28
    {
      get { return GetValue(petro28_Property); }
    }
    // petro29 : Result variable
    public static readonly CxvPropertyDeclaration petro29_Property =
        CxvPropertyDeclaration.Register("petro29", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.VLOCKCRV"
          });
    public object petro29
    {
      get { return GetValue(petro29_Property); }
    }
    // petro30 : Result variable
    public static readonly CxvPropertyDeclaration petro30_Property =
        CxvPropertyDeclaration.Register("petro30", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.WARMICRV"
          });
    public object petro30
    {
      get { return GetValue(petro30_Property); }
    }
    // volume1 : Result variable
    public static readonly CxvPropertyDeclaration volume1_Property =
        CxvPropertyDeclaration.Register("volume1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.TBPCRV"
          });
    public object volume1
    {
      get { return GetValue(volume1_Property); }
    }
    // volume2 : Result variable
    public static readonly CxvPropertyDeclaration volume2_Property =
        CxvPropertyDeclaration.Register("volume2", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D86CRV"
          });
    public object volume2
    {
      get { return GetValue(volume2_Property); }
    }
    // volume3 : Result variable
    public static readonly CxvPropertyDeclaration volume3_Property =
        CxvPropertyDeclaration.Register("volume3", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D1160CRV"
          });
    public object volume3
    {
      get { return GetValue(volume3_Property); }
    }
    // volume4 : Result variable
    public static readonly CxvPropertyDeclaration volume4_Property =
        CxvPropertyDeclaration.Register("volume4", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.VACCRV"
          });
    public object volume4
    {
      get { return GetValue(volume4_Property); }
    }
    // volume5 : Result variable
    public static readonly CxvPropertyDeclaration volume5_Property =
        CxvPropertyDeclaration.Register("volume5", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.APICRV"
          });
    public object volume5
    {
      get { return GetValue(volume5_Property); }
    }
    // volume6 : Result variable
    public static readonly CxvPropertyDeclaration volume6_Property =
        CxvPropertyDeclaration.Register("volume6", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.GRVCRV"
          });
    public object volume6
    {
      get { return GetValue(volume6_Property); }
    }
    // volume7 : Result variable
    public static readonly CxvPropertyDeclaration volume7_Property =
        CxvPropertyDeclaration.Register("volume7", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.MWCRV"
          });
    public object volume7
    {
      get { return GetValue(volume7_Property); }
    }
    // volume8 : Result variable
    public static readonly CxvPropertyDeclaration volume8_Property =
        CxvPropertyDeclaration.Register("volume8", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D86CRK"
          });
    public object volume8
    {
      get { return GetValue(volume8_Property); }
    }
    // weight1 : Result variable
    public static readonly CxvPropertyDeclaration weight1_Property =
        CxvPropertyDeclaration.Register("weight1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D86CRVWT"
          });
    /// <summary>
    /// weight1 to weight9 make up tab4_var's list, but they are not declared in one run: poly and
    /// nothing else sits between weight8 and weight9. The tab refers to them by name string, not by
    /// where they appear in the class.
    /// </summary>
    public object weight1
    {
      get { return GetValue(weight1_Property); }
    }
    // weight2 : Result variable
    public static readonly CxvPropertyDeclaration weight2_Property =
        CxvPropertyDeclaration.Register("weight2", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D1160CWT"
          });
    public object weight2
    {
      get { return GetValue(weight2_Property); }
    }
    // weight3 : Result variable
    public static readonly CxvPropertyDeclaration weight3_Property =
        CxvPropertyDeclaration.Register("weight3", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.VACCURWT"
          });
    public object weight3
    {
      get { return GetValue(weight3_Property); }
    }
    // weight4 : Result variable
    public static readonly CxvPropertyDeclaration weight4_Property =
        CxvPropertyDeclaration.Register("weight4", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.APICRVWT"
          });
    public object weight4
    {
      get { return GetValue(weight4_Property); }
    }
    // weight5 : Result variable
    public static readonly CxvPropertyDeclaration weight5_Property =
        CxvPropertyDeclaration.Register("weight5", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.GRVCRVWT"
          });
    public object weight5
    {
      get { return GetValue(weight5_Property); }
    }
    // weight6 : Result variable
    public static readonly CxvPropertyDeclaration weight6_Property =
        CxvPropertyDeclaration.Register("weight6", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.MWCRVWT"
          });
    public object weight6
    {
      get { return GetValue(weight6_Property); }
    }
    // weight7 : Result variable
    public static readonly CxvPropertyDeclaration weight7_Property =
        CxvPropertyDeclaration.Register("weight7", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D86WTCRK"
          });
    public object weight7
    {
      get { return GetValue(weight7_Property); }
    }
    // weight8 : Result variable
    public static readonly CxvPropertyDeclaration weight8_Property =
        CxvPropertyDeclaration.Register("weight8", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.D2887CRV"
          });
    public object weight8
    {
      get { return GetValue(weight8_Property); }
    }
    // poly : Result variable
    public static readonly CxvPropertyDeclaration poly_Property =
        CxvPropertyDeclaration.Register("poly", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.POLCSDY"
          });
    public object poly
    {
      get { return GetValue(poly_Property); }
    }
    // weight9 : Result variable
    public static readonly CxvPropertyDeclaration weight9_Property =
        CxvPropertyDeclaration.Register("weight9", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.TBPCURWT"
          });
    /// <summary>
    /// weight9 is declared after poly, apart from weight1 to weight8, yet it is still the last name
    /// in tab4_var.
    /// </summary>
    public object weight9
    {
      get { return GetValue(weight9_Property); }
    }
    // petro1 : Result variable
    public static readonly CxvPropertyDeclaration petro1_Property =
        CxvPropertyDeclaration.Register("petro1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.ANILCRV"
          });
    /// <summary>
    /// petro1 and petro31 are declared after the weight group rather than next to petro2 to
    /// petro30. tab5_var still lists both, since it refers to them by name.
    /// </summary>
    public object petro1
    {
      get { return GetValue(petro1_Property); }
    }
    // petro31 : Result variable
    public static readonly CxvPropertyDeclaration petro31_Property =
        CxvPropertyDeclaration.Register("petro31", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@OutputNode.UOPKCRV"
          });
    public object petro31
    {
      get { return GetValue(petro31_Property); }
    }
    // str_petrocurveview : Parameter of form
    public static readonly CxvPropertyDeclaration str_petrocurveview_Property =
        CxvPropertyDeclaration.Register("str_petrocurveview", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvParameterProperty
          {
            Parameter = "str_petrocurveview"
          });
    /// <summary>
    /// The four str_ properties take their values from form parameters of the same name, not from a
    /// data path. Each holds whatever the hosting form passes in under that name, so the string
    /// given to Parameter must match the parameter name exactly.
    /// </summary>
    public object str_petrocurveview
    {
      get { return GetValue(str_petrocurveview_Property); }
    }
    // str_volumecurveview : Parameter of form
    public static readonly CxvPropertyDeclaration str_volumecurveview_Property =
        CxvPropertyDeclaration.Register("str_volumecurveview", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvParameterProperty
          {
            Parameter = "str_volumecurveview"
          });
    public object str_volumecurveview
    {
      get { return GetValue(str_volumecurveview_Property); }
    }
    // str_weightcurveview : Parameter of form
    public static readonly CxvPropertyDeclaration str_weightcurveview_Property =
        CxvPropertyDeclaration.Register("str_weightcurveview", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvParameterProperty
          {
            Parameter = "str_weightcurveview"
          });
    public object str_weightcurveview
    {
      get { return GetValue(str_weightcurveview_Property); }
    }
    // str_polycurveview : Parameter of form
    public static readonly CxvPropertyDeclaration str_polycurveview_Property =
        CxvPropertyDeclaration.Register("str_polycurveview", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvParameterProperty
          {
            Parameter = "str_polycurveview"
          });
    public object str_polycurveview
    {
      get { return GetValue(str_polycurveview_Property); }
    }
    // main_summMHW : Path to top level or parent form
    public static readonly CxvPropertyDeclaration main_summMHW_Property =
        CxvPropertyDeclaration.Register("main_summMHW", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvParameterProperty
          {
            Parameter = "main_summMHW"
          });
    /// <summary>
    /// main_summMHW is declared as a parameter, and OnUpdateData fills it through
    /// ResolveUpdateParameter using the same name string. OutputNode and solid are built on it, so
    /// renaming either string cuts those paths off from their root.
    /// </summary>
    public object main_summMHW
    {
      // Until the first OnUpdateData has resolved the parameter, this getter has no value chosen
      // by this class to return.
      get { return GetValue(main_summMHW_Property); }
    }
    // solid : Result variable
    public static readonly CxvPropertyDeclaration solid_Property =
        CxvPropertyDeclaration.Register("solid", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main_summMHW.Results Summary.Stream-Sum.Dist-Curve.Output.MAXIMUM"
          });
    public object solid
    {
      get { return GetValue(solid_Property); }
    }
    // loadsum : Path to outside results form
    public static readonly CxvPropertyDeclaration loadsum_Property =
        CxvPropertyDeclaration.Register("loadsum", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "Top.appModelV8.Results Summary.Stream-Sum.Load-Sum.Output"
          });
    /// <summary>
    /// loadsum uses a path that starts at Top.appModelV8 and has no @ reference. It therefore stays
    /// the same whatever main_summMHW resolves to, unlike the distillation curve paths, which move
    /// with the chosen parent.
    /// </summary>
    public object loadsum
    {
      get { return GetValue(loadsum_Property); }
    }
    // load1 : Result variable
    public static readonly CxvPropertyDeclaration load1_Property =
        CxvPropertyDeclaration.Register("load1", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@loadsum.TEMP"
          });
    /// <summary>
    /// load1 and load2 are written relative to loadsum, so they always read from that one fixed
    /// output. They are the two names in tab8_var.
    /// </summary>
    public object load1
    {
      get { return GetValue(load1_Property); }
    }
    // load2 : Result variable
    public static readonly CxvPropertyDeclaration load2_Property =
        CxvPropertyDeclaration.Register("load2", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@loadsum.DUTY"
          });
    public object load2
    {
      get { return GetValue(load2_Property); }
    }
    // tab0_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab0_var_Property =
        CxvPropertyDeclaration.Register("tab0_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@mat1"
            }
          });
    public object tab0_var
    {
      get { return GetValue(tab0_var_Property); }
    }
    // tab1_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab1_var_Property =
        CxvPropertyDeclaration.Register("tab1_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@heat1"
            }
          });
    public object tab1_var
    {
      get { return GetValue(tab1_var_Property); }
    }
    // tab2_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab2_var_Property =
        CxvPropertyDeclaration.Register("tab2_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@work1"
            }
          });
    public object tab2_var
    {
      get { return GetValue(tab2_var_Property); }
    }
    // tab3_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab3_var_Property =
        CxvPropertyDeclaration.Register("tab3_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@volume1", "@volume2", "@volume3", "@volume4", "@volume5", "@volume6", "@volume7", "@volume8"
            }
          });
    /// <summary>
    /// Lists the eight volume names, volume1 to volume8, in numeric order.
    /// </summary>
    public object tab3_var
    {
      get { return GetValue(tab3_var_Property); }
    }
    // tab4_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab4_var_Property =
        CxvPropertyDeclaration.Register("tab4_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@weight1", "@weight2", "@weight3", "@weight4", "@weight5", "@weight6", "@weight7", "@weight8", "@weight9"
            }
          });
    /// <summary>
    /// Lists the nine weight names, weight1 to weight9, in numeric order, even though weight9 is
    /// declared further down the class.
    /// </summary>
    public object tab4_var
    {
      get { return GetValue(tab4_var_Property); }
    }
    // tab5_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab5_var_Property =
        CxvPropertyDeclaration.Register("tab5_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@petro1", "@petro10", "@petro11", "@petro12", "@petro13", "@petro14", "@petro15", "@petro16", "@petro17", "@petro18", "@petro19", "@petro2", "@petro20", "@petro21", "@petro22", "@petro23", "@petro24", "@petro25", "@petro26", "@petro27", "@petro28", "@petro29", "@petro3", "@petro30", "@petro4", "@petro5", "@petro6", "@petro7", "@petro8", "@petro9", "@petro31"
            }
          });
    /// <summary>
    /// Each of the 31 petro names appears once. The list runs in text order (petro1, petro10 to
    /// petro19, petro2, petro20 to petro29, petro3, petro30, petro4 to petro9) with petro31
    /// appended at the end. The count checks out as 1 + 10 + 1 + 10 + 1 + 1 + 6 + 1 = 31.
    /// </summary>
    public object tab5_var
    {
      get { return GetValue(tab5_var_Property); }
    }
    // tab6_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab6_var_Property =
        CxvPropertyDeclaration.Register("tab6_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@poly"
            }
          });
    /// <summary>
    /// Holds the single poly result.
    /// </summary>
    public object tab6_var
    {
      get { return GetValue(tab6_var_Property); }
    }
    // tab7_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab7_var_Property =
        CxvPropertyDeclaration.Register("tab7_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@solid"
            }
          });
    /// <summary>
    /// Holds the single solid result, which is read from the MAXIMUM member under the Dist-Curve
    /// output.
    /// </summary>
    public object tab7_var
    {
      get { return GetValue(tab7_var_Property); }
    }
    // tab8_var : Tab Result Property
    public static readonly CxvPropertyDeclaration tab8_var_Property =
        CxvPropertyDeclaration.Register("tab8_var", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvTabItemProperty
          {
            AccessibleDataPaths =
            {
              "@load1", "@load2"
            }
          });
    /// <summary>
    /// Holds the two load values read from the fixed loadsum output.
    /// </summary>
    public object tab8_var
    {
      get { return GetValue(tab8_var_Property); }
    }
    // OutputNode : Path to the distillation curve results
    public static readonly CxvPropertyDeclaration OutputNode_Property =
        CxvPropertyDeclaration.Register("OutputNode", typeof(MMBlkStrSum_SummMHLW_ViewModel),
          new CxvVariableProperty
          {
            DataPath = "@main_summMHW.Results Summary.Stream-Sum.Dist-Curve.Output"
          });
    public object OutputNode
    {
      // Gives the resolved node itself; the members under it are reached through the @OutputNode
      // paths rather than through this getter.
      get { return GetValue(OutputNode_Property); }
    }

    /// <summary>
    /// Resolves main_summMHW only when IsInitialUpdate is true, then refreshes form status and runs
    /// the base update on every call. Later calls keep the value chosen the first time. Every
    /// branch below calls ResolveUpdateParameter, so the first update always sets main_summMHW to
    /// something.
    /// </summary>
    protected override void OnUpdateData()
    {
      // If this is the very first update, consider whether this model needs to resolve
      // additional data paths from the parent structure.
      if (IsInitialUpdate)
      {
        // Try the @main parameter.
        string rootFormDataPath = ExpandDataPath("@main");
        // A null or empty expansion of @main skips all the path tests and falls through to the
        // Top.appModelV8 default in the outer else.
        if (!string.IsNullOrEmpty(rootFormDataPath))
        {
          // If this is the results summary root node form, our direct parent is the
          // results summary root node.
          if (rootFormDataPath.EndsWith("Data.Results Summary"))
          {
            // This test runs first. A path such as Top.appModelV8.Blocks.B1.Data.Results Summary
            // therefore takes this branch and gets a single @parent step, even though it also
            // contains .Blocks. Moving the Contains test above this one would change the result
            // for such paths.
            ResolveUpdateParameter("main_summMHW", "@main.@parent");
          }
              else if (rootFormDataPath == "Top.appModelV8.Results Summary")
              {
                // This is an exact match. "Top.appModelV8.Results Summary" ends in "V8.Results
                // Summary", not "Data.Results Summary", so it gets past the first test and maps to
                // the top node itself.
                ResolveUpdateParameter("main_summMHW", "Top.appModelV8");
              }
              else if (rootFormDataPath.Contains(".Blocks.") ||
                       rootFormDataPath.Contains(".Streams."))
              {
                // Any other @main path that contains .Blocks. or .Streams. resolves to @main
                // followed by two @parent steps, one more than in the Data.Results Summary case.
                ResolveUpdateParameter("main_summMHW", "@main.@parent.@parent");
              }
              else
              {
                // Paths that match none of the tests fall back to Top.appModelV8, the same value
                // used for the exact-match case and for the empty case. An example is a path with
                // neither .Blocks. nor .Streams. and no Results Summary ending.
                ResolveUpdateParameter("main_summMHW", "Top.appModelV8");
              }
          }
          else
          {
            // Reached when @main expands to null or empty. main_summMHW still receives
            // Top.appModelV8, so OutputNode and solid have a root path after the first update
            // whatever @main held.
            ResolveUpdateParameter("main_summMHW", "Top.appModelV8");
          }
      }

      //Refresh LanroVexSummary Form
      RefreshMaterialFormStatus();

      // The base update comes last. By the time it runs on the first update, one of the branches
      // above has already resolved main_summMHW.
      base.OnUpdateData();
    }

    /// <summary>
    /// Refreshes form status when a run begins as well as on data updates, then defers to the base
    /// class. It does not touch main_summMHW, which stays as OnUpdateData set it.
    /// </summary>
    public override void OnSimulationRunStarted()
    {
      //Refresh LanroVexSummary Form
      RefreshMaterialFormStatus();

      // Called after the refresh, the same order OnUpdateData uses.
      base.OnSimulationRunStarted();
    }
  }
}
