/*
 * Declares the data bindings behind a tab page. A static constructor registers a
 * CxvPropertyDeclaration for each property, built from data paths under @main.Input and from
 * visibility or enable tests under @main.CC Nodes. The instance properties are read-only wrappers
 * that fetch the current value through GetValue with the matching declaration. Two helpers build
 * the repeated pieces: CreateOption builds multi-map choices and CreateVector builds row-based
 * grids. Each grid row is a nested item template whose data paths end in @y, the row index
 * supplied by the vector's index basis.
 */
using System;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  public class MMPetrofrac_SSetup_Pressu_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Each declaration is assigned once, in the static constructor. Every public property below
    /// reads its value through the matching declaration, so a new property needs both a field here
    /// and a Register call there.
    /// </summary>
    public static readonly CxvPropertyDeclaration cboView_MultiMap_Property;
    public static readonly CxvPropertyDeclaration fraTop_state_Property;
    public static readonly CxvPropertyDeclaration lbtuTop_ST_PRES1_Property;
    public static readonly CxvPropertyDeclaration orgBottom_MultiMap_Property;
    public static readonly CxvPropertyDeclaration _lbtuBottom1_ST_PRESN_Property;
    public static readonly CxvPropertyDeclaration lbtuBottom2_var1_Property;
    public static readonly CxvPropertyDeclaration lbtuBottom3_var1_Property;
    public static readonly CxvPropertyDeclaration fraCol_Sec_state_Property;
    public static readonly CxvPropertyDeclaration lbtuCol_Sec_var1_Property;
    public static readonly CxvPropertyDeclaration lbtuPDROP_SECNO_var1_Property;
    public static readonly CxvPropertyDeclaration grdPressure_Drop_GridData_Property;
    public static readonly CxvPropertyDeclaration fraPress_state_Property;
    public static readonly CxvPropertyDeclaration lbtuSTAGE_PRES_var1_Property;
    public static readonly CxvPropertyDeclaration MMScrollArea1_GridData_Property;

    /// <summary>
    /// Like every property on this class, it is read-only: the value comes from GetValue, and no
    /// setter is exposed here.
    /// </summary>
    public object cboView_MultiMap
    {
      get { return GetValue(cboView_MultiMap_Property); }
    }

    public object fraTop_state
    {
      get { return GetValue(fraTop_state_Property); }
    }

    public object lbtuTop_ST_PRES1
    {
      get { return GetValue(lbtuTop_ST_PRES1_Property); }
    }

    public object orgBottom_MultiMap
    {
      get { return GetValue(orgBottom_MultiMap_Property); }
    }

    public object _lbtuBottom1_ST_PRESN
    {
      get { return GetValue(_lbtuBottom1_ST_PRESN_Property); }
    }

    public object lbtuBottom2_var1
    {
      get { return GetValue(lbtuBottom2_var1_Property); }
    }

    public object lbtuBottom3_var1
    {
      get { return GetValue(lbtuBottom3_var1_Property); }
    }

    public object fraCol_Sec_state
    {
      get { return GetValue(fraCol_Sec_state_Property); }
    }

    public object lbtuCol_Sec_var1
    {
      get { return GetValue(lbtuCol_Sec_var1_Property); }
    }

    public object lbtuPDROP_SECNO_var1
    {
      get { return GetValue(lbtuPDROP_SECNO_var1_Property); }
    }

    /// <summary>
    /// Row collection whose elements are grdPressure_Drop_GridData_ItemTemplate instances, as set
    /// up by the CreateVector call in the static constructor.
    /// </summary>
    public object grdPressure_Drop_GridData
    {
      get { return GetValue(grdPressure_Drop_GridData_Property); }
    }

    public object fraPress_state
    {
      get { return GetValue(fraPress_state_Property); }
    }

    public object lbtuSTAGE_PRES_var1
    {
      get { return GetValue(lbtuSTAGE_PRES_var1_Property); }
    }

    public object MMScrollArea1_GridData
    {
      get { return GetValue(MMScrollArea1_GridData_Property); }
    }

    public MMPetrofrac_SSetup_Pressu_ViewModel()
    {
    }

    /// <summary>
    /// Runs once, before the type is first used, so all declaration fields are set before any
    /// instance calls GetValue. The name string passed to each Register call equals the property's
    /// own name.
    /// </summary>
    static MMPetrofrac_SSetup_Pressu_ViewModel()
    {
      Type ownerType = typeof(MMPetrofrac_SSetup_Pressu_ViewModel);

      // Combo choices: one variable is tied to VIEW_SPRES, and each of the three options pairs
      // that variable with a fixed value. For example, the "Pressure profile" option pairs
      // cboView_var1 with "PROFILE".
      CxvMultiMapProperty viewMap = new CxvMultiMapProperty();
      viewMap.Variables.Add(new CxvMultiMapVariable { Name = "cboView_var1", DataPath = "@main.Input.VIEW_SPRES.@id" });
      // The variable name passed to CreateOption must match the Name added to Variables above.
      viewMap.Options.Add(CreateOption("Top / Bottom", "MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Top___Bottom", "cboView_MultiMapOption_1", "cboView_var1", "TOP/BOTTOM"));
      viewMap.Options.Add(CreateOption("Pressure profile", "MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Pressure_profile", "cboView_MultiMapOption_2", "cboView_var1", "PROFILE"));
      viewMap.Options.Add(CreateOption("Section pressure drop", "MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Section_pressure_drop", "cboView_MultiMapOption_3", "cboView_var1", "PDROP"));
      cboView_MultiMap_Property = CxvPropertyDeclaration.Register("cboView_MultiMap", ownerType, viewMap);

      // The group box's visibility follows the VWSP2 test, and orgBottom_MultiMap below uses the
      // same test.
      fraTop_state_Property = CxvPropertyDeclaration.Register("fraTop_state", ownerType,
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWSP2.@id" } });

      lbtuTop_ST_PRES1_Property = CxvPropertyDeclaration.Register("lbtuTop_ST_PRES1", ownerType,
        new CxvVariableProperty { DataPath = "@main.Input.ST_PRES1.@id" });

      // Choice over OPT_SDP among P-BOTTOM, DP-STAGE and DP-COL. Each of the three inputs that
      // follow has its own enable test: OPTSDPPN, OPTSDPSTG and OPTSDPCOL.
      CxvMultiMapProperty bottomMap = new CxvMultiMapProperty();
      bottomMap.Variables.Add(new CxvMultiMapVariable { Name = "orgBottom_var1", DataPath = "@main.Input.OPT_SDP.@id" });
      bottomMap.Options.Add(CreateOption("Bottom stage pressure:", "MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Bottom_stage_pressure_", "orgBottom_MultiMapOption_1", "orgBottom_var1", "P-BOTTOM"));
      bottomMap.Options.Add(CreateOption("Stage pressure drop:", "MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Stage_pressure_drop_", "orgBottom_MultiMapOption_2", "orgBottom_var1", "DP-STAGE"));
      bottomMap.Options.Add(CreateOption("Stripper pressure drop:", "MMPetrofrac_SSetup_Pressu_ViewModel__CxvMultiMapOption_Display_Stripper_pressure_drop_", "orgBottom_MultiMapOption_3", "orgBottom_var1", "DP-COL"));
      bottomMap.IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWSP2.@id" };
      orgBottom_MultiMap_Property = CxvPropertyDeclaration.Register("orgBottom_MultiMap", ownerType, bottomMap);

      // Enabled only while the OPTSDPPN test holds. The Register string keeps the leading
      // underscore so that it matches the property name.
      _lbtuBottom1_ST_PRESN_Property = CxvPropertyDeclaration.Register("_lbtuBottom1_ST_PRESN", ownerType,
        new CxvVariableProperty
        {
          DataPath = "@main.Input.ST_PRESN.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTSDPPN.@id" }
        });

      lbtuBottom2_var1_Property = CxvPropertyDeclaration.Register("lbtuBottom2_var1", ownerType,
        new CxvVariableProperty
        {
          DataPath = "@main.Input.ST_DP_STAGE.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTSDPSTG.@id" }
        });

      lbtuBottom3_var1_Property = CxvPropertyDeclaration.Register("lbtuBottom3_var1", ownerType,
        new CxvVariableProperty
        {
          DataPath = "@main.Input.ST_DP_COL.@id",
          IsEnabledCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.OPTSDPCOL.@id" }
        });

      fraCol_Sec_state_Property = CxvPropertyDeclaration.Register("fraCol_Sec_state", ownerType,
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWSP3.@id" } });

      // Reads the same ST_PRES1 path as lbtuTop_ST_PRES1, so both controls show one stored value.
      lbtuCol_Sec_var1_Property = CxvPropertyDeclaration.Register("lbtuCol_Sec_var1", ownerType,
        new CxvVariableProperty { DataPath = "@main.Input.ST_PRES1.@id" });

      // Reads STR_P3_SEC at the top level; the grid rows read the same path with a row index
      // appended.
      lbtuPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("lbtuPDROP_SECNO_var1", ownerType,
        new CxvVariableProperty { DataPath = "@main.Input.STR_P3_SEC.@id" });

      // The row count comes from the children of STR_P3_STG1. Both spnPRES_STAGE1 fields in each
      // row read that same path at the row's own index.
      grdPressure_Drop_GridData_Property = CxvPropertyDeclaration.Register("grdPressure_Drop_GridData", ownerType,
        CreateVector(typeof(grdPressure_Drop_GridData_ItemTemplate), "@main.Input.STR_P3_STG1.@id"));

      fraPress_state_Property = CxvPropertyDeclaration.Register("fraPress_state", ownerType,
        new CxvGroupBoxProperty { IsVisibleCondition = new CxvLogicalTest { DataPath = "@main.CC Nodes.VWSP.@id" } });

      lbtuSTAGE_PRES_var1_Property = CxvPropertyDeclaration.Register("lbtuSTAGE_PRES_var1", ownerType,
        new CxvVariableProperty { DataPath = "@main.Input.ST_PRES.@id" });

      // The row count comes from the children of ST_PRES, the same path that lbtuSTAGE_PRES_var1
      // reads above. Each row then reads ST_PRES at index @y.
      MMScrollArea1_GridData_Property = CxvPropertyDeclaration.Register("MMScrollArea1_GridData", ownerType,
        CreateVector(typeof(MMScrollArea1_GridData_ItemTemplate), "@main.Input.ST_PRES.@id"));
    }

    /// <summary>
    /// Builds one multi-map choice from the display text, its resource key, the option's own value
    /// and a single variable/value pair. For example, CreateOption("Stage pressure drop:", key,
    /// "orgBottom_MultiMapOption_2", "orgBottom_var1", "DP-STAGE") returns an option whose Values
    /// holds one entry pairing orgBottom_var1 with DP-STAGE.
    /// </summary>
    private static CxvMultiMapOption CreateOption(string display, string displayResourceKey, string optionValue, string variable, object variableValue)
    {
      CxvMultiMapOption option = new CxvMultiMapOption { Display = display, DisplayResourceKey = displayResourceKey, Value = optionValue };
      option.Values.Add(new CxvMultiMapValue { Variable = variable, Value = variableValue });
      return option;
    }

    /// <summary>
    /// Builds a vector property whose rows are instances of itemType, counted by the children found
    /// at countDataPath. Because UseChildId is set, rows are indexed by child id.
    /// </summary>
    private static CxvVectorProperty CreateVector(Type itemType, string countDataPath)
    {
      CxvChildCountIndexBasis indexBasis = new CxvChildCountIndexBasis { DataPath = countDataPath, UseChildId = true };
      // The index is named "y" to match the @y segment at the end of every item template data
      // path; renaming it here would break those paths.
      indexBasis.Name = "y";
      return new CxvVectorProperty { ItemType = itemType, IndexBasis = indexBasis };
    }

    public class grdPressure_Drop_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Uses the same path as spnPRES_STAGE1_0_var1 but is exposed as an integer, so two controls
      /// present one value in two types.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnPRES_STAGE1_1_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_1_var1", typeof(grdPressure_Drop_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.STR_P3_STG1.@id.@y" });

      public static readonly CxvPropertyDeclaration txtPDROP_SECNO_var1_Property = CxvPropertyDeclaration.Register("txtPDROP_SECNO_var1", typeof(grdPressure_Drop_GridData_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.STR_P3_SEC.@id.@y" });

      public static readonly CxvPropertyDeclaration spnPRES_STAGE1_0_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE1_0_var1", typeof(grdPressure_Drop_GridData_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.STR_P3_STG1.@id.@y" });

      /// <summary>
      /// Reads STR_P3_STG2 at the same row index as the other fields.
      /// </summary>
      public static readonly CxvPropertyDeclaration spnPRES_STAGE2_var1_Property = CxvPropertyDeclaration.Register("spnPRES_STAGE2_var1", typeof(grdPressure_Drop_GridData_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.STR_P3_STG2.@id.@y" });

      public object spnPRES_STAGE1_1_var1
      {
        get { return GetValue(spnPRES_STAGE1_1_var1_Property); }
      }

      public object txtPDROP_SECNO_var1
      {
        get { return GetValue(txtPDROP_SECNO_var1_Property); }
      }

      public object spnPRES_STAGE1_0_var1
      {
        get { return GetValue(spnPRES_STAGE1_0_var1_Property); }
      }

      public object spnPRES_STAGE2_var1
      {
        get { return GetValue(spnPRES_STAGE2_var1_Property); }
      }

      public grdPressure_Drop_GridData_ItemTemplate()
      {
      }
    }

    public class MMScrollArea1_GridData_ItemTemplate : MMViewModel
    {
      public static readonly CxvPropertyDeclaration MMTextBox1_ST_PRES_Property = CxvPropertyDeclaration.Register("MMTextBox1_ST_PRES", typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvVariableProperty { DataPath = "@main.Input.ST_PRES.@id.@y" });

      /// <summary>
      /// Uses the same path as MMTextBox1_ST_PRES, exposed as an integer for MMSpinBox1.
      /// </summary>
      public static readonly CxvPropertyDeclaration MMSpinBox1_var1_Property = CxvPropertyDeclaration.Register("MMSpinBox1_var1", typeof(MMScrollArea1_GridData_ItemTemplate),
        new CxvVariableProperty { ExposeAs = CxvVariableTypeCode.Integer, DataPath = "@main.Input.ST_PRES.@id.@y" });

      public object MMTextBox1_ST_PRES
      {
        get { return GetValue(MMTextBox1_ST_PRES_Property); }
      }

      public object MMSpinBox1_var1
      {
        get { return GetValue(MMSpinBox1_var1_Property); }
      }

      public MMScrollArea1_GridData_ItemTemplate()
      {
      }
    }
  }
}
