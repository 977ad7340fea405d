/*
 * Code-behind for a tab template that names MMResults_Pure_ViewModel as its view model type and
 * then loads its markup.
 */
using System.Windows;
using System.Windows.Controls;

using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Results.Pure_Components
{
    [ProgId("MMResultsPure.MMResults_Pure")]
    public partial class MMResults_Pure : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        public MMResults_Pure()
        {
            // The view model type is assigned before InitializeComponent runs, so it is already
            // set when the markup is loaded.
            ViewModelType = typeof(MMResults_Pure_ViewModel);
            this.InitializeComponent();
        }
    }
}
