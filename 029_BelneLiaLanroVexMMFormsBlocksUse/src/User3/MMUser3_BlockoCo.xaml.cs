/*
 * Code-behind for a tab-template control that is registered for COM under a ProgID. It sets its
 * view-model type and then loads its XAML.
 */
using System.Windows;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    [ProgIdAttribute("MMUser3.MMUser3_BlockoCo")]
    public partial class MMUser3_BlockoCo : MMTabTemplate
    {
        #region Constructors
        public MMUser3_BlockoCo()
        {
            ViewModelType = typeof(MMUser3_BlockoCo_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
