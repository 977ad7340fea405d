/*
 * Defines a WPF tab page with a COM ProgId whose constructor records a view-model type on the
 * MMTabPage base and then loads the page's XAML layout.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crusher
{
    /// <summary>
    /// Interaction logic for MMCrusher_Input_Specif.xaml
    /// </summary>
    [ProgId("MMCrusher.MMCrusher_Input_Specif")]
    public partial class MMCrusher_Input_Specif : MMTabPage
    {
        public MMCrusher_Input_Specif() : base()
        {
            // This is set before InitializeComponent, so the view-model type is already in place
            // while the XAML content is built.
            this.ViewModelType = typeof(MMCrusher_Input_Specif_ViewModel);
            InitializeComponent();
        }
    }
}
