/*
 * A tab page registered under a COM ProgID; its constructor pairs it with
 * MMLHHW_Input_Drivin_ViewModel before loading its markup.
 */
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW
{
    using System;
    using BelneLia.LanroVex.MMControls;
    using System.Windows.Controls;

    [System.Runtime.InteropServices.ProgIdAttribute("MMLHHW.MMLHHW_Input_Drivin")]
    public partial class MMLHHW_Input_Drivin : MMTabPage
    {
        /// <summary>
        /// The view-model type is assigned before InitializeComponent, so it is already set while
        /// the markup loads.
        /// </summary>
        public MMLHHW_Input_Drivin()
        {
            // Set the ViewModel Type ...
            this.ViewModelType = typeof(BelneLia.LanroVex.MMForms.Reactions.Reactions.LHHW.MMLHHW_Input_Drivin_ViewModel);

            // Required to initialize variables
            this.InitializeComponent();
        }
    }
}
