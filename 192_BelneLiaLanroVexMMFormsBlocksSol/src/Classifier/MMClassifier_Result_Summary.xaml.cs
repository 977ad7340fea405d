/*
 * Code-behind for a tab page derived from MMTabPage and registered for COM under a ProgId; it
 * assigns MMClassifier_Result_Summary_ViewModel as its ViewModelType before InitializeComponent
 * loads the XAML.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    /// <summary>
    /// Interaction logic for MMClassifier_Result_Summary.xaml
    /// </summary>
    [ProgId("MMClassifier.MMClassifier_Result_Summary")]
    public partial class MMClassifier_Result_Summary : MMTabPage
    {
        public MMClassifier_Result_Summary()
        {
            this.ViewModelType = typeof(MMClassifier_Result_Summary_ViewModel);

            InitializeComponent();
        }
    }
}
