/*
 * Declares the view model for a pipe's dynamic tab template with two tab items. Seven variable
 * properties each read one node under "@main.CC Nodes". Two tab-item properties refer back to
 * those seven by their registered names prefixed with "@", sorted into complete, accessible and
 * entered lists. The getters appear before the static declarations in the source; that is
 * harmless, because a getter touching a static field forces the static initializers to run first.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization.Properties;
namespace BelneLia.LanroVex.MMForms.Blocks.Pipe_Valve.Pipe
{
    public class MMPipe_Dynam_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each getter here is read-only and returns object through GetValue on the declaration of
        /// the same name below.
        /// </summary>
        public object sht0
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.sht0_Property);
            }
        }

        public object ucsh0
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.ucsh0_Property);
            }
        }

        public object dyncsh0
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.dyncsh0_Property);
            }
        }

        /// <summary>
        /// Listed by tab1 as one of its two complete paths.
        /// </summary>
        public object CCBFD2
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.CCBFD2_Property);
            }
        }

        public object CCUBFD4
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.CCUBFD4_Property);
            }
        }

        public object UDISC
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.UDISC_Property);
            }
        }

        /// <summary>
        /// Listed by tab0 as its complete path.
        /// </summary>
        public object CCEQPHCP
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.CCEQPHCP_Property);
            }
        }

        public object tab0_var
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.tab0_var_Property);
            }
        }

        public object tab1_var
        {
            get
            {
                return this.GetValue(MMPipe_Dynam_ViewModel.tab1_var_Property);
            }
        }

        /// <summary>
        /// Each declaration is registered with nameof, so its name is exactly what the tab
        /// properties below quote after "@". Renaming a getter changes the registered name, and
        /// those "@" strings must then be changed to match.
        /// </summary>
        public static readonly CxvPropertyDeclaration sht0_Property = CxvPropertyDeclaration.Register(nameof (sht0), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SHT0"
        });
        public static readonly CxvPropertyDeclaration ucsh0_Property = CxvPropertyDeclaration.Register(nameof (ucsh0), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.UCSH0"
        });
        public static readonly CxvPropertyDeclaration dyncsh0_Property = CxvPropertyDeclaration.Register(nameof (dyncsh0), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DYNCSH0"
        });
        public static readonly CxvPropertyDeclaration CCBFD2_Property = CxvPropertyDeclaration.Register(nameof (CCBFD2), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CCBFD2"
        });
        public static readonly CxvPropertyDeclaration CCUBFD4_Property = CxvPropertyDeclaration.Register(nameof (CCUBFD4), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CCUBFD4"
        });
        public static readonly CxvPropertyDeclaration UDISC_Property = CxvPropertyDeclaration.Register(nameof (UDISC), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.UDISC"
        });
        public static readonly CxvPropertyDeclaration CCEQPHCP_Property = CxvPropertyDeclaration.Register(nameof (CCEQPHCP), typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CCEQPHCP"
        });
        /// <summary>
        /// tab0 takes one path in each list: CCEQPHCP for complete, sht0 for accessible and ucsh0
        /// for entered. It is registered by the literal "tab0_var", which must stay equal to the
        /// getter's name.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvTabItemProperty()
        {
            CompleteDataPaths = {
        "@CCEQPHCP"
      },
            AccessibleDataPaths = {
        "@sht0"
      },
            EnteredDataPaths = {
        "@ucsh0"
      }
        });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMPipe_Dynam_ViewModel), (CxvPropertyBase) new CxvTabItemProperty()
        {
            CompleteDataPaths = {
        "@CCBFD2",
        "@CCUBFD4"
      },
            AccessibleDataPaths = {
        "@sht0"
      },
            EnteredDataPaths = {
        "@UDISC"
      }
        });
    }
}
