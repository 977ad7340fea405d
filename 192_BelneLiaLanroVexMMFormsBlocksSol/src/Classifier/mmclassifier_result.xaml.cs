/*
 * Pairs a result page, based on MMTabTemplate, with a view model that declares no properties. The
 * constructor sets that view model type and then builds the layout from markup.
 */
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;

using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    public class MMClassifier_Result_ViewModel : MMTabPageViewModel
    {
        public MMClassifier_Result_ViewModel()
        {
        }
    }
    [ProgId("MMClassifier.MMClassifier_Result")]
    public partial class MMClassifier_Result : MMTabTemplate
    {
        public MMClassifier_Result()
        {
            this.ViewModelType = typeof(MMClassifier_Result_ViewModel);
            InitializeComponent();
        }
    }
}
