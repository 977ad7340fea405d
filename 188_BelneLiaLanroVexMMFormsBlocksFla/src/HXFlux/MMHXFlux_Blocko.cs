/*
 * Declares a tab-page view model and the view class that hosts it. Each public property is
 * read-only and returns what GetValue gives for its static declaration, so every value is defined
 * by the descriptor passed to Register. Twelve values read nodes under "@main.CC Nodes" and one,
 * varno, reads a parameter. Five tab properties refer to other properties of this class by "@"
 * plus their registered name. The view class only names this view model type before loading its
 * markup.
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
   /// All state is reached through the static declarations and the base class's GetValue; the class
   /// declares no instance fields of its own.
   /// </summary>
   public class MMHXFlux_Blocko_ViewModel : MMTabPageViewModel
   {
     /// <summary>
     /// Getter-only and typed as object, so callers cast the result themselves; there is no setter,
     /// so nothing in this class writes the value.
     /// </summary>
     public object blkops
      {
         get { return GetValue(blkops_Property); }
      }
      /// <summary>
      /// Register takes the registered name, the owner type and a descriptor. The name string must
      /// match the C# property name, and it is the form the tab lists below use after an "@".
      /// Renaming the property alone would leave those strings pointing at the old name.
      /// </summary>
      public static readonly CxvPropertyDeclaration blkops_Property =
         CxvPropertyDeclaration.Register("blkops",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.BKOP"
            });
        public object entsim
      {
         get { return GetValue(entsim_Property); }
      }
      public static readonly CxvPropertyDeclaration entsim_Property =
         CxvPropertyDeclaration.Register("entsim",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTBLKSI"
            });
        public object entdia
      {
         get { return GetValue(entdia_Property); }
      }
      public static readonly CxvPropertyDeclaration entdia_Property =
         CxvPropertyDeclaration.Register("entdia",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTBLKDG"
            });
        public object entrep
      {
         get { return GetValue(entrep_Property); }
      }
      public static readonly CxvPropertyDeclaration entrep_Property =
         CxvPropertyDeclaration.Register("entrep",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTBLKRP"
            });
        public object genblk
      {
         get { return GetValue(genblk_Property); }
      }
      public static readonly CxvPropertyDeclaration genblk_Property =
         CxvPropertyDeclaration.Register("genblk",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.GENBLKOP"
            });
        public object entitp
      {
         get { return GetValue(entitp_Property); }
      }
      public static readonly CxvPropertyDeclaration entitp_Property =
         CxvPropertyDeclaration.Register("entitp",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTIPT"
            });
        public object entadd
      {
         get { return GetValue(entadd_Property); }
      }
      public static readonly CxvPropertyDeclaration entadd_Property =
         CxvPropertyDeclaration.Register("entadd",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTADD"
            });
        public object entmod
      {
         get { return GetValue(entmod_Property); }
      }
      public static readonly CxvPropertyDeclaration entmod_Property =
         CxvPropertyDeclaration.Register("entmod",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.ENTEOMOD"
            });
        public object eodef
      {
         get { return GetValue(eodef_Property); }
      }
      public static readonly CxvPropertyDeclaration eodef_Property =
         CxvPropertyDeclaration.Register("eodef",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.EODEF"
            });
        public object eoent
      {
         get { return GetValue(eoent_Property); }
      }
      public static readonly CxvPropertyDeclaration eoent_Property =
         CxvPropertyDeclaration.Register("eoent",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.EOENT"
            });
        public object varno
      {
         get { return GetValue(varno_Property); }
      }
      public static readonly CxvPropertyDeclaration varno_Property =
         CxvPropertyDeclaration.Register("varno",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvParameterProperty
            {
               Parameter = "varno"
            });
        public object sment
      {
         get { return GetValue(sment_Property); }
      }
      public static readonly CxvPropertyDeclaration sment_Property =
         CxvPropertyDeclaration.Register("sment",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.SMENT"
            });
        public object smspec
      {
         get { return GetValue(smspec_Property); }
      }
      public static readonly CxvPropertyDeclaration smspec_Property =
         CxvPropertyDeclaration.Register("smspec",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvVariableProperty
            {
               DataPath = "@main.CC Nodes.SMSPEC"
            });
        public object tab0_var
      {
         get { return GetValue(tab0_var_Property); }
      }
      /// <summary>
      /// The tab properties carry no data path of their own; they only name other properties of
      /// this class. Each "@" string must match a Register name above exactly, and the compiler
      /// does not check this. Of the values above, blkops, genblk and varno appear in no tab list.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab0_var_Property =
         CxvPropertyDeclaration.Register("tab0_var",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entsim" }
              });
        public object tab1_var
      {
         get { return GetValue(tab1_var_Property); }
      }
      public static readonly CxvPropertyDeclaration tab1_var_Property =
         CxvPropertyDeclaration.Register("tab1_var",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entdia" }
              });
        public object tab2_var
      {
         get { return GetValue(tab2_var_Property); }
      }
      /// <summary>
      /// The braces without new call Add on the collections the descriptor already holds, so
      /// CompleteDataPaths and EnteredDataPaths must be non-null after construction. tab2_var and
      /// tab3_var are the two tabs here that fill both lists.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab2_var_Property =
         CxvPropertyDeclaration.Register("tab2_var",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@smspec" },
                EnteredDataPaths = { "@entadd", "@entitp", "@entmod", "@sment" }
              });
        public object tab3_var
      {
         get { return GetValue(tab3_var_Property); }
      }
      public static readonly CxvPropertyDeclaration tab3_var_Property =
         CxvPropertyDeclaration.Register("tab3_var",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                CompleteDataPaths = { "@eodef" },
                EnteredDataPaths = { "@eoent" }
              });
        public object tab4_var
      {
         get { return GetValue(tab4_var_Property); }
      }
      public static readonly CxvPropertyDeclaration tab4_var_Property =
         CxvPropertyDeclaration.Register("tab4_var",typeof(MMHXFlux_Blocko_ViewModel),
            new CxvTabItemProperty
            {
                EnteredDataPaths = { "@entrep" }
              });
   }
   [ProgId("MMHXFlux.MMHXFlux_Blocko")]
   public partial class MMHXFlux_Blocko : MMTabTemplate
   {
      /// <summary>
      /// The constructor does all the setup in this class: it sets the view model type and then
      /// loads the markup half of this partial class.
      /// </summary>
      public MMHXFlux_Blocko()
      {
         // ViewModelType is assigned first, so the type is already in place while
         // InitializeComponent runs; swapping the two lines would load the markup before it is
         // set.
         this.ViewModelType = typeof(MMHXFlux_Blocko_ViewModel);
         this.InitializeComponent();
      }
   }
}
