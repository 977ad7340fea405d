/*
 * Declares the view-model behind the stream tab page. It exposes thirteen read-only properties: a
 * state for each of the seven controls and a list for each of the six pickers. Each property reads
 * through GetValue from a declaration registered once in the static constructor. Each state is a
 * group-box property whose visibility follows a flag under @main.CC Nodes, and for MMFrame1 and
 * MMListPicker6 an enabled flag as well. Each list is a variable exposed as a traversal over an
 * @main.Input path with sorting turned off. Several pickers share one list path and differ only in
 * the flag that shows them.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// No property here has a setter. Values come only from GetValue called with the matching
    /// static declaration.
    /// </summary>
    public class MMMultifrac_Design_Stream_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The group box is the only control with a state but no list property.
        /// </summary>
        public object MMFrame1_state
        {
            get
            {
                return GetValue(MMFrame1_state_Property);
            }
        }
        public object lstpSPFRAC_state
        {
            get
            {
                return GetValue(lstpSPFRAC_state_Property);
            }
        }
        /// <summary>
        /// The string passed to Register for each declaration equals the name of the property that
        /// reads it. Keep the two in step when renaming either.
        /// </summary>
        public object lstpSPFRAC_var1
        {
            get
            {
                return GetValue(lstpSPFRAC_var1_Property);
            }
        }
        public object MMListPicker1_state
        {
            get
            {
                return GetValue(MMListPicker1_state_Property);
            }
        }
        public object MMListPicker1_var1
        {
            get
            {
                return GetValue(MMListPicker1_var1_Property);
            }
        }
        public object MMListPicker2_state
        {
            get
            {
                return GetValue(MMListPicker2_state_Property);
            }
        }
        public object MMListPicker2_var1
        {
            get
            {
                return GetValue(MMListPicker2_var1_Property);
            }
        }
        public object MMListPicker3_state
        {
            get
            {
                return GetValue(MMListPicker3_state_Property);
            }
        }
        public object MMListPicker3_var1
        {
            get
            {
                return GetValue(MMListPicker3_var1_Property);
            }
        }
        public object MMListPicker6_state
        {
            get
            {
                return GetValue(MMListPicker6_state_Property);
            }
        }
        public object MMListPicker6_var1
        {
            get
            {
                return GetValue(MMListPicker6_var1_Property);
            }
        }
        public object lstpSPRERA_state
        {
            get
            {
                return GetValue(lstpSPRERA_state_Property);
            }
        }
        public object lstpSPRERA_var1
        {
            get
            {
                return GetValue(lstpSPRERA_var1_Property);
            }
        }
        /// <summary>
        /// These are assigned only in the static constructor, which runs before any instance exists
        /// or any of these fields is first read. The getters therefore read them after
        /// registration.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMFrame1_state_Property;
        public static readonly CxvPropertyDeclaration lstpSPFRAC_state_Property;
        public static readonly CxvPropertyDeclaration lstpSPFRAC_var1_Property;
        public static readonly CxvPropertyDeclaration MMListPicker1_state_Property;
        public static readonly CxvPropertyDeclaration MMListPicker1_var1_Property;
        public static readonly CxvPropertyDeclaration MMListPicker2_state_Property;
        public static readonly CxvPropertyDeclaration MMListPicker2_var1_Property;
        public static readonly CxvPropertyDeclaration MMListPicker3_state_Property;
        public static readonly CxvPropertyDeclaration MMListPicker3_var1_Property;
        public static readonly CxvPropertyDeclaration MMListPicker6_state_Property;
        public static readonly CxvPropertyDeclaration MMListPicker6_var1_Property;
        public static readonly CxvPropertyDeclaration lstpSPRERA_state_Property;
        public static readonly CxvPropertyDeclaration lstpSPRERA_var1_Property;

        /// <summary>
        /// Registers the declarations one at a time. Each call passes the property name, this class
        /// as the owner type, and a property object holding either the conditions or the data path.
        /// </summary>
        static MMMultifrac_Design_Stream_ViewModel()
        {
            // Only this declaration and MMListPicker6_state set both an enabled condition and a
            // visible condition. Every other state sets visibility alone.
            MMFrame1_state_Property = CxvPropertyDeclaration.Register("MMFrame1_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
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
            // lstpSPFRAC is shown by SHSPCBPSTRS, while MMListPicker3 reads the same BASE_STRMS_P
            // list and is shown by SHSPCBPSTR.
            lstpSPFRAC_state_Property = CxvPropertyDeclaration.Register("lstpSPFRAC_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SHSPCBPSTRS.@id"
                }
            });
            // Exposed as a traversal of BASE_STRMS_P with AllowSort false. MMListPicker3_var1
            // registers exactly the same path and settings.
            lstpSPFRAC_var1_Property = CxvPropertyDeclaration.Register("lstpSPFRAC_var1", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Traversal,
                DataPath = "@main.Input.BASE_STRMS_P.@id",
                AllowSort = false
            });
            // MMListPicker1 is shown by SHSPCPSTRS, while lstpSPRERA over the same SPEC_STREAMS
            // list uses SHSPCPSTR.
            MMListPicker1_state_Property = CxvPropertyDeclaration.Register("MMListPicker1_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SHSPCPSTRS.@id"
                }
            });
            // SPEC_STREAMS is registered identically here, for MMListPicker6 and for lstpSPRERA,
            // so three pickers read the same list.
            MMListPicker1_var1_Property = CxvPropertyDeclaration.Register("MMListPicker1_var1", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Traversal,
                DataPath = "@main.Input.SPEC_STREAMS.@id",
                AllowSort = false
            });
            // MMListPicker2 has no enabled condition, only the SHSPCBFSTRS visibility flag.
            MMListPicker2_state_Property = CxvPropertyDeclaration.Register("MMListPicker2_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SHSPCBFSTRS.@id"
                }
            });
            // BASE_STRMS_F is read by this picker alone. Every other list uses SPEC_STREAMS or
            // BASE_STRMS_P.
            MMListPicker2_var1_Property = CxvPropertyDeclaration.Register("MMListPicker2_var1", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Traversal,
                DataPath = "@main.Input.BASE_STRMS_F.@id",
                AllowSort = false
            });
            // The flag name differs from lstpSPFRAC's by one trailing letter, SHSPCBPSTR against
            // SHSPCBPSTRS, so the two pickers can be shown independently.
            MMListPicker3_state_Property = CxvPropertyDeclaration.Register("MMListPicker3_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SHSPCBPSTR.@id"
                }
            });
            MMListPicker3_var1_Property = CxvPropertyDeclaration.Register("MMListPicker3_var1", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Traversal,
                DataPath = "@main.Input.BASE_STRMS_P.@id",
                AllowSort = false
            });
            // The enabled condition reads ENSPCDMSTR and the visible condition reads SHSPCDMSTR.
            // This mirrors the ENSPCDMBSTR and SHSPCDMBSTR pair on MMFrame1.
            MMListPicker6_state_Property = CxvPropertyDeclaration.Register("MMListPicker6_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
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
            MMListPicker6_var1_Property = CxvPropertyDeclaration.Register("MMListPicker6_var1", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Traversal,
                DataPath = "@main.Input.SPEC_STREAMS.@id",
                AllowSort = false
            });
            // lstpSPRERA is shown by SHSPCPSTR, the counterpart of MMListPicker1's SHSPCPSTRS.
            lstpSPRERA_state_Property = CxvPropertyDeclaration.Register("lstpSPRERA_state", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvGroupBoxProperty
            {
                IsVisibleCondition = new CxvLogicalTest
                {
                    DataPath = "@main.CC Nodes.SHSPCPSTR.@id"
                }
            });
            // This is the third registration of SPEC_STREAMS with the same traversal and sort
            // settings.
            lstpSPRERA_var1_Property = CxvPropertyDeclaration.Register("lstpSPRERA_var1", typeof(MMMultifrac_Design_Stream_ViewModel), new CxvVariableProperty
            {
                ExposeAs = CxvVariableTypeCode.Traversal,
                DataPath = "@main.Input.SPEC_STREAMS.@id",
                AllowSort = false
            });
        }
    }
}
