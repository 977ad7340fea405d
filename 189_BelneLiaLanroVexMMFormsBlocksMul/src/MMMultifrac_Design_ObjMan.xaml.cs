/*
 * Tab template code-behind whose constructor assigns the view-model type before
 * InitializeComponent builds the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Interaction logic for MMMultifrac_Design_ObjMan.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_Design_ObjMan")]
    public partial class MMMultifrac_Design_ObjMan : MMTabTemplate
    {
        public MMMultifrac_Design_ObjMan()
        {
            // Assigned first, matching the order used by the other pages here.
            ViewModelType = typeof(MMMultifrac_Design_ObjMan_ViewModel);
            InitializeComponent();
        }
    }
}
