/*
 * Code-behind for a tab page registered under a COM ProgId. Its constructor names the view-model
 * type first, so it is already set when InitializeComponent builds the markup layout.
 */
#region

using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

#endregion

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.ACMUser
{
    [ProgId("MMACMUser.MMACMUser_Input_UserVars")]
    public partial class MMACMUser_Input_UserVars : MMTabPage
    {
        public MMACMUser_Input_UserVars()
        {
            ViewModelType = typeof(MMACMUser_Input_UserVars_ViewModel);
            InitializeComponent();
        }
    }
}
