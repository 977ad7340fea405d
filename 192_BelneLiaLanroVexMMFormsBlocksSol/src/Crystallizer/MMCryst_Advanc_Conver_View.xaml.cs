/*
 * Code-behind for a view carrying a COM ProgId; its constructor sets
 * MMCryst_Advanc_Conver_ViewModel as the view-model type before loading the markup-built
 * components.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    /// <summary>
	/// MMCryst UI
    /// </summary>
	[ProgId("MMCryst.MMCryst_Advanc_Conver")]
    public partial class MMCryst_Advanc_Conver
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMCryst_Advanc_Conver()
        {
            this.ViewModelType = typeof (MMCryst_Advanc_Conver_ViewModel);
            this.InitializeComponent();
        }
    }
}
