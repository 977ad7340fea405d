/*
 * Drives the electrolyte-pair parameter tab, where the choice parameter selects an entry under
 * @main.Input and most paths resolve through @choice. A menu over VALUE keeps its selection in
 * step with choice, and a grid indexed over VALUE.@choice reads CID1A, CID1B, CID2A, CID2B and
 * VALUE at row index @y. OnUpdateData sets p_Pitzer to "0" or "1" from the resolved main value,
 * and the CID1B column picks its property from it. OnViewChanged renames two headers when the
 * first VALUE id contains GMPT.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using System;
using System.Collections.ObjectModel;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Electrolyte_Pair
{
  /// <summary>
  /// Interaction logic for MMParam_Pair_Input_Param.xaml
  /// </summary>
  public class MMParam_Pair_Input_Param_ViewModel : MMTabPageViewModel
  {
    #region properties
    public object cboTempUnits_unitlabel => GetValue(cboTempUnits_unitlabel_Property);
    public object txtRecordType_recordtype => GetValue(txtRecordType_recordtype_Property);
    public object mnuElecPairParam_var2 => GetValue(mnuElecPairParam_var2_Property);
    public object mnuElecPairParam_var1 => GetValue(mnuElecPairParam_var1_Property);
    public object lblTempUnit_var1 => GetValue(lblTempUnit_var1_Property);
    public object grdSelection_GridData => GetValue(grdSelection_GridData_Property);
    public object txtDataSet_var1 => GetValue(txtDataSet_var1_Property);    
    /// <summary>
    /// Each option collection is created once and exposed by reference, so a bound control keeps
    /// one instance and sees later additions through change notifications.
    /// </summary>
    private ObservableCollection<string> _cmOption_1 = new ObservableCollection<string>();
    public ObservableCollection<string> CMOption_1 { get { return _cmOption_1; } }
    private ObservableCollection<string> _cmOption_3 = new ObservableCollection<string>();
    public ObservableCollection<string> CMOption_3 { get { return _cmOption_3; } }
  #endregion properties

    #region declarations
    /// <summary>
    /// Same path as lblTempUnit_var1; this one is exposed as a String for the combo box.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboTempUnits_unitlabel_Property = CxvPropertyDeclaration.Register("cboTempUnits_unitlabel", typeof(MMParam_Pair_Input_Param_ViewModel),
      new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.UNITLABEL.@choice" });
    public static readonly CxvPropertyDeclaration txtRecordType_recordtype_Property = CxvPropertyDeclaration.Register("txtRecordType_recordtype", typeof(MMParam_Pair_Input_Param_ViewModel),
      new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Text, DataPath = "@main.Input.SETNO.#0", DisplayedCase = CxsDisplayedCase.Upper });
    public static readonly CxvPropertyDeclaration mnuElecPairParam_var2_Property = CxvPropertyDeclaration.Register("mnuElecPairParam_var2", typeof(MMParam_Pair_Input_Param_ViewModel),
      new CxvParameterProperty { Parameter = "choice" });
    public static readonly CxvPropertyDeclaration mnuElecPairParam_var1_Property = CxvPropertyDeclaration.Register("mnuElecPairParam_var1", typeof(MMParam_Pair_Input_Param_ViewModel),
      new CxvAdvCollectionProperty { DataPath = "@main.Input.VALUE", SelectedItemBinding = "mnuElecPairParam_var2.Value" });
    public static readonly CxvPropertyDeclaration lblTempUnit_var1_Property = CxvPropertyDeclaration.Register("lblTempUnit_var1", typeof(MMParam_Pair_Input_Param_ViewModel),
      new CxvVariableProperty { DataPath = "@main.Input.UNITLABEL.@choice" });
    public static readonly CxvPropertyDeclaration grdSelection_GridData_Property = CxvPropertyDeclaration.Register("grdSelection_GridData", typeof(MMParam_Pair_Input_Param_ViewModel),
      CreateGridDataProperty());
    public static readonly CxvPropertyDeclaration txtDataSet_var1_Property = CxvPropertyDeclaration.Register("txtDataSet_var1", typeof(MMParam_Pair_Input_Param_ViewModel),
      new CxvVariableProperty { DataPath = "@main.Input.SETNO.@choice", IsReadOnly = true, IsCalculated = true });

    /// <summary>
    /// The index basis sits on VALUE.@choice and is named y through the CxvIndexBasisBase cast;
    /// every column path in grdSelection_GridData_ItemTemplate ends in .@y, so renaming it breaks
    /// all row bindings.
    /// </summary>
    private static CxvPropertyBase CreateGridDataProperty()
    {
      var indexBasis = new CxvChildCountIndexBasis { DataPath = "@main.Input.VALUE.@choice", UseChildId = true };
      ((CxvIndexBasisBase)indexBasis).Name = "y";
      return new CxvVectorProperty { ItemType = typeof(grdSelection_GridData_ItemTemplate), IndexBasis = indexBasis };
    }
    #endregion declarations

    #region overrides
    protected override void OnViewChanged()
    {
      UpdateComboValueFieldValueOption();
      base.OnViewChanged();
    }
    #endregion overrides

    /// <summary>
    /// Reads the id attribute of the first VALUE element as a string. A null or empty id, or one
    /// without GMPT, returns with the headers untouched; an id such as GMPT_A sets both headers to
    /// the GMPT resource labels. The labels are only ever set here, never restored.
    /// </summary>
    private void UpdateComboValueFieldValueOption()
    {
      var param1View = View as MMParam_Pair_Input_Param;
      string Value = CxsConverter.ValueToString(ExpandDataPathAndGet("@main.Input.VALUE.#0", "id"));
      if (string.IsNullOrEmpty(Value) || !Value.Contains("GMPT"))
      {
        return;
      }
      param1View.header1.Label = TormedorResources.MMParam_Pair_Input_Param_GMPTLabel0;
      param1View.header2.Label = TormedorResources.MMParam_Pair_Input_Param_GMPTLabel1;
    }

    /// <summary>
    /// Keeps the entries of the path's option_list that contain filter as a case-sensitive
    /// substring; a null list gives an empty collection. Example: A1, B1, A2 with filter A give A1
    /// and A2.
    /// </summary>
    private ObservableCollection<string> GetOptionCollection(string path, string filter)
    {
      ObservableCollection<string> rv = new ObservableCollection<string>();
      var options = CxsConverter.ValueToStringCollection(ExpandDataPathAndGet(path, "option_list"));
      if (options != null)
      {
        foreach (var op in options)
        {
          if (op.Contains(filter))
          {
            rv.Add(op);
          }
        }
      }
      return rv;
    }

    protected override void OnUpdateData()
    {
      string tempUnitLabel = CxsConverter.ValueToString(ResolveParameter("main"));
      // p_Pitzer is reset to "0" on every update before the check, so an earlier "1" does not
      // persist once main no longer contains Electrolyte Pair.GMPTP; when it does, the value
      // becomes "1" and switches the CID1B column.
      ResolveUpdateParameter("p_Pitzer", "0");
      if (tempUnitLabel.Contains("Electrolyte Pair.GMPTP"))
        ResolveUpdateParameter("p_Pitzer", "1");

      base.OnUpdateData();
    }

    public class grdSelection_GridData_ItemTemplate : MMViewModel
    {
      #region properties
      public object MMComboBox4_cid1a => GetValue(MMComboBox4_cid1a_Property);
      public object MMComboBox1_cid1b => GetValue(MMComboBox1_cid1b_Property);
      public object MMComboBox2_cid2a => GetValue(MMComboBox2_cid2a_Property);
      public object MMComboBox3_var1 => GetValue(MMComboBox3_var1_Property);
      public object cboParameterValue_paramvalue => GetValue(cboParameterValue_paramvalue_Property);
      #endregion properties

      #region declarations
      public static readonly CxvPropertyDeclaration MMComboBox4_cid1a_Property = CxvPropertyDeclaration.Register("MMComboBox4_cid1a", typeof(grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.CID1A.@choice.@y" });
      public static readonly CxvPropertyDeclaration MMComboBox1_cid1b_Property = CxvPropertyDeclaration.Register("MMComboBox1_cid1b", typeof(grdSelection_GridData_ItemTemplate),
        CreateCid1bProperty());
      public static readonly CxvPropertyDeclaration MMComboBox2_cid2a_Property = CxvPropertyDeclaration.Register("MMComboBox2_cid2a", typeof(grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.CID2A.@choice.@y" });
      public static readonly CxvPropertyDeclaration MMComboBox3_var1_Property = CxvPropertyDeclaration.Register("MMComboBox3_var1", typeof(grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.CID2B.@choice.@y" });
      /// <summary>
      /// The value column may show an empty option list and does not accept typed new entries.
      /// </summary>
      public static readonly CxvPropertyDeclaration cboParameterValue_paramvalue_Property = CxvPropertyDeclaration.Register("cboParameterValue_paramvalue", typeof(grdSelection_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.String, DataPath = "@main.Input.VALUE.@choice.@y", AllowNew = false, AllowEmptyOptions = true });

      private static CxvPropertyBase CreateCid1bProperty()
      {
        var selector = new CxvPropertySelector();

        var noPitzerChoice = new CxvPropertyChoice();
        ((Collection<CxvLogicalTest>)noPitzerChoice.Conditions).Add(new CxvLogicalTest { Parameter = "p_Pitzer", Value = "0", Operator = CxvLogicalOperator.Equal });
        noPitzerChoice.Operator = CxvLogicalOperator.And;
        var cid1b = new CxvVariableProperty { DataPath = "@main.Input.CID1B.@choice.@y" };
        ((CxvStatePropertyBase)cid1b).IsEnabledCondition = new CxvLogicalTest { Parameter = "p_Pitzer", Value = "0" };
        noPitzerChoice.Property = cid1b;
        selector.Choices.Add(noPitzerChoice);

        var pitzerChoice = new CxvPropertyChoice();
        ((Collection<CxvLogicalTest>)pitzerChoice.Conditions).Add(new CxvLogicalTest { Parameter = "p_Pitzer", Value = "1", Operator = CxvLogicalOperator.Equal });
        pitzerChoice.Operator = CxvLogicalOperator.And;
        pitzerChoice.Property = new CxvVariableProperty { DataPath = "" };
        selector.Choices.Add(pitzerChoice);

        return selector;
      }
      #endregion declarations
    }
  }

  [System.Runtime.InteropServices.ProgId("MMParam_Pair.MMParam_Pair_Input_Param")]
  public partial class MMParam_Pair_Input_Param : MMTabPage
  {
    public MMParam_Pair_Input_Param()
    {
      ViewModelType = typeof(MMParam_Pair_Input_Param_ViewModel);
      InitializeComponent();
    }
  }
}
