/*
 * Code-behind for a tab that names MMPresRelief_Setup_ViewModel as its view model type and then
 * builds its XAML content.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.Localization;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Логика взаимодействия для MMPresRelief_Setup.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Setup")]
    public partial class MMPresRelief_Setup : MMTabTemplate
    {
        public MMPresRelief_Setup()
        {
            // Set before InitializeComponent, so the type is already assigned while the markup
            // loads.
            this.ViewModelType = typeof(MMPresRelief_Setup_ViewModel);

            InitializeComponent();
        }
    }

}
