/*
 * Backs a read-only tab page with declarative bindings. Each public property returns GetValue for
 * a static CxvPropertyDeclaration, and none has a setter; the declaration names a data path, a
 * logical test, a parameter or a row vector. One group reads thirty numbered @main.Output.@extN
 * slots plus @extcount, and each has enabled and visible tests on the EXTHYD2 node; the rest read
 * HYD_* nodes under @main.Output, both whole and per row. Three grids key their rows on the
 * children of HYD_LMF, HYD_FDTMP and, through LMFoutp, HYD_LMF again, and their nested item
 * templates read the same nodes at the row key @y. A selector stores the chosen view in the
 * "2hydraulic" parameter, and HydParam and FeedProp combine that choice with EXTHYD2 to tell which
 * of the two profile views applies.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using BelneLia.LanroVex.MMForms.Blocks.Radfrac;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    /// <summary>
    /// ViewModel for the MM Tab Page.
    /// </summary>
    public class MMRadfrac_Profil_Hydrau_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Constructor for the MM Tab Page View.
        /// </summary>
        public MMRadfrac_Profil_Hydrau_ViewModel()
        { }


        /// <summary>
        /// Property definition for the fraExthyd_state.
        /// </summary>
        public object fraExthyd_state
        {
            get
            {
                // Each getter on this page works the same way: it passes its static declaration
                // field to the base class's GetValue and returns the result as object. So what a
                // property reads, and when it is enabled or shown, is set in the declaration field
                // and not in the getter. None of the properties in this file has a setter.
                return GetValue(fraExthyd_state_Property);
            }
        }

        public static readonly CxvPropertyDeclaration fraExthyd_state_Property =
           CxvPropertyDeclaration.Register("fraExthyd_state", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvGroupBoxProperty
                   {
                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the LMF.
        /// </summary>
        public object LMF
        {
            get
            {
                return GetValue(LMF_Property);
            }
        }

        public static readonly CxvPropertyDeclaration LMF_Property =
           CxvPropertyDeclaration.Register("LMF", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext1",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the LMFTO.
        /// </summary>
        public object LMFTO
        {
            get
            {
                return GetValue(LMFTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration LMFTO_Property =
           CxvPropertyDeclaration.Register("LMFTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext2",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the LVF.
        /// </summary>
        public object LVF
        {
            get
            {
                return GetValue(LVF_Property);
            }
        }

        public static readonly CxvPropertyDeclaration LVF_Property =
           CxvPropertyDeclaration.Register("LVF", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext5",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the LVFTO.
        /// </summary>
        public object LVFTO
        {
            get
            {
                return GetValue(LVFTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration LVFTO_Property =
           CxvPropertyDeclaration.Register("LVFTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext6",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the VMF.
        /// </summary>
        public object VMF
        {
            get
            {
                return GetValue(VMF_Property);
            }
        }

        public static readonly CxvPropertyDeclaration VMF_Property =
           CxvPropertyDeclaration.Register("VMF", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext4",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the VMFFR.
        /// </summary>
        public object VMFFR
        {
            get
            {
                return GetValue(VMFFR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration VMFFR_Property =
           CxvPropertyDeclaration.Register("VMFFR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext3",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the VVF.
        /// </summary>
        public object VVF
        {
            get
            {
                return GetValue(VVF_Property);
            }
        }

        public static readonly CxvPropertyDeclaration VVF_Property =
           CxvPropertyDeclaration.Register("VVF", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext8",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the VVFFR.
        /// </summary>
        public object VVFFR
        {
            get
            {
                return GetValue(VVFFR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration VVFFR_Property =
           CxvPropertyDeclaration.Register("VVFFR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext7",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MWL.
        /// </summary>
        public object MWL
        {
            get
            {
                return GetValue(MWL_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MWL_Property =
           CxvPropertyDeclaration.Register("MWL", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext9",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MWLTO.
        /// </summary>
        public object MWLTO
        {
            get
            {
                return GetValue(MWLTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MWLTO_Property =
           CxvPropertyDeclaration.Register("MWLTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext10",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MWV.
        /// </summary>
        public object MWV
        {
            get
            {
                return GetValue(MWV_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MWV_Property =
           CxvPropertyDeclaration.Register("MWV", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext12",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MWVFR.
        /// </summary>
        public object MWVFR
        {
            get
            {
                return GetValue(MWVFR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MWVFR_Property =
           CxvPropertyDeclaration.Register("MWVFR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext11",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the RHOL.
        /// </summary>
        public object RHOL
        {
            get
            {
                return GetValue(RHOL_Property);
            }
        }

        public static readonly CxvPropertyDeclaration RHOL_Property =
           CxvPropertyDeclaration.Register("RHOL", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext13",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the RHOLTO.
        /// </summary>
        public object RHOLTO
        {
            get
            {
                return GetValue(RHOLTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration RHOLTO_Property =
           CxvPropertyDeclaration.Register("RHOLTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext14",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the RHOV.
        /// </summary>
        public object RHOV
        {
            get
            {
                return GetValue(RHOV_Property);
            }
        }

        public static readonly CxvPropertyDeclaration RHOV_Property =
           CxvPropertyDeclaration.Register("RHOV", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext16",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the RHOVFR.
        /// </summary>
        public object RHOVFR
        {
            get
            {
                return GetValue(RHOVFR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration RHOVFR_Property =
           CxvPropertyDeclaration.Register("RHOVFR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext15",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MUL.
        /// </summary>
        public object MUL
        {
            get
            {
                return GetValue(MUL_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MUL_Property =
           CxvPropertyDeclaration.Register("MUL", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext17",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MULTO.
        /// </summary>
        public object MULTO
        {
            get
            {
                return GetValue(MULTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MULTO_Property =
           CxvPropertyDeclaration.Register("MULTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext18",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MUV.
        /// </summary>
        public object MUV
        {
            get
            {
                return GetValue(MUV_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MUV_Property =
           CxvPropertyDeclaration.Register("MUV", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext20",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the MUVFR.
        /// </summary>
        public object MUVFR
        {
            get
            {
                return GetValue(MUVFR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration MUVFR_Property =
           CxvPropertyDeclaration.Register("MUVFR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext19",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the STEN.
        /// </summary>
        public object STEN
        {
            get
            {
                return GetValue(STEN_Property);
            }
        }

        public static readonly CxvPropertyDeclaration STEN_Property =
           CxvPropertyDeclaration.Register("STEN", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext21",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the STENTO.
        /// </summary>
        public object STENTO
        {
            get
            {
                return GetValue(STENTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration STENTO_Property =
           CxvPropertyDeclaration.Register("STENTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext22",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the FMIDX.
        /// </summary>
        public object FMIDX
        {
            get
            {
                return GetValue(FMIDX_Property);
            }
        }

        public static readonly CxvPropertyDeclaration FMIDX_Property =
           CxvPropertyDeclaration.Register("FMIDX", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext23",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the PARM.
        /// </summary>
        public object PARM
        {
            get
            {
                return GetValue(PARM_Property);
            }
        }

        public static readonly CxvPropertyDeclaration PARM_Property =
           CxvPropertyDeclaration.Register("PARM", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext24",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the QR.
        /// </summary>
        public object QR
        {
            get
            {
                return GetValue(QR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration QR_Property =
           CxvPropertyDeclaration.Register("QR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext25",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the FFR.
        /// </summary>
        public object FFR
        {
            get
            {
                return GetValue(FFR_Property);
            }
        }

        public static readonly CxvPropertyDeclaration FFR_Property =
           CxvPropertyDeclaration.Register("FFR", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext26",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the EXTIDX.
        /// </summary>
        public object EXTIDX
        {
            get
            {
                return GetValue(EXTIDX_Property);
            }
        }

        public static readonly CxvPropertyDeclaration EXTIDX_Property =
           CxvPropertyDeclaration.Register("EXTIDX", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@extcount",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the TL.
        /// </summary>
        public object TL
        {
            get
            {
                return GetValue(TL_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TL_Property =
           CxvPropertyDeclaration.Register("TL", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext27",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the TVTO.
        /// </summary>
        public object TVTO
        {
            get
            {
                return GetValue(TVTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TVTO_Property =
           CxvPropertyDeclaration.Register("TVTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext28",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the TLTO.
        /// </summary>
        public object TLTO
        {
            get
            {
                return GetValue(TLTO_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TLTO_Property =
           CxvPropertyDeclaration.Register("TLTO", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext29",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the TVFRM.
        /// </summary>
        public object TVFRM
        {
            get
            {
                return GetValue(TVFRM_Property);
            }
        }

        public static readonly CxvPropertyDeclaration TVFRM_Property =
           CxvPropertyDeclaration.Register("TVFRM", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.@ext30",

                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD2"
                       }
                   });

        /// <summary>
        /// Property definition for the lbtuExtOne_2_var1.
        /// </summary>
        public object lbtuExtOne_2_var1
        {
            get
            {
                return GetValue(lbtuExtOne_2_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuExtOne_2_var1_Property =
           CxvPropertyDeclaration.Register("lbtuExtOne_2_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@TVFRM"
                   });

        /// <summary>
        /// Property definition for the lbtuExtOne_1_var1.
        /// </summary>
        public object lbtuExtOne_1_var1
        {
            get
            {
                return GetValue(lbtuExtOne_1_var1_Property);
            }
        }

        public static readonly CxvPropertyDeclaration lbtuExtOne_1_var1_Property =
           CxvPropertyDeclaration.Register("lbtuExtOne_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@TLTO"
                   });

        /// <summary>
        /// Property definition for the fraProp_Prof_state.
        /// </summary>
        public object fraProp_Prof_state
        {
            get
            {
                return GetValue(fraProp_Prof_state_Property);
            }
        }

        /// <summary>
        /// Second group box, gated by the EXTHYD1 node in both its enabled and its visible test
        /// where fraExthyd_state uses EXTHYD2. The HYD_ unit properties, the three grids and the
        /// selector declared below carry no IsEnabledCondition or IsVisibleCondition in this file.
        /// </summary>
        public static readonly CxvPropertyDeclaration fraProp_Prof_state_Property =
           CxvPropertyDeclaration.Register("fraProp_Prof_state", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvGroupBoxProperty
                   {
                       IsEnabledCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD1"
                       },

                       IsVisibleCondition = new CxvLogicalTest
                       {
                           DataPath = "@main.CC Nodes.EXTHYD1"
                       }
                   });

        /// <summary>
        /// Property definition for the EXTHYD1.
        /// </summary>
        public object EXTHYD1
        {
            get
            {
                // Goes through EXTHYD1_Property and its NotEqualTo test. The group box above does
                // not use that test: it passes the node path straight to its own CxvLogicalTest.
                return GetValue(EXTHYD1_Property);
            }
        }

        /// <summary>
        /// This is true when the EXTHYD1 node is anything other than 0. It reads "CC Nodes" with a
        /// space, the node the group box conditions on this page read.
        /// </summary>
        public static CxvPropertyDeclaration EXTHYD1_Property =
            CxvPropertyDeclaration.Register("EXTHYD1", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvLogicalProperty
                   {
                       DataPath = "@main.CC Nodes.EXTHYD1",
                       Operator = CxvLogicalOperator.NotEqualTo,
                       Value = 0
                   });

        /// <summary>
        /// Property definition for the EXTHYD2.
        /// </summary>
        public object EXTHYD2
        {
            get
            {
                return GetValue(EXTHYD2_Property);
            }
        }

        public static CxvPropertyDeclaration EXTHYD2_Property =
            CxvPropertyDeclaration.Register("EXTHYD2", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvLogicalProperty
                   {
                       DataPath = "@main.CC Nodes.EXTHYD2",
                       Operator = CxvLogicalOperator.NotEqualTo,
                       Value = 0
                   });

        /// <summary>
        /// Property definition for the HasFMIDX.
        /// </summary>
        public object HasFMIDX
        {
            get
            {
                // HasFMIDX returns its test for the HYD_FMIDX node as a whole; the declaration
                // names no row, so it does not vary with any grid's @y.
                return GetValue(HasFMIDX_Property);
            }
        }

        /// <summary>
        /// Tests the node's has_children attribute, not its value, with EqualTo 1: an attribute of
        /// 1 gives true and 0 gives false. The selector's first choice applies the same attribute
        /// test to HYD_FDTMP.
        /// </summary>
        public static CxvPropertyDeclaration HasFMIDX_Property =
            CxvPropertyDeclaration.Register("HasFMIDX", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvLogicalProperty
                   {
                       DataPath = "@main.Output.HYD_FMIDX",
                       DataAttribute = "has_children",
                       Operator = CxvLogicalOperator.EqualTo,
                       Value = 1
                   });

        /// <summary>
        /// Property definition for the HydParam.
        /// </summary>
        public object HydParam
        {
            get
            {
                return GetValue(HydParam_Property);
            }
        }

        /// <summary>
        /// Both tests must pass, since the operator is And. Traced: an EXTHYD2 node of 1 makes
        /// EXTHYD2.Value true, and with the hydraulic-profiles item selected HydParam is true. With
        /// the node at 0 it is false whatever is selected, because the first test already fails.
        /// </summary>
        public static CxvPropertyDeclaration HydParam_Property =
            CxvPropertyDeclaration.Register("HydParam", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvLogicalProperty
                   {
                       Operator = CxvLogicalOperator.And,
                       Tests =
                       {
                           new CxvLogicalTest
                           {
                               // Both tests must hold. The second compares the picked choice with
                               // the localized "Hydraulic parameter profiles" text that the
                               // collection items declared in advcbo2_AdvCollection show.
                               PropertyPath = "EXTHYD2.Value",
                               Operator = CxvLogicalOperator.EqualTo,
                               Value = true
                           },
                           new CxvLogicalTest
                           {
                               PropertyPath = "advcbo2_var1.Value",
                               Operator = CxvLogicalOperator.EqualTo,
                               Value=BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles
                           }
                       }
                   });

        /// <summary>
        /// Property definition for the FeedProp.
        /// </summary>
        public object FeedProp
        {
            get
            {
                return GetValue(FeedProp_Property);
            }
        }

        public static CxvPropertyDeclaration FeedProp_Property =
            CxvPropertyDeclaration.Register("FeedProp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvLogicalProperty
                   {
                       Operator = CxvLogicalOperator.And,
                       Tests =
                       {
                           new CxvLogicalTest
                           {
                               // This is the same EXTHYD2 test as in HydParam; only the second
                               // test differs, naming the feed-properties text. While the two
                               // localized texts differ, advcbo2_var1.Value can equal only one of
                               // them, so HydParam and FeedProp are never both true. With EXTHYD2
                               // at 0 both are false.
                               PropertyPath = "EXTHYD2.Value",
                               Operator = CxvLogicalOperator.EqualTo,
                               Value = true
                           },
                           new CxvLogicalTest
                           {
                               PropertyPath = "advcbo2_var1.Value",
                               Operator = CxvLogicalOperator.EqualTo,
                               Value=BelneLia.LanroVex.Localization.Properties.Resources.MMRadfrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure
                           }
                       }
                   });

        /// <summary>
        /// Property definition for the advcbo2_var1.
        /// </summary>
        public object advcbo2_var1
        {
            get
            {
                return GetValue(advcbo2_var1_Property);
            }
        }

        /// <summary>
        /// A parameter-backed value whose two literals join to the name "2hydraulic". Both selector
        /// choices bind their selected item to advcbo2_var1.Value, and HydParam and FeedProp test
        /// the same path, so this one parameter carries the selected view.
        /// </summary>
        public static CxvPropertyDeclaration advcbo2_var1_Property =
            CxvPropertyDeclaration.Register("advcbo2_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvParameterProperty
                   {
                       Parameter = "2" + "hydraulic"
                   });

        /// <summary>
        /// Property definition for the advcbo2_AdvCollection.
        /// </summary>
        public object advcbo2_AdvCollection
        {
            get
            {
                return GetValue(advcbo2_AdvCollection_Property);
            }
        }

        /// <summary>
        /// Chooses between two item lists. The first choice carries a test that the HYD_FDTMP
        /// node's has_children attribute equals 1, and it lists both views. The choice marked
        /// IsDefaultChoice lists only the hydraulic-profiles view. Both lists bind their selection
        /// to advcbo2_var1.Value and are marked IsCalculated, so the two choices share one stored
        /// selection.
        /// </summary>
        public static CxvPropertyDeclaration advcbo2_AdvCollection_Property =
            CxvPropertyDeclaration.Register("advcbo2_AdvCollection", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvPropertySelector
                   {
                       Choices =
                       {
                           new CxvPropertyChoice
                           {
                               // HYD_FDTMP is also the row basis of grdFeedProp_GridData, so the
                               // feed-properties item is tied to the same node that supplies that
                               // grid's rows. Example: a has_children attribute of 1 passes this
                               // test; any other value fails it.
                               DataPath= "@main.Output.HYD_FDTMP",
                               DataAttribute = "has_children",
                               Operator = CxvLogicalOperator.EqualTo,
                               Value = 1,

                               Property = new CxvAdvCollectionProperty
                               {
                                   UseItemsCollection = true,
                                   Items =
                                   {
                                       new CxvAdvCollectionItem
                                       {
                                           // This DisplayResourceKey string spells the name of the
                                           // Resources member that HydParam compares with, and the
                                           // next item's key spells FeedProp's. A rename has to
                                           // change the key string, the Resources member and the
                                           // compare together, because only the member reference
                                           // is checked at compile time.
                                           Display = "Hydraulic parameter profiles",
                                           DisplayResourceKey = "MMRadfrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles"
                                       },
                                       new CxvAdvCollectionItem
                                       {
                                           Display = "Feed properties at column pressure",
                                           DisplayResourceKey = "MMRadfrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Feed_properties_at_column_pressure"
                                       }
                                   },
                                   SelectedItemBinding = "advcbo2_var1.Value",
                                   IsCalculated = true
                               }
                           },
                           new CxvPropertyChoice
                           {
                               IsDefaultChoice = true,
                               Property = new CxvAdvCollectionProperty
                               {
                                   UseItemsCollection = true,
                                   Items =
                                   {
                                       new CxvAdvCollectionItem
                                       {
                                           // The default list repeats the first item with the same
                                           // Display and key. So the hydraulic-profiles text can
                                           // be selected under either choice, while the
                                           // feed-properties text appears only in the HYD_FDTMP
                                           // choice's list.
                                           Display = "Hydraulic parameter profiles",
                                           DisplayResourceKey = "MMRadfrac_Profil_Hydrau_ViewModel__CxvAdvCollectionItem_Display_Hydraulic_parameter_profiles"
                                       }
                                   },
                                   SelectedItemBinding = "advcbo2_var1.Value",
                                   IsCalculated = true
                               }
                           }
                       }
                   });

        /// <summary>
        /// Property definition for the TempLiquidFromUnits.
        /// </summary>
        public object TempLiquidFromUnits
        {
            get
            {
                return GetValue(TempLiquidFromUnits_Property);
            }
        }

        public static CxvPropertyDeclaration TempLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("TempLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_TL",
                   });

        /// <summary>
        /// Property definition for the TempVaporToUnits.
        /// </summary>
        public object TempVaporToUnits
        {
            get
            {
                return GetValue(TempVaporToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_TVTO node. TempVaporToCell reads it per row, and TVTOoutp, read by
        /// txtTwo_0_var1, is a second binding to the same node.
        /// </summary>
        public static CxvPropertyDeclaration TempVaporToUnits_Property =
           CxvPropertyDeclaration.Register("TempVaporToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_TVTO",
                   });

        /// <summary>
        /// Property definition for the MassFlowLiquidFromUnits.
        /// </summary>
        public object MassFlowLiquidFromUnits
        {
            get
            {
                return GetValue(MassFlowLiquidFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_LMF node. This is also the node whose children key the rows of
        /// grdHydParam_GridData and, through LMFoutp, the rows of grdHydraulics_GridData, so both
        /// those grids change if this node's children change.
        /// </summary>
        public static CxvPropertyDeclaration MassFlowLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("MassFlowLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_LMF",
                   });

        /// <summary>
        /// Property definition for the MassFlowLiquidToUnits.
        /// </summary>
        public object MassFlowLiquidToUnits
        {
            get
            {
                return GetValue(MassFlowLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_LMFTO node, the To side of liquid mass flow; the row cell reading it is
        /// MassFlowLiquidToCell.
        /// </summary>
        public static CxvPropertyDeclaration MassFlowLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("MassFlowLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_LMFTO",
                   });

        /// <summary>
        /// Property definition for the MassFlowVaporFromUnits.
        /// </summary>
        public object MassFlowVaporFromUnits
        {
            get
            {
                return GetValue(MassFlowVaporFromUnits_Property);
            }
        }

        /// <summary>
        /// The From side of vapor mass flow is the HYD_VMFFR node, unlike liquid, where From is the
        /// plain HYD_LMF. Keep this pairing when adding stems: each vapor From here reads the
        /// FR-suffixed node (VMFFR, VVFFR, MWVFR, RHOVFR, MUVFR), and vapor temperature From reads
        /// HYD_TVFRM.
        /// </summary>
        public static CxvPropertyDeclaration MassFlowVaporFromUnits_Property =
           CxvPropertyDeclaration.Register("MassFlowVaporFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_VMFFR",
                   });

        /// <summary>
        /// Property definition for the MassFlowVaporToUnits.
        /// </summary>
        public object MassFlowVaporToUnits
        {
            get
            {
                return GetValue(MassFlowVaporToUnits_Property);
            }
        }

        /// <summary>
        /// The To side of vapor mass flow is the plain HYD_VMF node, the same node VMFoutp reads
        /// for txtFour_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration MassFlowVaporToUnits_Property =
           CxvPropertyDeclaration.Register("MassFlowVaporToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_VMF",
                   });

        /// <summary>
        /// Property definition for the VolumeFlowLiquidFromUnits.
        /// </summary>
        public object VolumeFlowLiquidFromUnits
        {
            get
            {
                return GetValue(VolumeFlowLiquidFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_LVF node. LVFoutp reads it too, and VolumeFlowLiquidFromCell reads it per row.
        /// </summary>
        public static CxvPropertyDeclaration VolumeFlowLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("VolumeFlowLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_LVF",
                   });

        /// <summary>
        /// Property definition for the VolumeFlowLiquidToUnits.
        /// </summary>
        public object VolumeFlowLiquidToUnits
        {
            get
            {
                return GetValue(VolumeFlowLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_LVFTO node, read per row by VolumeFlowLiquidToCell; no outp binding reads it.
        /// </summary>
        public static CxvPropertyDeclaration VolumeFlowLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("VolumeFlowLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_LVFTO",
                   });

        /// <summary>
        /// Property definition for the VolumeFlowVaporFromUnits.
        /// </summary>
        public object VolumeFlowVaporFromUnits
        {
            get
            {
                return GetValue(VolumeFlowVaporFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_VVFFR node, the From side of vapor volume flow under the pairing described at
        /// MassFlowVaporFromUnits.
        /// </summary>
        public static CxvPropertyDeclaration VolumeFlowVaporFromUnits_Property =
           CxvPropertyDeclaration.Register("VolumeFlowVaporFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_VVFFR",
                   });

        /// <summary>
        /// Property definition for the VolumeFlowVaporToUnits.
        /// </summary>
        public object VolumeFlowVaporToUnits
        {
            get
            {
                return GetValue(VolumeFlowVaporToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_VVF node, the vapor To side, also behind VVFoutp and so behind txtSix_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration VolumeFlowVaporToUnits_Property =
           CxvPropertyDeclaration.Register("VolumeFlowVaporToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_VVF",
                   });

        /// <summary>
        /// Property definition for the MoleLiquidFromUnits.
        /// </summary>
        public object MoleLiquidFromUnits
        {
            get
            {
                return GetValue(MoleLiquidFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MWL node. The property name says Mole while the node stem is MWL, so match a
        /// property to a node by its DataPath.
        /// </summary>
        public static CxvPropertyDeclaration MoleLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("MoleLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MWL",
                   });

        /// <summary>
        /// Property definition for the MoleLiquidToUnits.
        /// </summary>
        public object MoleLiquidToUnits
        {
            get
            {
                return GetValue(MoleLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MWLTO node, the liquid To side; the per-row reader is MoleLiquidToCell.
        /// </summary>
        public static CxvPropertyDeclaration MoleLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("MoleLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MWLTO",
                   });

        /// <summary>
        /// Property definition for the MoleVaporFromUnits.
        /// </summary>
        public object MoleVaporFromUnits
        {
            get
            {
                return GetValue(MoleVaporFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MWVFR node for the vapor From side; MoleVaporFromCell reads it per row.
        /// </summary>
        public static CxvPropertyDeclaration MoleVaporFromUnits_Property =
           CxvPropertyDeclaration.Register("MoleVaporFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MWVFR",
                   });

        /// <summary>
        /// Property definition for the MoleVaporToUnits.
        /// </summary>
        public object MoleVaporToUnits
        {
            get
            {
                return GetValue(MoleVaporToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MWV node for the vapor To side; txtEight_1_var1 reads the same node per row by
        /// its full path.
        /// </summary>
        public static CxvPropertyDeclaration MoleVaporToUnits_Property =
           CxvPropertyDeclaration.Register("MoleVaporToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MWV",
                   });

        /// <summary>
        /// Property definition for the DensityLiquidFromUnits.
        /// </summary>
        public object DensityLiquidFromUnits
        {
            get
            {
                return GetValue(DensityLiquidFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_RHOL node, also bound by RHOLoutp and read per row by DensityLiquidFromCell.
        /// </summary>
        public static CxvPropertyDeclaration DensityLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("DensityLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_RHOL",
                   });

        /// <summary>
        /// Property definition for the DensityLiquidToUnits.
        /// </summary>
        public object DensityLiquidToUnits
        {
            get
            {
                return GetValue(DensityLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_RHOLTO node, the liquid To side; DensityLiquidToCell reads it per row.
        /// </summary>
        public static CxvPropertyDeclaration DensityLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("DensityLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_RHOLTO",
                   });

        /// <summary>
        /// Property definition for the DensityVaporFromUnits.
        /// </summary>
        public object DensityVaporFromUnits
        {
            get
            {
                return GetValue(DensityVaporFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_RHOVFR node, the vapor From side; DensityVaporFromCell reads it per row.
        /// </summary>
        public static CxvPropertyDeclaration DensityVaporFromUnits_Property =
           CxvPropertyDeclaration.Register("DensityVaporFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_RHOVFR",
                   });

        /// <summary>
        /// Property definition for the DensityVaporToUnits.
        /// </summary>
        public object DensityVaporToUnits
        {
            get
            {
                return GetValue(DensityVaporToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_RHOV node, the vapor To side, also bound by RHOVoutp.
        /// </summary>
        public static CxvPropertyDeclaration DensityVaporToUnits_Property =
           CxvPropertyDeclaration.Register("DensityVaporToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_RHOV",
                   });

        /// <summary>
        /// Property definition for the ViscosityLiquidFromUnits.
        /// </summary>
        public object ViscosityLiquidFromUnits
        {
            get
            {
                return GetValue(ViscosityLiquidFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MUL node, also bound by MULoutp for the grdHydraulics rows.
        /// </summary>
        public static CxvPropertyDeclaration ViscosityLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("ViscosityLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MUL",
                   });

        /// <summary>
        /// Property definition for the ViscosityLiquidToUnits.
        /// </summary>
        public object ViscosityLiquidToUnits
        {
            get
            {
                return GetValue(ViscosityLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MULTO node, the liquid To side, read per row by ViscosityLiquidToCell.
        /// </summary>
        public static CxvPropertyDeclaration ViscosityLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("ViscosityLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MULTO",
                   });

        /// <summary>
        /// Property definition for the ViscosityVaporFromUnits.
        /// </summary>
        public object ViscosityVaporFromUnits
        {
            get
            {
                return GetValue(ViscosityVaporFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MUVFR node, the vapor From side, read per row by ViscosityVaporFromCell.
        /// </summary>
        public static CxvPropertyDeclaration ViscosityVaporFromUnits_Property =
           CxvPropertyDeclaration.Register("ViscosityVaporFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MUVFR",
                   });

        /// <summary>
        /// Property definition for the ViscosityVaporToUnits.
        /// </summary>
        public object ViscosityVaporToUnits
        {
            get
            {
                return GetValue(ViscosityVaporToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_MUV node, the vapor To side, also bound by MUVoutp.
        /// </summary>
        public static CxvPropertyDeclaration ViscosityVaporToUnits_Property =
           CxvPropertyDeclaration.Register("ViscosityVaporToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MUV",
                   });

        /// <summary>
        /// Property definition for the SurfaceTensionLiquidFromUnits.
        /// </summary>
        public object SurfaceTensionLiquidFromUnits
        {
            get
            {
                return GetValue(SurfaceTensionLiquidFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_STEN node, also bound by STENoutp; surface tension has no vapor node in this
        /// class.
        /// </summary>
        public static CxvPropertyDeclaration SurfaceTensionLiquidFromUnits_Property =
           CxvPropertyDeclaration.Register("SurfaceTensionLiquidFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_STEN",
                   });

        /// <summary>
        /// Property definition for the SurfaceTensionLiquidToUnits.
        /// </summary>
        public object SurfaceTensionLiquidToUnits
        {
            get
            {
                return GetValue(SurfaceTensionLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_STENTO node, read per row by SurfaceTensionLiquidToCell.
        /// </summary>
        public static CxvPropertyDeclaration SurfaceTensionLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("SurfaceTensionLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_STENTO",
                   });

        /// <summary>
        /// Property definition for the FoamingIndexUnits.
        /// </summary>
        public object FoamingIndexUnits
        {
            get
            {
                return GetValue(FoamingIndexUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FMIDX node. HasFMIDX tests its has_children attribute, and hyd12outp binds it
        /// again for the grdHydraulics rows.
        /// </summary>
        public static CxvPropertyDeclaration FoamingIndexUnits_Property =
           CxvPropertyDeclaration.Register("FoamingIndexUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FMIDX",
                   });

        /// <summary>
        /// Property definition for the FlowParameterUnits.
        /// </summary>
        public object FlowParameterUnits
        {
            get
            {
                return GetValue(FlowParameterUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_PARM node, bound again by hyd13outp and read per row by FlowParameterCell.
        /// </summary>
        public static CxvPropertyDeclaration FlowParameterUnits_Property =
           CxvPropertyDeclaration.Register("FlowParameterUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_PARM",
                   });

        /// <summary>
        /// Property definition for the ReducedVaporUnits.
        /// </summary>
        public object ReducedVaporUnits
        {
            get
            {
                return GetValue(ReducedVaporUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_QR node, bound again by hyd14outp and read per row by ReducedVaporCell.
        /// </summary>
        public static CxvPropertyDeclaration ReducedVaporUnits_Property =
           CxvPropertyDeclaration.Register("ReducedVaporUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_QR",
                   });

        /// <summary>
        /// Property definition for the ReducedFFactorUnits.
        /// </summary>
        public object ReducedFFactorUnits
        {
            get
            {
                return GetValue(ReducedFFactorUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FFR node, bound again by hyd15outp and read per row by ReducedFFactorCell.
        /// </summary>
        public static CxvPropertyDeclaration ReducedFFactorUnits_Property =
           CxvPropertyDeclaration.Register("ReducedFFactorUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FFR",
                   });

        /// <summary>
        /// Property definition for the TempLiquidToUnits.
        /// </summary>
        public object TempLiquidToUnits
        {
            get
            {
                return GetValue(TempLiquidToUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_TLTO node. It is declared after the FFR group although it pairs with
        /// TempLiquidFromUnits near the top; declaration order does not affect which node it reads.
        /// </summary>
        public static CxvPropertyDeclaration TempLiquidToUnits_Property =
           CxvPropertyDeclaration.Register("TempLiquidToUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_TLTO",
                   });

        /// <summary>
        /// Property definition for the TempVaporFromUnits.
        /// </summary>
        public object TempVaporFromUnits
        {
            get
            {
                return GetValue(TempVaporFromUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_TVFRM node, the From side of vapor temperature; TempVaporFromCell reads it per
        /// row.
        /// </summary>
        public static CxvPropertyDeclaration TempVaporFromUnits_Property =
           CxvPropertyDeclaration.Register("TempVaporFromUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_TVFRM",
                   });
        /// <summary>
        /// Property definition for the grdHydParam_GridData.
        /// </summary>
        public object grdHydParam_GridData
        {
            get
            {
                return GetValue(grdHydParam_GridData_Property);
            }
        }

        /// <summary>
        /// Row vector for the hydraulic-parameter grid; each row is an instance of
        /// grdHydParam_GridData_ItemTemplate. The rows come from the children of HYD_LMF under the
        /// index name y. Every cell path in that template ends in .@y, so all its HYD_ nodes are
        /// read at keys taken from HYD_LMF. Changing UseChildId, the name y or the basis path
        /// changes what every cell reads.
        /// </summary>
        public static CxvPropertyDeclaration grdHydParam_GridData_Property =
           CxvPropertyDeclaration.Register("grdHydParam_GridData", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVectorProperty
                   {

                       ItemType = typeof(grdHydParam_GridData_ItemTemplate),
                       IndexBasis = new CxvChildCountIndexBasis
                       {
                           Name = "y",
                           UseChildId = true,
                           DataPath = "@main.Output.HYD_LMF"
                       }
                   });

        /// <summary>
        /// Property definition for the PressureUnits.
        /// </summary>
        public object PressureUnits
        {
            get
            {
                return GetValue(PressureUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDPRS node on the feed side; the row cell reading it is PressureCell.
        /// </summary>
        public static CxvPropertyDeclaration PressureUnits_Property =
           CxvPropertyDeclaration.Register("PressureUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDPRS",
                   });

        /// <summary>
        /// Property definition for the TemperatureUnits.
        /// </summary>
        public object TemperatureUnits
        {
            get
            {
                return GetValue(TemperatureUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDTMP node. The same node keys the feed grid's rows and is tested for
        /// has_children by the selector. It is also read per row twice: as a string in
        /// FeedStreamCell and without that exposure in TemperatureCell.
        /// </summary>
        public static CxvPropertyDeclaration TemperatureUnits_Property =
           CxvPropertyDeclaration.Register("TemperatureUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDTMP",
                   });

        /// <summary>
        /// Property definition for the MoleFlowLiquidFeedUnits.
        /// </summary>
        public object MoleFlowLiquidFeedUnits
        {
            get
            {
                return GetValue(MoleFlowLiquidFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDLM node; per row it is read by MoleFlowLiquidFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration MoleFlowLiquidFeedUnits_Property =
           CxvPropertyDeclaration.Register("MoleFlowLiquidFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDLM",
                   });

        /// <summary>
        /// Property definition for the MoleFlowVaporFeedUnits.
        /// </summary>
        public object MoleFlowVaporFeedUnits
        {
            get
            {
                return GetValue(MoleFlowVaporFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDVM node; per row it is read by MoleFlowVaporFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration MoleFlowVaporFeedUnits_Property =
           CxvPropertyDeclaration.Register("MoleFlowVaporFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDVM",
                   });

        /// <summary>
        /// Property definition for the MassFlowLiquidFeedUnits.
        /// </summary>
        public object MassFlowLiquidFeedUnits
        {
            get
            {
                return GetValue(MassFlowLiquidFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDLW node; per row it is read by MassFlowLiquidFeedCell. Feed mass flows here
        /// end in W and mole flows (FDLM, FDVM) end in M, so match by DataPath rather than by
        /// property name.
        /// </summary>
        public static CxvPropertyDeclaration MassFlowLiquidFeedUnits_Property =
           CxvPropertyDeclaration.Register("MassFlowLiquidFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDLW",
                   });

        /// <summary>
        /// Property definition for the MassFlowVaporFeedUnits.
        /// </summary>
        public object MassFlowVaporFeedUnits
        {
            get
            {
                return GetValue(MassFlowVaporFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDVW node; per row it is read by MassFlowVaporFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration MassFlowVaporFeedUnits_Property =
           CxvPropertyDeclaration.Register("MassFlowVaporFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDVW",
                   });

        /// <summary>
        /// Property definition for the VolumeFlowLiquidFeedUnits.
        /// </summary>
        public object VolumeFlowLiquidFeedUnits
        {
            get
            {
                return GetValue(VolumeFlowLiquidFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDLV node; per row it is read by VolumeFlowLiquidFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration VolumeFlowLiquidFeedUnits_Property =
           CxvPropertyDeclaration.Register("VolumeFlowLiquidFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDLV",
                   });

        /// <summary>
        /// Property definition for the VolumeFlowVaporFeedUnits.
        /// </summary>
        public object VolumeFlowVaporFeedUnits
        {
            get
            {
                return GetValue(VolumeFlowVaporFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDVV node; per row it is read by VolumeFlowVaporFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration VolumeFlowVaporFeedUnits_Property =
           CxvPropertyDeclaration.Register("VolumeFlowVaporFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDVV",
                   });

        /// <summary>
        /// Property definition for the MolecularLiquidFeedUnits.
        /// </summary>
        public object MolecularLiquidFeedUnits
        {
            get
            {
                return GetValue(MolecularLiquidFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDMWL node; per row it is read by MolecularLiquidFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration MolecularLiquidFeedUnits_Property =
           CxvPropertyDeclaration.Register("MolecularLiquidFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDMWL",
                   });

        /// <summary>
        /// Property definition for the MolecularVaporFeedUnits.
        /// </summary>
        public object MolecularVaporFeedUnits
        {
            get
            {
                return GetValue(MolecularVaporFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDMWV node; per row it is read by MolecularVaporFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration MolecularVaporFeedUnits_Property =
           CxvPropertyDeclaration.Register("MolecularVaporFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDMWV",
                   });

        /// <summary>
        /// Property definition for the DensityLiquidFeedUnits.
        /// </summary>
        public object DensityLiquidFeedUnits
        {
            get
            {
                return GetValue(DensityLiquidFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDRHOL node; per row it is read by DensityLiquidFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration DensityLiquidFeedUnits_Property =
           CxvPropertyDeclaration.Register("DensityLiquidFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDRHOL",
                   });

        /// <summary>
        /// Property definition for the DensityVaporFeedUnits.
        /// </summary>
        public object DensityVaporFeedUnits
        {
            get
            {
                return GetValue(DensityVaporFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDRHOV node; per row it is read by DensityVaporFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration DensityVaporFeedUnits_Property =
           CxvPropertyDeclaration.Register("DensityVaporFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDRHOV",
                   });

        /// <summary>
        /// Property definition for the ViscosityLquidFeedUnits.
        /// </summary>
        public object ViscosityLquidFeedUnits
        {
            get
            {
                return GetValue(ViscosityLquidFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDMUL node. The property is spelled ViscosityLquidFeedUnits, and its row cell
        /// ViscosityLquidFeedCell uses the same spelling, so any reference by name has to use it as
        /// written.
        /// </summary>
        public static CxvPropertyDeclaration ViscosityLquidFeedUnits_Property =
           CxvPropertyDeclaration.Register("ViscosityLquidFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDMUL",
                   });

        /// <summary>
        /// Property definition for the ViscosityVaporFeedUnits.
        /// </summary>
        public object ViscosityVaporFeedUnits
        {
            get
            {
                return GetValue(ViscosityVaporFeedUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDMUV node; per row it is read by ViscosityVaporFeedCell.
        /// </summary>
        public static CxvPropertyDeclaration ViscosityVaporFeedUnits_Property =
           CxvPropertyDeclaration.Register("ViscosityVaporFeedUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDMUV",
                   });

        /// <summary>
        /// Property definition for the SurfaceUnits.
        /// </summary>
        public object SurfaceUnits
        {
            get
            {
                return GetValue(SurfaceUnits_Property);
            }
        }

        /// <summary>
        /// Whole HYD_FDSURF node; per row it is read by SurfaceCell. HYD_FDSTG, read per row by
        /// StageCell, has no whole-node property here.
        /// </summary>
        public static CxvPropertyDeclaration SurfaceUnits_Property =
           CxvPropertyDeclaration.Register("SurfaceUnits", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FDSURF",
                   });
        /// <summary>
        /// Property definition for the grdFeedProp_GridData.
        /// </summary>
        public object grdFeedProp_GridData
        {
            get
            {
                return GetValue(grdFeedProp_GridData_Property);
            }
        }

        /// <summary>
        /// Row vector for the feed-properties grid; each row is a
        /// grdFeedProp_GridData_ItemTemplate. The rows come from the children of HYD_FDTMP under
        /// the index name y. That basis is the node the selector tests for children, so the
        /// feed-properties item is listed on the same data that produces these rows.
        /// </summary>
        public static CxvPropertyDeclaration grdFeedProp_GridData_Property =
           CxvPropertyDeclaration.Register("grdFeedProp_GridData", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVectorProperty
                   {

                       ItemType = typeof(grdFeedProp_GridData_ItemTemplate),
                       IndexBasis = new CxvChildCountIndexBasis
                       {
                           Name = "y",
                           UseChildId = true,
                           DataPath = "@main.Output.HYD_FDTMP"
                       }
                   });

        /// <summary>
        /// Property definition for the LMFoutp.
        /// </summary>
        public object LMFoutp
        {
            get
            {
                return GetValue(LMFoutp_Property);
            }
        }

        public static CxvPropertyDeclaration LMFoutp_Property =
           CxvPropertyDeclaration.Register("LMFoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_LMF",
                   });

        /// <summary>
        /// Property definition for the VMFoutp.
        /// </summary>
        public object VMFoutp
        {
            get
            {
                return GetValue(VMFoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_VMF, the vapor To node, for txtFour_1_var1. The grdHydraulics vapor mass-flow
        /// column therefore shows the node that MassFlowVaporToUnits reads, not the From node
        /// HYD_VMFFR.
        /// </summary>
        public static CxvPropertyDeclaration VMFoutp_Property =
           CxvPropertyDeclaration.Register("VMFoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_VMF",
                   });
        /// <summary>
        /// Property definition for the LVFoutp.
        /// </summary>
        public object LVFoutp
        {
            get
            {
                return GetValue(LVFoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_LVF, the liquid From node, for txtFive_1_var1; it sits beside VVFoutp, which
        /// binds the vapor To node.
        /// </summary>
        public static CxvPropertyDeclaration LVFoutp_Property =
           CxvPropertyDeclaration.Register("LVFoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_LVF",
                   });

        /// <summary>
        /// Property definition for the VVFoutp.
        /// </summary>
        public object VVFoutp
        {
            get
            {
                return GetValue(VVFoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_VVF, the vapor To node, for txtSix_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration VVFoutp_Property =
           CxvPropertyDeclaration.Register("VVFoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_VVF",
                   });
        /// <summary>
        /// Property definition for the RHOLoutp.
        /// </summary>
        public object RHOLoutp
        {
            get
            {
                return GetValue(RHOLoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_RHOL, the liquid From density, for txtNine_0_var1.
        /// </summary>
        public static CxvPropertyDeclaration RHOLoutp_Property =
           CxvPropertyDeclaration.Register("RHOLoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_RHOL",
                   });

        /// <summary>
        /// Property definition for the RHOVoutp.
        /// </summary>
        public object RHOVoutp
        {
            get
            {
                return GetValue(RHOVoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_RHOV, the vapor To density, for txtTen_0_var1.
        /// </summary>
        public static CxvPropertyDeclaration RHOVoutp_Property =
           CxvPropertyDeclaration.Register("RHOVoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_RHOV",
                   });

        /// <summary>
        /// Property definition for the MULoutp.
        /// </summary>
        public object MULoutp
        {
            get
            {
                return GetValue(MULoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_MUL, the liquid From viscosity, for txtEleven_0_var1.
        /// </summary>
        public static CxvPropertyDeclaration MULoutp_Property =
           CxvPropertyDeclaration.Register("MULoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MUL",
                   });

        /// <summary>
        /// Property definition for the MUVoutp.
        /// </summary>
        public object MUVoutp
        {
            get
            {
                return GetValue(MUVoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_MUV, the vapor To viscosity, for txtTwelve_0_var1.
        /// </summary>
        public static CxvPropertyDeclaration MUVoutp_Property =
           CxvPropertyDeclaration.Register("MUVoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_MUV",
                   });

        /// <summary>
        /// Property definition for the STENoutp.
        /// </summary>
        public object STENoutp
        {
            get
            {
                return GetValue(STENoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_STEN for txtThirteen_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration STENoutp_Property =
           CxvPropertyDeclaration.Register("STENoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_STEN",
                   });

        /// <summary>
        /// Property definition for the hyd12outp.
        /// </summary>
        public object hyd12outp
        {
            get
            {
                return GetValue(hyd12outp_Property);
            }
        }

        public static CxvPropertyDeclaration hyd12outp_Property =
           CxvPropertyDeclaration.Register("hyd12outp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FMIDX",
                   });

        /// <summary>
        /// Property definition for the hyd13outp.
        /// </summary>
        public object hyd13outp
        {
            get
            {
                return GetValue(hyd13outp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_PARM for txtFifteen_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration hyd13outp_Property =
           CxvPropertyDeclaration.Register("hyd13outp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_PARM",
                   });

        /// <summary>
        /// Property definition for the hyd14outp.
        /// </summary>
        public object hyd14outp
        {
            get
            {
                return GetValue(hyd14outp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_QR for txtSixteen_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration hyd14outp_Property =
           CxvPropertyDeclaration.Register("hyd14outp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_QR",
                   });

        /// <summary>
        /// Property definition for the hyd15outp.
        /// </summary>
        public object hyd15outp
        {
            get
            {
                return GetValue(hyd15outp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_FFR for txtSeventeen_1_var1.
        /// </summary>
        public static CxvPropertyDeclaration hyd15outp_Property =
           CxvPropertyDeclaration.Register("hyd15outp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_FFR",
                   });

        /// <summary>
        /// Property definition for the TLoutp.
        /// </summary>
        public object TLoutp
        {
            get
            {
                return GetValue(TLoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_TL, the liquid From temperature, for txtOne_0_var1.
        /// </summary>
        public static CxvPropertyDeclaration TLoutp_Property =
           CxvPropertyDeclaration.Register("TLoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_TL",
                   });

        /// <summary>
        /// Property definition for the TVTOoutp.
        /// </summary>
        public object TVTOoutp
        {
            get
            {
                return GetValue(TVTOoutp_Property);
            }
        }

        /// <summary>
        /// Binds HYD_TVTO, the vapor To temperature, for txtTwo_0_var1, so the grdHydraulics rows
        /// show liquid From and vapor To temperatures.
        /// </summary>
        public static CxvPropertyDeclaration TVTOoutp_Property =
           CxvPropertyDeclaration.Register("TVTOoutp", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVariableProperty
                   {
                       DataPath = "@main.Output.HYD_TVTO",
                   });
        /// <summary>
        /// Property definition for the grdHydraulics_GridData.
        /// </summary>
        public object grdHydraulics_GridData
        {
            get
            {
                return GetValue(grdHydraulics_GridData_Property);
            }
        }

        public static CxvPropertyDeclaration grdHydraulics_GridData_Property =
           CxvPropertyDeclaration.Register("grdHydraulics_GridData", typeof(MMRadfrac_Profil_Hydrau_ViewModel),

                   new CxvVectorProperty
                   {

                       ItemType = typeof(grdHydraulics_GridData_ItemTemplate),
                       IndexBasis = new CxvChildCountIndexBasis
                       {
                           Name = "y",
                           UseChildId = true,
                           DataPath = "@LMFoutp"
                       }
                   });
        /// <summary>
        /// A subclass of <see cref="MMViewModel"/> for a template
        /// used by an item of the grdExthyd grid.
        /// </summary>
        public class grdExthyd_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Property definition for the txtExtOne_2_var1.
            /// </summary>
            public object txtExtOne_2_var1
            {
                get
                {
                    return GetValue(txtExtOne_2_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtExtOne_2_var1_Property =
                CxvPropertyDeclaration.Register("txtExtOne_2_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdExthyd_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@TVFRM.@y"
                       });

            /// <summary>
            /// Property definition for the txtExtOne_1_var1.
            /// </summary>
            public object txtExtOne_1_var1
            {
                get
                {
                    return GetValue(txtExtOne_1_var1_Property);
                }
            }

            public static readonly CxvPropertyDeclaration txtExtOne_1_var1_Property =
                CxvPropertyDeclaration.Register("txtExtOne_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdExthyd_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@TLTO.@y"
                       });

            /// <summary>
            /// Constructor for the MMRadfrac_Profil_Hydrau_ViewModel.grdExthyd_GridData_ItemTemplate.
            /// </summary>
            public grdExthyd_GridData_ItemTemplate()
            {
            }
        }
        /// <summary>
        /// A subclass of <see cref="MMViewModel"/> for a template
        /// used by an item of the <see cref="MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData"/> property.
        /// </summary>
        public class grdHydParam_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Property definition for the txtTargStg_1_var1.
            /// </summary>
            public object txtTargStg_1_var1
            {
                get
                {
                    return GetValue(txtTargStg_1_var1_Property);
                }
            }

            /// <summary>
            /// Reads the same HYD_LMF.@y entry as MassFlowLiquidFromCell. ExposeAs String returns
            /// it as text, and DisplayedCase Lower shows that text in lower case. HYD_LMF is also
            /// the row basis, so this cell reads the very node its row comes from.
            /// </summary>
            public static CxvPropertyDeclaration txtTargStg_1_var1_Property =
                CxvPropertyDeclaration.Register("txtTargStg_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           ExposeAs = CxvVariableTypeCode.String,
                           DataPath = "@main.Output.HYD_LMF.@y",
                           DisplayedCase = CxsDisplayedCase.Lower
                       });

            /// <summary>
            /// Property definition for the TempLiquidFromCell.
            /// </summary>
            public object TempLiquidFromCell
            {
                get
                {
                    return GetValue(TempLiquidFromCell_Property);
                }
            }

            /// <summary>
            /// Row cell at HYD_TL.@y, the per-row side of TempLiquidFromUnits. Each cell in this
            /// template uses the y from the grdHydParam_GridData basis, so a key taken from
            /// HYD_LMF's children is looked up in HYD_TL.
            /// </summary>
            public static CxvPropertyDeclaration TempLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("TempLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_TL.@y",
                       });

            /// <summary>
            /// Property definition for the TempVaporToCell.
            /// </summary>
            public object TempVaporToCell
            {
                get
                {
                    return GetValue(TempVaporToCell_Property);
                }
            }

            public static CxvPropertyDeclaration TempVaporToCell_Property =
               CxvPropertyDeclaration.Register("TempVaporToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_TVTO.@y",
                       });

            /// <summary>
            /// Property definition for the MassFlowLiquidFromCell.
            /// </summary>
            public object MassFlowLiquidFromCell
            {
                get
                {
                    return GetValue(MassFlowLiquidFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration MassFlowLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("MassFlowLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_LMF.@y",
                       });

            /// <summary>
            /// Property definition for the MassFlowLiquidToCell.
            /// </summary>
            public object MassFlowLiquidToCell
            {
                get
                {
                    return GetValue(MassFlowLiquidToCell_Property);
                }
            }

            public static CxvPropertyDeclaration MassFlowLiquidToCell_Property =
               CxvPropertyDeclaration.Register("MassFlowLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_LMFTO.@y",
                       });

            /// <summary>
            /// Property definition for the MassFlowVaporFromCell.
            /// </summary>
            public object MassFlowVaporFromCell
            {
                get
                {
                    return GetValue(MassFlowVaporFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration MassFlowVaporFromCell_Property =
               CxvPropertyDeclaration.Register("MassFlowVaporFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_VMFFR.@y",
                       });

            /// <summary>
            /// Property definition for the MassFlowVaporToCell.
            /// </summary>
            public object MassFlowVaporToCell
            {
                get
                {
                    return GetValue(MassFlowVaporToCell_Property);
                }
            }

            public static CxvPropertyDeclaration MassFlowVaporToCell_Property =
               CxvPropertyDeclaration.Register("MassFlowVaporToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_VMF.@y",
                       });

            /// <summary>
            /// Property definition for the VolumeFlowLiquidFromCell.
            /// </summary>
            public object VolumeFlowLiquidFromCell
            {
                get
                {
                    return GetValue(VolumeFlowLiquidFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration VolumeFlowLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("VolumeFlowLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_LVF.@y",
                       });

            /// <summary>
            /// Property definition for the VolumeFlowLiquidToCell.
            /// </summary>
            public object VolumeFlowLiquidToCell
            {
                get
                {
                    return GetValue(VolumeFlowLiquidToCell_Property);
                }
            }

            public static CxvPropertyDeclaration VolumeFlowLiquidToCell_Property =
               CxvPropertyDeclaration.Register("VolumeFlowLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_LVFTO.@y",
                       });

            /// <summary>
            /// Property definition for the VolumeFlowVaporFromCell.
            /// </summary>
            public object VolumeFlowVaporFromCell
            {
                get
                {
                    return GetValue(VolumeFlowVaporFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration VolumeFlowVaporFromCell_Property =
               CxvPropertyDeclaration.Register("VolumeFlowVaporFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_VVFFR.@y",
                       });

            /// <summary>
            /// Property definition for the VolumeFlowVaporToCell.
            /// </summary>
            public object VolumeFlowVaporToCell
            {
                get
                {
                    return GetValue(VolumeFlowVaporToCell_Property);
                }
            }

            public static CxvPropertyDeclaration VolumeFlowVaporToCell_Property =
               CxvPropertyDeclaration.Register("VolumeFlowVaporToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_VVF.@y",
                       });

            /// <summary>
            /// Property definition for the MoleLiquidFromCell.
            /// </summary>
            public object MoleLiquidFromCell
            {
                get
                {
                    return GetValue(MoleLiquidFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration MoleLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("MoleLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MWL.@y",
                       });

            /// <summary>
            /// Property definition for the MoleLiquidToCell.
            /// </summary>
            public object MoleLiquidToCell
            {
                get
                {
                    return GetValue(MoleLiquidToCell_Property);
                }
            }

            public static CxvPropertyDeclaration MoleLiquidToCell_Property =
               CxvPropertyDeclaration.Register("MoleLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MWLTO.@y",
                       });

            /// <summary>
            /// Property definition for the MoleVaporFromCell.
            /// </summary>
            public object MoleVaporFromCell
            {
                get
                {
                    return GetValue(MoleVaporFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration MoleVaporFromCell_Property =
               CxvPropertyDeclaration.Register("MoleVaporFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MWVFR.@y",
                       });

            /// <summary>
            /// Property definition for the MoleVaporToCell.
            /// </summary>
            public object MoleVaporToCell
            {
                get
                {
                    return GetValue(MoleVaporToCell_Property);
                }
            }

            public static CxvPropertyDeclaration MoleVaporToCell_Property =
               CxvPropertyDeclaration.Register("MoleVaporToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MWV.@y",
                       });

            /// <summary>
            /// Property definition for the DensityLiquidFromCell.
            /// </summary>
            public object DensityLiquidFromCell
            {
                get
                {
                    return GetValue(DensityLiquidFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration DensityLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("DensityLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_RHOL.@y",
                       });

            /// <summary>
            /// Property definition for the DensityLiquidToCell.
            /// </summary>
            public object DensityLiquidToCell
            {
                get
                {
                    return GetValue(DensityLiquidToCell_Property);
                }
            }

            public static CxvPropertyDeclaration DensityLiquidToCell_Property =
               CxvPropertyDeclaration.Register("DensityLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_RHOLTO.@y",
                       });

            /// <summary>
            /// Property definition for the DensityVaporFromCell.
            /// </summary>
            public object DensityVaporFromCell
            {
                get
                {
                    return GetValue(DensityVaporFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration DensityVaporFromCell_Property =
               CxvPropertyDeclaration.Register("DensityVaporFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_RHOVFR.@y",
                       });

            /// <summary>
            /// Property definition for the DensityVaporToCell.
            /// </summary>
            public object DensityVaporToCell
            {
                get
                {
                    return GetValue(DensityVaporToCell_Property);
                }
            }

            public static CxvPropertyDeclaration DensityVaporToCell_Property =
               CxvPropertyDeclaration.Register("DensityVaporToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_RHOV.@y",
                       });

            /// <summary>
            /// Property definition for the ViscosityLiquidFromCell.
            /// </summary>
            public object ViscosityLiquidFromCell
            {
                get
                {
                    return GetValue(ViscosityLiquidFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration ViscosityLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("ViscosityLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MUL.@y",
                       });

            /// <summary>
            /// Property definition for the ViscosityLiquidToCell.
            /// </summary>
            public object ViscosityLiquidToCell
            {
                get
                {
                    return GetValue(ViscosityLiquidToCell_Property);
                }
            }

            public static CxvPropertyDeclaration ViscosityLiquidToCell_Property =
               CxvPropertyDeclaration.Register("ViscosityLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MULTO.@y",
                       });

            /// <summary>
            /// Property definition for the ViscosityVaporFromCell.
            /// </summary>
            public object ViscosityVaporFromCell
            {
                get
                {
                    return GetValue(ViscosityVaporFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration ViscosityVaporFromCell_Property =
               CxvPropertyDeclaration.Register("ViscosityVaporFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MUVFR.@y",
                       });

            /// <summary>
            /// Property definition for the ViscosityVaporToCell.
            /// </summary>
            public object ViscosityVaporToCell
            {
                get
                {
                    return GetValue(ViscosityVaporToCell_Property);
                }
            }

            public static CxvPropertyDeclaration ViscosityVaporToCell_Property =
               CxvPropertyDeclaration.Register("ViscosityVaporToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MUV.@y",
                       });

            /// <summary>
            /// Property definition for the SurfaceTensionLiquidFromCell.
            /// </summary>
            public object SurfaceTensionLiquidFromCell
            {
                get
                {
                    return GetValue(SurfaceTensionLiquidFromCell_Property);
                }
            }

            public static CxvPropertyDeclaration SurfaceTensionLiquidFromCell_Property =
               CxvPropertyDeclaration.Register("SurfaceTensionLiquidFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_STEN.@y",
                       });

            /// <summary>
            /// Property definition for the SurfaceTensionLiquidToCell.
            /// </summary>
            public object SurfaceTensionLiquidToCell
            {
                get
                {
                    return GetValue(SurfaceTensionLiquidToCell_Property);
                }
            }

            public static CxvPropertyDeclaration SurfaceTensionLiquidToCell_Property =
               CxvPropertyDeclaration.Register("SurfaceTensionLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_STENTO.@y",
                       });

            /// <summary>
            /// Property definition for the FoamingIndexCell.
            /// </summary>
            public object FoamingIndexCell
            {
                get
                {
                    return GetValue(FoamingIndexCell_Property);
                }
            }

            /// <summary>
            /// HYD_FMIDX at the row's y. HasFMIDX tests this node's has_children attribute as a
            /// whole, not per row.
            /// </summary>
            public static CxvPropertyDeclaration FoamingIndexCell_Property =
               CxvPropertyDeclaration.Register("FoamingIndexCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FMIDX.@y",
                       });

            /// <summary>
            /// Property definition for the FlowParameterCell.
            /// </summary>
            public object FlowParameterCell
            {
                get
                {
                    return GetValue(FlowParameterCell_Property);
                }
            }

            public static CxvPropertyDeclaration FlowParameterCell_Property =
               CxvPropertyDeclaration.Register("FlowParameterCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_PARM.@y",
                       });

            /// <summary>
            /// Property definition for the ReducedVaporCell.
            /// </summary>
            public object ReducedVaporCell
            {
                get
                {
                    return GetValue(ReducedVaporCell_Property);
                }
            }

            public static CxvPropertyDeclaration ReducedVaporCell_Property =
               CxvPropertyDeclaration.Register("ReducedVaporCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_QR.@y",
                       });

            /// <summary>
            /// Property definition for the ReducedFFactorCell.
            /// </summary>
            public object ReducedFFactorCell
            {
                get
                {
                    return GetValue(ReducedFFactorCell_Property);
                }
            }

            public static CxvPropertyDeclaration ReducedFFactorCell_Property =
               CxvPropertyDeclaration.Register("ReducedFFactorCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FFR.@y",
                       });

            /// <summary>
            /// Property definition for the TempLiquidToCell.
            /// </summary>
            public object TempLiquidToCell
            {
                get
                {
                    return GetValue(TempLiquidToCell_Property);
                }
            }

            /// <summary>
            /// HYD_TLTO at the row's y. It is declared after the single-valued cells, but the
            /// declaration order of cells does not change the path each one reads.
            /// </summary>
            public static CxvPropertyDeclaration TempLiquidToCell_Property =
               CxvPropertyDeclaration.Register("TempLiquidToCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_TLTO.@y",
                       });

            /// <summary>
            /// Property definition for the TempVaporFromCell.
            /// </summary>
            public object TempVaporFromCell
            {
                get
                {
                    return GetValue(TempVaporFromCell_Property);
                }
            }

            /// <summary>
            /// HYD_TVFRM at the row's y, the vapor From temperature; this is the last cell of the
            /// hydraulic-parameter template.
            /// </summary>
            public static CxvPropertyDeclaration TempVaporFromCell_Property =
               CxvPropertyDeclaration.Register("TempVaporFromCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydParam_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_TVFRM.@y",
                       });
        }
        /// <summary>
        /// A subclass of <see cref="MMViewModel"/> for a template
        /// used by an item of the <see cref="MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData"/> property.
        /// </summary>
        public class grdFeedProp_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Property definition for the FeedStreamCell.
            /// </summary>
            public object FeedStreamCell
            {
                get
                {
                    return GetValue(FeedStreamCell_Property);
                }
            }

            public static CxvPropertyDeclaration FeedStreamCell_Property =
                CxvPropertyDeclaration.Register("FeedStreamCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           ExposeAs = CxvVariableTypeCode.String,
                           DataPath = "@main.Output.HYD_FDTMP.@y"
                       });

            /// <summary>
            /// Property definition for the StageCell.
            /// </summary>
            public object StageCell
            {
                get
                {
                    return GetValue(StageCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDSTG at the row's y; among the feed-grid nodes, it is the only one with no
            /// whole-node property in this class.
            /// </summary>
            public static CxvPropertyDeclaration StageCell_Property =
               CxvPropertyDeclaration.Register("StageCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDSTG.@y",
                       });

            /// <summary>
            /// Property definition for the PressureCell.
            /// </summary>
            public object PressureCell
            {
                get
                {
                    return GetValue(PressureCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDPRS at the row's y; PressureUnits reads the same node whole.
            /// </summary>
            public static CxvPropertyDeclaration PressureCell_Property =
               CxvPropertyDeclaration.Register("PressureCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDPRS.@y",
                       });

            /// <summary>
            /// Property definition for the TemperatureCell.
            /// </summary>
            public object TemperatureCell
            {
                get
                {
                    return GetValue(TemperatureCell_Property);
                }
            }

            /// <summary>
            /// Same path as FeedStreamCell but without the String exposure, so the two cells can
            /// show the same entry in different forms.
            /// </summary>
            public static CxvPropertyDeclaration TemperatureCell_Property =
               CxvPropertyDeclaration.Register("TemperatureCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDTMP.@y",
                       });

            /// <summary>
            /// Property definition for the MoleFlowLiquidFeedCell.
            /// </summary>
            public object MoleFlowLiquidFeedCell
            {
                get
                {
                    return GetValue(MoleFlowLiquidFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDLM at the row's y; MoleFlowLiquidFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration MoleFlowLiquidFeedCell_Property =
               CxvPropertyDeclaration.Register("MoleFlowLiquidFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDLM.@y",
                       });

            /// <summary>
            /// Property definition for the MoleFlowVaporFeedCell.
            /// </summary>
            public object MoleFlowVaporFeedCell
            {
                get
                {
                    return GetValue(MoleFlowVaporFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDVM at the row's y; MoleFlowVaporFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration MoleFlowVaporFeedCell_Property =
               CxvPropertyDeclaration.Register("MoleFlowVaporFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDVM.@y",
                       });

            /// <summary>
            /// Property definition for the MassFlowLiquidFeedCell.
            /// </summary>
            public object MassFlowLiquidFeedCell
            {
                get
                {
                    return GetValue(MassFlowLiquidFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDLW at the row's y; MassFlowLiquidFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration MassFlowLiquidFeedCell_Property =
               CxvPropertyDeclaration.Register("MassFlowLiquidFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDLW.@y",
                       });

            /// <summary>
            /// Property definition for the MassFlowVaporFeedCell.
            /// </summary>
            public object MassFlowVaporFeedCell
            {
                get
                {
                    return GetValue(MassFlowVaporFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDVW at the row's y; MassFlowVaporFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration MassFlowVaporFeedCell_Property =
               CxvPropertyDeclaration.Register("MassFlowVaporFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDVW.@y",
                       });

            /// <summary>
            /// Property definition for the VolumeFlowLiquidFeedCell.
            /// </summary>
            public object VolumeFlowLiquidFeedCell
            {
                get
                {
                    return GetValue(VolumeFlowLiquidFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDLV at the row's y; VolumeFlowLiquidFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration VolumeFlowLiquidFeedCell_Property =
               CxvPropertyDeclaration.Register("VolumeFlowLiquidFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDLV.@y",
                       });

            /// <summary>
            /// Property definition for the VolumeFlowVaporFeedCell.
            /// </summary>
            public object VolumeFlowVaporFeedCell
            {
                get
                {
                    return GetValue(VolumeFlowVaporFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDVV at the row's y; VolumeFlowVaporFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration VolumeFlowVaporFeedCell_Property =
               CxvPropertyDeclaration.Register("VolumeFlowVaporFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDVV.@y",
                       });

            /// <summary>
            /// Property definition for the MolecularLiquidFeedCell.
            /// </summary>
            public object MolecularLiquidFeedCell
            {
                get
                {
                    return GetValue(MolecularLiquidFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDMWL at the row's y; MolecularLiquidFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration MolecularLiquidFeedCell_Property =
               CxvPropertyDeclaration.Register("MolecularLiquidFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDMWL.@y",
                       });

            /// <summary>
            /// Property definition for the MolecularVaporFeedCell.
            /// </summary>
            public object MolecularVaporFeedCell
            {
                get
                {
                    return GetValue(MolecularVaporFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDMWV at the row's y; MolecularVaporFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration MolecularVaporFeedCell_Property =
               CxvPropertyDeclaration.Register("MolecularVaporFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDMWV.@y",
                       });

            /// <summary>
            /// Property definition for the DensityLiquidFeedCell.
            /// </summary>
            public object DensityLiquidFeedCell
            {
                get
                {
                    return GetValue(DensityLiquidFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDRHOL at the row's y; DensityLiquidFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration DensityLiquidFeedCell_Property =
               CxvPropertyDeclaration.Register("DensityLiquidFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDRHOL.@y",
                       });

            /// <summary>
            /// Property definition for the DensityVaporFeedCell.
            /// </summary>
            public object DensityVaporFeedCell
            {
                get
                {
                    return GetValue(DensityVaporFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDRHOV at the row's y; DensityVaporFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration DensityVaporFeedCell_Property =
               CxvPropertyDeclaration.Register("DensityVaporFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDRHOV.@y",
                       });

            /// <summary>
            /// Property definition for the ViscosityLquidFeedCell.
            /// </summary>
            public object ViscosityLquidFeedCell
            {
                get
                {
                    return GetValue(ViscosityLquidFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDMUL at the row's y, under the same ViscosityLquid spelling as its whole-node
            /// property.
            /// </summary>
            public static CxvPropertyDeclaration ViscosityLquidFeedCell_Property =
               CxvPropertyDeclaration.Register("ViscosityLquidFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDMUL.@y",
                       });

            /// <summary>
            /// Property definition for the ViscosityVaporFeedCell.
            /// </summary>
            public object ViscosityVaporFeedCell
            {
                get
                {
                    return GetValue(ViscosityVaporFeedCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDMUV at the row's y; ViscosityVaporFeedUnits reads the node whole.
            /// </summary>
            public static CxvPropertyDeclaration ViscosityVaporFeedCell_Property =
               CxvPropertyDeclaration.Register("ViscosityVaporFeedCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDMUV.@y",
                       });

            /// <summary>
            /// Property definition for the SurfaceCell.
            /// </summary>
            public object SurfaceCell
            {
                get
                {
                    return GetValue(SurfaceCell_Property);
                }
            }

            /// <summary>
            /// HYD_FDSURF at the row's y; SurfaceUnits reads the node whole. This is the last cell
            /// of the feed template.
            /// </summary>
            public static CxvPropertyDeclaration SurfaceCell_Property =
               CxvPropertyDeclaration.Register("SurfaceCell", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdFeedProp_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_FDSURF.@y",
                       });
        }
        /// <summary>
        /// A subclass of <see cref="MMViewModel"/> for a template
        /// used by an item of the <see cref="MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData"/> property.
        /// </summary>
        public class grdHydraulics_GridData_ItemTemplate : MMViewModel
        {
            /// <summary>
            /// Property definition for the txtB_TEMP1_2_var1.
            /// </summary>
            public object txtB_TEMP1_2_var1
            {
                get
                {
                    return GetValue(txtB_TEMP1_2_var1_Property);
                }
            }

            public static CxvPropertyDeclaration txtB_TEMP1_2_var1_Property =
                CxvPropertyDeclaration.Register("txtB_TEMP1_2_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           ExposeAs = CxvVariableTypeCode.String,
                           DataPath = "@LMFoutp.@y",
                           DisplayedCase = CxsDisplayedCase.Lower
                       });

            /// <summary>
            /// Property definition for the txtOne_0_var1.
            /// </summary>
            public object txtOne_0_var1
            {
                get
                {
                    return GetValue(txtOne_0_var1_Property);
                }
            }

            /// <summary>
            /// TLoutp at the row's y, so the HYD_TL entry, the liquid From temperature.
            /// </summary>
            public static CxvPropertyDeclaration txtOne_0_var1_Property =
                CxvPropertyDeclaration.Register("txtOne_0_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@TLoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtTwo_0_var1.
            /// </summary>
            public object txtTwo_0_var1
            {
                get
                {
                    return GetValue(txtTwo_0_var1_Property);
                }
            }

            /// <summary>
            /// TVTOoutp at the row's y, so the HYD_TVTO entry, the vapor To temperature.
            /// </summary>
            public static CxvPropertyDeclaration txtTwo_0_var1_Property =
                CxvPropertyDeclaration.Register("txtTwo_0_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@TVTOoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtTwo_1_var1.
            /// </summary>
            public object txtTwo_1_var1
            {
                get
                {
                    return GetValue(txtTwo_1_var1_Property);
                }
            }

            /// <summary>
            /// LMFoutp at the row's y without ExposeAs, so the same HYD_LMF entry as
            /// txtB_TEMP1_2_var1 keeps its unconverted form here.
            /// </summary>
            public static CxvPropertyDeclaration txtTwo_1_var1_Property =
                CxvPropertyDeclaration.Register("txtTwo_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@LMFoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtFour_1_var1.
            /// </summary>
            public object txtFour_1_var1
            {
                get
                {
                    return GetValue(txtFour_1_var1_Property);
                }
            }

            /// <summary>
            /// VMFoutp at the row's y, so the HYD_VMF entry, the vapor To mass flow.
            /// </summary>
            public static CxvPropertyDeclaration txtFour_1_var1_Property =
                CxvPropertyDeclaration.Register("txtFour_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@VMFoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtFive_1_var1.
            /// </summary>
            public object txtFive_1_var1
            {
                get
                {
                    return GetValue(txtFive_1_var1_Property);
                }
            }

            /// <summary>
            /// LVFoutp at the row's y, so the HYD_LVF entry.
            /// </summary>
            public static CxvPropertyDeclaration txtFive_1_var1_Property =
                CxvPropertyDeclaration.Register("txtFive_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@LVFoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtSix_1_var1.
            /// </summary>
            public object txtSix_1_var1
            {
                get
                {
                    return GetValue(txtSix_1_var1_Property);
                }
            }

            /// <summary>
            /// VVFoutp at the row's y, so the HYD_VVF entry, the vapor To volume flow.
            /// </summary>
            public static CxvPropertyDeclaration txtSix_1_var1_Property =
                CxvPropertyDeclaration.Register("txtSix_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@VVFoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtSeven_1_var1.
            /// </summary>
            public object txtSeven_1_var1
            {
                get
                {
                    return GetValue(txtSeven_1_var1_Property);
                }
            }

            /// <summary>
            /// Uses the full path HYD_MWL.@y rather than an outp property, so renaming properties
            /// of this class does not affect it, while it still follows the LMFoutp row keys.
            /// </summary>
            public static CxvPropertyDeclaration txtSeven_1_var1_Property =
                CxvPropertyDeclaration.Register("txtSeven_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MWL.@y"
                       });

            /// <summary>
            /// Property definition for the txtEight_1_var1.
            /// </summary>
            public object txtEight_1_var1
            {
                get
                {
                    return GetValue(txtEight_1_var1_Property);
                }
            }

            /// <summary>
            /// Full path HYD_MWV.@y, the vapor To node, read directly like txtSeven_1_var1.
            /// </summary>
            public static CxvPropertyDeclaration txtEight_1_var1_Property =
                CxvPropertyDeclaration.Register("txtEight_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@main.Output.HYD_MWV.@y"
                       });

            /// <summary>
            /// Property definition for the txtNine_0_var1.
            /// </summary>
            public object txtNine_0_var1
            {
                get
                {
                    return GetValue(txtNine_0_var1_Property);
                }
            }

            /// <summary>
            /// RHOLoutp at the row's y, so the HYD_RHOL entry.
            /// </summary>
            public static CxvPropertyDeclaration txtNine_0_var1_Property =
                CxvPropertyDeclaration.Register("txtNine_0_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@RHOLoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtTen_0_var1.
            /// </summary>
            public object txtTen_0_var1
            {
                get
                {
                    return GetValue(txtTen_0_var1_Property);
                }
            }

            /// <summary>
            /// RHOVoutp at the row's y, so the HYD_RHOV entry.
            /// </summary>
            public static CxvPropertyDeclaration txtTen_0_var1_Property =
                CxvPropertyDeclaration.Register("txtTen_0_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@RHOVoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtEleven_0_var1.
            /// </summary>
            public object txtEleven_0_var1
            {
                get
                {
                    return GetValue(txtEleven_0_var1_Property);
                }
            }

            /// <summary>
            /// MULoutp at the row's y, so the HYD_MUL entry.
            /// </summary>
            public static CxvPropertyDeclaration txtEleven_0_var1_Property =
                CxvPropertyDeclaration.Register("txtEleven_0_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@MULoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtTwelve_0_var1.
            /// </summary>
            public object txtTwelve_0_var1
            {
                get
                {
                    return GetValue(txtTwelve_0_var1_Property);
                }
            }

            /// <summary>
            /// MUVoutp at the row's y, so the HYD_MUV entry.
            /// </summary>
            public static CxvPropertyDeclaration txtTwelve_0_var1_Property =
                CxvPropertyDeclaration.Register("txtTwelve_0_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@MUVoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtThirteen_1_var1.
            /// </summary>
            public object txtThirteen_1_var1
            {
                get
                {
                    return GetValue(txtThirteen_1_var1_Property);
                }
            }

            /// <summary>
            /// STENoutp at the row's y, so the HYD_STEN entry.
            /// </summary>
            public static CxvPropertyDeclaration txtThirteen_1_var1_Property =
                CxvPropertyDeclaration.Register("txtThirteen_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@STENoutp.@y"
                       });

            /// <summary>
            /// Property definition for the txtFourteen_var1.
            /// </summary>
            public object txtFourteen_var1
            {
                get
                {
                    return GetValue(txtFourteen_var1_Property);
                }
            }

            /// <summary>
            /// hyd12outp at the row's y, so the HYD_FMIDX entry.
            /// </summary>
            public static CxvPropertyDeclaration txtFourteen_var1_Property =
                CxvPropertyDeclaration.Register("txtFourteen_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@hyd12outp.@y"
                       });

            /// <summary>
            /// Property definition for the txtFifteen_1_var1.
            /// </summary>
            public object txtFifteen_1_var1
            {
                get
                {
                    return GetValue(txtFifteen_1_var1_Property);
                }
            }

            /// <summary>
            /// hyd13outp at the row's y, so the HYD_PARM entry.
            /// </summary>
            public static CxvPropertyDeclaration txtFifteen_1_var1_Property =
                CxvPropertyDeclaration.Register("txtFifteen_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@hyd13outp.@y"
                       });

            /// <summary>
            /// Property definition for the txtSixteen_1_var1.
            /// </summary>
            public object txtSixteen_1_var1
            {
                get
                {
                    return GetValue(txtSixteen_1_var1_Property);
                }
            }

            /// <summary>
            /// hyd14outp at the row's y, so the HYD_QR entry.
            /// </summary>
            public static CxvPropertyDeclaration txtSixteen_1_var1_Property =
                CxvPropertyDeclaration.Register("txtSixteen_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@hyd14outp.@y"
                       });

            /// <summary>
            /// Property definition for the txtSeventeen_1_var1.
            /// </summary>
            public object txtSeventeen_1_var1
            {
                get
                {
                    return GetValue(txtSeventeen_1_var1_Property);
                }
            }

            /// <summary>
            /// hyd15outp at the row's y, so the HYD_FFR entry; this is the last cell of the
            /// grdHydraulics template.
            /// </summary>
            public static CxvPropertyDeclaration txtSeventeen_1_var1_Property =
                CxvPropertyDeclaration.Register("txtSeventeen_1_var1", typeof(MMRadfrac_Profil_Hydrau_ViewModel.grdHydraulics_GridData_ItemTemplate),

                       new CxvVariableProperty
                       {
                           DataPath = "@hyd15outp.@y"
                       });
        }
    }
}
