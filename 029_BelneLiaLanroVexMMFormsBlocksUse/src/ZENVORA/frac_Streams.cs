/*
 * Completes the Frac_streams tab page under a COM ProgId. Its constructor runs the base setup,
 * names Frac_streams_ViewModel as the view model type, and then loads the controls through
 * InitializeComponent.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.ZENVORA
{
    #region Using Directives
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;    
using System.Runtime.InteropServices;
    #endregion using..

    [ProgId("VelviDex.frac_Streams")]
    public partial class Frac_streams : MMTabPage
    {
        public Frac_streams()
            : base()
        {
            this.ViewModelType = typeof(Frac_streams_ViewModel);
            //// Required to initialize variables
            InitializeComponent();            
        }            
    }    
}
