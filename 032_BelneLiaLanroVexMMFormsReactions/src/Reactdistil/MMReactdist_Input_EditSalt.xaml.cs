/*
 * Code-behind for the salt tab page; the constructor sets MMReactdist_Input_EditSalt_ViewModel as
 * the view model type before InitializeComponent loads the XAML.
 */
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Reactdistil
{
    [ProgId("MMReactdist.MMReactdist_Input_EditSalt")]
    public partial class MMReactdist_Input_EditSalt : MMTabPage
    {
        
        #region Constructors
        
        
        public MMReactdist_Input_EditSalt()
            : base()
        {
            this.ViewModelType = typeof(MMReactdist_Input_EditSalt_ViewModel);
            this.InitializeComponent();
        }
        #endregion Constructors
    }
}
