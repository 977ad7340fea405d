/*
 * Declares the data behind a tab page: eight variable properties, each tied by a DataPath to a
 * node in the main data tree, and six tab-item properties whose path lists point back to those
 * variables by '@' plus their registered name. Each declaration is a static field registered once
 * against this view-model type. The matching instance property only reads its value through
 * GetValue, so none of them can be set here. Seven variable paths sit under the CC Nodes branch,
 * while accres reads PROPTAB under the output branch.
 */
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.Binary {
    public class MMAnalysis_Bi_Inp_ViewModel : MMTabPageViewModel {
        public static readonly CxvPropertyDeclaration sys_Property = CxvPropertyDeclaration.Register("sys", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.SYS",
		});


		/// <summary>
		/// The getter reads through sys_Property; passing a different declaration field would
		/// return another variable's data.
		/// </summary>
		public object sys {
            get { return GetValue(sys_Property); }
        }

		
		public static readonly CxvPropertyDeclaration CALCOPT_Property = CxvPropertyDeclaration.Register("CALCOPT", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.CALCOPT",
		});


		public object CALCOPT {
            get { return GetValue(CALCOPT_Property); }
        }

		
		public static readonly CxvPropertyDeclaration tabu_Property = CxvPropertyDeclaration.Register("tabu", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.TABU",
		});


		public object tabu {
            get { return GetValue(tabu_Property); }
        }

		
		public static readonly CxvPropertyDeclaration temppres_Property = CxvPropertyDeclaration.Register("temppres", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.TEMPPRES",
		});


		public object temppres {
            get { return GetValue(temppres_Property); }
        }

		
		public static readonly CxvPropertyDeclaration entcalc_Property = CxvPropertyDeclaration.Register("entcalc", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.ENTCALC",
		});


		public object entcalc {
            get { return GetValue(entcalc_Property); }
        }

		
		public static readonly CxvPropertyDeclaration bkop_Property = CxvPropertyDeclaration.Register("bkop", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.BKOP",
		});


		public object bkop {
            get { return GetValue(bkop_Property); }
        }

		
		/// <summary>
		/// Unlike the other variables, accres points into the output branch instead of CC Nodes,
		/// and both tab4_var and status_var list it.
		/// </summary>
		public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.Output.Prop Data.PROPTAB",
		});


		public object accres {
            get { return GetValue(accres_Property); }
        }

		
		public static readonly CxvPropertyDeclaration entdig_Property = CxvPropertyDeclaration.Register("entdig", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvVariableProperty {
			DataPath = @"@main.CC Nodes.ENTDIAG",
		});


		public object entdig {
            get { return GetValue(entdig_Property); }
        }

		
		/// <summary>
		/// Tab items use a different metadata class: instead of one DataPath they hold lists of '@'
		/// references to the variables above, here sys and temppres as complete paths.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvTabItemProperty {
				CompleteDataPaths = {"@sys", "@temppres"}
			});


		public object tab0_var {
            get { return GetValue(tab0_var_Property); }
        }

		
		/// <summary>
		/// tab3_var is the only item that fills two lists, with bkop and CALCOPT as complete paths
		/// and entcalc as an entered path.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvTabItemProperty {
				CompleteDataPaths = {"@bkop", "@CALCOPT"},
				EnteredDataPaths = {"@entcalc"}
			});


		public object tab3_var {
            get { return GetValue(tab3_var_Property); }
        }

		
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvTabItemProperty {
				EnteredDataPaths = {"@entdig"}
			});


		public object tab1_var {
            get { return GetValue(tab1_var_Property); }
        }

		
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvTabItemProperty {
				EnteredDataPaths = {"@tabu"}
			});


		public object tab2_var {
            get { return GetValue(tab2_var_Property); }
        }

		
		public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvTabItemProperty {
				AccessibleDataPaths = {"@accres"}
			});


		public object tab4_var {
            get { return GetValue(tab4_var_Property); }
        }

		
		/// <summary>
		/// status_var is declared the same way as tab4_var, with accres as its one accessible path.
		/// </summary>
		public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register("status_var", typeof (MMAnalysis_Bi_Inp_ViewModel), new CxvTabItemProperty {
				AccessibleDataPaths = {"@accres"}
			});


		public object status_var {
            get { return GetValue(status_var_Property); }
        }

    }
}
