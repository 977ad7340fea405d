/*
 * Tab template control whose constructor names MMAPr_Pr_Spec_Input_ViewModel as its view model
 * type and then loads the XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.APr_Specifications
{
    using Microsoft.Practices.Unity;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Annotations.Storage;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for MMAPr_Pr_Spec_Input.xaml
    /// </summary>
    [ProgId("MMAPr_Pr_Spec.MMAPr_Pr_Spec_Input")]
    public partial class MMAPr_Pr_Spec_Input : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMAPr_Pr_Spec_Input() 
        {
            // Assigned before InitializeComponent, so the view model type is already set when the
            // XAML content is loaded.
            this.ViewModelType = typeof(MMAPr_Pr_Spec_Input_ViewModel);

            InitializeComponent();
        }
    }
}
