/*
 * Declares the view model behind the stream tab page. Each bindable value is registered once as a
 * static CxvPropertyDeclaration and read back through a get-only wrapper of the same name using
 * GetValue. State entries attach CxvLogicalTest conditions whose DataPath decides whether a
 * control is visible and, for a few, whether it is enabled. The var1 entries expose a list of ids
 * under @main.Input as an object array with sorting turned off. Values are only read in this class
 * and never set.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    public class MMPetrofrac_SpcVry_Stream_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Only this entry, the MMListPicker6 state and gpbox6 carry an IsEnabledCondition as well
        /// as an IsVisibleCondition. The two tests read separate nodes, so the frame can be visible
        /// yet disabled.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.ENSPCDMBSTR.@id"
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCDMBSTR.@id"
            }
        });
        /// <summary>
        /// The name passed to Register is the same text as the wrapper property it backs, and every
        /// declaration in this class follows that pattern.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_state_Property = CxvPropertyDeclaration.Register("MMListPicker1_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCPSTRS.@id"
            }
        });
        /// <summary>
        /// SPEC_STREAMS is also the source of MMListPicker6_var1 and lstpSPRERA_var1, so three
        /// pickers list the same ids, each with sorting turned off.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ObjectArray,
            DataPath = "@main.Input.SPEC_STREAMS.@id",
            AllowSort = false
        });
        /// <summary>
        /// MMListPicker3 and lstpBPStra read the same BASE_STRMS_P list but are shown by different
        /// nodes, SHSPCBPSTR and SHSPCBPSTRS. One can therefore be visible while the other is
        /// hidden.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker3_state_Property = CxvPropertyDeclaration.Register("MMListPicker3_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCBPSTR.@id"
            }
        });
        public static readonly CxvPropertyDeclaration MMListPicker3_var1_Property = CxvPropertyDeclaration.Register("MMListPicker3_var1", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ObjectArray,
            DataPath = "@main.Input.BASE_STRMS_P.@id",
            AllowSort = false
        });
        public static readonly CxvPropertyDeclaration lstpBPStra_state_Property = CxvPropertyDeclaration.Register("lstpBPStra_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCBPSTRS.@id"
            }
        });
        public static readonly CxvPropertyDeclaration lstpBPStra_var1_Property = CxvPropertyDeclaration.Register("lstpBPStra_var1", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ObjectArray,
            DataPath = "@main.Input.BASE_STRMS_P.@id",
            AllowSort = false
        });
        /// <summary>
        /// Visibility comes from SHSPCDMSTR and enabling from ENSPCDMSTR. The gpbox6 entry further
        /// down tests the same pair of node names.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker6_state_Property = CxvPropertyDeclaration.Register("MMListPicker6_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.ENSPCDMSTR.@id"
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCDMSTR.@id"
            }
        });
        public static readonly CxvPropertyDeclaration MMListPicker6_var1_Property = CxvPropertyDeclaration.Register("MMListPicker6_var1", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ObjectArray,
            DataPath = "@main.Input.SPEC_STREAMS.@id",
            AllowSort = false
        });
        public static readonly CxvPropertyDeclaration MMListPicker2_state_Property = CxvPropertyDeclaration.Register("MMListPicker2_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCBFSTRS.@id"
            }
        });
        /// <summary>
        /// BASE_STRMS_F feeds only this picker. Every other list id path here is shared by at least
        /// two pickers.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker2_var1_Property = CxvPropertyDeclaration.Register("MMListPicker2_var1", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ObjectArray,
            DataPath = "@main.Input.BASE_STRMS_F.@id",
            AllowSort = false
        });
        /// <summary>
        /// lstpSPRERA is shown by SHSPCPSTR, while MMListPicker1, which lists the same SPEC_STREAMS
        /// ids, is shown by SHSPCPSTRS.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpSPRERA_state_Property = CxvPropertyDeclaration.Register("lstpSPRERA_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC Nodes.SHSPCPSTR.@id"
            }
        });
        public static readonly CxvPropertyDeclaration lstpSPRERA_var1_Property = CxvPropertyDeclaration.Register("lstpSPRERA_var1", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.ObjectArray,
            DataPath = "@main.Input.SPEC_STREAMS.@id",
            AllowSort = false
        });

        /// <summary>
        /// The gpbox entries test the same node names as the picker state entries (gpbox1 with
        /// MMListPicker1, gpbox3 with MMListPicker3, and so on). Their paths read CC_Nodes with an
        /// underscore, where the picker entries read CC Nodes with a space. Because each path is
        /// its own string, editing one set leaves the other unchanged.
        /// </summary>
        public static readonly CxvPropertyDeclaration gpbox1_state_Property = CxvPropertyDeclaration.Register("gpbox1_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.SHSPCPSTRS.@id"
            }
        });

        public static readonly CxvPropertyDeclaration gpbox3_state_Property = CxvPropertyDeclaration.Register("gpbox3_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.SHSPCBPSTR.@id"
            }
        });

        public static readonly CxvPropertyDeclaration gpbox_lstpBPStra_state_Property = CxvPropertyDeclaration.Register("gpbox_lstpBPStra_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.SHSPCBPSTRS.@id"
            }
        });

        /// <summary>
        /// Like MMListPicker6_state, this entry has both an enabled test and a visible test, each
        /// tied to its own node.
        /// </summary>
        public static readonly CxvPropertyDeclaration gpbox6_state_Property = CxvPropertyDeclaration.Register("gpbox6_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsEnabledCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.ENSPCDMSTR.@id"
            },
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.SHSPCDMSTR.@id"
            }
        });

        public static readonly CxvPropertyDeclaration gpbox2_state_Property = CxvPropertyDeclaration.Register("gpbox2_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.SHSPCBFSTRS.@id"
            }
        });

        /// <summary>
        /// Mirrors lstpSPRERA_state: same node name SHSPCPSTR, written under the CC_Nodes path.
        /// </summary>
        public static readonly CxvPropertyDeclaration gpbox_lstpSPRERA_state_Property = CxvPropertyDeclaration.Register("gpbox_lstpSPRERA_state", typeof (MMPetrofrac_SpcVry_Stream_ViewModel), new CxvGroupBoxProperty
        {
            IsVisibleCondition = new CxvLogicalTest
            {
                DataPath = "@main.CC_Nodes.SHSPCPSTR.@id"
            }
        });

        /// <summary>
        /// Each wrapper is get-only and returns object, so callers receive whatever GetValue
        /// produces for the declaration and must cast it themselves. None of them can be assigned
        /// through this class.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return this.GetValue(MMFrame1_state_Property);
            }
        }

        public object MMListPicker1_state
        {
            get
            {
                return this.GetValue(MMListPicker1_state_Property);
            }
        }

        /// <summary>
        /// Returns the value for the SPEC_STREAMS declaration, which its registration exposes as an
        /// object array.
        /// </summary>
        public object MMListPicker1_var1
        {
            get
            {
                return this.GetValue(MMListPicker1_var1_Property);
            }
        }

        public object MMListPicker3_state
        {
            get
            {
                return this.GetValue(MMListPicker3_state_Property);
            }
        }

        public object MMListPicker3_var1
        {
            get
            {
                return this.GetValue(MMListPicker3_var1_Property);
            }
        }

        public object lstpBPStra_state
        {
            get
            {
                return this.GetValue(lstpBPStra_state_Property);
            }
        }

        public object lstpBPStra_var1
        {
            get
            {
                return this.GetValue(lstpBPStra_var1_Property);
            }
        }

        public object MMListPicker6_state
        {
            get
            {
                return this.GetValue(MMListPicker6_state_Property);
            }
        }

        public object MMListPicker6_var1
        {
            get
            {
                return this.GetValue(MMListPicker6_var1_Property);
            }
        }

        public object MMListPicker2_state
        {
            get
            {
                return this.GetValue(MMListPicker2_state_Property);
            }
        }

        public object MMListPicker2_var1
        {
            get
            {
                return this.GetValue(MMListPicker2_var1_Property);
            }
        }

        public object lstpSPRERA_state
        {
            get
            {
                return this.GetValue(lstpSPRERA_state_Property);
            }
        }

        public object lstpSPRERA_var1
        {
            get
            {
                return this.GetValue(lstpSPRERA_var1_Property);
            }
        }

        /// <summary>
        /// These gpbox wrappers have no matching field in the page class, whose fields cover only
        /// the pickers and MMFrame1. They read their declarations the same way as the picker
        /// wrappers.
        /// </summary>
        public object gpbox1_state
        {
            get
            {
                return this.GetValue(gpbox1_state_Property);
            }
        }

        public object gpbox3_state
        {
            get
            {
                return this.GetValue(gpbox3_state_Property);
            }
        }

        public object gpbox_lstpBPStra_state
        {
            get
            {
                return this.GetValue(gpbox_lstpBPStra_state_Property);
            }
        }

        public object gpbox6_state
        {
            get
            {
                return this.GetValue(gpbox6_state_Property);
            }
        }

        public object gpbox2_state
        {
            get
            {
                return this.GetValue(gpbox2_state_Property);
            }
        }

        /// <summary>
        /// Like every wrapper here, it keeps no cached copy, so each read calls GetValue again.
        /// </summary>
        public object gpbox_lstpSPRERA_state
        {
            get
            {
                return this.GetValue(gpbox_lstpSPRERA_state_Property);
            }
        }

    }
}
