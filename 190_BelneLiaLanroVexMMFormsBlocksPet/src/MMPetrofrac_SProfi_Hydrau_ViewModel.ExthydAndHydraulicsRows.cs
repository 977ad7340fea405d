/*
 * Declares two grid row templates nested in a tab-page view model, one for the grdExthyd grid and
 * one for grdHydraulics. Each is a flat set of read-only properties. Every property pairs a static
 * CxvPropertyDeclaration, registered against its own nested type, with a getter that passes that
 * declaration to GetValue. The class therefore holds no fields, and each value comes from whatever
 * the declaration describes. Most declarations are CxvVariableProperty entries whose DataPath ends
 * in the segments @id.@y. Each class also has one CxvParameterProperty that reads the parameter y
 * directly. Neither class has setters or any other members.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using System.Windows;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    public partial class MMPetrofrac_SProfi_Hydrau_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Row template for the grdExthyd grid. It holds twenty-six read-only values: twenty-three
        /// texts read from DataPaths, two unit texts and the calculated y parameter. Declarations
        /// are registered with typeof(grdExthyd_GridData_ItemTemplate) as owner, so they belong to
        /// this row type alone and are not shared with grdHydraulics_GridData_ItemTemplate.
        /// </summary>
        public class grdExthyd_GridData_ItemTemplate : MMViewModel
        {
            public static readonly CxvPropertyDeclaration txtExtOne_0_var1_Property = CxvPropertyDeclaration.Register("txtExtOne_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_TL.@id.@y" });
      public object txtExtOne_0_var1
      {
        get { return GetValue(txtExtOne_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtTwo_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwo_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_TVTO.@id.@y" });
      public object txtExtTwo_0_var1
      {
        get { return GetValue(txtExtTwo_0_var1_Property); }
      }
      /// <summary>
      /// The numbers in these names do not follow the order of declaration: Twentysix, Twentyfour
      /// and Twentythree come first, then the rest count down. No txtExtTwentytwo or
      /// txtExtTwentyfive exists. A binding must use the exact name, not a guessed position in the
      /// sequence.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwentysix_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwentysix_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@QR.@id.@y" });
      public object txtExtTwentysix_0_var1
      {
        get { return GetValue(txtExtTwentysix_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtTwentyfour_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwentyfour_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@STENTO.@id.@y" });
      public object txtExtTwentyfour_0_var1
      {
        get { return GetValue(txtExtTwentyfour_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtTwentythree_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwentythree_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@STEN.@id.@y" });
      public object txtExtTwentythree_0_var1
      {
        get { return GetValue(txtExtTwentythree_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtTwentyone_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwentyone_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MUVFR.@id.@y" });
      public object txtExtTwentyone_0_var1
      {
        get { return GetValue(txtExtTwentyone_0_var1_Property); }
      }
      /// <summary>
      /// The getter only forwards the declaration to GetValue. Any conversion, formatting or null
      /// handling belongs to the declaration's machinery, not to this class.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtTwenty_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwenty_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MULTO.@id.@y" });
      public object txtExtTwenty_0_var1
      {
        get { return GetValue(txtExtTwenty_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtNineteen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtNineteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MUL.@id.@y" });
      public object txtExtNineteen_0_var1
      {
        get { return GetValue(txtExtNineteen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtEighteen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtEighteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@RHOV.@id.@y" });
      public object txtExtEighteen_0_var1
      {
        get { return GetValue(txtExtEighteen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtSeventeen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtSeventeen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@RHOVFR.@id.@y" });
      public object txtExtSeventeen_0_var1
      {
        get { return GetValue(txtExtSeventeen_0_var1_Property); }
      }
      /// <summary>
      /// Declarations are static readonly, so each is registered once for the type. All rows share
      /// the same declaration objects, while GetValue is called per instance.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtSixteen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtSixteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@RHOLTO.@id.@y" });
      public object txtExtSixteen_0_var1
      {
        get { return GetValue(txtExtSixteen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtFifteen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtFifteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@RHOL.@id.@y" });
      public object txtExtFifteen_0_var1
      {
        get { return GetValue(txtExtFifteen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtFourteen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtFourteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MWV.@id.@y" });
      public object txtExtFourteen_0_var1
      {
        get { return GetValue(txtExtFourteen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtThirteen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtThirteen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MWVFR.@id.@y" });
      public object txtExtThirteen_0_var1
      {
        get { return GetValue(txtExtThirteen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtTwelve_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTwelve_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MWLTO.@id.@y" });
      public object txtExtTwelve_0_var1
      {
        get { return GetValue(txtExtTwelve_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtEleven_0_var1_Property = CxvPropertyDeclaration.Register("txtExtEleven_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@MWL.@id.@y" });
      public object txtExtEleven_0_var1
      {
        get { return GetValue(txtExtEleven_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtTen_0_var1_Property = CxvPropertyDeclaration.Register("txtExtTen_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@VVF.@id.@y" });
      public object txtExtTen_0_var1
      {
        get { return GetValue(txtExtTen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtNine_0_var1_Property = CxvPropertyDeclaration.Register("txtExtNine_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@VVFFR.@id.@y" });
      public object txtExtNine_0_var1
      {
        get { return GetValue(txtExtNine_0_var1_Property); }
      }
      /// <summary>
      /// Getter returns object, as every property in both classes does. Views bound to it receive
      /// whatever type the DataPath yields, with no typing or conversion here.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtEight_0_var1_Property = CxvPropertyDeclaration.Register("txtExtEight_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@LVFTO.@id.@y" });
      public object txtExtEight_0_var1
      {
        get { return GetValue(txtExtEight_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtSeven_0_var1_Property = CxvPropertyDeclaration.Register("txtExtSeven_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@LVF.@id.@y" });
      public object txtExtSeven_0_var1
      {
        get { return GetValue(txtExtSeven_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtSix_0_var1_Property = CxvPropertyDeclaration.Register("txtExtSix_0_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@VMF.@id.@y" });
      public object txtExtSix_0_var1
      {
        get { return GetValue(txtExtSix_0_var1_Property); }
      }
      /// <summary>
      /// Names switch from the suffix _0 to _1 here, for Five, Four and Three. The suffix is part
      /// of the registered name, so txtExtFive_1_var1 and a hypothetical txtExtFive_0_var1 would be
      /// different properties.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtExtFive_1_var1_Property = CxvPropertyDeclaration.Register("txtExtFive_1_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@VMFFR.@id.@y" });
      public object txtExtFive_1_var1
      {
        get { return GetValue(txtExtFive_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtFour_1_var1_Property = CxvPropertyDeclaration.Register("txtExtFour_1_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@LMFTO.@id.@y" });
      public object txtExtFour_1_var1
      {
        get { return GetValue(txtExtFour_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtExtThree_1_var1_Property = CxvPropertyDeclaration.Register("txtExtThree_1_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@LMF.@id.@y" });
      public object txtExtThree_1_var1
      {
        get { return GetValue(txtExtThree_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration ViscosityVaporToText_Property = CxvPropertyDeclaration.Register("ViscosityVaporToText", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ViscosityVaporToUnit.@id.@y" });
      public object ViscosityVaporToText
      {
        get { return GetValue(ViscosityVaporToText_Property); }
      }
      /// <summary>
      /// Same pattern as ViscosityVaporToText, with its root ending in Unit. It is the second and
      /// last unit text in this class.
      /// </summary>
      public static readonly CxvPropertyDeclaration ReducedVaporText_Property = CxvPropertyDeclaration.Register("ReducedVaporText", typeof(grdExthyd_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@ReducedVaporUnit.@id.@y" });
      public object ReducedVaporText
      {
        get { return GetValue(ReducedVaporText_Property); }
      }
      public static readonly CxvPropertyDeclaration txtTargStg_1_var1_Property = CxvPropertyDeclaration.Register("txtTargStg_1_var1", typeof(grdExthyd_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true});
      public object txtTargStg_1_var1
      {
        get { return GetValue(txtTargStg_1_var1_Property); }
      }
    }
        public class grdHydraulics_GridData_ItemTemplate : MMViewModel
        {
      /// <summary>
      /// The numbered names here run One through Six in declaration order, then break from that
      /// order in the declarations that follow.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtOne_0_var1_Property = CxvPropertyDeclaration.Register("txtOne_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDSTG.@id.@y" });
      public object txtOne_0_var1
      {
        get { return GetValue(txtOne_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtTwo_0_var1_Property = CxvPropertyDeclaration.Register("txtTwo_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDPRS.@id.@y" });
      public object txtTwo_0_var1
      {
        get { return GetValue(txtTwo_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtThree_1_var1_Property = CxvPropertyDeclaration.Register("txtThree_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDTMP.@id.@y" });
      public object txtThree_1_var1
      {
        get { return GetValue(txtThree_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtFour_1_var1_Property = CxvPropertyDeclaration.Register("txtFour_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLM.@id.@y" });
      public object txtFour_1_var1
      {
        get { return GetValue(txtFour_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtFive_1_var1_Property = CxvPropertyDeclaration.Register("txtFive_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVM.@id.@y" });
      public object txtFive_1_var1
      {
        get { return GetValue(txtFive_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtSix_1_var1_Property = CxvPropertyDeclaration.Register("txtSix_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLW.@id.@y" });
      public object txtSix_1_var1
      {
        get { return GetValue(txtSix_1_var1_Property); }
      }
      /// <summary>
      /// From here the names count down, Ten, Nine, Eight, Seven, while the paths move to new
      /// roots. There is no txtTen_1 or similar twin, so each numbered name maps to one path only.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtTen_0_var1_Property = CxvPropertyDeclaration.Register("txtTen_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMWL.@id.@y" });
      public object txtTen_0_var1
      {
        get { return GetValue(txtTen_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtNine_0_var1_Property = CxvPropertyDeclaration.Register("txtNine_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVV.@id.@y" });
      public object txtNine_0_var1
      {
        get { return GetValue(txtNine_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtEight_0_var1_Property = CxvPropertyDeclaration.Register("txtEight_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDLV.@id.@y" });
      public object txtEight_0_var1
      {
        get { return GetValue(txtEight_0_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtSeven_0_var1_Property = CxvPropertyDeclaration.Register("txtSeven_0_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDVW.@id.@y" });
      public object txtSeven_0_var1
      {
        get { return GetValue(txtSeven_0_var1_Property); }
      }
      /// <summary>
      /// txtThirteen_1_var1 is the first of four properties sharing the stem txtThirteen. They
      /// differ only in the middle number, _1 to _4, and each reads a different HYD_FD root. The
      /// full name is the only thing that picks the right value.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtThirteen_1_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDRHOV.@id.@y" });
      public object txtThirteen_1_var1
      {
        get { return GetValue(txtThirteen_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtTwelve_1_var1_Property = CxvPropertyDeclaration.Register("txtTwelve_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDRHOL.@id.@y" });
      public object txtTwelve_1_var1
      {
        get { return GetValue(txtTwelve_1_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtEleven_1_var1_Property = CxvPropertyDeclaration.Register("txtEleven_1_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMWV.@id.@y" });
      public object txtEleven_1_var1
      {
        get { return GetValue(txtEleven_1_var1_Property); }
      }
      /// <summary>
      /// The suffix _2 reads a different root from _1, _3 and _4. Copying a binding from a
      /// neighbouring Thirteen column without changing that digit would show another value.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtThirteen_2_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_2_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMUL.@id.@y" });
      public object txtThirteen_2_var1
      {
        get { return GetValue(txtThirteen_2_var1_Property); }
      }
      public static readonly CxvPropertyDeclaration txtThirteen_3_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_3_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDMUV.@id.@y" });
      public object txtThirteen_3_var1
      {
        get { return GetValue(txtThirteen_3_var1_Property); }
      }
      /// <summary>
      /// Last of the txtThirteen properties and last of this class's DataPath values. Like the
      /// others, it has only a getter and no backing field.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtThirteen_4_var1_Property = CxvPropertyDeclaration.Register("txtThirteen_4_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvVariableProperty { DataPath = "@main.Output.HYD_FDSURF.@id.@y" });
      public object txtThirteen_4_var1
      {
        get { return GetValue(txtThirteen_4_var1_Property); }
      }
      /// <summary>
      /// Same kind of declaration as txtTargStg_1_var1 in the Ext template: it reads the parameter
      /// y, flagged IsCalculated, with no DataPath. It is registered on
      /// grdHydraulics_GridData_ItemTemplate, so it is a separate declaration from the Ext one,
      /// even though both name the parameter y.
      /// </summary>
      public static readonly CxvPropertyDeclaration txtB_TEMP1_2_var1_Property = CxvPropertyDeclaration.Register("txtB_TEMP1_2_var1", typeof(grdHydraulics_GridData_ItemTemplate), new CxvParameterProperty { Parameter = "y", IsCalculated = true});
      public object txtB_TEMP1_2_var1
      {
        get { return GetValue(txtB_TEMP1_2_var1_Property); }
      }
    }
    }
}
