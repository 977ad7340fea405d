/*
 * Backs two list pickers, each pairing a group-box state with a list variable. One is enabled by
 * the test on @main.CC Nodes.TRAYEFF and binds @main.Input.TR_NTU_COMPS. The other is enabled by
 * @main.CC Nodes.MURPEFF and binds @main.Input.TR_MUR_COMPS. The read-only properties return each
 * registered value through GetValue.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_RatRep_Effici_ViewModel : MMTabPageViewModel
    {
        #region  Fields

        public static readonly CxvPropertyDeclaration MMListPicker1_state_Property = CxvPropertyDeclaration.Register("MMListPicker1_state", typeof(MMRadfrac_RatRep_Effici_ViewModel), new CxvGroupBoxProperty
        {
            #region  Property Initializations
            IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.TRAYEFF",
                },
            #endregion
        });

        /// <summary>
        /// Exposes the list as the StreamFlow variable type and turns sorting off, so entries keep
        /// the order they have at the data path; lstpCOMP_LIST_TR_MUR_COMPS uses the same settings.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMListPicker1_TR_NTU_COMPS_Property = CxvPropertyDeclaration.Register("MMListPicker1_TR_NTU_COMPS", typeof(MMRadfrac_RatRep_Effici_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            ExposeAs = CxvVariableTypeCode.CxCVT_StreamFlow,
            DataPath = @"@main.Input.TR_NTU_COMPS",
            AllowSort = false,
            #endregion
        });

        /// <summary>
        /// Gated on MURPEFF rather than TRAYEFF, so the two pickers are enabled independently of
        /// each other.
        /// </summary>
        public static readonly CxvPropertyDeclaration lstpCOMP_LIST_state_Property = CxvPropertyDeclaration.Register("lstpCOMP_LIST_state", typeof(MMRadfrac_RatRep_Effici_ViewModel), new CxvGroupBoxProperty
        {
            #region  Property Initializations
            IsEnabledCondition = new CxvLogicalTest
                {
                    DataPath = @"@main.CC Nodes.MURPEFF",
                },
            #endregion
        });

        public static readonly CxvPropertyDeclaration lstpCOMP_LIST_TR_MUR_COMPS_Property = CxvPropertyDeclaration.Register("lstpCOMP_LIST_TR_MUR_COMPS", typeof(MMRadfrac_RatRep_Effici_ViewModel), new CxvVariableProperty
        {
            #region  Property Initializations  
            ExposeAs = CxvVariableTypeCode.CxCVT_StreamFlow,
            DataPath = @"@main.Input.TR_MUR_COMPS",
            AllowSort = false,
            #endregion
        });

        #endregion

        #region  Constructors

        /// <summary>
        /// Empty; the four declarations are registered once per type by the static initializers.
        /// </summary>
        public MMRadfrac_RatRep_Effici_ViewModel ()
        {
            #region  Constructor
            #endregion
        }

        #endregion

        #region  Properties
        
        public object MMListPicker1_state
        {
            get { return GetValue(MMListPicker1_state_Property); }
        }
            
        /// <summary>
        /// Returns the list bound to TR_NTU_COMPS; no setter is declared in this class.
        /// </summary>
        public object MMListPicker1_TR_NTU_COMPS
        {
            get { return GetValue(MMListPicker1_TR_NTU_COMPS_Property); }
        }
            
        public object lstpCOMP_LIST_state
        {
            get { return GetValue(lstpCOMP_LIST_state_Property); }
        }
            
        public object lstpCOMP_LIST_TR_MUR_COMPS
        {
            get { return GetValue(lstpCOMP_LIST_TR_MUR_COMPS_Property); }
        }
            
        #endregion
    }
}
