/*
 * Code-behind for a ribbon tab whose constructor only loads the content declared in its XAML.
 */
using Infragistics.Windows.Ribbon;

using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.ShellComponents
{
    public partial class ResourcesRibbonItem : RibbonTabItem
    {
        #region Constructors

        public ResourcesRibbonItem()
        {
            InitializeComponent();
        }

        #endregion
    }
}
