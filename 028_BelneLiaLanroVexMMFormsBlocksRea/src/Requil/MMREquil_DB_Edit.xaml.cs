/*
 * Code-behind for a WPF tab page: it sets MMREquil_DB_Edit_ViewModel as its view model type, then
 * loads its XAML layout, and the ProgId attribute gives the class a COM identifier.
 */
#pragma warning disable 436

using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.Blocks.Reactor.Requil
{
    [ProgId("MMREquil.MMREquil_DB_Edit")]
    public partial class MMREquil_DB_Edit : MMTabPage
    {
        /// <summary>
        /// Constructs an instance of the MMREquil_DB_Edit class.
        /// </summary>
        public MMREquil_DB_Edit()
        {
            this.ViewModelType = typeof(MMREquil_DB_Edit_ViewModel);
            InitializeComponent();
        }
    }
}
