/*
 * Declares a tab page whose constructor does nothing but load its XAML layout.
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using BelneLia.EDR.Infrastructure.CommonControls;

    /// <summary>OutDetCSPlotsView.xaml.cs file code </summary>
    public partial class OutDetCSPlotsView : EDRTabPage
    {
#region Init

        /// <summary>OutDetCSPlotsView constructor</summary>
        public OutDetCSPlotsView()
        {
            InitializeComponent();
        }

#endregion
    }
}
