using System;
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  /// <summary>
  /// ViewModel for a Petrofrac block with a STrSiz sheet.
  /// </summary>
  public class MMPetrofrac_STrSiz_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST1.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration TRSZST1_Property = CxvPropertyDeclaration.Register(nameof(TRSZST1), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.CC Nodes.TRSZST1.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST1.@id.@id2
    /// </summary>
    public object TRSZST1 => GetValue(TRSZST1_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST2.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration TRSZST2_Property = CxvPropertyDeclaration.Register(nameof(TRSZST2), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.CC Nodes.TRSZST2.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST2.@id.@id2
    /// </summary>
    public object TRSZST2 => GetValue(TRSZST2_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST3.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration TRSZST3_Property = CxvPropertyDeclaration.Register(nameof(TRSZST3), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.CC Nodes.TRSZST3.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST3.@id.@id2
    /// </summary>
    public object TRSZST3 => GetValue(TRSZST3_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST4.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration TRSZST4_Property = CxvPropertyDeclaration.Register(nameof(TRSZST4), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.CC Nodes.TRSZST4.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.TRSZST4.@id.@id2
    /// </summary>
    public object TRSZST4 => GetValue(TRSZST4_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.UENTSSIZOPT.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration UENTSSIZOPT_Property = CxvPropertyDeclaration.Register(nameof(UENTSSIZOPT), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.CC Nodes.UENTSSIZOPT.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.CC Nodes.UENTSSIZOPT.@id.@id2
    /// </summary>
    public object UENTSSIZOPT => GetValue(UENTSSIZOPT_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.DIAM7.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration DIAM7_Property = CxvPropertyDeclaration.Register(nameof(DIAM7), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.Output.DIAM7.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.DIAM7.@id.@id2
    /// </summary>
    public object DIAM7 => GetValue(DIAM7_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.TOT_AREA2.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration TOT_AREA2_Property = CxvPropertyDeclaration.Register(nameof(TOT_AREA2), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.Output.TOT_AREA2.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.TOT_AREA2.@id.@id2
    /// </summary>
    public object TOT_AREA2 => GetValue(TOT_AREA2_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.START_STG9.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration START_STG9_Property = CxvPropertyDeclaration.Register(nameof(START_STG9), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.Output.START_STG9.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.START_STG9.@id.@id2
    /// </summary>
    public object START_STG9 => GetValue(START_STG9_Property);
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.STOP_STG10.@id.@id2
    /// </summary>
    public static readonly CxvPropertyDeclaration STOP_STG10_Property = CxvPropertyDeclaration.Register(nameof(STOP_STG10), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvVariableProperty()
    {
      DataPath  = @"@main.Output.STOP_STG10.@id.@id2"
    });
    /// <summary>
    /// Variable Pattern:
    ///   @main.Output.STOP_STG10.@id.@id2
    /// </summary>
    public object STOP_STG10 => GetValue(STOP_STG10_Property);
    /// <summary>
    /// TabItem Pattern:
    ///   @TRSZST1
    ///   @TRSZST2
    ///   @TRSZST3
    ///   @TRSZST4
    /// </summary>
    public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvTabItemProperty()
    {
      CompleteDataPaths =
      {
        "@TRSZST1",
        "@TRSZST2",
        "@TRSZST3",
        "@TRSZST4"
      }
    });
    /// <summary>
    /// TabItem Pattern:
    ///   @TRSZST1
    ///   @TRSZST2
    ///   @TRSZST3
    ///   @TRSZST4
    /// </summary>
    public object tab0_var => GetValue(tab0_var_Property);
    /// <summary>
    /// TabItem Pattern:
    ///   @UENTSSIZOPT
    /// </summary>
    public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvTabItemProperty()
    {
      EnteredDataPaths =
      {
        "@UENTSSIZOPT"
      }
    });
    /// <summary>
    /// TabItem Pattern:
    ///   @UENTSSIZOPT
    /// </summary>
    public object tab1_var => GetValue(tab1_var_Property);
    /// <summary>
    /// TabItem Pattern:
    ///   @START_STG9
    ///   @STOP_STG10
    /// </summary>
    public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvTabItemProperty()
    {
      AccessibleDataPaths =
      {
        "@START_STG9",
        "@STOP_STG10"
      }
    });
    /// <summary>
    /// TabItem Pattern:
    ///   @START_STG9
    ///   @STOP_STG10
    /// </summary>
    public object tab2_var => GetValue(tab2_var_Property);
    /// <summary>
    /// TabItem Pattern:
    ///   @DIAM7
    ///   @TOT_AREA2
    /// </summary>
    public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMPetrofrac_STrSiz_ViewModel), new CxvTabItemProperty()
    {
      AccessibleDataPaths =
      {
        "@DIAM7",
        "@TOT_AREA2"
      }
    });
    /// <summary>
    /// TabItem Pattern:
    ///   @DIAM7
    ///   @TOT_AREA2
    /// </summary>
    public object tab3_var => GetValue(tab3_var_Property);
    /// <inheritdoc />
    protected override void OnUpdateData()
    {
      // Runs only on the first update and only when no id2 was supplied. In that case the incoming
      // id holds the stage, and the pair is rewritten as (stream suffix, stage) to fit the
      // @id.@id2 data paths above. Later updates, and pages opened with both parameters already
      // set, keep the parameters as given.
      if (IsInitialUpdate && ResolveParameter("id2") == null)
      {
        // Read id here, before it is overwritten below. If this read moved after the id update,
        // id2 would get the stream suffix instead of the stage.
        var stageID = CxsConverter.ValueToString(ResolveParameter("id"));
        // Full path of the node three levels above @main. For example, "N.P.S".
        var streamID = ExpandDataPath("@main.@parent.@parent.@parent");
        // Path of that node's parent plus a trailing dot, such as "N.P.", so removing it leaves no
        // leading separator.
        var streamPrefix = ExpandDataPath("@main.@parent.@parent.@parent.@parent") + ".";
        // With the example values this gives "S". If the prefix does not occur in streamID,
        // Replace returns the whole path unchanged. Replace also removes every occurrence of the
        // prefix, not only a leading one.
        var streamIDSuffix = streamID.Replace(streamPrefix, "");
        // id now names the stream relative to its parent, as the first key under each CC Nodes or
        // Output variable.
        ResolveUpdateParameter("id", streamIDSuffix);
        // The original id moves into the second position, so each variable is looked up per stream
        // and stage.
        ResolveUpdateParameter("id2", stageID);
      }
      // Called last, so anything the base update resolves from the @id.@id2 paths sees the
      // rewritten parameters rather than the original id.
      base.OnUpdateData();
    }
  } // class MMPetrofrac_STrSiz_ViewModel

} // namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
