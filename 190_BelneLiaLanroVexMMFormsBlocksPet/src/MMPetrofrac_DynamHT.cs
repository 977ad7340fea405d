/*
 * Defines a tab control on the MMTabTemplate base, given a COM ProgId, that names its view model
 * type before loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    [ProgId("MMPetrofrac.MMPetrofrac_DynamHT")]
    public partial class MMPetrofrac_DynamHT : MMTabTemplate
    {
        public MMPetrofrac_DynamHT()
        {
            // Set before InitializeComponent, so the type is already in place while the markup
            // loads.
            ViewModelType = typeof(MMPetrofrac_DynamHT_ViewModel);
            InitializeComponent();
        }
    }
}
