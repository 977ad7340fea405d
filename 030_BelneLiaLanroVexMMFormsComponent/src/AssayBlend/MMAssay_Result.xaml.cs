/*
 * Tab form showing blend calculation results, exposed under a COM ProgID, which names its view
 * model type and then loads its XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Components.AssayBlend
{
    /// <summary>
    /// This form displays results from blend calculations.
    /// </summary>
    [ProgId("MMAssay.MMAssay_Result")]
    public partial class MMAssay_Result : MMTabTemplate
    {
        public MMAssay_Result()
            : base()
        {
            // Assigned before InitializeComponent, so the type is already set while the XAML
            // content is built.
            ViewModelType = typeof(MMAssay_Result_ViewModel);
            InitializeComponent();
        }
    }
}
