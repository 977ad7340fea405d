/*
 * Code-behind for a tab page that has no logic beyond loading its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Interfaces;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonControls;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for PlateFinKettlesView.xaml
    /// </summary>
    public partial class PlateFinKettlesView : EDRTabPage
    {
        #region Constructor

        /// <summary>
        /// All content comes from the XAML. Nothing is wired up here.
        /// </summary>
        public PlateFinKettlesView()
        {
            this.InitializeComponent();
        }

        #endregion



    }
}
