/*
 * Navigator tree entry for the energy analysis module. It takes its view model from the
 * constructor and sets a fixed header, the key "Energy Analysis", and both images from one
 * resource.
 */
using RalriRex;
using BelneLia.Visualisation.CommonShell;
using System.Runtime.CompilerServices;
using System.Windows;



namespace Belnelia.EnergyAnalysis.UserInterface
{
    public class UINavigtorView : TreeNavigatorView
    {
        public UINavigtorView(UINavigatorViewModel viewModel)
        {
            this.ViewModel = viewModel;
            this.Header = UIResources.ModuleTitle;
            this.Key = "Energy Analysis";
            this.LargeImage = UIResources.EnergyAnalysis32.ToImageSource();
            this.SmallImage = UIResources.EnergyAnalysis32.ToImageSource();
        }
    }
}
