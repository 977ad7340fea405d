/*
 * Gives view models a Unity container and access to services resolved from it: the simulator
 * message dictionary, its navigation strings and commands, and a shared orifice size setting
 * model. Property changes go through NotifyPropertyChanged. It first raises RaiseRunCalculations
 * with the property name and then sends the plain property-changed notification, so calculation
 * listeners are called before the ordinary notification goes out.
 */
using System;
using BelneLia.Visualisation.CommonShell;
using BelneLia.EquipmentAnalysis.PSVModelLibrary;
using BelneLia.EquipmentAnalysis.Infrastructure;
using Microsoft.Practices.Unity;
namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// Base class for ViewModels, derived from ObservableBase.
    /// It provides the IUnityContainer to any 
    /// ViewModels that are derivative of this class.
    /// </summary>
    public class BaseViewModel : ObservableBase
    {

        #region Common Members
        protected IUnityContainer uContainer;

        #endregion

        #region Constructors

        /// <summary>
        /// This constructor is marked as Obsolete
        /// to prevent instantiating this class without
        /// visibility to the IUnityContainer.
        /// </summary>
        [Obsolete("Default Constructor of BaseViewModel should not be called.", false)]
        protected BaseViewModel()
        {
        }

        public BaseViewModel(IUnityContainer unityContainer)
        {
            uContainer = unityContainer;
        }

        public void Initialize()
        {
        }

        #endregion

        #region Events
        public delegate void RaiseRunCalculationsEventHandler(string propname);
        public event RaiseRunCalculationsEventHandler RaiseRunCalculations;

        #endregion
        /// <summary>
        /// If no handler is attached, the calculation event is skipped, but the property-changed
        /// notification is still sent.
        /// </summary>
        protected void NotifyPropertyChanged(string propname)
        {
            if (RaiseRunCalculations != null)
            {
                RaiseRunCalculations(propname);
            }
            base.NotifyOnlyPropertyChanged(propname);
        }
        /// <summary>
        /// True only for the exact text -32767; any other text, blanks included, gives false.
        /// </summary>
        private bool IsEmptyString(string value)
        {
            if (value.Equals("-32767"))
                return true;
            else
                return false;
        }
        private double ConvertValue(string value)
        {
            if (string.IsNullOrWhiteSpace(value) | IsEmptyString(value))
                return Double.NaN;
            else
                return Convert.ToDouble(value);           

        }

        /// <summary>
        /// Resolved from the container on every access rather than cached. A null result is turned
        /// into an exception saying the simulator is not registered.
        /// </summary>
        protected ISimMsgDictionary Simulator
        {
            get
            {
                var simulator = uContainer.Resolve<ISimMsgDictionary>();
                if (simulator == null)
                    throw new Exception("Simulator is not registered with the container.");
                return simulator;
            }
        }
        /// <summary>The simulator's navigation names and commands.</summary>
        protected ISimPSVNavigationStrings PSVNavigationStrings => Simulator.PSVNavigationStrings;
        /// <summary>
        /// Like PSVNavigationStrings, this resolves the simulator again on each access through
        /// Simulator.
        /// </summary>
        protected ISimPSVCommands PSVCommands => Simulator.PSVCommands;

        /// <summary>
        /// Returns the container's registered OrificeSizeSettingModel. On the first call it instead
        /// creates one, initializes it with null arguments and registers that instance, so later
        /// calls on the same container return the same object.
        /// </summary>
        protected OrificeSizeSettingModel GetOrificeSettings()
        {
            OrificeSizeSettingModel settingModel = null;
            if (uContainer.IsRegistered(typeof(OrificeSizeSettingModel)))
            {
                settingModel = uContainer.Resolve<OrificeSizeSettingModel>();
            }
            else
            {
                settingModel = new OrificeSizeSettingModel(uContainer);
                settingModel.Initialize(null, null);
                uContainer.RegisterInstance<OrificeSizeSettingModel>(settingModel);
            }
            return settingModel;
        }
    }
}
