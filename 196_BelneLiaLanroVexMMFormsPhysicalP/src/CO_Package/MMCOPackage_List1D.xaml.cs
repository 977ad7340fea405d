/*
 * Tab page control that pairs this view with MMCOPackage_List1D_ViewModel, which supplies its grid
 * rows and commands, and then loads its XAML-defined content.
 */
namespace BelneLia.LanroVex.MMForms.PhysicalProperties.CO_Package
{
    using Microsoft.Practices.Unity;
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Annotations.Storage;
    using System.Windows.Markup;

    /// <summary>
    /// Interaction logic for MMCOPackage_List1D.xaml
    /// </summary>
    [ProgId("MMCOPackage.MMCOPackage_List1D")]
    public partial class MMCOPackage_List1D : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMCOPackage_List1D() : 
                base()
        {
            // Set before InitializeComponent, so the type is known while the markup loads.
            this.ViewModelType = typeof(MMCOPackage_List1D_ViewModel);

            InitializeComponent();
        }
    }
}
