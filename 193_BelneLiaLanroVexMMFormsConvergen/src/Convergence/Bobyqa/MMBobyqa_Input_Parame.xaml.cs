/*
 * Code-behind for the input-parameters tab page. It sets the view-model type to
 * MMBobyqa_Input_Parame_ViewModel and then builds the XAML-defined content.
 */
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Convergence.Convergence.Bobyqa
{
    /// <summary>
    /// Interaction logic for MMBobyqa_Input_Parame.xaml
    /// </summary>
    [ProgId("MMBobyqa.MMBobyqa_Input_Parame")]
    public partial class MMBobyqa_Input_Parame : MMTabPage
    {
        public MMBobyqa_Input_Parame()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is being built.
            this.ViewModelType = typeof(MMBobyqa_Input_Parame_ViewModel);
            this.InitializeComponent();
        }
    }
}
