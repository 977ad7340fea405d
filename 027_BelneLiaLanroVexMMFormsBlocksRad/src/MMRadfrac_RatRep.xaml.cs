/*
 * Hosts a tab template rather than a plain tab page, naming MMRadfrac_RatRep_ViewModel as its
 * view-model type before building the markup-defined components; the ProgId attribute gives the
 * class a COM programmatic identifier.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_RatRep")]
    public partial class MMRadfrac_RatRep : MMTabTemplate 
    {
        #region  Constructors
        
        public MMRadfrac_RatRep() : base()
        {
            #region  Constructor
            #region  Properties Initialization
            ViewModelType = typeof(MMRadfrac_RatRep_ViewModel);
            #endregion
            
            InitializeComponent();
            #endregion
        }

        #endregion

#region Fields
        #endregion
    }
}
