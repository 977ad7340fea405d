#pragma warning disable CS1591

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cyclone
{
    #if !GENERATOR
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.LanroVex.MMForms.Blocks.Solids;
    using System.Windows.Controls;

    public class MMCyclon_Input_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.MAIN"
        });

        public object spec
        {
            get
            {
                return this.GetValue(spec_Property);
            }
        }

        public static readonly CxvPropertyDeclaration solidsep_Property = CxvPropertyDeclaration.Register("solidsep", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SOLIDSEP"
        });

        public object solidsep
        {
            get
            {
                return this.GetValue(solidsep_Property);
            }
        }

        public static readonly CxvPropertyDeclaration dimloc_Property = CxvPropertyDeclaration.Register("dimloc", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DIMLOC"
        });

        public object dimloc
        {
            get
            {
                return this.GetValue(dimloc_Property);
            }
        }

        public static readonly CxvPropertyDeclaration ratloc_Property = CxvPropertyDeclaration.Register("ratloc", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.RATLOC"
        });

        public object ratloc
        {
            get
            {
                return this.GetValue(ratloc_Property);
            }
        }

        public static readonly CxvPropertyDeclaration solloc_Property = CxvPropertyDeclaration.Register("solloc", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SOLLOC"
        });

        public object solloc
        {
            get
            {
                return this.GetValue(solloc_Property);
            }
        }

        public static readonly CxvPropertyDeclaration dimopn1_Property = CxvPropertyDeclaration.Register("dimopn1", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DIMOPN1"
        });

        public object dimopn1
        {
            get
            {
                return this.GetValue(dimopn1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration dime_Property = CxvPropertyDeclaration.Register("dime", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DIME"
        });

        public object dime
        {
            get
            {
                return this.GetValue(dime_Property);
            }
        }

        public static readonly CxvPropertyDeclaration eff_Property = CxvPropertyDeclaration.Register("eff", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.EFF"
        });

        public object eff
        {
            get
            {
                return this.GetValue(eff_Property);
            }
        }

        public static readonly CxvPropertyDeclaration exrat_Property = CxvPropertyDeclaration.Register("exrat", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.EXRAT"
        });

        public object exrat
        {
            get
            {
                return this.GetValue(exrat_Property);
            }
        }

        public static readonly CxvPropertyDeclaration ratio_Property = CxvPropertyDeclaration.Register("ratio", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.RATIO"
        });

        public object ratio
        {
            get
            {
                return this.GetValue(ratio_Property);
            }
        }

        public static readonly CxvPropertyDeclaration simula_Property = CxvPropertyDeclaration.Register("simula", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.SIMULA"
        });

        public object simula
        {
            get
            {
                return this.GetValue(simula_Property);
            }
        }

        public static readonly CxvPropertyDeclaration design_Property = CxvPropertyDeclaration.Register("design", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.DESIGN"
        });

        public object design
        {
            get
            {
                return this.GetValue(design_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entdim_Property = CxvPropertyDeclaration.Register("entdim", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTDIM"
        });

        public object entdim
        {
            get
            {
                return this.GetValue(entdim_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entrat_Property = CxvPropertyDeclaration.Register("entrat", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTRAT"
        });

        public object entrat
        {
            get
            {
                return this.GetValue(entrat_Property);
            }
        }

        public static readonly CxvPropertyDeclaration effloc_Property = CxvPropertyDeclaration.Register("effloc", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.EFFLOC"
        });

        public object effloc
        {
            get
            {
                return this.GetValue(effloc_Property);
            }
        }

        public static readonly CxvPropertyDeclaration enteff_Property = CxvPropertyDeclaration.Register("enteff", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTEFF"
        });

        public object enteff
        {
            get
            {
                return this.GetValue(enteff_Property);
            }
        }

        public static readonly CxvPropertyDeclaration corr_Property = CxvPropertyDeclaration.Register("corr", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.CORR"
        });

        public object corr
        {
            get
            {
                return this.GetValue(corr_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entsol_Property = CxvPropertyDeclaration.Register("entsol", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTSOL"
        });

        public object entsol
        {
            get
            {
                return this.GetValue(entsol_Property);
            }
        }

        public static readonly CxvPropertyDeclaration entoufl_Property = CxvPropertyDeclaration.Register("entoufl", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.ENTOUFL"
        });

        public object entoufl
        {
            get
            {
                return this.GetValue(entoufl_Property);
            }
        }

        public static readonly CxvPropertyDeclaration outfladis_Property = CxvPropertyDeclaration.Register("outfladis", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.OUTFLADIS"
        });

        public object outfladis
        {
            get
            {
                return this.GetValue(outfladis_Property);
            }
        }

        public static readonly CxvPropertyDeclaration outspec_Property = CxvPropertyDeclaration.Register("outspec", typeof(MMCyclon_Input_ViewModel), new CxvVariableProperty()
        {
            DataPath = "@main.CC Nodes.OUTSPEC"
        });

        public object outspec
        {
            get
            {
                return this.GetValue(outspec_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMCyclon_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths =
            {
                "@spec",
                "@design",
                "@simula",
                "@solidsep",
                "@outspec"
            }
        });

        public object tab0_var
        {
            get
            {
                return this.GetValue(tab0_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMCyclon_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths =
            {
                "@dime"
            },
            AccessibleDataPaths =
            {
                "@dimloc"
            },
            EnteredDataPaths =
            {
                "@entdim"
            }
        });

        public object tab1_var
        {
            get
            {
                return this.GetValue(tab1_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMCyclon_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths =
            {
                "@ratio"
            },
            AccessibleDataPaths =
            {
                "@ratloc"
            }
        });

        public object tab2_var
        {
            get
            {
                return this.GetValue(tab2_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof(MMCyclon_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths =
            {
                "@eff"
            },
            AccessibleDataPaths =
            {
                "@effloc"
            },
            EnteredDataPaths =
            {
                "@enteff"
            }
        });

        public object tab3_var
        {
            get
            {
                return this.GetValue(tab3_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab4_var_Property = CxvPropertyDeclaration.Register("tab4_var", typeof(MMCyclon_Input_ViewModel), new CxvTabItemProperty()
        {
            CompleteDataPaths =
            {
                "@corr"
            },
            AccessibleDataPaths =
            {
                "@solloc"
            },
            EnteredDataPaths =
            {
                "@entsol"
            }
        });

        public object tab4_var
        {
            get
            {
                return this.GetValue(tab4_var_Property);
            }
        }

        public static readonly CxvPropertyDeclaration tab5_var_Property = CxvPropertyDeclaration.Register("tab5_var", typeof(MMCyclon_Input_ViewModel), new CxvTabItemProperty()
        {
            EnteredDataPaths =
            {
                "@entoufl"
            }
        });

        public object tab5_var
        {
            get
            {
                return this.GetValue(tab5_var_Property);
            }
        }
    }

    [System.Runtime.InteropServices.ProgIdAttribute("MMCyclone.MMCyclon_Input")]
    public partial class MMCyclon_Input : MMTabTemplate
    {
        public MMCyclon_Input()
        {
            this.ViewModelType = typeof(MMCyclon_Input_ViewModel);
            this.InitializeComponent();
        }
    }
    #endif
}
