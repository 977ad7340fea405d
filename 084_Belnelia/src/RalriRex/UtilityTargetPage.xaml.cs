/*
 * A tab page that loads its XAML layout and then sets ViewModelType to UtilityTargetPage_vm, a
 * view model with no members of its own.
 */
using System.Windows;
using BelneLia.LanroVex.MMControls;


namespace RalriRex
{
    /// <summary>
    /// Interaction logic for UtilityTargetPage
    /// </summary>
    public partial class UtilityTargetPage : MMTabPage
    {
        public UtilityTargetPage()
        {
            InitializeComponent();
            this.ViewModelType = typeof(UtilityTargetPage_vm);
        }
    }


    internal class UtilityTargetPage_vm : MMViewModel
    {
    }
}
