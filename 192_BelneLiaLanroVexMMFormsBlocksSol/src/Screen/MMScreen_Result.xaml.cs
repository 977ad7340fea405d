/*
 * A result tab built on MMTabTemplate whose constructor assigns an empty view model type and then
 * loads the XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Screen
{
    /// <summary>
    /// Declares no members of its own, so the page has only what MMTabPageViewModel provides.
    /// </summary>
    public class MMScreen_Result_ViewModel : MMTabPageViewModel
    {
    }

    [ProgId("MMScreen.MMScreen_Result")]
    public partial class MMScreen_Result : MMTabTemplate
    {
        public MMScreen_Result()
        {
            this.ViewModelType = typeof(MMScreen_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
