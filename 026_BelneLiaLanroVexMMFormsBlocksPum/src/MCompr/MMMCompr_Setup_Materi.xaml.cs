/*
 * Defines the code-behind for a tab page and names `MMMCompr_Setup_Materi_ViewModel` as its view
 * model before it loads the page's markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    using System.Windows;
    using System.Windows.Automation;
    using System.Windows.Controls;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    using BelneLia.LanroVex.MMControls;

    //<summary>
    //MMMCompr_Setup_Materi Page
    //</summary>
    [System.Runtime.InteropServices.ProgIdAttribute("MMMCompr.MMMCompr_Setup_Materi")]
    public partial class MMMCompr_Setup_Materi : MMTabPage, System.Windows.Markup.IComponentConnector
    {
        public MMMCompr_Setup_Materi()
        {
            // The view model type is assigned before `InitializeComponent`, so it is already set
            // while the markup is being loaded.
            this.ViewModelType = typeof(MMMCompr_Setup_Materi_ViewModel);
            this.InitializeComponent();
        }
    }
}
