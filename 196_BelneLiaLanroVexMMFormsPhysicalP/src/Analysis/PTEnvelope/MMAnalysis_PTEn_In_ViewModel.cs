/*
 * Supplies the values behind a tabbed input template. Each object property reads, through
 * GetValue, the value of a static CxvPropertyDeclaration registered under the same name. Most
 * declarations bind a data path under @main. One is a caller parameter. The tab item declarations
 * reference the data-bound properties by their registered names with an "@" prefix and group them
 * as complete, entered or accessible paths. The class holds no state and has no logic beyond these
 * getters, so behaviour is set entirely by the declarations.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.PTEnvelope
{
    public class MMAnalysis_PTEn_In_ViewModel : MMTabPageViewModel
    {
		public object choice
		{
			get
			{
				return this.GetValue(MMAnalysis_PTEn_In_ViewModel.choice_Property);
			}
		}

		/// <summary>
		/// "choice" is a parameter, not a data path, so its value comes from whatever parameter the
		/// form is opened or updated with.
		/// </summary>
		public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvParameterProperty
		{
			Parameter = "choice"
		});

        public object sys
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.sys_Property);
            }
        }

		public static readonly CxvPropertyDeclaration sys_Property = CxvPropertyDeclaration.Register("sys", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.STRM"
		});

        public object enve
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.enve_Property);
            }
        }

		public static readonly CxvPropertyDeclaration enve_Property = CxvPropertyDeclaration.Register("enve", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENVE"
		});

        public object tabu
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.tabu_Property);
            }
        }

		public static readonly CxvPropertyDeclaration tabu_Property = CxvPropertyDeclaration.Register("tabu", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.TABU"
		});

        public object proper
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.proper_Property);
            }
        }

		public static readonly CxvPropertyDeclaration proper_Property = CxvPropertyDeclaration.Register("proper", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.BKOP"
		});

        public object entprop
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.entprop_Property);
            }
        }

		public static readonly CxvPropertyDeclaration entprop_Property = CxvPropertyDeclaration.Register("entprop", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTPROP"
		});

        public object entdiag
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.entdiag_Property);
            }
        }

		public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register("entdiag", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.CC Nodes.ENTDIAG"
		});

        public object accres
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.accres_Property);
            }
        }

		/// <summary>
		/// accres points at the output property table. It is the only output path here, and both
		/// tab5_var and status_var depend on it.
		/// </summary>
		public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvVariableProperty
		{
			DataPath = "@main.Output.Prop Data.PROPTAB"
		});

        public object tab0_var
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.tab0_var_Property);
            }
        }

		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@sys",
				"@enve"
			}
		});

        public object tab2_var
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.tab2_var_Property);
            }
        }

		/// <summary>
		/// tab2 lists only an entered path and no complete path, unlike tab0.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				"@tabu"
			}
		});

        public object tab3_var
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.tab3_var_Property);
            }
        }

		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvTabItemProperty
		{
			CompleteDataPaths = 
			{
				"@proper"
			},
			EnteredDataPaths = 
			{
				"@entprop"
			}
		});

        public object tab4_var
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.tab4_var_Property);
            }
        }

		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvTabItemProperty
		{
			EnteredDataPaths = 
			{
				"@entdiag"
			}
		});

        public object tab5_var
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.tab5_var_Property);
            }
        }

		/// <summary>
		/// tab5 declares a single accessible path and no complete or entered paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@accres"
			}
		});

        public object status_var
        {
            get
            {
                return this.GetValue(MMAnalysis_PTEn_In_ViewModel.status_var_Property);
            }
        }

		public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register("status_var", typeof(MMAnalysis_PTEn_In_ViewModel), new CxvTabItemProperty
		{
			AccessibleDataPaths = 
			{
				"@accres"
			}
		});

		/// <summary>
		/// The constructor is empty; all bindings come from the static declarations registered when
		/// the type is initialized.
		/// </summary>
		public MMAnalysis_PTEn_In_ViewModel()
		{
		}
	}
}
