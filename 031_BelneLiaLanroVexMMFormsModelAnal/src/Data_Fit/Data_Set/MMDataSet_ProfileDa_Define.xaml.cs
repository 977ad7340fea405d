/*
 * Hosts a tab page whose constructor only names MMDataSet_ProfileDa_Define_ViewModel as its view
 * model type and then builds the XAML content. Everything else comes from MMTabPage and that view
 * model.
 */
using System.Windows;
using System.Windows.Threading;
using BelneLia.LanroVex.MMControls;
using Microsoft.Practices.Unity;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.Visualisation.Controls.Support;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Data_Set
{
    [ProgId("MMDataSet.MMDataSet_ProfileDa_Define")]
    public partial class MMDataSet_ProfileDa_Define : MMTabPage
    {
        public MMDataSet_ProfileDa_Define()
        {
            ViewModelType = typeof(MMDataSet_ProfileDa_Define_ViewModel);
            InitializeComponent();
        }
    }
}
