/*
 * Defines a tab view model with the default caption "Type" and no controls of its own.
 */
using System;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;

using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure.CommonViewModel;

using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.TeamsViews
{
    public class TypeViewModel : FormTabViewModelBase
    {
        public TypeViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Type";
        }

        /// <summary>
        /// Empty override, so no child controls are created and App is not set here.
        /// </summary>
        public override void InitViewModel(IATVApp pApp)
        {
        }
    }
}
