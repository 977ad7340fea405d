/*
 * Backs a results page whose properties all have only a getter and read paths under the Output
 * branch. Six page properties read output paths directly. Six label properties point at those
 * declarations by name, using paths such as @LUoutp, instead of repeating the model path. A grid
 * takes its row count from the children of the TOPoutp value. Each row template reads the child at
 * the row's index y from those same outputs. The code-behind selects this class through
 * ViewModelType.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
  using BelneLia.CydaRa.CxsViewModel;
  using BelneLia.LanroVex.Localization;
  using BelneLia.LanroVex.MMControls;

  /// <summary>
  /// Like the pressure page, this class holds no state of its own, and every getter hands its
  /// static declaration to GetValue. The nested item template is the only other type these
  /// declarations depend on.
  /// </summary>
  public class MMPetrofrac_SPkSiz_Profil_ViewModel : MMTabPageViewModel
  {
    /// <summary>
    /// Declaring this empty static constructor makes the static initializers run in the order
    /// written, just before first use of the type. That order matters here because later
    /// declarations name earlier ones by their registered names.
    /// </summary>
    static MMPetrofrac_SPkSiz_Profil_ViewModel()
    {
    }
    /// <summary>
    /// Specification: -TOPoutp-
    /// </summary>
    public static readonly CxvPropertyDeclaration TOPoutp_Property = CxvPropertyDeclaration.Register(
        "TOPoutp", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Output.HT_FROM_TOP4.@id.@id2"
            }
        );

    /// <summary>
    /// Reads HT_FROM_TOP4, which several other declarations build on. lbtuLTIME_var1 names it, the
    /// grid counts its children to get its rows, and both txtLTIME_var1 and txtVTIME_3_var1 read
    /// its y-th child.
    /// </summary>
    public object TOPoutp
    {
      get
      {
        return this.GetValue(TOPoutp_Property);
      }
    }
    /// <summary>
    /// Specification: -HETP4outp-
    /// </summary>
    public static readonly CxvPropertyDeclaration HETP4outp_Property = CxvPropertyDeclaration.Register(
        "HETP4outp", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Output.HETP4.@id.@id2"
            }
        );

    /// <summary>
    /// Reads HETP4. lbtuVTIME_1_var1 refers to it by name, and the grid cell txtVTIME_1_var1 reads
    /// its y-th child.
    /// </summary>
    public object HETP4outp
    {
      get
      {
        return this.GetValue(HETP4outp_Property);
      }
    }
    /// <summary>
    /// Specification: -PDROP5outp-
    /// </summary>
    public static readonly CxvPropertyDeclaration PDROP5outp_Property = CxvPropertyDeclaration.Register(
        "PDROP5outp", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Output.PDROP5.@id.@id2"
            }
        );

    /// <summary>
    /// Reads PDROP5. lbtuVTIME_2_var1 refers to it by name, and the grid cell txtVTIME_2_var1 reads
    /// its y-th child.
    /// </summary>
    public object PDROP5outp
    {
      get
      {
        return this.GetValue(PDROP5outp_Property);
      }
    }
    /// <summary>
    /// Specification: -HToutp-
    /// </summary>
    public static readonly CxvPropertyDeclaration HToutp_Property = CxvPropertyDeclaration.Register(
        "HToutp", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Output.AVGDP_HT7.@id.@id2"
            }
        );

    /// <summary>
    /// Reads AVGDP_HT7, not a path called HT. The label that names it is lbtuVTIME_3_var1, but the
    /// grid cell is txtVTIME_4_var1, so the numbers in the label and cell names do not line up.
    /// </summary>
    public object HToutp
    {
      get
      {
        return this.GetValue(HToutp_Property);
      }
    }
    /// <summary>
    /// Specification: -HOLDUP7outp-
    /// </summary>
    public static readonly CxvPropertyDeclaration HOLDUP7outp_Property = CxvPropertyDeclaration.Register(
        "HOLDUP7outp", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Output.HOLDUP7.@id.@id2"
            }
        );

    /// <summary>
    /// Reads HOLDUP7. lbtuVTIME_0_var1 refers to it by name, and the grid cell txtVTIME_5_var1
    /// reads its y-th child.
    /// </summary>
    public object HOLDUP7outp
    {
      get
      {
        return this.GetValue(HOLDUP7outp_Property);
      }
    }
    /// <summary>
    /// Specification: -LUoutp-
    /// </summary>
    public static readonly CxvPropertyDeclaration LUoutp_Property = CxvPropertyDeclaration.Register(
        "LUoutp", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@main.Output.LU_PS_S.@id.@id2"
            }
        );

    /// <summary>
    /// Reads LU_PS_S. lbtuVTIME_4_var1 refers to it by name, and the grid cell txtVTIME_6_var1
    /// reads its y-th child.
    /// </summary>
    public object LUoutp
    {
      get
      {
        return this.GetValue(LUoutp_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuVTIME_4_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVTIME_4_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuVTIME_4_var1", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@LUoutp"
            }
        );

    public object lbtuVTIME_4_var1
    {
      get
      {
        return this.GetValue(lbtuVTIME_4_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuVTIME_0_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVTIME_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuVTIME_0_var1", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@HOLDUP7outp"
            }
        );

    /// <summary>
    /// Points by name at HOLDUP7outp, so it shares that declaration's HOLDUP7 path.
    /// </summary>
    public object lbtuVTIME_0_var1
    {
      get
      {
        return this.GetValue(lbtuVTIME_0_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuVTIME_2_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVTIME_2_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuVTIME_2_var1", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@PDROP5outp"
            }
        );

    /// <summary>
    /// Points by name at PDROP5outp.
    /// </summary>
    public object lbtuVTIME_2_var1
    {
      get
      {
        return this.GetValue(lbtuVTIME_2_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuVTIME_1_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVTIME_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuVTIME_1_var1", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@HETP4outp"
            }
        );

    /// <summary>
    /// Points by name at HETP4outp.
    /// </summary>
    public object lbtuVTIME_1_var1
    {
      get
      {
        return this.GetValue(lbtuVTIME_1_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuLTIME_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuLTIME_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuLTIME_var1", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@TOPoutp"
            }
        );

    /// <summary>
    /// Points by name at TOPoutp, the same value whose children set the grid's rows.
    /// </summary>
    public object lbtuLTIME_var1
    {
      get
      {
        return this.GetValue(lbtuLTIME_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -lbtuVTIME_3_var1-
    /// </summary>
    public static readonly CxvPropertyDeclaration lbtuVTIME_3_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuVTIME_3_var1", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVariableProperty()
            {
                DataPath = "@HToutp"
            }
        );

    /// <summary>
    /// Points by name at HToutp, so it ends up reading AVGDP_HT7.
    /// </summary>
    public object lbtuVTIME_3_var1
    {
      get
      {
        return this.GetValue(lbtuVTIME_3_var1_Property);
      }
    }
    /// <summary>
    /// Specification: -grdTime_GridData-
    /// </summary>
    public static readonly CxvPropertyDeclaration grdTime_GridData_Property = CxvPropertyDeclaration.Register(
        "grdTime_GridData", 
        typeof(MMPetrofrac_SPkSiz_Profil_ViewModel), 
        new CxvVectorProperty()
            {
                ItemType = typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate),
                IndexBasis = new CxvChildCountIndexBasis()
                                 {
                                     DataPath = "@TOPoutp",
                                     UseChildId = true,
                                     Name = "y"
                                 }
            }
        );

    public object grdTime_GridData
    {
      get
      {
        return this.GetValue(grdTime_GridData_Property);
      }
    }
    /// <summary>
    /// Each cell path starts from a page-level declaration name or an output path and appends .@y,
    /// the index name that the grid's basis supplies. Cells for outputs with fewer children than
    /// TOPoutp have nothing at the higher indices.
    /// </summary>
    public class grdTime_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// Specification: -txtVTIME_6_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_6_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_6_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@LUoutp.@y"
              }
          );

      /// <summary>
      /// Reads the y-th child of LUoutp.
      /// </summary>
      public object txtVTIME_6_var1
      {
        get
        {
          return this.GetValue(txtVTIME_6_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtVTIME_5_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_5_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_5_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@HOLDUP7outp.@y"
              }
          );

      /// <summary>
      /// Reads the y-th child of HOLDUP7outp.
      /// </summary>
      public object txtVTIME_5_var1
      {
        get
        {
          return this.GetValue(txtVTIME_5_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtVTIME_2_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_2_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_2_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@PDROP5outp.@y"
              }
          );

      /// <summary>
      /// Reads the y-th child of PDROP5outp.
      /// </summary>
      public object txtVTIME_2_var1
      {
        get
        {
          return this.GetValue(txtVTIME_2_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtVTIME_1_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_1_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_1_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@HETP4outp.@y"
              }
          );

      /// <summary>
      /// Reads the y-th child of HETP4outp.
      /// </summary>
      public object txtVTIME_1_var1
      {
        get
        {
          return this.GetValue(txtVTIME_1_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtVTIME_0_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_0_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_0_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@main.Output.FLOOD_FAC9.@id.@id2.@y"
              }
          );

      public object txtVTIME_0_var1
      {
        get
        {
          return this.GetValue(txtVTIME_0_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtLTIME_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtLTIME_var1_Property = CxvPropertyDeclaration.Register(
          "txtLTIME_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@TOPoutp.@y"
              }
          );

      /// <summary>
      /// Reads the y-th child of TOPoutp, and sets no ExposeAs.
      /// </summary>
      public object txtLTIME_var1
      {
        get
        {
          return this.GetValue(txtLTIME_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtVTIME_4_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_4_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_4_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  DataPath = "@HToutp.@y"
              }
          );

      /// <summary>
      /// Reads the y-th child of HToutp, which resolves to AVGDP_HT7.
      /// </summary>
      public object txtVTIME_4_var1
      {
        get
        {
          return this.GetValue(txtVTIME_4_var1_Property);
        }
      }
      /// <summary>
      /// Specification: -txtVTIME_3_var1-
      /// </summary>
      public static readonly CxvPropertyDeclaration txtVTIME_3_var1_Property = CxvPropertyDeclaration.Register(
          "txtVTIME_3_var1", 
          typeof(MMPetrofrac_SPkSiz_Profil_ViewModel.grdTime_GridData_ItemTemplate), 
          new CxvVariableProperty()
              {
                  ExposeAs = CxvVariableTypeCode.Integer, 
                  DataPath = "@TOPoutp.@y"
              }
          );

      /// <summary>
      /// Reads the same TOPoutp child as txtLTIME_var1 but sets ExposeAs Integer, so the same
      /// stored value can come back in two forms across these two cells.
      /// </summary>
      public object txtVTIME_3_var1
      {
        get
        {
          return this.GetValue(txtVTIME_3_var1_Property);
        }
      }
    }
  }
}
