using System;
using System.Collections.Generic;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Interfaces;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Infrastructure.Helper
{
    /// <summary>
    /// Finds the views of the module that serves an application; null when the application is
    /// null or its module was not loaded.
    /// </summary>
    public static class AppViewsHelper
    {
        private static readonly Dictionary<string, Type> s_AppViewTypes = new Dictionary<string, Type>
        {
            { ApplicationNames.Acol, typeof(IAcolAppViews) },
            { ApplicationNames.Ensea, typeof(IEnseaAppViews) },
            { ApplicationNames.Fire, typeof(IFireAppViews) },
            { ApplicationNames.Aple, typeof(IPlateAppViews) },
            { ApplicationNames.PlateFin, typeof(IPlateFinAppViews) },
            { ApplicationNames.Props, typeof(IPropsAppViews) },
            { ApplicationNames.Tasc, typeof(ITascAppViews) },
            { ApplicationNames.Teams, typeof(ITeamsAppViews) },
            { ApplicationNames.Teamsc, typeof(ITeamscAppViews) },
        };

        public static IEDRAppViews GetAppViews(IATVApp app, IUnityContainer container)
        {
            Type viewsType;
            if (app == null || container == null || !s_AppViewTypes.TryGetValue(app.Name, out viewsType)
                || !container.IsRegistered(viewsType, null))
            {
                return null;
            }
            return (IEDRAppViews)container.Resolve(viewsType);
        }
    }
}
