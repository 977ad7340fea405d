/*
 * Code-behind for a single tab page, exposed to COM by ProgID. Its constructor records the page's
 * view-model type and then loads the XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    [ProgIdAttribute("MMUser3.MMUser3_BlockoCo_Reac")]
    public partial class MMUser3_BlockoCo_Reac : MMTabPage
    {
        #region Constructors
        public MMUser3_BlockoCo_Reac()
        {
            ViewModelType = typeof(MMUser3_BlockoCo_Reac_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
