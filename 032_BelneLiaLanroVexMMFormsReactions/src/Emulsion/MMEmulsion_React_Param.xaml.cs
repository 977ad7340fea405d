/*
 * Tab page that records its view model type, then builds its controls from the paired XAML markup.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Emulsion
{
    [ProgId("MMEmulsion.MMEmulsion_React_Param")]
    public partial class MMEmulsion_React_Param : MMTabPage
    {
        #region Constructor

        public MMEmulsion_React_Param()
        {
            ViewModelType = typeof(MMEmulsion_React_Param_ViewModel);          
            // Generated by WPF from the XAML file; it creates and wires the page's controls.
            InitializeComponent();
        }

        #endregion


    }

}
