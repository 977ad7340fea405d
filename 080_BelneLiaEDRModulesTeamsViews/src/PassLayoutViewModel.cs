/*
 * Sets a fixed "Pass Layout" tab caption; InitViewModel does nothing with the app it is given and
 * does not even store it in App.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;


namespace BelneLia.EDR.Modules.TeamsViews
{
    public class PassLayoutViewModel : FormTabViewModelBase
    {        
        public PassLayoutViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Pass Layout";
        }

        public override void InitViewModel(IATVApp pApp)
        {                        
        }
    }
}
