/*
 * Backs the downcomer tab page with named properties, each registered with a declaration tied to a
 * data path under @main.Input or @main.CC Nodes and read back through GetValue. Variable
 * declarations expose input values. Logical declarations combine tests on the TR_NPASS input into
 * show flags. A selector picks between the TA_DC_EDGE2 and TA_DC_EDGE3 inputs by that same
 * TR_NPASS value. OnUpdateData reads the nTrayPass value and points the edge2 parameter at
 * GETRDCEDG3 or GETRDCEDG2, which fraDowncomer_edge2 and the selector's enable tests both depend
 * on.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;
using System.Windows;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
  public class MMRadfrac_TraRat_Downco_ViewModel : MMTabPageViewModel
  {
    #region Properties Declaration

    /// <summary>
    /// Declared with a parameter rather than a data path, so its value follows whatever
    /// OnUpdateData resolves for edge2: GETRDCEDG3 when the pass value is 3 and GETRDCEDG2
    /// otherwise.
    /// </summary>
    public static readonly CxvPropertyDeclaration fraDowncomer_edge2_Property 
      = CxvPropertyDeclaration.Register(
        "fraDowncomer_edge2",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvParameterProperty
          {
            Parameter = "edge2"
          }
      );

    public object fraDowncomer_edge2
    {
      get { return GetValue(fraDowncomer_edge2_Property); }
    }

    public static readonly CxvPropertyDeclaration lbtuTR_DCC_OFC_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCC_OFC_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCC_OFC.@id"
          }
      );

    public static readonly CxvPropertyDeclaration lbtuTR_DCWT_OFC_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWT_OFC_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWT_OFC.@id"
          }
      );

    public static readonly CxvPropertyDeclaration lbtuTR_DCWB_OFC_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWB_OFC_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWB_OFC.@id"
          }
      );

    public static readonly CxvPropertyDeclaration lbtuTR_DCHT_OFC_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCHT_OFC_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCHT_OFC.@id"
          }
      );

    public static readonly CxvPropertyDeclaration lbtuTR_DCWA_OFC_0_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWA_OFC_0_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWA_OFC.@id"
          }
      );

    /// <summary>
    /// Binds MAX_DCBUP and adds an enable condition, so whether the bound control is enabled
    /// follows a test on the CC node VFLDLIM2.
    /// </summary>
    public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property 
      = CxvPropertyDeclaration.Register(
        "MMLBUText1_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.MAX_DCBUP.@id",
            IsEnabledCondition = new CxvLogicalTest
            {
              DataPath = "@main.CC Nodes.VFLDLIM2"
            }
          }
      );

    /// <summary>
    /// Each getter below returns GetValue of the declaration registered under the same name, and
    /// none of them has a setter.
    /// </summary>
    public object lbtuTR_DCC_OFC_var1
    {
      get { return GetValue(lbtuTR_DCC_OFC_var1_Property); }
    }

    public object lbtuTR_DCWT_OFC_var1
    {
      get { return GetValue(lbtuTR_DCWT_OFC_var1_Property); }
    }

    public object lbtuTR_DCWB_OFC_var1
    {
      get { return GetValue(lbtuTR_DCWB_OFC_var1_Property); }
    }

    public object lbtuTR_DCHT_OFC_var1
    {
      get { return GetValue(lbtuTR_DCHT_OFC_var1_Property); }
    }

    public object lbtuTR_DCWA_OFC_0_var1
    {
      get { return GetValue(lbtuTR_DCWA_OFC_0_var1_Property); }
    }

    public object MMLBUText1_var1
    {
      get { return GetValue(MMLBUText1_var1_Property); }
    }
    #endregion
    /// <summary>
    /// Runs the base update first, then reads the pass value through the lbtuNPASS_var1 view
    /// property and repoints the edge2 parameter.
    /// </summary>
    protected override void OnUpdateData()
    {
      base.OnUpdateData();
      // The result is checked against null below, so when the conversion yields null, edge2 keeps
      // whatever it held before rather than falling into the default branch.
      var nTrayPass = CxsConverter.ValueToInt32(this.ResolveViewPropertyPath("lbtuNPASS_var1.Value"));
      if (nTrayPass != null)
      {
        // Only 3 is special-cased, and it selects GETRDCEDG3; 1, 2, 4 or any other integer selects
        // GETRDCEDG2. For example, 4 gives GETRDCEDG2, so the selector's default choice is then
        // enabled by the GETRDCEDG2 node.
        switch (nTrayPass)
        {
          case 3:
            // The CC node name passed here is what the @edge2 segment in the cboTA_DC_EDGE1_1_var1
            // enable tests refers to, and what fraDowncomer_edge2 reports.
            ResolveUpdateParameter("edge2", "GETRDCEDG3");
            break;
          default:
            ResolveUpdateParameter("edge2", "GETRDCEDG2");
            break;
        }
      }
    }
    /// <summary>
    /// Source of the pass value read in OnUpdateData. It is marked read-only and not calculated,
    /// and it binds the same TR_NPASS input that the show flags and the selector test.
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuNPASS_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuNPASS_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_NPASS.@id",
            IsReadOnly = true,
            IsCalculated = false
          }
      );

    public object lbtuNPASS_var1
    {
      get { return GetValue(lbtuNPASS_var1_Property); }
    }

    /// <summary>
    /// True when either of two tests matches, with the tests comparing TR_NPASS against 3 and 4;
    /// for 1 or 2 neither matches and the flag is false.
    /// </summary>
    public static CxvPropertyDeclaration ShowOffCenter_Property 
      = CxvPropertyDeclaration.Register(
        "ShowOffCenter",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvLogicalProperty
          {
            Operator = CxvLogicalOperator.Or ,
            Tests = { new CxvLogicalTest
                        { 
                          DataPath = "@main.Input.TR_NPASS.@id",
                          Value = 3
                        },
                      new CxvLogicalTest
                        { 
                          DataPath = "@main.Input.TR_NPASS.@id",
                          Value = 4
                        }
                    }
          }
      );

    public object ShowOffCenter
    {
      get { return GetValue(ShowOffCenter_Property); }
    }

    /// <summary>
    /// An Or of tests matching 2 and 4. Across the three show flags, a value of 4 turns all of them
    /// on, 2 turns on only this one, and 3 turns on ShowOffCenter and ShowCenterDtoW.
    /// </summary>
    public static CxvPropertyDeclaration ShowCenter_Property 
      = CxvPropertyDeclaration.Register(
        "ShowCenter",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvLogicalProperty
          {
            Operator = CxvLogicalOperator.Or ,
            Tests = { 
                        new CxvLogicalTest
                        { 
                                DataPath = "@main.Input.TR_NPASS.@id",
                                Value = 2
                        },                                       
                        new CxvLogicalTest
                        { 
                                DataPath = "@main.Input.TR_NPASS.@id",
                                Value = 4
                        }
                    }
          }
      );

    public object ShowCenter
    {
      get { return GetValue(ShowCenter_Property); }
    }

    /// <summary>
    /// Uses the same 3-or-4 tests as ShowOffCenter, so the two flags always agree; changing one
    /// without the other splits them.
    /// </summary>
    public static CxvPropertyDeclaration ShowCenterDtoW_Property 
      = CxvPropertyDeclaration.Register(
        "ShowCenterDtoW",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvLogicalProperty
          {
            Operator = CxvLogicalOperator.Or ,
            Tests = { 
                        new CxvLogicalTest
                        { 
                                DataPath = "@main.Input.TR_NPASS.@id",
                                Value = 3
                        },                                       
                        new CxvLogicalTest
                        { 
                                DataPath = "@main.Input.TR_NPASS.@id",
                                Value = 4
                        }
                    }
          }
      );

    public object ShowCenterDtoW
    {
      get { return GetValue(ShowCenterDtoW_Property); }
    }

    public static CxvPropertyDeclaration GETRFLOAT_Property 
      = CxvPropertyDeclaration.Register(
        "GETRFLOAT",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvLogicalProperty
        {
          Value = true,
          Tests =
          {
            new CxvLogicalTest
            {
              DataPath = "@main.CC Nodes.GETRFLOAT.@id",
              Operator = CxvLogicalOperator.Other,
              Value = 0
            }
          }
        }
      );

    public object GETRFLOAT
    {
      get { return GetValue(GETRFLOAT_Property); }
    }

    /// <summary>
    /// Same shape as GETRFLOAT but on GETRDCEDG2, the node that OnUpdateData names for edge2
    /// whenever the pass value is not 3.
    /// </summary>
    public static CxvPropertyDeclaration GETRDCEDG2_Property 
      = CxvPropertyDeclaration.Register(
        "GETRDCEDG2",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvLogicalProperty
        {
          Value = true,
          Tests =
          {
            new CxvLogicalTest
            {
              DataPath = "@main.CC Nodes.GETRDCEDG2.@id",
              Operator = CxvLogicalOperator.Other,
              Value = 0
            }
          }
        }
      );

    public object GETRDCEDG2
    {
      get { return GetValue(GETRDCEDG2_Property); }
    }

    /// <summary>
    /// Same shape on GETRDCEDG3, which is the node chosen for edge2 when the pass value is 3 and
    /// also the direct enable test of cboTA_DC_EDGE1_2_var1.
    /// </summary>
    public static CxvPropertyDeclaration GETRDCEDG3_Property 
      = CxvPropertyDeclaration.Register(
        "GETRDCEDG3",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvLogicalProperty
        {
          Value = true,
          Tests =
          {
            new CxvLogicalTest
            {
              DataPath = "@main.CC Nodes.GETRDCEDG3.@id",
              Operator = CxvLogicalOperator.Other,
              Value = 0
            }
          }
        }
      );

    public object GETRDCEDG3
    {
      get { return GetValue(GETRDCEDG3_Property); }
    }

    /// <summary>
    /// SIDE inputs: the four TR_DC*_SIDE bindings from here on are plain variables with no enable
    /// test.
    /// </summary>
    public static CxvPropertyDeclaration lbtuTR_DCC_SIDE_0_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCC_SIDE_0_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCC_SIDE.@id"
          }
      );

    public object lbtuTR_DCC_SIDE_0_var1
    {
      get { return GetValue(lbtuTR_DCC_SIDE_0_var1_Property); }
    }

    public static CxvPropertyDeclaration lbtuTR_DCWT_SIDE_0_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWT_SIDE_0_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWT_SIDE.@id"
          }
      );

    public object lbtuTR_DCWT_SIDE_0_var1
    {
      get { return GetValue(lbtuTR_DCWT_SIDE_0_var1_Property); }
    }

    public static CxvPropertyDeclaration lbtuTR_DCWB_SIDE_0_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWB_SIDE_0_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWB_SIDE.@id"
          }
      );

    public object lbtuTR_DCWB_SIDE_0_var1
    {
      get { return GetValue(lbtuTR_DCWB_SIDE_0_var1_Property); }
    }

    public static CxvPropertyDeclaration lbtuTR_DCHT_SIDE_0_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCHT_SIDE_0_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCHT_SIDE.@id"
          }
      );

    public object lbtuTR_DCHT_SIDE_0_var1
    {
      get { return GetValue(lbtuTR_DCHT_SIDE_0_var1_Property); }
    }

    /// <summary>
    /// CTR inputs: TR_DCWT, TR_DCWB, TR_DCHT and TR_DCC with the _CTR suffix, also plain bindings.
    /// </summary>
    public static CxvPropertyDeclaration lbtuTR_DCWT_CTR_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWT_CTR_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWT_CTR.@id"
          }
      );

    public object lbtuTR_DCWT_CTR_var1
    {
      get { return GetValue(lbtuTR_DCWT_CTR_var1_Property); }
    }

    public static CxvPropertyDeclaration lbtuTR_DCWB_CTR_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCWB_CTR_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCWB_CTR.@id"
          }
      );

    public object lbtuTR_DCWB_CTR_var1
    {
      get { return GetValue(lbtuTR_DCWB_CTR_var1_Property); }
    }

    public static CxvPropertyDeclaration lbtuTR_DCHT_CTR_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCHT_CTR_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCHT_CTR.@id"
          }
      );

    public object lbtuTR_DCHT_CTR_var1
    {
      get { return GetValue(lbtuTR_DCHT_CTR_var1_Property); }
    }

    public static CxvPropertyDeclaration lbtuTR_DCC_CTR_var1_Property 
      = CxvPropertyDeclaration.Register(
        "lbtuTR_DCC_CTR_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            DataPath = "@main.Input.TR_DCC_CTR.@id"
          }
      );

    public object lbtuTR_DCC_CTR_var1
    {
      get { return GetValue(lbtuTR_DCC_CTR_var1_Property); }
    }

    public static CxvPropertyDeclaration cboTA_DC_EDGE1_0_var1_Property 
      = CxvPropertyDeclaration.Register(
        "cboTA_DC_EDGE1_0_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.TextType,
            DataPath = "@main.Input.TA_DC_EDGE1.@id",
            IsEnabledCondition = new CxvLogicalTest
            {
              DataPath = "@main.CC Nodes.GETRFLOAT.@id"
            } ,
            DisplayedCase = CxsDisplayedCase.UpperCase           
          }
      );

    public object cboTA_DC_EDGE1_0_var1
    {
      get { return GetValue(cboTA_DC_EDGE1_0_var1_Property); }
    }

    public static CxvPropertyDeclaration cboTA_DC_EDGE1_1_var1_Property 
      = CxvPropertyDeclaration.Register(
        "cboTA_DC_EDGE1_1_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvPropertySelector
          {
            Choices = 
            {
              new CxvPropertyChoice
                {
                  // Matched against 3, the same case value OnUpdateData switches on, so the chosen
                  // input and the edge2 node stay in step; both must change together.
                  DataPath = "@main.Input.TR_NPASS.@id",
                  Value = 3,
                  Property = new CxvVariableProperty
                    {
                      DisplayedCase = CxsDisplayedCase.UpperCase,
                      ExposeAs = CxvVariableTypeCode.TextType,
                      DataPath = "@main.Input.TA_DC_EDGE3.@id",
                      IsEnabledCondition = new CxvLogicalTest
                        {
                          DataPath = "@main.CC Nodes.@edge2.@id"
                        }
                    }
                },
              new CxvPropertyChoice
                {
                  IsDefaultChoice = true,
                  Property = new CxvVariableProperty
                    {
                      DisplayedCase = CxsDisplayedCase.UpperCase,
                      ExposeAs = CxvVariableTypeCode.TextType,
                      DataPath = "@main.Input.TA_DC_EDGE2.@id",
                      IsEnabledCondition = new CxvLogicalTest
                        {
                          DataPath = "@main.CC Nodes.@edge2.@id"
                        }
                    }
                }
            }
          }
      );

    public object cboTA_DC_EDGE1_1_var1
    {
      get { return GetValue(cboTA_DC_EDGE1_1_var1_Property); }
    }

    /// <summary>
    /// Binds TA_DC_EDGE3 like the selector's first choice but without a selector. It is enabled by
    /// GETRDCEDG3 directly instead of through the edge2 parameter, so it does not depend on
    /// OnUpdateData having run.
    /// </summary>
    public static CxvPropertyDeclaration cboTA_DC_EDGE1_2_var1_Property 
      = CxvPropertyDeclaration.Register(
        "cboTA_DC_EDGE1_2_var1",
        typeof(MMRadfrac_TraRat_Downco_ViewModel), 
        new CxvVariableProperty
          {
            ExposeAs = CxvVariableTypeCode.TextType,
            DataPath = "@main.Input.TA_DC_EDGE3.@id",
            IsEnabledCondition = new CxvLogicalTest
            {
              DataPath = "@main.CC Nodes.GETRDCEDG3.@id"
            } ,
            DisplayedCase = CxsDisplayedCase.UpperCase           
          }
      );

    public object cboTA_DC_EDGE1_2_var1
    {
      get { return GetValue(cboTA_DC_EDGE1_2_var1_Property); }
    }
  }
}
