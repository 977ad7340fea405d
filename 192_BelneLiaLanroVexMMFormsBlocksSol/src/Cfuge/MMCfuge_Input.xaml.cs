/*
 * Code-behind for a tab form built on MMTabTemplate and exposed to COM under a ProgId; it sets
 * ViewModelType to MMCfuge_Input_ViewModel before InitializeComponent loads the XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Cfuge
{
    /// <summary>
    /// Interaction logic for MMCfuge_Input.xaml
    /// </summary>
    [ProgId("MMCfuge.MMCfuge_Input")]
    public partial class MMCfuge_Input : MMTabTemplate
    {
        public MMCfuge_Input()
        {
            this.ViewModelType = typeof(MMCfuge_Input_ViewModel);

            InitializeComponent();
        }
    }
}
