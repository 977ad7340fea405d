/*
 * Declares the view model behind a tabbed input form, and the form class that uses it. Four
 * variable properties each bind to one node under "@main.CC Nodes": SPEC, ENTOUTFL, ENTCAL and
 * FLASHCM. Three tab-item properties refer back to those variables by their registered names with
 * an "@" prefix. The form only sets its ViewModelType to this view model and builds its XAML
 * content. Every value is read through GetValue against the static declarations registered here.
 */
using BelneLia;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Swash
{
    public class MMSwash_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMSwash_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.SPEC"
        });
        /// <summary>
        /// Getter only: the value comes from the framework store via GetValue, and this class
        /// offers no setter for it or for the other properties.
        /// </summary>
        public object spec
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.spec_Property);
            }
        }
        public static readonly CxvPropertyDeclaration entoutfl_Property = CxvPropertyDeclaration.Register("entoutfl", typeof(MMSwash_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTOUTFL"
        });
        public object entoutfl
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.entoutfl_Property);
            }
        }
        public static readonly CxvPropertyDeclaration entcal_Property = CxvPropertyDeclaration.Register("entcal", typeof(MMSwash_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.ENTCAL"
        });
        public object entcal
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.entcal_Property);
            }
        }
        public static readonly CxvPropertyDeclaration flashcm_Property = CxvPropertyDeclaration.Register("flashcm", typeof(MMSwash_Input_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.CC Nodes.FLASHCM"
        });
        public object flashcm
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.flashcm_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMSwash_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = 
            {
                "@spec"
            }
        });
        public object tab0_var
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.tab0_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMSwash_Input_ViewModel), new CxvTabItemProperty
        {
            CompleteDataPaths = 
            {
                "@flashcm"
            },
            EnteredDataPaths = 
            {
                "@entoutfl"
            }
        });
        public object tab1_var
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.tab1_var_Property);
            }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMSwash_Input_ViewModel), new CxvTabItemProperty
        {
            EnteredDataPaths = 
            {
                "@entcal"
            }
        });
        public object tab2_var
        {
            get
            {
                return this.GetValue(MMSwash_Input_ViewModel.tab2_var_Property);
            }
        }
        public MMSwash_Input_ViewModel()
        {
        }
    }

	[ProgId("MMSwash.MMSwash_Input")]
	public partial class MMSwash_Input : MMTabTemplate
	{
		/// <summary>
		/// ViewModelType is assigned before InitializeComponent, so the type is already set on the
		/// template while the XAML content is built.
		/// </summary>
		public MMSwash_Input()
		{
			this.ViewModelType = typeof(MMSwash_Input_ViewModel);
			this.InitializeComponent();
		}
	}
}
