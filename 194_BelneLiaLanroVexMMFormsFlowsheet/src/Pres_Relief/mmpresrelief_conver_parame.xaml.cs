/*
 * Defines the MMPresRelief_Conver_Parame tab page, exposed to COM by its ProgId; the constructor
 * sets its view-model type, then loads the XAML content.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    using System.Runtime.InteropServices;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.LanroVex.MMControls;

    [ProgId("MMPresRelief.MMPresRelief_Conver_Parame")]
    public partial class MMPresRelief_Conver_Parame : MMTabPage
    {
        public MMPresRelief_Conver_Parame()
        {
            // The view-model type is assigned before InitializeComponent runs.
            this.ViewModelType = typeof(MMPresRelief_Conver_Parame_ViewModel);
            InitializeComponent();
        }
    }
}
