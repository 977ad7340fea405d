/*
 * Contract that maps region names to views, given as a type or a container-based delegate, and
 * returns each region's contents.
 */
namespace BelneLia.Visualisation.CommonShell
{
    using System;
    using System.Collections.Generic;

    using Microsoft.Practices.Unity;

    public interface ICommonShellViewRegistry
    {
        void RegisterViewWithRegion(string region, Type navigationView);

        void RegisterViewWithRegion(string region, Func<IUnityContainer, object> getContentDelegate);

        IEnumerable<object> GetContents(IUnityContainer container, string region);
    }
}
