using System.Runtime.InteropServices;

using BelneLia.CydaRa.CxsViewModel;

using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
   /// <summary>
   /// Provides data to support the <see cref="MMHeater_Input"/>.
   /// </summary>
   public class MMHeater_Input_ViewModel : MMTabPageViewModel
   {

      /// <summary>
      /// Declares the property that backs the <see cref="opt1"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration opt1_Property = CxvPropertyDeclaration.Register(
         nameof(opt1),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.OPT1"
         });

      /// <summary>
      /// Represents the 'opt1' property.
      /// </summary>
      public object opt1
      {
         // Each option getter reads a node under "@main.CC Nodes" and returns it as an untyped
         // object from GetValue.
         get
         {
            return GetValue(opt1_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="opt2"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration opt2_Property = CxvPropertyDeclaration.Register(
         nameof(opt2),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.OPT2"
         });

      /// <summary>
      /// Represents the 'opt2' property.
      /// </summary>
      public object opt2
      {
         get
         {
            return GetValue(opt2_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="opt3"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration opt3_Property = CxvPropertyDeclaration.Register(
         nameof(opt3),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.OPT3"
         });

      /// <summary>
      /// Represents the 'opt3' property.
      /// </summary>
      public object opt3
      {
         get
         {
            return GetValue(opt3_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="free4"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration free4_Property = CxvPropertyDeclaration.Register(
         nameof(free4),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.FREE4"
         });

      /// <summary>
      /// Represents the 'free4' property.
      /// </summary>
      public object free4
      {
         // The tab declarations refer to this property by name as "@free4", so renaming the
         // property means updating that path as well.
         get
         {
            return GetValue(free4_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="entopt"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration entopt_Property = CxvPropertyDeclaration.Register(
         nameof(entopt),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.ENTOPT"
         });

      /// <summary>
      /// Represents the 'entopt' property.
      /// </summary>
      public object entopt
      {
         get
         {
            return GetValue(entopt_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="entutl"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration entutl_Property = CxvPropertyDeclaration.Register(
         nameof(entutl),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.ENTUTL"
         });

      /// <summary>
      /// Represents the 'entutl' property.
      /// </summary>
      public object entutl
      {
         get
         {
            return GetValue(entutl_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="tab0_var"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(
         nameof(tab0_var),
         typeof(MMHeater_Input_ViewModel),
         new CxvTabItemProperty
         {
            CompleteDataPaths =
            {
               "@free4",
               "@opt1",
               "@opt2",
               "@opt3"
            }
         });

      /// <summary>
      /// Represents the 'tab0_var' property.
      /// </summary>
      public object tab0_var
      {
         // This tab counts as complete only through "@free4", "@opt1", "@opt2" and "@opt3". Each
         // path is "@" plus a property name in this class, so renaming any of those properties
         // means updating these entries too.
         get
         {
            return GetValue(tab0_var_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="tab1_var"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(
         nameof(tab1_var),
         typeof(MMHeater_Input_ViewModel),
         new CxvTabItemProperty
         {
            EnteredDataPaths =
            {
               "@entopt"
            }
         });

      /// <summary>
      /// Represents the 'tab1_var' property.
      /// </summary>
      public object tab1_var
      {
         // This tab depends only on "@entopt", and that path is listed as entered data rather than
         // complete data.
         get
         {
            return GetValue(tab1_var_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="tab2_var"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(
         nameof(tab2_var),
         typeof(MMHeater_Input_ViewModel),
         new CxvTabItemProperty
         {
            CompleteDataPaths =
            {
               "@utlred"
            },
            EnteredDataPaths =
            {
               "@entutl"
            }
         });

      /// <summary>
      /// Represents the 'tab2_var' property.
      /// </summary>
      public object tab2_var
      {
         // This tab combines both kinds of path: completeness comes from "@utlred" and entered
         // data from "@entutl". The utlred property is declared after this tab, and the path
         // resolves by name, not by the order of declarations.
         get
         {
            return GetValue(tab2_var_Property);
         }
      }

      /// <summary>
      /// Declares the property that backs the <see cref="utlred"/> property.
      /// </summary>
      public static readonly CxvPropertyDeclaration utlred_Property = CxvPropertyDeclaration.Register(
         nameof(utlred),
         typeof(MMHeater_Input_ViewModel),
         new CxvVariableProperty
         {
            DataPath = "@main.CC Nodes.UTLRED"
         });

      /// <summary>
      /// Represents the 'utlred' property.
      /// </summary>
      public object utlred
      {
         // The tab2_var declaration uses "@utlred" as its completeness path, so this property's
         // name must stay as it is.
         get
         {
            return GetValue(utlred_Property);
         }
      }
   }

   /// <summary>
   /// Interaction logic for MMHeater_Input.xaml.
   /// </summary>
   [ProgId("MMHeater.MMHeater_Input")]
   public partial class MMHeater_Input : MMTabTemplate
   {
      /// <summary>
      /// Initializes a new instance of <see cref="MMHeater_Input"/>.
      /// </summary>
      public MMHeater_Input()
      {
         // ViewModelType is set before InitializeComponent, following the same order as the other
         // pages. The markup has tab items tab0, tab1 and tab2 to match the three tab properties,
         // and the "info" tab has no property here.
         this.ViewModelType = typeof(MMHeater_Input_ViewModel);
         this.InitializeComponent();
      }
   }
}
