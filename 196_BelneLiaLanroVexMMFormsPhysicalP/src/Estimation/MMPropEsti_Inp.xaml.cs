/*
 * Code-behind for a tab page built on MMTabTemplate, with a COM ProgId so it can be created by
 * that identifier. Its constructor names MMPropEsti_Inp_ViewModel as the view-model type, then
 * loads the XAML.
 */
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Windows.Markup.Primitives;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// Interaction logic for MMPropEsti_Inp.xaml
    /// </summary>
    [ProgId("MMPropEsti.MMPropEsti_Inp")]
    public partial class MMPropEsti_Inp : MMTabTemplate
    {
        public MMPropEsti_Inp()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // while the XAML markup is being loaded.
            ViewModelType = typeof(MMPropEsti_Inp_ViewModel);
            InitializeComponent();
        }
    }
}
