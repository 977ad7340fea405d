/*
 * Code-behind for the sequential modular options tab template: loads its XAML, then sets
 * MMBatchOptions_SequentialModular_ViewModel as its view model type.
 */
using System.Windows;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Convergence.Batch_Options
{
[ProgId("MMBatchOptions.MMBatchOptions_SequentialModular")]
public partial class MMBatchOptions_SequentialModular : BelneLia.LanroVex.MMControls.MMTabTemplate
{
public MMBatchOptions_SequentialModular()
{
this.InitializeComponent();

this.ViewModelType =  typeof(MMBatchOptions_SequentialModular_ViewModel);
}
}
}
