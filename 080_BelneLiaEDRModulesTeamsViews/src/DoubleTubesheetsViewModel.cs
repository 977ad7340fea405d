/*
 * Defines a form tab whose only behavior is setting its default caption; InitViewModel is empty,
 * so the app passed in is never stored.
 */
using System;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class DoubleTubesheetsViewModel : FormTabViewModelBase
    {
        public DoubleTubesheetsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            this.TabCaptionDefault = "Double Tubesheets";
        }

        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
