/*
 * Declares a tab view model and two WPF pages that name the view model type they use. The view
 * model ties each named value to a node under "@main.CC Nodes" or "@main.Output" through a data
 * path. It also groups those values into four tab items. Each value is registered once as a static
 * CxvPropertyDeclaration, and its public property reads it back through GetValue with that
 * declaration as the key. Tab items refer to values by their registered names prefixed with "@",
 * so the two spellings must match. Each page sets ViewModelType and then loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
     /// <summary>
     /// Interaction logic for MMMultifrac_TraRat_TrayLa.xaml
     /// </summary>
     [ProgId("MMMultifrac.MMMultifrac_TraRat_TrayLa")]
     public partial class MMMultifrac_TraRat_TrayLa : MMTabPage
     {
          /// <summary>
          /// Initializes a new instance of <see cref="MMMultifrac_TraRat_TrayLa"/>.
          /// </summary>
          public MMMultifrac_TraRat_TrayLa()
          {
               // Assigned before InitializeComponent, so the view model type is already set while
               // the generated markup code runs.
               ViewModelType = typeof(MMMultifrac_TraRat_TrayLa_ViewModel);
               // Generated method of this partial class that loads the page's XAML markup.
               InitializeComponent();
          }
     }

     /// <summary>
     /// Holds only registered declarations and read-only wrappers; the empty constructor adds no
     /// state, so every value comes through the base class's GetValue.
     /// </summary>
     public class MMMultifrac_TraSiz_ViewModel : MMTabPageViewModel
     {
          public static readonly CxvPropertyDeclaration TSOK_Property = CxvPropertyDeclaration.Register(nameof(TSOK),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.CC Nodes.TSOK.@id",
              });
          /// <summary>
          /// TRSZ1 to TRSZ4 share one pattern and differ only in the node named in the path; all
          /// four are also listed in the tab0 group below.
          /// </summary>
          public static readonly CxvPropertyDeclaration TRSZ1_Property = CxvPropertyDeclaration.Register(nameof(TRSZ1),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.CC Nodes.TRSZ1.@id",
              });
          public static readonly CxvPropertyDeclaration TRSZ2_Property = CxvPropertyDeclaration.Register(nameof(TRSZ2),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.CC Nodes.TRSZ2.@id",
              });
          public static readonly CxvPropertyDeclaration TRSZ3_Property = CxvPropertyDeclaration.Register(nameof(TRSZ3),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.CC Nodes.TRSZ3.@id",
              });
          public static readonly CxvPropertyDeclaration TRSZ4_Property = CxvPropertyDeclaration.Register(nameof(TRSZ4),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.CC Nodes.TRSZ4.@id",
              });
          public static readonly CxvPropertyDeclaration DIAM3_Property = CxvPropertyDeclaration.Register(nameof(DIAM3),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.Output.DIAM3.@id",
              });
          public static readonly CxvPropertyDeclaration TOT_AREA_Property = CxvPropertyDeclaration.Register(nameof(TOT_AREA),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.Output.TOT_AREA.@id",
              });
          public static readonly CxvPropertyDeclaration START_STG5_Property = CxvPropertyDeclaration.Register(nameof(START_STG5),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.Output.START_STG5.@id",
              });
          public static readonly CxvPropertyDeclaration STOP_STG5_Property = CxvPropertyDeclaration.Register(nameof(STOP_STG5),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.Output.STOP_STG5.@id",
              });
          /// <summary>
          /// Reads from the CC Nodes branch like the first five values but is grouped apart from
          /// them, as the single entry of tab1.
          /// </summary>
          public static readonly CxvPropertyDeclaration UNTSOPT_Property = CxvPropertyDeclaration.Register(nameof(UNTSOPT),
              typeof(MMMultifrac_TraSiz_ViewModel), new CxvVariableProperty
              {
                   DataPath = "@main.CC Nodes.UNTSOPT.@id",
              });

          /// <summary>
          /// The only tab declaration that fills CompleteDataPaths; its five entries are the
          /// registered names TRSZ1 through TRSZ4 and TSOK, each with the "@" prefix.
          /// </summary>
          public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMMultifrac_TraSiz_ViewModel), new CxvTabItemProperty
          {
               CompleteDataPaths =
               {
                    "@TRSZ1",
                    "@TRSZ2",
                    "@TRSZ3",
                    "@TRSZ4",
                    "@TSOK",
               }
          });

          /// <summary>
          /// Uses EnteredDataPaths rather than CompleteDataPaths, with UNTSOPT as its only entry.
          /// </summary>
          public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMMultifrac_TraSiz_ViewModel), new CxvTabItemProperty
          {
               EnteredDataPaths =
               {
                    "@UNTSOPT",
               }
          });

          /// <summary>
          /// tab2 and tab3 both fill AccessibleDataPaths, each naming two of the Output values;
          /// these two cover all four.
          /// </summary>
          public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMMultifrac_TraSiz_ViewModel), new CxvTabItemProperty
          {
               AccessibleDataPaths =
               {
                    "@START_STG5",
                    "@STOP_STG5",
               }
          });

          public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register(nameof(tab3_var), typeof(MMMultifrac_TraSiz_ViewModel), new CxvTabItemProperty
          {
               AccessibleDataPaths =
               {
                    "@DIAM3",
                    "@TOT_AREA",
               }
          });
          /// <summary>
          /// No setter: the value is read only through GetValue keyed by TSOK_Property, and the
          /// wrappers that follow have the same shape for their own declarations.
          /// </summary>
          public object TSOK
          {
               get { return GetValue(TSOK_Property); }
          }

          public object TRSZ1
          {
               get { return GetValue(TRSZ1_Property); }
          }

          public object TRSZ2
          {
               get { return GetValue(TRSZ2_Property); }
          }

          public object TRSZ3
          {
               get { return GetValue(TRSZ3_Property); }
          }

          public object TRSZ4
          {
               get { return GetValue(TRSZ4_Property); }
          }

          public object DIAM3
          {
               get { return GetValue(DIAM3_Property); }
          }

          public object TOT_AREA
          {
               get { return GetValue(TOT_AREA_Property); }
          }

          public object START_STG5
          {
               get { return GetValue(START_STG5_Property); }
          }

          public object STOP_STG5
          {
               get { return GetValue(STOP_STG5_Property); }
          }

          public object UNTSOPT
          {
               get { return GetValue(UNTSOPT_Property); }
          }

          /// <summary>
          /// Returns whatever the tab item declaration yields through GetValue, typed as object
          /// like the value wrappers above.
          /// </summary>
          public object tab0_var
          {
               get { return GetValue(tab0_var_Property); }
          }

          public object tab1_var
          {
               get { return GetValue(tab1_var_Property); }
          }

          public object tab2_var
          {
               get { return GetValue(tab2_var_Property); }
          }

          public object tab3_var
          {
               get { return GetValue(tab3_var_Property); }
          }
          /// <summary>
          /// Does nothing itself; all property metadata comes from the static registrations, which
          /// run once when the type is initialized.
          /// </summary>
          public MMMultifrac_TraSiz_ViewModel()
          {
          }
     }

     /// <summary>
     /// Interaction logic for MMMultifrac_TraSiz.xaml
     /// </summary>
     [ProgId("MMMultifrac.MMMultifrac_TraSiz")]
     public partial class MMMultifrac_TraSiz : MMTabTemplate
     {
          /// <summary>
          /// Initializes a new instance of <see cref="MMMultifrac_TraSiz"/>.
          /// </summary>
          public MMMultifrac_TraSiz()
          {
               // Names the view model declared above and, as in the other page, is set before the
               // markup loads.
               ViewModelType = typeof(MMMultifrac_TraSiz_ViewModel);
               InitializeComponent();
          }
     }
}
