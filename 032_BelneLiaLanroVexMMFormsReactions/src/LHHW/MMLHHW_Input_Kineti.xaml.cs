/*
 * Tab page for kinetic input that follows the same pattern as MMLHHW_Input_Equili: ViewModelType
 * is set to MMLHHW_Input_Kineti_ViewModel before InitializeComponent loads the markup, and the
 * ProgId gives it the COM name "MMLHHW.MMLHHW_Input_Kineti".
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Markup;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    /// <summary>
    /// Interaction logic for MMLHHW_Input_Kineti.xaml
    /// </summary>
    [ProgId("MMLHHW.MMLHHW_Input_Kineti")]
    public partial class MMLHHW_Input_Kineti : MMTabPage, IComponentConnector
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public MMLHHW_Input_Kineti()
        {
            this.ViewModelType = typeof(MMLHHW_Input_Kineti_ViewModel);
            InitializeComponent();
        }
    }
}
