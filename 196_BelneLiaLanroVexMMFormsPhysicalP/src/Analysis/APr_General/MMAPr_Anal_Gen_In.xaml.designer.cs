namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Analysis.APr_General
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa.CxsViewModel.ViewData;


    public class MMAPr_Anal_Gen_In_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration choice_Property = CxvPropertyDeclaration.Register("choice", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvParameterProperty()
        {
            Parameter = "choice"
        });
        public static readonly CxvPropertyDeclaration sys_Property = CxvPropertyDeclaration.Register("sys", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.STRM"
        });
        public static readonly CxvPropertyDeclaration vary_Property = CxvPropertyDeclaration.Register("vary", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.COMPVARY"
        });
        public static readonly CxvPropertyDeclaration tabu_Property = CxvPropertyDeclaration.Register("tabu", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.TABU"
        });
        public static readonly CxvPropertyDeclaration nphase_Property = CxvPropertyDeclaration.Register("nphase", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.NPHASE"
        });
        public static readonly CxvPropertyDeclaration proper_Property = CxvPropertyDeclaration.Register("proper", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.BKOP"
        });
        public static readonly CxvPropertyDeclaration accres_Property = CxvPropertyDeclaration.Register("accres", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.Output.Prop Data.PROPTAB"
        });
        public static readonly CxvPropertyDeclaration entprop_Property = CxvPropertyDeclaration.Register("entprop", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTPROP"
        });
        public static readonly CxvPropertyDeclaration entdiag_Property = CxvPropertyDeclaration.Register("entdiag", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTDIAG"
        });
        public static readonly CxvPropertyDeclaration row_Property = CxvPropertyDeclaration.Register("row", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvParameterProperty()
        {
            Parameter = "row"
        });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@sys", "@nphase"}
        });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@vary"}
        });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@tabu"}
        });
        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths = { "@proper", "@nphase"},
            EnteredDataPaths = { "@entprop"}
        });
        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths = { "@entdiag"}
        });
        public static readonly CxvPropertyDeclaration tab6_var_Property = CxvPropertyDeclaration.Register("tab6_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@accres"}
        });
        public static readonly CxvPropertyDeclaration status_var_Property = CxvPropertyDeclaration.Register("status_var", typeof(MMAPr_Anal_Gen_In_ViewModel), new CxvTabItemProperty()
        {
            AccessibleDataPaths = { "@accres"}
        });

        public object choice
        {
            get { return this.GetValue(choice_Property); }
        }

        public object sys
        {
            get { return this.GetValue(sys_Property); }
        }

        public object vary
        {
            get { return this.GetValue(vary_Property); }
        }

        public object tabu
        {
            get { return this.GetValue(tabu_Property); }
        }

        public object nphase
        {
            get { return this.GetValue(nphase_Property); }
        }

        public object proper
        {
            get { return this.GetValue(proper_Property); }
        }

        public object accres
        {
            get { return this.GetValue(accres_Property); }
        }

        public object entprop
        {
            get { return this.GetValue(entprop_Property); }
        }

        public object entdiag
        {
            get { return this.GetValue(entdiag_Property); }
        }

        public object row
        {
            get { return this.GetValue(row_Property); }
        }

        public object tab0_var
        {
            get { return this.GetValue(tab0_var_Property); }
        }

        public object tab1_var
        {
            get { return this.GetValue(tab1_var_Property); }
        }

        public object tab2_var
        {
            get { return this.GetValue(tab2_var_Property); }
        }

        public object tab3_var
        {
            get { return this.GetValue(tab3_var_Property); }
        }

        public object tab4_var
        {
            get { return this.GetValue(tab4_var_Property); }
        }

        public object tab6_var
        {
            get { return this.GetValue(tab6_var_Property); }
        }

        public object status_var
        {
            get { return this.GetValue(status_var_Property); }
        }
    }
}
