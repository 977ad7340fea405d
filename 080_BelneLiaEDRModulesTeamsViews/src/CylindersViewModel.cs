/*
 * Defines the Cylinders form tab, whose only setup is a fallback caption passed to the base class;
 * it exposes no fields or bindings.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Components.Configuration;
using ATVInterfacesVB;
using System.Windows;

namespace BelneLia.EDR.Modules.TeamsViews
{
    #region CylindersViewModel
    public class CylindersViewModel : FormTabViewModelBase
    {
        public CylindersViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Cylinders";
        }

        /// <summary>
        /// Empty override, so initialising this tab reads nothing from the application.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
    #endregion CylindersViewModel
}
