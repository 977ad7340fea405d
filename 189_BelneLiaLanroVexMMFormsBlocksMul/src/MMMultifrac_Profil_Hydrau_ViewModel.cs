/*
 * Binds a tab page's output grids and labels to nodes under @main.Output by registering static
 * CxvPropertyDeclaration objects, each read back through a getter-only wrapper that calls
 * GetValue. One section, framed by fraProp_Prof_state, is enabled and shown only while the
 * @main.CC Nodes.EXTHYD1 test holds. A second section, framed by fraExthyd_state, follows EXTHYD2
 * and adds the advcbo2 view selector. Labels and grid cells mostly read other properties of this
 * class through '@Name' paths, and grid cells append '.@y', the child id that each grid's
 * CxvChildCountIndexBasis takes from one chosen node. The selector keeps its choice in the
 * advcbo2_var1 parameter; grdExthyd and grdFeed appear by comparing that choice with localized
 * resource text, and the feed choice is enabled only while nodefeed's has_children test passes.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
  /// <summary>
  /// Tab page view model made only of static declarations and getter-only wrappers. It adds no
  /// instance fields, constructor or methods, so value lookup and the evaluation of every enable
  /// and visibility test happen in MMTabPageViewModel and the Cxv declaration types. The three
  /// nested item templates register their cells with their own type as owner, which is why names
  /// such as txtExtOne_0_var1 appear under two owners in this class without being declared twice on
  /// the same type.
  /// </summary>
  public class MMMultifrac_Profil_Hydrau_ViewModel : MMTabPageViewModel
  {
    #region CxsHydraulics - Properties


    #region fraProp_Prof_state Property
    public static readonly CxvPropertyDeclaration fraProp_Prof_state_Property = CxvPropertyDeclaration.Register(
        "fraProp_Prof_state", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvGroupBoxProperty
        {
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    /// <summary>
    /// Getter only: the value is whatever the base class's GetValue holds for the declaration,
    /// returned as object so the view can bind to the frame state without a cast here.
    /// </summary>
    public object fraProp_Prof_state
    {
      get { return GetValue(fraProp_Prof_state_Property); }
    }

    #endregion //fraProp_Prof_state


    #region LMFoutp Property
    public static readonly CxvPropertyDeclaration LMFoutp_Property = CxvPropertyDeclaration.Register(
        "LMFoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
         
          DataPath = @"@main.Output.HYD_LMF.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    /// <summary>
    /// Nothing in this class calls this getter; the labels and grid cells reach the value by the
    /// registered name string 'LMFoutp' in their DataPath instead.
    /// </summary>
    public object LMFoutp
    {
      get { return GetValue(LMFoutp_Property); }
    }

    #endregion //LMFoutp


    #region VMFoutp Property
    public static readonly CxvPropertyDeclaration VMFoutp_Property = CxvPropertyDeclaration.Register(
        "VMFoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_VMF.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object VMFoutp
    {
      get { return GetValue(VMFoutp_Property); }
    }

    #endregion //VMFoutp


    #region LVFoutp Property
    public static readonly CxvPropertyDeclaration LVFoutp_Property = CxvPropertyDeclaration.Register(
        "LVFoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_LVF.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object LVFoutp
    {
      get { return GetValue(LVFoutp_Property); }
    }

    #endregion //LVFoutp


    #region VVFoutp Property
    public static readonly CxvPropertyDeclaration VVFoutp_Property = CxvPropertyDeclaration.Register(
        "VVFoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@main.Output.HYD_VVF.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object VVFoutp
    {
      get { return GetValue(VVFoutp_Property); }
    }

    #endregion //VVFoutp


    #region RHOLoutp Property
    public static readonly CxvPropertyDeclaration RHOLoutp_Property = CxvPropertyDeclaration.Register(
        "RHOLoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_RHOL.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object RHOLoutp
    {
      get { return GetValue(RHOLoutp_Property); }
    }

    #endregion //RHOLoutp


    #region RHOVoutp Property
    public static readonly CxvPropertyDeclaration RHOVoutp_Property = CxvPropertyDeclaration.Register(
        "RHOVoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_RHOV.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object RHOVoutp
    {
      get { return GetValue(RHOVoutp_Property); }
    }

    #endregion //RHOVoutp


    #region MULoutp Property
    public static readonly CxvPropertyDeclaration MULoutp_Property = CxvPropertyDeclaration.Register(
        "MULoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@main.Output.HYD_MUL.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object MULoutp
    {
      get { return GetValue(MULoutp_Property); }
    }

    #endregion //MULoutp


    #region MUVoutp Property
    public static readonly CxvPropertyDeclaration MUVoutp_Property = CxvPropertyDeclaration.Register(
        "MUVoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_MUV.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object MUVoutp
    {
      get { return GetValue(MUVoutp_Property); }
    }

    #endregion //MUVoutp


    #region STENoutp Property
    public static readonly CxvPropertyDeclaration STENoutp_Property = CxvPropertyDeclaration.Register(
        "STENoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_STEN.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object STENoutp
    {
      get { return GetValue(STENoutp_Property); }
    }

    #endregion //STENoutp


    #region QRoutp Property
    public static readonly CxvPropertyDeclaration QRoutp_Property = CxvPropertyDeclaration.Register(
        "QRoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_QR.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object QRoutp
    {
      get { return GetValue(QRoutp_Property); }
    }

    #endregion //QRoutp


    #region TLoutp Property
    public static readonly CxvPropertyDeclaration TLoutp_Property = CxvPropertyDeclaration.Register(
        "TLoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@main.Output.HYD_TL.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object TLoutp
    {
      get { return GetValue(TLoutp_Property); }
    }

    #endregion //TLoutp


    #region TVTOoutp Property
    public static readonly CxvPropertyDeclaration TVTOoutp_Property = CxvPropertyDeclaration.Register(
        "TVTOoutp", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_TVTO.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    public object TVTOoutp
    {
      get { return GetValue(TVTOoutp_Property); }
    }

    #endregion //TVTOoutp


    #region lbtuOne_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuOne_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuOne_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
          DataPath = @"@TLoutp",
        });

    /// <summary>
    /// Getter only; like every label wrapper here it just returns GetValue for its declaration.
    /// </summary>
    public object lbtuOne_0_var1
    {
      get { return GetValue(lbtuOne_0_var1_Property); }
    }

    #endregion //lbtuOne_0_var1


    #region lbtuTwo_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuTwo_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuTwo_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@TVTOoutp",
        });

    public object lbtuTwo_0_var1
    {
      get { return GetValue(lbtuTwo_0_var1_Property); }
    }

    #endregion //lbtuTwo_0_var1


    #region lbtuThirteen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuThirteen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuThirteen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@QRoutp",
        });

    public object lbtuThirteen_1_var1
    {
      get { return GetValue(lbtuThirteen_1_var1_Property); }
    }

    #endregion //lbtuThirteen_1_var1


    #region lbtuSix_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuSix_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuSix_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@VVFoutp",
        });

    public object lbtuSix_1_var1
    {
      get { return GetValue(lbtuSix_1_var1_Property); }
    }

    #endregion //lbtuSix_1_var1


    #region lbtuFive_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuFive_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuFive_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@LVFoutp",
        });

    public object lbtuFive_1_var1
    {
      get { return GetValue(lbtuFive_1_var1_Property); }
    }

    #endregion //lbtuFive_1_var1


    #region lbtuFour_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuFour_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuFour_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@VMFoutp",
        });

    public object lbtuFour_1_var1
    {
      get { return GetValue(lbtuFour_1_var1_Property); }
    }

    #endregion //lbtuFour_1_var1


    #region lbtuThree_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuThree_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuThree_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@LMFoutp",
        });

    public object lbtuThree_1_var1
    {
      get { return GetValue(lbtuThree_1_var1_Property); }
    }

    #endregion //lbtuThree_1_var1


    #region lbtuSeven_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuSeven_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuSeven_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@RHOLoutp",
        });

    public object lbtuSeven_0_var1
    {
      get { return GetValue(lbtuSeven_0_var1_Property); }
    }

    #endregion //lbtuSeven_0_var1


    #region lbtuEight_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuEight_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuEight_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@RHOVoutp",
        });

    public object lbtuEight_0_var1
    {
      get { return GetValue(lbtuEight_0_var1_Property); }
    }

    #endregion //lbtuEight_0_var1


    #region lbtuNine_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuNine_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuNine_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
           
          DataPath = @"@MULoutp",
        });

    public object lbtuNine_0_var1
    {
      get { return GetValue(lbtuNine_0_var1_Property); }
    }

    #endregion //lbtuNine_0_var1


    #region lbtuTen_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuTen_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuTen_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@MUVoutp",
        });

    public object lbtuTen_0_var1
    {
      get { return GetValue(lbtuTen_0_var1_Property); }
    }

    #endregion //lbtuTen_0_var1


    #region lbtuEleven_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuEleven_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuEleven_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@STENoutp",
        });

    public object lbtuEleven_1_var1
    {
      get { return GetValue(lbtuEleven_1_var1_Property); }
    }

    #endregion //lbtuEleven_1_var1


    #region grdHydraulics_GridData Property
    public static readonly CxvPropertyDeclaration grdHydraulics_GridData_Property = CxvPropertyDeclaration.Register(
        "grdHydraulics_GridData", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVectorProperty
        {
          ItemType = typeof(grdHydraulics_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = @"y",
            DataPath = @"@LMFoutp",
            UseChildId = true,
          },
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD1",
          },
        });

    /// <summary>
    /// Exposes the built rows; each is a grdHydraulics_GridData_ItemTemplate, as ItemType sets.
    /// </summary>
    public object grdHydraulics_GridData
    {
      get { return GetValue(grdHydraulics_GridData_Property); }
    }

    /// <summary>
    /// Per-row view model for grdHydraulics_GridData. Its paths name TLoutp, LMFoutp and the other
    /// *outp properties, which are registered on the enclosing class rather than on this template,
    /// followed by '.@y' for the row's child id. None of these cells carries an enable or
    /// visibility test; the only tests in this grid sit on grdHydraulics_GridData itself.
    /// </summary>
    public class grdHydraulics_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// First column: child y of TLoutp, the per-row counterpart of the lbtuOne_0_var1 label.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtOne_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtOne_0_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
           DataPath = @"@TLoutp.@y",
         });

      public object txtOne_0_var1
      {
        get { return GetValue(txtOne_0_var1_Property); }
      }

      /// <summary>
      /// Child y of TVTOoutp, the per-row counterpart of lbtuTwo_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtTwo_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtTwo_0_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
           DataPath = @"@TVTOoutp.@y",
         });

      public object txtTwo_0_var1
      {
        get { return GetValue(txtTwo_0_var1_Property); }
      }

      public static readonly CxvPropertyDeclaration txtB_TEMP1_2_var1_Property = CxvPropertyDeclaration.Register(
         "txtB_TEMP1_2_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
           ExposeAs = CxvVariableTypeCode.OutputValue,
           DataPath = @"@LMFoutp.@y",
         });

      public object txtB_TEMP1_2_var1
      {
        get { return GetValue(txtB_TEMP1_2_var1_Property); }
      }

      /// <summary>
      /// Plain read of child y of LMFoutp with no ExposeAs; this is the column paired with
      /// lbtuThree_1_var1, while txtB_TEMP1_2_var1 shows the same child as an output value.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtThree_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtThree_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@LMFoutp.@y",
         });

      public object txtThree_1_var1
      {
        get { return GetValue(txtThree_1_var1_Property); }
      }

      /// <summary>
      /// Child y of VVFoutp, the per-row counterpart of lbtuSix_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtSix_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtSix_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@VVFoutp.@y",
         });

      public object txtSix_1_var1
      {
        get { return GetValue(txtSix_1_var1_Property); }
      }

      /// <summary>
      /// Child y of LVFoutp, the per-row counterpart of lbtuFive_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtFive_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtFive_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@LVFoutp.@y",
         });

      public object txtFive_1_var1
      {
        get { return GetValue(txtFive_1_var1_Property); }
      }

      /// <summary>
      /// Child y of VMFoutp, the per-row counterpart of lbtuFour_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtFour_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtFour_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@VMFoutp.@y",
         });

      public object txtFour_1_var1
      {
        get { return GetValue(txtFour_1_var1_Property); }
      }

      /// <summary>
      /// Child y of RHOLoutp, the per-row counterpart of lbtuSeven_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtSeven_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtSeven_0_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@RHOLoutp.@y",
         });

      public object txtSeven_0_var1
      {
        get { return GetValue(txtSeven_0_var1_Property); }
      }

      /// <summary>
      /// Child y of RHOVoutp, the per-row counterpart of lbtuEight_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtEight_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtEight_0_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@RHOVoutp.@y",
         });

      public object txtEight_0_var1
      {
        get { return GetValue(txtEight_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MULoutp, the per-row counterpart of lbtuNine_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtNine_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtNine_0_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@MULoutp.@y",
         });

      public object txtNine_0_var1
      {
        get { return GetValue(txtNine_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MUVoutp, the per-row counterpart of lbtuTen_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtTen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtTen_0_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
       
           DataPath = @"@MUVoutp.@y",
         });

      public object txtTen_0_var1
      {
        get { return GetValue(txtTen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of STENoutp, the per-row counterpart of lbtuEleven_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtEleven_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtEleven_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@STENoutp.@y",
         });

      public object txtEleven_1_var1
      {
        get { return GetValue(txtEleven_1_var1_Property); }
      }

      public static readonly CxvPropertyDeclaration txtTwelve_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtTwelve_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@main.Output.HYD_PARM.@id.@y",
         });

      public object txtTwelve_1_var1
      {
        get { return GetValue(txtTwelve_1_var1_Property); }
      }

      /// <summary>
      /// Child y of QRoutp, the per-row counterpart of lbtuThirteen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtThirteen_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtThirteen_1_var1", typeof(grdHydraulics_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@QRoutp.@y",
         });

      public object txtThirteen_1_var1
      {
        get { return GetValue(txtThirteen_1_var1_Property); }
      }
    }
    #endregion //grdHydraulics_GridData

    #region fraExthyd_state Property
    public static readonly CxvPropertyDeclaration fraExthyd_state_Property = CxvPropertyDeclaration.Register(
        "fraExthyd_state", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvGroupBoxProperty
        {
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD2",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD2",
          },
        });

    /// <summary>
    /// Getter only, returning the frame state held for the declaration above.
    /// </summary>
    public object fraExthyd_state
    {
      get { return GetValue(fraExthyd_state_Property); }
    }

    #endregion //fraExthyd_state


    #region LMF Property
    public static readonly CxvPropertyDeclaration LMF_Property = CxvPropertyDeclaration.Register(
        "LMF", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@main.Output.HYD_LMF.@id",
        });

    public object LMF
    {
      get { return GetValue(LMF_Property); }
    }

    #endregion //LMF


    #region LMFTO Property
    public static readonly CxvPropertyDeclaration LMFTO_Property = CxvPropertyDeclaration.Register(
        "LMFTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_LMFTO.@id",
        });

    public object LMFTO
    {
      get { return GetValue(LMFTO_Property); }
    }

    #endregion //LMFTO


    #region LVF Property
    public static readonly CxvPropertyDeclaration LVF_Property = CxvPropertyDeclaration.Register(
        "LVF", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
    
          DataPath = @"@main.Output.HYD_LVF.@id",
        });

    public object LVF
    {
      get { return GetValue(LVF_Property); }
    }

    #endregion //LVF


    #region LVFTO Property
    public static readonly CxvPropertyDeclaration LVFTO_Property = CxvPropertyDeclaration.Register(
        "LVFTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_LVFTO.@id",
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD2",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD2",
          },
        });

    public object LVFTO
    {
      get { return GetValue(LVFTO_Property); }
    }

    #endregion //LVFTO


    #region VMF Property
    public static readonly CxvPropertyDeclaration VMF_Property = CxvPropertyDeclaration.Register(
        "VMF", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_VMF.@id",
        });

    public object VMF
    {
      get { return GetValue(VMF_Property); }
    }

    #endregion //VMF


    #region VMFFR Property
    public static readonly CxvPropertyDeclaration VMFFR_Property = CxvPropertyDeclaration.Register(
        "VMFFR", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@main.Output.HYD_VMFFR.@id",
        });

    public object VMFFR
    {
      get { return GetValue(VMFFR_Property); }
    }

    #endregion //VMFFR


    #region VVF Property
    public static readonly CxvPropertyDeclaration VVF_Property = CxvPropertyDeclaration.Register(
        "VVF", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
    
          DataPath = @"@main.Output.HYD_VVF.@id",
        });

    public object VVF
    {
      get { return GetValue(VVF_Property); }
    }

    #endregion //VVF


    #region VVFFR Property
    public static readonly CxvPropertyDeclaration VVFFR_Property = CxvPropertyDeclaration.Register(
        "VVFFR", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_VVFFR.@id",
        });

    public object VVFFR
    {
      get { return GetValue(VVFFR_Property); }
    }

    #endregion //VVFFR


    #region MWL Property
    public static readonly CxvPropertyDeclaration MWL_Property = CxvPropertyDeclaration.Register(
        "MWL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@main.Output.HYD_MWL.@id",
        });

    public object MWL
    {
      get { return GetValue(MWL_Property); }
    }

    #endregion //MWL


    #region MWLTO Property
    public static readonly CxvPropertyDeclaration MWLTO_Property = CxvPropertyDeclaration.Register(
        "MWLTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@main.Output.HYD_MWLTO.@id",
        });

    public object MWLTO
    {
      get { return GetValue(MWLTO_Property); }
    }

    #endregion //MWLTO


    #region MWV Property
    public static readonly CxvPropertyDeclaration MWV_Property = CxvPropertyDeclaration.Register(
        "MWV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_MWV.@id",
        });

    public object MWV
    {
      get { return GetValue(MWV_Property); }
    }

    #endregion //MWV


    #region MWVFR Property
    public static readonly CxvPropertyDeclaration MWVFR_Property = CxvPropertyDeclaration.Register(
        "MWVFR", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_MWVFR.@id",
        });

    public object MWVFR
    {
      get { return GetValue(MWVFR_Property); }
    }

    #endregion //MWVFR


    #region RHOL Property
    public static readonly CxvPropertyDeclaration RHOL_Property = CxvPropertyDeclaration.Register(
        "RHOL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
    
          DataPath = @"@main.Output.HYD_RHOL.@id",
        });

    public object RHOL
    {
      get { return GetValue(RHOL_Property); }
    }

    #endregion //RHOL


    #region RHOLTO Property
    public static readonly CxvPropertyDeclaration RHOLTO_Property = CxvPropertyDeclaration.Register(
        "RHOLTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_RHOLTO.@id",
        });

    public object RHOLTO
    {
      get { return GetValue(RHOLTO_Property); }
    }

    #endregion //RHOLTO


    #region RHOV Property
    public static readonly CxvPropertyDeclaration RHOV_Property = CxvPropertyDeclaration.Register(
        "RHOV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@main.Output.HYD_RHOV.@id",
        });

    public object RHOV
    {
      get { return GetValue(RHOV_Property); }
    }

    #endregion //RHOV


    #region RHOVFR Property
    public static readonly CxvPropertyDeclaration RHOVFR_Property = CxvPropertyDeclaration.Register(
        "RHOVFR", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@main.Output.HYD_RHOVFR.@id",
        });

    public object RHOVFR
    {
      get { return GetValue(RHOVFR_Property); }
    }

    #endregion //RHOVFR


    #region MUL Property
    public static readonly CxvPropertyDeclaration MUL_Property = CxvPropertyDeclaration.Register(
        "MUL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@main.Output.HYD_MUL.@id",
        });

    public object MUL
    {
      get { return GetValue(MUL_Property); }
    }

    #endregion //MUL


    #region MULTO Property
    public static readonly CxvPropertyDeclaration MULTO_Property = CxvPropertyDeclaration.Register(
        "MULTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
    
          DataPath = @"@main.Output.HYD_MULTO.@id",
        });

    public object MULTO
    {
      get { return GetValue(MULTO_Property); }
    }

    #endregion //MULTO


    #region MUV Property
    public static readonly CxvPropertyDeclaration MUV_Property = CxvPropertyDeclaration.Register(
        "MUV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_MUV.@id",
        });

    public object MUV
    {
      get { return GetValue(MUV_Property); }
    }

    #endregion //MUV


    #region MUVFR Property
    public static readonly CxvPropertyDeclaration MUVFR_Property = CxvPropertyDeclaration.Register(
        "MUVFR", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
      
          DataPath = @"@main.Output.HYD_MUVFR.@id",
        });

    public object MUVFR
    {
      get { return GetValue(MUVFR_Property); }
    }

    #endregion //MUVFR


    #region STEN Property
    public static readonly CxvPropertyDeclaration STEN_Property = CxvPropertyDeclaration.Register(
        "STEN", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_STEN.@id",
        });

    public object STEN
    {
      get { return GetValue(STEN_Property); }
    }

    #endregion //STEN


    #region STENTO Property
    public static readonly CxvPropertyDeclaration STENTO_Property = CxvPropertyDeclaration.Register(
        "STENTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@main.Output.HYD_STENTO.@id",
        });

    public object STENTO
    {
      get { return GetValue(STENTO_Property); }
    }

    #endregion //STENTO


    #region PARM Property
    public static readonly CxvPropertyDeclaration PARM_Property = CxvPropertyDeclaration.Register(
        "PARM", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_PARM.@id",
        });

    public object PARM
    {
      get { return GetValue(PARM_Property); }
    }

    #endregion //PARM


    #region QR Property
    public static readonly CxvPropertyDeclaration QR_Property = CxvPropertyDeclaration.Register(
        "QR", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@main.Output.HYD_QR.@id",
        });

    public object QR
    {
      get { return GetValue(QR_Property); }
    }

    #endregion //QR


    #region TL Property
    public static readonly CxvPropertyDeclaration TL_Property = CxvPropertyDeclaration.Register(
        "TL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@main.Output.HYD_TL.@id",
        });

    public object TL
    {
      get { return GetValue(TL_Property); }
    }

    #endregion //TL


    #region TVTO Property
    public static readonly CxvPropertyDeclaration TVTO_Property = CxvPropertyDeclaration.Register(
        "TVTO", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_TVTO.@id",
        });

    public object TVTO
    {
      get { return GetValue(TVTO_Property); }
    }

    #endregion //TVTO


    #region lbtuExtOne_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtOne_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtOne_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
          DataPath = @"@TL",
        });

    public object lbtuExtOne_0_var1
    {
      get { return GetValue(lbtuExtOne_0_var1_Property); }
    }

    #endregion //lbtuExtOne_0_var1


    #region lbtuExtTwo_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwo_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwo_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@TVTO",
        });

    public object lbtuExtTwo_0_var1
    {
      get { return GetValue(lbtuExtTwo_0_var1_Property); }
    }

    #endregion //lbtuExtTwo_0_var1


    #region lbtuExtThree_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtThree_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtThree_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@LMF",
        });

    public object lbtuExtThree_1_var1
    {
      get { return GetValue(lbtuExtThree_1_var1_Property); }
    }

    #endregion //lbtuExtThree_1_var1


    #region lbtuExtFour_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtFour_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtFour_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
         
          DataPath = @"@LMFTO",
        });

    public object lbtuExtFour_1_var1
    {
      get { return GetValue(lbtuExtFour_1_var1_Property); }
    }

    #endregion //lbtuExtFour_1_var1


    #region lbtuExtFive_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtFive_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtFive_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@VMFFR",
        });

    public object lbtuExtFive_1_var1
    {
      get { return GetValue(lbtuExtFive_1_var1_Property); }
    }

    #endregion //lbtuExtFive_1_var1


    #region lbtuExtSix_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtSix_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtSix_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@VMF",
        });

    public object lbtuExtSix_0_var1
    {
      get { return GetValue(lbtuExtSix_0_var1_Property); }
    }

    #endregion //lbtuExtSix_0_var1


    #region lbtuExtSeven_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtSeven_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtSeven_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@LVF",
        });

    public object lbtuExtSeven_1_var1
    {
      get { return GetValue(lbtuExtSeven_1_var1_Property); }
    }

    #endregion //lbtuExtSeven_1_var1


    #region lbtuExtEight_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtEight_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtEight_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@LVFTO",
        });

    public object lbtuExtEight_1_var1
    {
      get { return GetValue(lbtuExtEight_1_var1_Property); }
    }

    #endregion //lbtuExtEight_1_var1


    #region lbtuExtNine_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtNine_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtNine_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@VVFFR",
        });

    public object lbtuExtNine_1_var1
    {
      get { return GetValue(lbtuExtNine_1_var1_Property); }
    }

    #endregion //lbtuExtNine_1_var1


    #region lbtuExtTen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@VVF",
        });

    public object lbtuExtTen_1_var1
    {
      get { return GetValue(lbtuExtTen_1_var1_Property); }
    }

    #endregion //lbtuExtTen_1_var1


    #region lbtuExtFifteen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtFifteen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtFifteen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@RHOL",
        });

    public object lbtuExtFifteen_1_var1
    {
      get { return GetValue(lbtuExtFifteen_1_var1_Property); }
    }

    #endregion //lbtuExtFifteen_1_var1


    #region lbtuExtSixteen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtSixteen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtSixteen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@RHOLTO",
        });

    public object lbtuExtSixteen_1_var1
    {
      get { return GetValue(lbtuExtSixteen_1_var1_Property); }
    }

    #endregion //lbtuExtSixteen_1_var1


    #region lbtuExtSeventeen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtSeventeen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtSeventeen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@RHOVFR",
        });

    public object lbtuExtSeventeen_1_var1
    {
      get { return GetValue(lbtuExtSeventeen_1_var1_Property); }
    }

    #endregion //lbtuExtSeventeen_1_var1


    #region lbtuExtEighteen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtEighteen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtEighteen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@RHOV",
        });

    public object lbtuExtEighteen_1_var1
    {
      get { return GetValue(lbtuExtEighteen_1_var1_Property); }
    }

    #endregion //lbtuExtEighteen_1_var1


    #region lbtuExtNineteen_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtNineteen_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtNineteen_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@MUL",
        });

    public object lbtuExtNineteen_1_var1
    {
      get { return GetValue(lbtuExtNineteen_1_var1_Property); }
    }

    #endregion //lbtuExtNineteen_1_var1


    #region lbtuExtTwenty_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwenty_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwenty_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@MULTO",
        });

    public object lbtuExtTwenty_1_var1
    {
      get { return GetValue(lbtuExtTwenty_1_var1_Property); }
    }

    #endregion //lbtuExtTwenty_1_var1


    #region lbtuExtTwentyone_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentyone_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentyone_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@MUVFR",
        });

    public object lbtuExtTwentyone_1_var1
    {
      get { return GetValue(lbtuExtTwentyone_1_var1_Property); }
    }

    #endregion //lbtuExtTwentyone_1_var1


    #region lbtuExtTwentytwo_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentytwo_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentytwo_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@MUV",
        });

    public object lbtuExtTwentytwo_1_var1
    {
      get { return GetValue(lbtuExtTwentytwo_1_var1_Property); }
    }

    #endregion //lbtuExtTwentytwo_1_var1


    #region lbtuExtTwentythree_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentythree_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentythree_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@STEN",
        });

    public object lbtuExtTwentythree_1_var1
    {
      get { return GetValue(lbtuExtTwentythree_1_var1_Property); }
    }

    #endregion //lbtuExtTwentythree_1_var1


    #region lbtuExtTwentyfour_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentyfour_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentyfour_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@STENTO",
        });

    public object lbtuExtTwentyfour_1_var1
    {
      get { return GetValue(lbtuExtTwentyfour_1_var1_Property); }
    }

    #endregion //lbtuExtTwentyfour_1_var1


    #region lbtuExtTwentyfive_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentyfive_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentyfive_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@PARM",
        });

    public object lbtuExtTwentyfive_1_var1
    {
      get { return GetValue(lbtuExtTwentyfive_1_var1_Property); }
    }

    #endregion //lbtuExtTwentyfive_1_var1


    #region lbtuExtTwentyseven_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentyseven_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentyseven_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@QR",
        });

    public object lbtuExtTwentyseven_1_var1
    {
      get { return GetValue(lbtuExtTwentyseven_1_var1_Property); }
    }

    #endregion //lbtuExtTwentyseven_1_var1


    #region lbtuExtTwentyeight_1_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentyeight_1_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentyeight_1_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
 
          DataPath = @"@FFR",
        });

    public object lbtuExtTwentyeight_1_var1
    {
      get { return GetValue(lbtuExtTwentyeight_1_var1_Property); }
    }

    #endregion //lbtuExtTwentyeight_1_var1


    #region lbtuExtThirteen_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtThirteen_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtThirteen_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
        
          DataPath = @"@MWVFR",
        });

    public object lbtuExtThirteen_0_var1
    {
      get { return GetValue(lbtuExtThirteen_0_var1_Property); }
    }

    #endregion //lbtuExtThirteen_0_var1


    #region lbtuExtFourteen_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtFourteen_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtFourteen_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@MWV",
        });

    public object lbtuExtFourteen_0_var1
    {
      get { return GetValue(lbtuExtFourteen_0_var1_Property); }
    }

    #endregion //lbtuExtFourteen_0_var1


    #region lbtuExtEleven_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtEleven_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtEleven_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
       
          DataPath = @"@MWL",
        });

    public object lbtuExtEleven_0_var1
    {
      get { return GetValue(lbtuExtEleven_0_var1_Property); }
    }

    #endregion //lbtuExtEleven_0_var1


    #region lbtuExtTwelve_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwelve_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwelve_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@MWLTO",
        });

    public object lbtuExtTwelve_0_var1
    {
      get { return GetValue(lbtuExtTwelve_0_var1_Property); }
    }

    #endregion //lbtuExtTwelve_0_var1


    #region lbtuExtTwentysix_0_var1 Property
    public static readonly CxvPropertyDeclaration lbtuExtTwentysix_0_var1_Property = CxvPropertyDeclaration.Register(
        "lbtuExtTwentysix_0_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
  
          DataPath = @"@QR",
        });

    public object lbtuExtTwentysix_0_var1
    {
      get { return GetValue(lbtuExtTwentysix_0_var1_Property); }
    }

    #endregion //lbtuExtTwentysix_0_var1


    #region grdExthyd_GridData Property
    public static readonly CxvPropertyDeclaration grdExthyd_GridData_Property = CxvPropertyDeclaration.Register(
        "grdExthyd_GridData", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVectorProperty
        {

          ItemType = typeof(grdExthyd_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = @"y",
            DataPath = @"@main.Output.HYD_LMF.@id",
            UseChildId = true,
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            PropertyPath = @"advcbo2_AdvCollection.SelectedItem",
            Value = Localization.Properties.Resources.MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles,	
            Operator = CxvLogicalOperator.Equals,
          },
        });

    /// <summary>
    /// Getter only; the rows it returns are grdExthyd_GridData_ItemTemplate instances.
    /// </summary>
    public object grdExthyd_GridData
    {
      get { return GetValue(grdExthyd_GridData_Property); }
    }

    /// <summary>
    /// Per-row view model for grdExthyd. Most cells name a second-section property such as TL or
    /// LMFTO and add '.@y'; txtTargStg_1_var1 alone reads its output node by full path. As in the
    /// other templates, no cell has an enable or visibility test.
    /// </summary>
    public class grdExthyd_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// First column: child y of TL, the per-row counterpart of lbtuExtOne_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtOne_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtOne_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@TL.@y",
         });

      public object txtExtOne_0_var1
      {
        get { return GetValue(txtExtOne_0_var1_Property); }
      }

      /// <summary>
      /// Child y of TVTO, the per-row counterpart of lbtuExtTwo_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwo_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwo_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
       
           DataPath = @"@TVTO.@y",
         });

      public object txtExtTwo_0_var1
      {
        get { return GetValue(txtExtTwo_0_var1_Property); }
      }

      public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtTargStg_1_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
           ExposeAs = CxvVariableTypeCode.OutputValue,
           DataPath = @"@main.Output.HYD_LMF.@id.@y",
           DisplayedCase = CxsDisplayedCase.SI,
         });

      public object txtTargStg_1_var1
      {
        get { return GetValue(txtTargStg_1_var1_Property); }
      }

      /// <summary>
      /// Child y of LMF, the same node as txtTargStg_1_var1 but through the property and with no
      /// ExposeAs or DisplayedCase.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtThree_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtThree_1_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
    
           DataPath = @"@LMF.@y",
         });

      public object txtExtThree_1_var1
      {
        get { return GetValue(txtExtThree_1_var1_Property); }
      }

      /// <summary>
      /// Child y of LMFTO, the per-row counterpart of lbtuExtFour_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFour_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFour_1_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
  
           DataPath = @"@LMFTO.@y",
         });

      public object txtExtFour_1_var1
      {
        get { return GetValue(txtExtFour_1_var1_Property); }
      }

      /// <summary>
      /// Child y of VMFFR; as in the labels, Five holds the FR node and Six the plain VMF.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFive_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFive_1_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
      
           DataPath = @"@VMFFR.@y",
         });

      public object txtExtFive_1_var1
      {
        get { return GetValue(txtExtFive_1_var1_Property); }
      }

      /// <summary>
      /// Child y of VMF, the per-row counterpart of lbtuExtSix_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSix_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtSix_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
      
           DataPath = @"@VMF.@y",
         });

      public object txtExtSix_0_var1
      {
        get { return GetValue(txtExtSix_0_var1_Property); }
      }

      /// <summary>
      /// Child y of LVF, the per-row counterpart of lbtuExtSeven_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSeven_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtSeven_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
    
           DataPath = @"@LVF.@y",
         });

      public object txtExtSeven_0_var1
      {
        get { return GetValue(txtExtSeven_0_var1_Property); }
      }

      /// <summary>
      /// Child y of LVFTO, the one property behind this grid that carries EXTHYD2 tests of its own.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtEight_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtEight_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
     
           DataPath = @"@LVFTO.@y",
         });

      public object txtExtEight_0_var1
      {
        get { return GetValue(txtExtEight_0_var1_Property); }
      }

      /// <summary>
      /// Child y of VVFFR, the per-row counterpart of lbtuExtNine_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtNine_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtNine_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@VVFFR.@y",
         });

      public object txtExtNine_0_var1
      {
        get { return GetValue(txtExtNine_0_var1_Property); }
      }

      /// <summary>
      /// Child y of VVF, the per-row counterpart of lbtuExtTen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@VVF.@y",
         });

      public object txtExtTen_0_var1
      {
        get { return GetValue(txtExtTen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MWL, the per-row counterpart of lbtuExtEleven_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtEleven_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtEleven_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@MWL.@y",
         });

      public object txtExtEleven_0_var1
      {
        get { return GetValue(txtExtEleven_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MWLTO, the per-row counterpart of lbtuExtTwelve_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwelve_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwelve_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@MWLTO.@y",
         });

      public object txtExtTwelve_0_var1
      {
        get { return GetValue(txtExtTwelve_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MWVFR, the per-row counterpart of lbtuExtThirteen_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtThirteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtThirteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@MWVFR.@y",
         });

      public object txtExtThirteen_0_var1
      {
        get { return GetValue(txtExtThirteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MWV, the per-row counterpart of lbtuExtFourteen_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFourteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFourteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@MWV.@y",
         });

      public object txtExtFourteen_0_var1
      {
        get { return GetValue(txtExtFourteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of RHOL, the per-row counterpart of lbtuExtFifteen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFifteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFifteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@RHOL.@y",
         });

      public object txtExtFifteen_0_var1
      {
        get { return GetValue(txtExtFifteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of RHOLTO, the per-row counterpart of lbtuExtSixteen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSixteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtSixteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
       
           DataPath = @"@RHOLTO.@y",
         });

      public object txtExtSixteen_0_var1
      {
        get { return GetValue(txtExtSixteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of RHOVFR, the per-row counterpart of lbtuExtSeventeen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSeventeen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtSeventeen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@RHOVFR.@y",
         });

      public object txtExtSeventeen_0_var1
      {
        get { return GetValue(txtExtSeventeen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of RHOV, the per-row counterpart of lbtuExtEighteen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtEighteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtEighteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
     
           DataPath = @"@RHOV.@y",
         });

      public object txtExtEighteen_0_var1
      {
        get { return GetValue(txtExtEighteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MUL, the per-row counterpart of lbtuExtNineteen_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtNineteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtNineteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@MUL.@y",
         });

      public object txtExtNineteen_0_var1
      {
        get { return GetValue(txtExtNineteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MULTO, the per-row counterpart of lbtuExtTwenty_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwenty_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwenty_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
       
           DataPath = @"@MULTO.@y",
         });

      public object txtExtTwenty_0_var1
      {
        get { return GetValue(txtExtTwenty_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MUVFR, the per-row counterpart of lbtuExtTwentyone_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentyone_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwentyone_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@MUVFR.@y",
         });

      public object txtExtTwentyone_0_var1
      {
        get { return GetValue(txtExtTwentyone_0_var1_Property); }
      }

      /// <summary>
      /// Child y of MUV, the per-row counterpart of lbtuExtTwentytwo_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentytwo_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwentytwo_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
      
           DataPath = @"@MUV.@y",
         });

      public object txtExtTwentytwo_0_var1
      {
        get { return GetValue(txtExtTwentytwo_0_var1_Property); }
      }

      /// <summary>
      /// Child y of STEN, the per-row counterpart of lbtuExtTwentythree_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentythree_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwentythree_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@STEN.@y",
         });

      public object txtExtTwentythree_0_var1
      {
        get { return GetValue(txtExtTwentythree_0_var1_Property); }
      }

      /// <summary>
      /// Child y of STENTO, the per-row counterpart of lbtuExtTwentyfour_1_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentyfour_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwentyfour_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
       
           DataPath = @"@STENTO.@y",
         });

      public object txtExtTwentyfour_0_var1
      {
        get { return GetValue(txtExtTwentyfour_0_var1_Property); }
      }

      /// <summary>
      /// Child y of PARM. The y here is an HYD_LMF child id, the same basis the first grid uses for
      /// its HYD_PARM cell.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentyfive_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwentyfive_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@PARM.@y",
         });

      public object txtExtTwentyfive_0_var1
      {
        get { return GetValue(txtExtTwentyfive_0_var1_Property); }
      }

      /// <summary>
      /// Last column: child y of QR, the per-row counterpart of lbtuExtTwentysix_0_var1.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentysix_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwentysix_0_var1", typeof(grdExthyd_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@QR.@y",
         });

      public object txtExtTwentysix_0_var1
      {
        get { return GetValue(txtExtTwentysix_0_var1_Property); }
      }
    }

    #endregion //grdExthyd_GridData

    #region advcbo2_var1 Property
    /// <summary>
    /// Parameter "_2hydraulic", declared with CxvParameterProperty rather than a data path. The
    /// selector's SelectedItemBinding points at 'advcbo2_var1.Value', so the chosen view is stored
    /// in this parameter, and grdExthyd and grdFeed follow it through
    /// advcbo2_AdvCollection.SelectedItem.
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo2_var1_Property = CxvPropertyDeclaration.Register(
        "advcbo2_var1", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvParameterProperty
        {
          Parameter = "_2hydraulic"
        });

    /// <summary>
    /// Getter only; the selector reaches this value through the 'advcbo2_var1.Value' binding
    /// string, not by calling the getter.
    /// </summary>
    public object advcbo2_var1
    {
      get { return GetValue(advcbo2_var1_Property); }
    }
    #endregion //advcbo2_var1

    #region CxsPropertyValue nodefeed
    public static CxvPropertyDeclaration nodefeed_Property = CxvPropertyDeclaration.Register(
      "nodefeed", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
     new CxvLogicalProperty
     {
       DataPath = @"@main.Output.HYD_FDSTG.@id",
       DataAttribute = @"has_children",

       Operator = CxvLogicalOperator.Equals,
       Value = 1

     });

    /// <summary>
    /// Read by the selector's second item through EnabledPropertyPath "nodefeed.Value"; no code
    /// here calls the getter.
    /// </summary>
    public object nodefeed
    {
      get { return GetValue(nodefeed_Property); }
    }

    #endregion

    #region advcbo2_AdvCollection Property
    /// <summary>
    /// View selector for the second section, built from exactly two fixed items because
    /// UseItemsCollection is set. Each item has an English Display plus a DisplayResourceKey, and
    /// the grids' visibility tests compare SelectedItem with Resources strings under those same
    /// keys, so changing a key or its text here without the matching grid leaves that grid hidden.
    /// The selection goes to advcbo2_var1.Value; the selector itself follows the EXTHYD2 test like
    /// fraExthyd_state.
    /// </summary>
    public static readonly CxvPropertyDeclaration advcbo2_AdvCollection_Property = CxvPropertyDeclaration.Register(
        "advcbo2_AdvCollection", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvAdvCollectionProperty
        {
          UseItemsCollection = true,
          Items =
            {
              new CxvAdvCollectionItem
              {
             	// First item, "Hydraulic parameter profiles", has no EnabledPropertyPath, so
             	// nothing in this class disables it; selecting it shows grdExthyd, whose test
             	// compares against the resource with this item's key.
             	Display = @"Hydraulic parameter profiles",
             	DisplayResourceKey = @"MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles",
              },
              new CxvAdvCollectionItem
              {
             	Display = @"Feed properties at column pressure",
             	DisplayResourceKey = @"MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure",
                EnabledPropertyPath = "nodefeed.Value"
              },
            },
          SelectedItemBinding = @"advcbo2_var1.Value",
          CreateNewPrompt = @"View:",	
          CreateNewPromptResourceKey = @"MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionProperty_CreateNewPrompt_View_",	
          IsEnabledCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD2",
          },
          IsVisibleCondition = new CxvLogicalTest
          {
            DataPath = @"@main.CC Nodes.EXTHYD2",
          },
          IsCalculated = true,
        });

    /// <summary>
    /// Getter only; grdExthyd and grdFeed read its SelectedItem through the PropertyPath
    /// "advcbo2_AdvCollection.SelectedItem" in their visibility tests.
    /// </summary>
    public object advcbo2_AdvCollection
    {
      get { return GetValue(advcbo2_AdvCollection_Property); }
    }
    #endregion //advcbo2_AdvCollection

    #region grdFeed_GridData Property
    /// <summary>
    /// Rows of the feed grid, one per child of HYD_FDTMP and keyed by child id. It is shown only
    /// while the selected view equals the localized "Feed properties at column pressure" text. If
    /// HYD_FDTMP has no children, the grid is empty.
    /// </summary>
    public static readonly CxvPropertyDeclaration grdFeed_GridData_Property = CxvPropertyDeclaration.Register(
        "grdFeed_GridData", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVectorProperty
        {
          ItemType = typeof(grdFeed_GridData_ItemTemplate),
          IndexBasis = new CxvChildCountIndexBasis
          {
            Name = @"y",
            DataPath = @"@main.Output.HYD_FDTMP.@id",
            UseChildId = true,
          },

          IsVisibleCondition = new CxvLogicalTest
          {
            PropertyPath = @"advcbo2_AdvCollection.SelectedItem",
            Value = Localization.Properties.Resources.MMMultifrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure,
            Operator = CxvLogicalOperator.Equals,
          }
        });

    /// <summary>
    /// Exposes the feed rows, grdFeed_GridData_ItemTemplate instances built per HYD_FDTMP child.
    /// Whether the user can reach this view also depends on nodefeed, which checks HYD_FDSTG rather
    /// than HYD_FDTMP.
    /// </summary>
    public object grdFeed_GridData
    {
      get { return GetValue(grdFeed_GridData_Property); }
    }

    /// <summary>
    /// Per-row view model for grdFeed. Most cells name an FD* property of the enclosing class and
    /// add '.@y'; txtTargStg_1_var1 and txtTargFeed_1_var1 go to their output nodes by full path.
    /// Its cell names repeat those of grdExthyd_GridData_ItemTemplate, which is allowed because
    /// each Register call passes this type as owner.
    /// </summary>
    public class grdFeed_GridData_ItemTemplate : MMViewModel
    {
      /// <summary>
      /// First column: child y of FDPRS. It shares the name txtExtOne_0_var1 with a grdExthyd cell
      /// that reads TL, so a name match across templates says nothing about the data.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtOne_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtOne_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@FDPRS.@y"
         });

      public object txtExtOne_0_var1
      {
        get { return GetValue(txtExtOne_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDTMP, the same node the rows are counted from, read here through the property
      /// without ExposeAs.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwo_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwo_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {

          DataPath = @"@FDTMP.@y",
         });

      public object txtExtTwo_0_var1
      {
        get { return GetValue(txtExtTwo_0_var1_Property); }
      }

      public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtTargStg_1_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          DataPath = @"@main.Output.HYD_FDSTG.@id.@y",
          DisplayedCase = CxsDisplayedCase.SI,

         });

      public object txtTargStg_1_var1
      {
        get { return GetValue(txtTargStg_1_var1_Property); }
      }

      public static readonly CxvPropertyDeclaration txtTargFeed_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtTargFeed_1_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
           ExposeAs = CxvVariableTypeCode.OutputValue,
           DataPath = @"@main.Output.HYD_FDTMP.@id.@y",
          DisplayedCase = CxsDisplayedCase.SI,

         });

      public object txtTargFeed_1_var1
      {
        get { return GetValue(txtTargFeed_1_var1_Property); }
      }

      /// <summary>
      /// Child y of FDLM.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtThree_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtThree_1_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@FDLM.@y"
         });

      public object txtExtThree_1_var1
      {
        get { return GetValue(txtExtThree_1_var1_Property); }
      }

      /// <summary>
      /// Child y of FDVM.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFour_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFour_1_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@FDVM.@y"
         });

      public object txtExtFour_1_var1
      {
        get { return GetValue(txtExtFour_1_var1_Property); }
      }

      /// <summary>
      /// Child y of FDLW.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFive_1_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFive_1_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
  
           DataPath = @"@FDLW.@y"
         });

      public object txtExtFive_1_var1
      {
        get { return GetValue(txtExtFive_1_var1_Property); }
      }

      /// <summary>
      /// Child y of FDVW.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSix_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtSix_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
        
           DataPath = @"@FDVW.@y"
         });

      public object txtExtSix_0_var1
      {
        get { return GetValue(txtExtSix_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDLV.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSeven_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtSeven_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
  
           DataPath = @"@FDLV.@y"
         });

      public object txtExtSeven_0_var1
      {
        get { return GetValue(txtExtSeven_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDVV.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtEight_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtEight_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {

           DataPath = @"@FDVV.@y"
         });

      public object txtExtEight_0_var1
      {
        get { return GetValue(txtExtEight_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDMWL.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtNine_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtNine_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
         
           DataPath = @"@FDMWL.@y"
         });

      public object txtExtNine_0_var1
      {
        get { return GetValue(txtExtNine_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDMWV.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTen_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@FDMWV.@y"
         });

      public object txtExtTen_0_var1
      {
        get { return GetValue(txtExtTen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDRHOL.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtEleven_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtEleven_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
   
           DataPath = @"@FDRHOL.@y"
         });

      public object txtExtEleven_0_var1
      {
        get { return GetValue(txtExtEleven_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDRHOV.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwelve_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtTwelve_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
    
           DataPath = @"@FDRHOV.@y"
         });

      public object txtExtTwelve_0_var1
      {
        get { return GetValue(txtExtTwelve_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDMUL.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtThirteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtThirteen_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@FDMUL.@y"
         });

      public object txtExtThirteen_0_var1
      {
        get { return GetValue(txtExtThirteen_0_var1_Property); }
      }

      /// <summary>
      /// Child y of FDMUV.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFourteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFourteen_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
          
           DataPath = @"@FDMUV.@y"
         });

      public object txtExtFourteen_0_var1
      {
        get { return GetValue(txtExtFourteen_0_var1_Property); }
      }

      /// <summary>
      /// Last column: child y of FDSURF.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFifteen_0_var1_Property = CxvPropertyDeclaration.Register(
         "txtExtFifteen_0_var1", typeof(grdFeed_GridData_ItemTemplate),
         new CxvVariableProperty
         {
  
           DataPath = @"@FDSURF.@y"
         });

      public object txtExtFifteen_0_var1
      {
        get { return GetValue(txtExtFifteen_0_var1_Property); }
      }
    }

    #endregion //grdFeed_GridData

    #region FDPRS Property
    public static readonly CxvPropertyDeclaration FDPRS_Property = CxvPropertyDeclaration.Register(
        "FDPRS", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@main.Output.HYD_FDPRS.@id",
        });

    public object FDPRS
    {
      get { return GetValue(FDPRS_Property); }
    }

    #endregion //FDPRS


    #region FDTMP Property
    public static readonly CxvPropertyDeclaration FDTMP_Property = CxvPropertyDeclaration.Register(
        "FDTMP", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_FDTMP.@id",
        });

    public object FDTMP
    {
      get { return GetValue(FDTMP_Property); }
    }

    #endregion //FDTMP


    #region FDLM Property
    public static readonly CxvPropertyDeclaration FDLM_Property = CxvPropertyDeclaration.Register(
        "FDLM", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_FDLM.@id",
        });

    public object FDLM
    {
      get { return GetValue(FDLM_Property); }
    }

    #endregion //FDLM


    #region FDVM Property
    public static readonly CxvPropertyDeclaration FDVM_Property = CxvPropertyDeclaration.Register(
        "FDVM", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@main.Output.HYD_FDVM.@id",
        });

    public object FDVM
    {
      get { return GetValue(FDVM_Property); }
    }

    #endregion //FDVM


    #region FDLW Property
    public static readonly CxvPropertyDeclaration FDLW_Property = CxvPropertyDeclaration.Register(
        "FDLW", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
    
          DataPath = @"@main.Output.HYD_FDLW.@id",
        });

    public object FDLW
    {
      get { return GetValue(FDLW_Property); }
    }

    #endregion //FDLW


    #region FDVW Property
    public static readonly CxvPropertyDeclaration FDVW_Property = CxvPropertyDeclaration.Register(
        "FDVW", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@main.Output.HYD_FDVW.@id",
        });

    public object FDVW
    {
      get { return GetValue(FDVW_Property); }
    }

    #endregion //FDVW


    #region FDLV Property
    public static readonly CxvPropertyDeclaration FDLV_Property = CxvPropertyDeclaration.Register(
        "FDLV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_FDLV.@id",
        });

    public object FDLV
    {
      get { return GetValue(FDLV_Property); }
    }

    #endregion //FDLV


    #region FDVV Property
    public static readonly CxvPropertyDeclaration FDVV_Property = CxvPropertyDeclaration.Register(
        "FDVV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
   
          DataPath = @"@main.Output.HYD_FDVV.@id",
        });

    public object FDVV
    {
      get { return GetValue(FDVV_Property); }
    }

    #endregion //FDVV


    #region FDMWL Property
    public static readonly CxvPropertyDeclaration FDMWL_Property = CxvPropertyDeclaration.Register(
        "FDMWL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
     
          DataPath = @"@main.Output.HYD_FDMWL.@id",
        });

    public object FDMWL
    {
      get { return GetValue(FDMWL_Property); }
    }

    #endregion //FDMWL


    #region FDMWV Property
    public static readonly CxvPropertyDeclaration FDMWV_Property = CxvPropertyDeclaration.Register(
        "FDMWV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_FDMWV.@id",
        });

    public object FDMWV
    {
      get { return GetValue(FDMWV_Property); }
    }

    #endregion //FDMWV


    #region FDRHOL Property
    public static readonly CxvPropertyDeclaration FDRHOL_Property = CxvPropertyDeclaration.Register(
        "FDRHOL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_FDRHOL.@id",
        });

    public object FDRHOL
    {
      get { return GetValue(FDRHOL_Property); }
    }

    #endregion //FDRHOL


    #region FDRHOV Property
    public static readonly CxvPropertyDeclaration FDRHOV_Property = CxvPropertyDeclaration.Register(
        "FDRHOV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_FDRHOV.@id",
        });

    public object FDRHOV
    {
      get { return GetValue(FDRHOV_Property); }
    }

    #endregion //FDRHOV


    #region FDMUL Property
    public static readonly CxvPropertyDeclaration FDMUL_Property = CxvPropertyDeclaration.Register(
        "FDMUL", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
           
          DataPath = @"@main.Output.HYD_FDMUL.@id",
        });

    public object FDMUL
    {
      get { return GetValue(FDMUL_Property); }
    }

    #endregion //FDMUL


    #region FDMUV Property
    public static readonly CxvPropertyDeclaration FDMUV_Property = CxvPropertyDeclaration.Register(
        "FDMUV", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {
            
          DataPath = @"@main.Output.HYD_FDMUV.@id",
        });

    public object FDMUV
    {
      get { return GetValue(FDMUV_Property); }
    }

    #endregion //FDMUV


    #region FDSURF Property
    public static readonly CxvPropertyDeclaration FDSURF_Property = CxvPropertyDeclaration.Register(
        "FDSURF", typeof(MMMultifrac_Profil_Hydrau_ViewModel),
        new CxvVariableProperty
        {

          DataPath = @"@main.Output.HYD_FDSURF.@id",
        });

    public object FDSURF
    {
      get { return GetValue(FDSURF_Property); }
    }

    #endregion //FDSURF

    #endregion //CxsHydraulics - Properties
  }
}
