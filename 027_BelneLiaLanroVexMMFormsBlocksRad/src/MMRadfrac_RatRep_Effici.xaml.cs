/*
 * Hosts a tab page for MMRadfrac_RatRep_Effici, setting MMRadfrac_RatRep_Effici_ViewModel as the
 * view-model type before InitializeComponent builds the markup-defined components; the ProgId
 * attribute gives the class a COM programmatic identifier.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_RatRep_Effici")]
    public partial class MMRadfrac_RatRep_Effici : MMTabPage 
    {
        #region  Constructors
        
        public MMRadfrac_RatRep_Effici() : base()
        {
            #region  Constructor
            #region  Properties Initialization
            ViewModelType = typeof(MMRadfrac_RatRep_Effici_ViewModel);
            #endregion
            
            InitializeComponent();
            #endregion
        }

        #endregion

#region Fields
        #endregion
    }
}
