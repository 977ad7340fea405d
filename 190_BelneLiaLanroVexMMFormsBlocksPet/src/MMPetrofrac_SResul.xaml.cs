/*
 * Hosts a results tab built on MMTabTemplate whose view model exposes sixteen parameter-backed
 * values, four values read from output data paths, and two tab items. The tab items refer by "@"
 * name to the four output values, two each, and those names match the registered names of the
 * output properties. The view model has no OnUpdateData override, so nothing in it resolves its
 * parameters to keys the way the setup page does. Every property is read-only and goes through
 * GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows;
using System.Windows.Markup;
using System.Runtime.InteropServices; 

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
   /// <summary>
   /// Interaction logic for MMPetrofrac_SResul.xaml
   /// </summary>
   [ProgId("MMPetrofrac.MMPetrofrac_SResul")]
   public partial class MMPetrofrac_SResul : MMTabTemplate
   {
      public MMPetrofrac_SResul()
      {
         // Set before InitializeComponent, as on the other pages. The page here derives from
         // MMTabTemplate, while its view model still derives from MMTabPageViewModel.
         ViewModelType = typeof(MMPetrofrac_SResul_ViewModel);
         InitializeComponent();
      }
   }

   public class MMPetrofrac_SResul_ViewModel : MMTabPageViewModel
   {
      /// <summary>
      /// Each parameter declaration here uses a Parameter string equal to its registered name, so
      /// the property name and the parameter it reads are the same text. "SumStr" and the four
      /// numbered "Sum" values form one group.
      /// </summary>
      public static readonly CxvPropertyDeclaration SumStr_Property =
         CxvPropertyDeclaration.Register(/*name*/ "SumStr",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "SumStr" });
      /// <summary>
      /// Exposed read-only through GetValue; like every property in this class, it has no setter.
      /// </summary>
      public object SumStr { get { return GetValue(SumStr_Property); } }

      public static readonly CxvPropertyDeclaration Sumone_Property =
         CxvPropertyDeclaration.Register(/*name*/ "Sumone",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "Sumone" });
      public object Sumone { get { return GetValue(Sumone_Property); } }

      public static readonly CxvPropertyDeclaration Sumtwo_Property =
         CxvPropertyDeclaration.Register(/*name*/ "Sumtwo",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "Sumtwo" });
      public object Sumtwo { get { return GetValue(Sumtwo_Property); } }

      public static readonly CxvPropertyDeclaration Sumthree_Property =
         CxvPropertyDeclaration.Register(/*name*/ "Sumthree",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "Sumthree" });
      public object Sumthree { get { return GetValue(Sumthree_Property); } }

      public static readonly CxvPropertyDeclaration Sumfour_Property =
         CxvPropertyDeclaration.Register(/*name*/ "Sumfour",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "Sumfour" });
      public object Sumfour { get { return GetValue(Sumfour_Property); } }




      /// <summary>
      /// "ConnStr" and "Connone" follow the same pattern as the Sum group, with each Parameter
      /// equal to its registered name.
      /// </summary>
      public static readonly CxvPropertyDeclaration ConnStr_Property =
         CxvPropertyDeclaration.Register(/*name*/ "ConnStr",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "ConnStr" });
      public object ConnStr { get { return GetValue(ConnStr_Property); } }

      public static readonly CxvPropertyDeclaration Connone_Property =
         CxvPropertyDeclaration.Register(/*name*/ "Connone",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "Connone" });
      public object Connone { get { return GetValue(Connone_Property); } }

      public static readonly CxvPropertyDeclaration B_TEMP2_Property =
         CxvPropertyDeclaration.Register(/*name*/ "B_TEMP2",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Output.B_TEMP2" });
      public object B_TEMP2 { get { return GetValue(B_TEMP2_Property); } }

      /// <summary>
      /// Same output pattern for B_PRES4, which is also listed under tab1_var.
      /// </summary>
      public static readonly CxvPropertyDeclaration B_PRES4_Property =
         CxvPropertyDeclaration.Register(/*name*/ "B_PRES4",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Output.B_PRES4" });
   

      public object B_PRES4 { get { return GetValue(B_PRES4_Property); } }
      /// <summary>
      /// TOP_TEMP2 reads output data and is listed together with TOP_PRES2 under tab0_var, not
      /// tab1_var.
      /// </summary>
      public static readonly CxvPropertyDeclaration TOP_TEMP2_Property =
         CxvPropertyDeclaration.Register(/*name*/ "TOP_TEMP2",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Output.TOP_TEMP2" });
      public object TOP_TEMP2 { get { return GetValue(TOP_TEMP2_Property); } }

      public static readonly CxvPropertyDeclaration TOP_PRES2_Property =
         CxvPropertyDeclaration.Register(/*name*/ "TOP_PRES2",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvVariableProperty { DataPath = "@main.Output.TOP_PRES2" });
      public object TOP_PRES2 { get { return GetValue(TOP_PRES2_Property); } }

      /// <summary>
      /// Seven "_basis_" parameters are declared in all: B, D, BR, L1 and VN here, and RR and DW
      /// after the sum view entries. Each one's Parameter string equals its registered name.
      /// </summary>
      public static readonly CxvPropertyDeclaration _basis_B_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_B",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_B" });
      public object _basis_B { get { return GetValue(_basis_B_Property); } }

      public static readonly CxvPropertyDeclaration _basis_D_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_D",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_D" });
      public object _basis_D { get { return GetValue(_basis_D_Property); } }

      public static readonly CxvPropertyDeclaration _basis_BR_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_BR",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_BR" });
      public object _basis_BR { get { return GetValue(_basis_BR_Property); } }

      public static readonly CxvPropertyDeclaration _basis_L1_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_L1",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_L1" });
      public object _basis_L1 { get { return GetValue(_basis_L1_Property); } }

      public static readonly CxvPropertyDeclaration _basis_VN_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_VN",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_VN" });
      public object _basis_VN { get { return GetValue(_basis_VN_Property); } }

      /// <summary>
      /// "sumView" and "sumBasis" are separate parameters that share no string with the "SumStr"
      /// group despite the similar names.
      /// </summary>
      public static readonly CxvPropertyDeclaration sumView_Property =
         CxvPropertyDeclaration.Register(/*name*/ "sumView",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "sumView" });
      public object sumView { get { return GetValue(sumView_Property); } }


      public static readonly CxvPropertyDeclaration sumBasis_Property =
         CxvPropertyDeclaration.Register(/*name*/ "sumBasis",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "sumBasis" });
      public object sumBasis { get { return GetValue(sumBasis_Property); } }

      public static readonly CxvPropertyDeclaration _basis_RR_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_RR",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_RR" });
      public object _basis_RR { get { return GetValue(_basis_RR_Property); } }

      public static readonly CxvPropertyDeclaration _basis_DW_Property =
         CxvPropertyDeclaration.Register(/*name*/ "_basis_DW",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvParameterProperty { Parameter = "_basis_DW" });
      public object _basis_DW { get { return GetValue(_basis_DW_Property); } }

      /// <summary>
      /// tab0_var lists TOP_PRES2 and TOP_TEMP2 in AccessibleDataPaths, each written as "@" plus
      /// the registered name of an output property above. Renaming one of those properties without
      /// updating this list leaves an entry naming something no longer declared here.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
         /*Name*/"tab0_var",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvTabItemProperty
         {
            AccessibleDataPaths =
            {
               "@TOP_PRES2",
               "@TOP_TEMP2"
            }
         });

      /// <summary>
      /// tab1_var does the same for B_PRES4 and B_TEMP2, so the four output values split two per
      /// tab item with no overlap.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
         /*Name*/"tab1_var",
         typeof(MMPetrofrac_SResul_ViewModel),
         new CxvTabItemProperty
         {
            AccessibleDataPaths =
            {
               "@B_PRES4",
               "@B_TEMP2"
            }
         });

      /// <summary>
      /// Both tab item values are read through GetValue like the rest. Their declarations carry no
      /// data path or parameter of their own, only the list of accessible paths.
      /// </summary>
      public object tab0_var { get { return GetValue(tab0_var_Property); } }
      public object tab1_var { get { return GetValue(tab1_var_Property); } }

 }
}
