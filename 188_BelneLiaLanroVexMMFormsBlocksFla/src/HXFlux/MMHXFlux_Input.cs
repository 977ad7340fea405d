/*
 * Declares an input tab page: a view model whose fourteen read-only values each read a node under
 * "@main.CC Nodes" whose name is the property name in upper case, plus a view class that names
 * that view model type. Five tab properties group those values by "@" plus their registered name
 * into Entered, Complete and Accessible lists. Every one of the fourteen values appears in at
 * least one tab list, and COPT1 appears in two. All reading goes through GetValue on the static
 * declarations.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Markup;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.HXFlux
{
   /// <summary>
   /// Every member here is a static declaration paired with a getter that passes that declaration
   /// to GetValue; there are no setters and no instance fields.
   /// </summary>
   public class MMHXFlux_Input_ViewModel : MMTabPageViewModel
   {
      public object spec
      {
         get { return GetValue(spec_Property); }
      }
      public static readonly CxvPropertyDeclaration spec_Property =
         CxvPropertyDeclaration.Register("spec",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.SPEC"
            });
        public object entopt
      {
         get { return GetValue(entopt_Property); }
      }
      public static readonly CxvPropertyDeclaration entopt_Property =
         CxvPropertyDeclaration.Register("entopt",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTOPT"
            });
        public object CIMMBUNDLE
      {
         get { return GetValue(CIMMBUNDLE_Property); }
      }
      public static readonly CxvPropertyDeclaration CIMMBUNDLE_Property =
         CxvPropertyDeclaration.Register("CIMMBUNDLE",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.CIMMBUNDLE"
            });
        public object COMPIMMB
      {
         get { return GetValue(COMPIMMB_Property); }
      }
      public static readonly CxvPropertyDeclaration COMPIMMB_Property =
         CxvPropertyDeclaration.Register("COMPIMMB",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.COMPIMMB"
            });
        public object ENTRAD
      {
         get { return GetValue(ENTRAD_Property); }
      }
      public static readonly CxvPropertyDeclaration ENTRAD_Property =
         CxvPropertyDeclaration.Register("ENTRAD",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTRAD"
            });
        public object ENTHTO
      {
         get { return GetValue(ENTHTO_Property); }
      }
      public static readonly CxvPropertyDeclaration ENTHTO_Property =
         CxvPropertyDeclaration.Register("ENTHTO",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTHTO"
            });
        public object OPTRAD
      {
         get { return GetValue(OPTRAD_Property); }
      }
      public static readonly CxvPropertyDeclaration OPTRAD_Property =
         CxvPropertyDeclaration.Register("OPTRAD",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.OPTRAD"
            });
        public object HITIN
      {
         get { return GetValue(HITIN_Property); }
      }
      public static readonly CxvPropertyDeclaration HITIN_Property =
         CxvPropertyDeclaration.Register("HITIN",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.HITIN"
            });
        public object CITIN
      {
         get { return GetValue(CITIN_Property); }
      }
      public static readonly CxvPropertyDeclaration CITIN_Property =
         CxvPropertyDeclaration.Register("CITIN",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.CITIN"
            });
        public object HOTIN
      {
         get { return GetValue(HOTIN_Property); }
      }
      public static readonly CxvPropertyDeclaration HOTIN_Property =
         CxvPropertyDeclaration.Register("HOTIN",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.HOTIN"
            });
        public object COTIN
      {
         get { return GetValue(COTIN_Property); }
      }
      public static readonly CxvPropertyDeclaration COTIN_Property =
         CxvPropertyDeclaration.Register("COTIN",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.COTIN"
            });
        public object DUTIN
      {
         get { return GetValue(DUTIN_Property); }
      }
      public static readonly CxvPropertyDeclaration DUTIN_Property =
         CxvPropertyDeclaration.Register("DUTIN",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.DUTIN"
            });
        public object COPT
      {
         get { return GetValue(COPT_Property); }
      }
      public static readonly CxvPropertyDeclaration COPT_Property =
         CxvPropertyDeclaration.Register("COPT",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.COPT"
            });
        /// <summary>
        /// COPT1 is listed under CompleteDataPaths of both tab1_var and tab4_var, so one value can
        /// belong to more than one tab. Removing or renaming it means changing both lists.
        /// </summary>
        public object COPT1
      {
         get { return GetValue(COPT1_Property); }
      }
      public static readonly CxvPropertyDeclaration COPT1_Property =
         CxvPropertyDeclaration.Register("COPT1",typeof(MMHXFlux_Input_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.COPT1"
            });
        public object tab0_var
      {
         get { return GetValue(tab0_var_Property); }
      }
      /// <summary>
      /// Each tab property holds only "@" references to values declared above, with no data path of
      /// its own. tab0_var uses just the Entered list, with a single name.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab0_var_Property =
         CxvPropertyDeclaration.Register("tab0_var",typeof(MMHXFlux_Input_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@ENTHTO" }
              });
        public object tab1_var
      {
         get { return GetValue(tab1_var_Property); }
      }
      /// <summary>
      /// The braces without new call Add on lists the descriptor already holds, so those lists must
      /// exist once the descriptor is constructed. tab1_var fills only the Complete list.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab1_var_Property =
         CxvPropertyDeclaration.Register("tab1_var",typeof(MMHXFlux_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@COPT1", "@spec" }
              });
        public object tab2_var
      {
         get { return GetValue(tab2_var_Property); }
      }
      /// <summary>
      /// AccessibleDataPaths is the third kind of list. In this class only tab2_var and tab3_var
      /// use it, each pairing it with one other list.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab2_var_Property =
         CxvPropertyDeclaration.Register("tab2_var",typeof(MMHXFlux_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@COMPIMMB" },
                AccessibleDataPaths = { "@CIMMBUNDLE" }
              });
        public object tab3_var
      {
         get { return GetValue(tab3_var_Property); }
      }
      public static readonly CxvPropertyDeclaration tab3_var_Property =
         CxvPropertyDeclaration.Register("tab3_var",typeof(MMHXFlux_Input_ViewModel),
            new CxvTabItemProperty
            {
                AccessibleDataPaths = { "@OPTRAD" },
                EnteredDataPaths = { "@ENTRAD" }
              });
        public object tab4_var
      {
         get { return GetValue(tab4_var_Property); }
      }
      /// <summary>
      /// tab4_var holds the largest group, seven names under CompleteDataPaths. Like the other
      /// lists in this document, the names are in ordinal order, with upper-case names before
      /// lower-case ones.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab4_var_Property =
         CxvPropertyDeclaration.Register("tab4_var",typeof(MMHXFlux_Input_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@CITIN", "@COPT", "@COPT1", "@COTIN", "@DUTIN", "@HITIN", "@HOTIN" },
                EnteredDataPaths = { "@entopt" }
              });
   }
   [ProgId("MMHXFlux.MMHXFlux_Input")]
   public partial class MMHXFlux_Input : MMTabTemplate
   {
      /// <summary>
      /// The constructor only selects the view model for this view; the bindings themselves come
      /// from the declarations in MMHXFlux_Input_ViewModel.
      /// </summary>
      public MMHXFlux_Input()
      {
         // ViewModelType is set before InitializeComponent, so it is already assigned while the
         // markup half of this partial class loads.
         this.ViewModelType = typeof(MMHXFlux_Input_ViewModel);
         this.InitializeComponent();
      }
   }
}
