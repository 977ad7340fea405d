/*
 * Code-behind for the rename dialog, registered for COM under its ProgId. It sets ViewModelType
 * before InitializeComponent builds the XAML.
 */
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Specifications
{
    [System.Runtime.InteropServices.ProgId("MMProp_Spec.MMProp_Spec_GopsetNameDB")]
    public partial class MMProp_Spec_GopsetNameDB
    {
        public MMProp_Spec_GopsetNameDB()
        {
            ViewModelType = typeof(MMProp_Spec_GopsetNameDB_ViewModel);
            InitializeComponent();
        }
    }
}
