/*
 * Code-behind for a tab page whose constructor first records MMReactdist_Input_Edit_ViewModel as
 * its view model type and only then runs InitializeComponent to load the XAML.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    [ProgId("MMReactdist.MMReactdist_Input_Edit")]
    public partial class MMReactdist_Input_Edit : MMTabPage
    {
        
        #region Constructors
        
        
        public MMReactdist_Input_Edit()
            : base()
        {
            this.ViewModelType = typeof(MMReactdist_Input_Edit_ViewModel);
            this.InitializeComponent();
        }
        #endregion Constructors
    }
}
