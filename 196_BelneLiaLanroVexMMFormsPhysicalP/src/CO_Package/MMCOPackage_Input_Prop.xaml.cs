/*
 * Tab page control whose constructor registers MMCOPackage_Input_Prop_ViewModel as its view model
 * type and then builds the XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    using Microsoft.Practices.Unity;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Annotations.Storage;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for MMCOPackage_Input_Prop.xaml
    /// </summary>
    [ProgId("MMCOPackage.MMCOPackage_Input_Prop")]
    public partial class MMCOPackage_Input_Prop
        : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMCOPackage_Input_Prop() : 
                base()
        {
            // Set ahead of InitializeComponent so the view model type is already in place while
            // the XAML content is built.
            this.ViewModelType = typeof(MMCOPackage_Input_Prop_ViewModel);

            InitializeComponent();
        }
    }
}
