using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
	public partial class MMMultifrac_Estima_ViewModel
	{
		public static readonly CxvPropertyDeclaration XEST_Property = CxvPropertyDeclaration.Register("XEST", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.XEST.@id" });
			       
		/// <summary>
		/// Gets the value of well XEST
		/// </summary>
		public object XEST
		{ 
			get { return this.GetValue(XEST_Property) ; }
		}

		public static readonly CxvPropertyDeclaration YEST_Property = CxvPropertyDeclaration.Register("YEST", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.YEST.@id" });
			       
		/// <summary>
		/// Gets the value of well YEST
		/// </summary>
		public object YEST
		{ 
			get { return this.GetValue(YEST_Property) ; }
		}

		/// <summary>
		/// UENTESTFL is the entered-flag path for the flow tab. UENTESTLIQ, UENTESTTEMP and
		/// UENTESTVAP play that role for the other tabs.
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTESTFL_Property = CxvPropertyDeclaration.Register("UENTESTFL", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTESTFL.@id" });
			       
		/// <summary>
		/// Gets the value of well UENTESTFL
		/// </summary>
		public object UENTESTFL
		{ 
			get { return this.GetValue(UENTESTFL_Property) ; }
		}

		public static readonly CxvPropertyDeclaration UENTESTLIQ_Property = CxvPropertyDeclaration.Register("UENTESTLIQ", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTESTLIQ.@id" });
			       
		/// <summary>
		/// Gets the value of well UENTESTLIQ
		/// </summary>
		public object UENTESTLIQ
		{ 
			get { return this.GetValue(UENTESTLIQ_Property) ; }
		}

		public static readonly CxvPropertyDeclaration UENTESTTEMP_Property = CxvPropertyDeclaration.Register("UENTESTTEMP", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTESTTEMP.@id" });
			       
		/// <summary>
		/// Gets the value of well UENTESTTEMP
		/// </summary>
		public object UENTESTTEMP
		{ 
			get { return this.GetValue(UENTESTTEMP_Property) ; }
		}

		public static readonly CxvPropertyDeclaration UENTESTVAP_Property = CxvPropertyDeclaration.Register("UENTESTVAP", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTESTVAP.@id" });
			       
		/// <summary>
		/// Gets the value of well UENTESTVAP
		/// </summary>
		public object UENTESTVAP
		{ 
			get { return this.GetValue(UENTESTVAP_Property) ; }
		}

		/// <summary>
		/// UENTESTFV is listed together with UENTESTFL as an entered path on the flow tab, so
		/// either one can mark that tab as entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration UENTESTFV_Property = CxvPropertyDeclaration.Register("UENTESTFV", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTESTFV.@id" });
			       
		/// <summary>
		/// Gets the value of well UENTESTFV
		/// </summary>
		public object UENTESTFV
		{ 
			get { return this.GetValue(UENTESTFV_Property) ; }
		}

		/// <summary>
		/// CPTEST, CPTEST2 and CPTEST3 are the completion paths for the temperature tab.
		/// </summary>
		public static readonly CxvPropertyDeclaration CPTEST_Property = CxvPropertyDeclaration.Register("CPTEST", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPTEST.@id" });
			       
		/// <summary>
		/// Gets the value of well CPTEST
		/// </summary>
		public object CPTEST
		{ 
			get { return this.GetValue(CPTEST_Property) ; }
		}

		public static readonly CxvPropertyDeclaration CPTEST2_Property = CxvPropertyDeclaration.Register("CPTEST2", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPTEST2.@id" });
			       
		/// <summary>
		/// Gets the value of well CPTEST2
		/// </summary>
		public object CPTEST2
		{ 
			get { return this.GetValue(CPTEST2_Property) ; }
		}

		public static readonly CxvPropertyDeclaration CPTEST3_Property = CxvPropertyDeclaration.Register("CPTEST3", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPTEST3.@id" });
			       
		/// <summary>
		/// Gets the value of well CPTEST3
		/// </summary>
		public object CPTEST3
		{ 
			get { return this.GetValue(CPTEST3_Property) ; }
		}

		public static readonly CxvPropertyDeclaration CPLEST_Property = CxvPropertyDeclaration.Register("CPLEST", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPLEST.@id" });
			       
		/// <summary>
		/// Gets the value of well CPLEST
		/// </summary>
		public object CPLEST
		{ 
			get { return this.GetValue(CPLEST_Property) ; }
		}

		public static readonly CxvPropertyDeclaration CPVEST_Property = CxvPropertyDeclaration.Register("CPVEST", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPVEST.@id" });
			       
		/// <summary>
		/// Gets the value of well CPVEST
		/// </summary>
		public object CPVEST
		{ 
			get { return this.GetValue(CPVEST_Property) ; }
		}

		public static readonly CxvPropertyDeclaration XEST2_Property = CxvPropertyDeclaration.Register("XEST2", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.XEST2.@id" });
			       
		/// <summary>
		/// Gets the value of well XEST2
		/// </summary>
		public object XEST2
		{ 
			get { return this.GetValue(XEST2_Property) ; }
		}

		public static readonly CxvPropertyDeclaration YEST2_Property = CxvPropertyDeclaration.Register("YEST2", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.YEST2.@id" });
			       
		/// <summary>
		/// Gets the value of well YEST2
		/// </summary>
		public object YEST2
		{ 
			get { return this.GetValue(YEST2_Property) ; }
		}

		/// <summary>
		/// XYESTX belongs to the liquid tab and XYESTY to the vapor tab, even though the two are
		/// registered next to each other.
		/// </summary>
		public static readonly CxvPropertyDeclaration XYESTX_Property = CxvPropertyDeclaration.Register("XYESTX", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.XYESTX.@id" });
			       
		/// <summary>
		/// Gets the value of well XYESTX
		/// </summary>
		public object XYESTX
		{ 
			get { return this.GetValue(XYESTX_Property) ; }
		}

		public static readonly CxvPropertyDeclaration XYESTY_Property = CxvPropertyDeclaration.Register("XYESTY", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.XYESTY.@id" });
			       
		/// <summary>
		/// Gets the value of well XYESTY
		/// </summary>
		public object XYESTY
		{ 
			get { return this.GetValue(XYESTY_Property) ; }
		}

		public static readonly CxvPropertyDeclaration XEST3_Property = CxvPropertyDeclaration.Register("XEST3", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.XEST3.@id" });
			       
		/// <summary>
		/// Gets the value of well XEST3
		/// </summary>
		public object XEST3
		{ 
			get { return this.GetValue(XEST3_Property) ; }
		}

		public static readonly CxvPropertyDeclaration YEST3_Property = CxvPropertyDeclaration.Register("YEST3", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.YEST3.@id" });
			       
		/// <summary>
		/// Gets the value of well YEST3
		/// </summary>
		public object YEST3
		{ 
			get { return this.GetValue(YEST3_Property) ; }
		}

		public static readonly CxvPropertyDeclaration CPLEST2_Property = CxvPropertyDeclaration.Register("CPLEST2", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPLEST2.@id" });
			       
		/// <summary>
		/// Gets the value of well CPLEST2
		/// </summary>
		public object CPLEST2
		{ 
			get { return this.GetValue(CPLEST2_Property) ; }
		}

		public static readonly CxvPropertyDeclaration CPVEST2_Property = CxvPropertyDeclaration.Register("CPVEST2", typeof(MMMultifrac_Estima_ViewModel), new  CxvVariableProperty() { DataPath = "@main.CC Nodes.CPVEST2.@id" });
			       
		/// <summary>
		/// Gets the value of well CPVEST2
		/// </summary>
		public object CPVEST2
		{ 
			get { return this.GetValue(CPVEST2_Property) ; }
		}

		/// <summary>
		/// Temperature tab. Its status is complete from the CPTEST group and entered from
		/// UENTESTTEMP. The order of tab0 to tab3 follows the tab items declared in the XAML.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_Estima_ViewModel), new  CxvTabItemProperty(){
		CompleteDataPaths = {"@CPTEST", "@CPTEST2", "@CPTEST3"}, EnteredDataPaths = {"@UENTESTTEMP"}});
			       
		/// <summary>
		/// Gets the value of well tab0_var
		/// </summary>
		public object tab0_var
		{ 
			get { return this.GetValue(tab0_var_Property) ; }
		}

		/// <summary>
		/// Flow tab. It has four completion paths and two entered paths, UENTESTFL and UENTESTFV.
		/// Dropping one would change when this tab shows as complete or entered.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_Estima_ViewModel), new  CxvTabItemProperty(){
		CompleteDataPaths = {"@CPLEST", "@CPLEST2", "@CPVEST", "@CPVEST2"}, EnteredDataPaths = {"@UENTESTFL", "@UENTESTFV"}});
			       
		/// <summary>
		/// Gets the value of well tab1_var
		/// </summary>
		public object tab1_var
		{ 
			get { return this.GetValue(tab1_var_Property) ; }
		}

		/// <summary>
		/// Liquid composition tab. XYESTX is checked for completeness together with the XEST group,
		/// and entry is marked by UENTESTLIQ.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_Estima_ViewModel), new  CxvTabItemProperty(){
		CompleteDataPaths = {"@XEST", "@XEST2", "@XEST3", "@XYESTX"}, EnteredDataPaths = {"@UENTESTLIQ"}});
			       
		/// <summary>
		/// Gets the value of well tab2_var
		/// </summary>
		public object tab2_var
		{ 
			get { return this.GetValue(tab2_var_Property) ; }
		}

		/// <summary>
		/// Vapor composition tab, mirroring tab2. XYESTY is checked together with the YEST group,
		/// and entry is marked by UENTESTVAP.
		/// </summary>
		public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMMultifrac_Estima_ViewModel), new  CxvTabItemProperty(){
		CompleteDataPaths = {"@XYESTY", "@YEST", "@YEST2", "@YEST3"}, EnteredDataPaths = {"@UENTESTVAP"}});
			       
		/// <summary>
		/// Gets the value of well tab3_var
		/// </summary>
		public object tab3_var
		{ 
			get { return this.GetValue(tab3_var_Property) ; }
		}
    }
}
