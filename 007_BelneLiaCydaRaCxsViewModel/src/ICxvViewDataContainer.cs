/*
 * Contract that exposes a Unity container and a resolved CxsDataProvider. It pairs read and update
 * methods for parameters and view property paths, and takes message box and user-input requests as
 * the composite event argument types. It also resolves resources and raises sub-property changing
 * and changed events.
 */
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;
using Microsoft.Practices.Unity;
using System;

namespace BelneLia.CydaRa.CxsViewModel
{
    public interface ICxvViewDataContainer
    {
        #region Properties

        IUnityContainer UnityContainer { get; }

        CxsDataProvider ResolvedCxsProvider { get; }

        #endregion

        #region Events

        event EventHandler<SubPropertyDataChangingEventArgs> SubPropertyDataChanging;
        event EventHandler<SubPropertyDataChangedEventArgs> SubPropertyDataChanged;

        #endregion

        #region Methods

        ICxsDataWatch CreateCxsWatch();

        string ExpandDataPath(string dataPath, CxvPropertyWatch dependencies);

        /// <summary>
        /// localOnly appears on both the read and the update of a parameter, and the read methods
        /// also take a CxvPropertyWatch for dependencies.
        /// </summary>
        object ResolveParameter(string parameter, object defaultValue, bool localOnly, CxvPropertyWatch dependencies);

        void ResolveUpdateParameter(string parameter, object value, bool localOnly);

        object ResolveViewPropertyPath(string path, CxvPropertyWatch dependencies);

        void ResolveUpdateViewPropertyPath(string path, object value);

        void ShowMessageBox(ShowMessageBoxEventArgs args);

        void GetUserInput(GetUserInputEventArgs args);

        void GetCustomUserInput(GetCustomUserInputEventArgs args);

        object ResolveResource(string key);

        object ResolveResource(string key, string resourceType);

        /// <summary>
        /// The changed notification is built from a declaration and a sub-property name, whereas
        /// the changing one takes ready-made args.
        /// </summary>
        void OnSubPropertyDataChanged(CxvPropertyDeclaration pd, string subPropertyName);

        void OnSubPropertyDataChanging(SubPropertyDataChangingEventArgs args);

        #endregion
    }
}
