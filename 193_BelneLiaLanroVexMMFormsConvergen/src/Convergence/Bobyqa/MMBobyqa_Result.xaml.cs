/*
 * Code-behind for the results tab template. It sets the view-model type to
 * MMBobyqa_Result_ViewModel before InitializeComponent builds the XAML content.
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
    /// Interaction logic for MMBobyqa_Result.xaml
    /// </summary>
    [ProgId("MMBobyqa.MMBobyqa_Result")]
    public partial class MMBobyqa_Result : MMTabTemplate
    {
        public MMBobyqa_Result()
        {
            // Assigned ahead of InitializeComponent, so the view-model type is known while the
            // content is created.
            this.ViewModelType = typeof(MMBobyqa_Result_ViewModel);
            this.InitializeComponent();
        }
    }
}
