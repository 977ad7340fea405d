/*
 * Hosts a tab page whose constructor names MMRadfrac_RatCor_TrayCorH_ViewModel as its view-model
 * type and then builds the markup-defined components; the ProgId attribute gives the class a COM
 * programmatic identifier.
 */
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_RatCor_TrayCorH")]
    public partial class MMRadfrac_RatCor_TrayCorH : MMTabPage 
    {
        #region  Constructors
        
        public MMRadfrac_RatCor_TrayCorH() : base()
        {
            #region  Constructor
            #region  Properties Initialization
            ViewModelType = typeof(MMRadfrac_RatCor_TrayCorH_ViewModel);
            #endregion
            
            InitializeComponent();
            #endregion
        }

        #endregion

#region Fields
        #endregion
    }
}
