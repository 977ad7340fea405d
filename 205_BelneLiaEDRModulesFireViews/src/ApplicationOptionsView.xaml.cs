/*
 * Code-behind that only loads the XAML content; the class adds no behaviour beyond its EDRTabPage
 * base.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using System.Windows;

namespace BelneLia.EDR.Modules.FireViews
{
    /// <summary>
    /// Interaction logic for ApplicationOptionsView.xaml
    /// </summary>
    public partial class ApplicationOptionsView : EDRTabPage
    {
        #region Constructors

        public ApplicationOptionsView()
        {
            InitializeComponent();
        }

        #endregion
    }
}
